/*
 * Shows the stored details of one work target and lets the user edit, delete or set final-hit
 * rules for it. The constructor stores the worksite index, the target index and the main form,
 * then loadDataToForm fills the labels from the language tables and the fields from the worksite,
 * target and tool rows in the SQLite database. Save rewrites either this target or every target of
 * its time period. Delete removes the target and any time, tool or machine rows that no other
 * target of the worksite still uses. Both then refresh the main form's lists and close this form.
 * The final-hit panel reads and writes its values through the main form's onePileFBRules object,
 * and all button colours go through buttonActions.
 */
namespace LogBook
{
#region --------------- NAMESPACES ---------------
using CommonActions;
using EXELanguage;
using RWRegistery;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion
public partial class MoreDetailsTarget : Form
{
#region --------------- variable definitions ---------------
/// <summary>
/// Registry reader that supplies the database path, the language file path and the default
/// language; it must be read before any text or database access.
/// </summary>
RWRegistery MoreDetailsTargetReg = new RWRegistery();
exeLanguage MoreDetailsTargetExeLang = new exeLanguage();
CommonActions MoreDetailsTargetComm = new CommonActions();

/// <summary>
/// Text group for this form; each label's caption is taken by fixed row index from column 1.
/// </summary>
DataTable MoreDetailsTargetTable = new DataTable();
DataTable MoreDetailsTargetCommTable = new DataTable();
/// <summary>
/// Reused scratch table: it first holds the worksite query result and is then replaced by the
/// target query result.
/// </summary>
DataTable MoreDetailsTargetData = new DataTable();
DataRow[] dataRow = new DataRow[0];

string strQues1_1 = string.Empty;
string strQues1_2 = string.Empty;
/// <summary>
/// Set once by the constructor and used by every query and by the refresh of the main form's tab.
/// </summary>
int intWorksiteID;
int intTargetID;
/// <summary>
/// Time period of the loaded target, read from wswtTimeInd; saveChanges uses it to select all
/// targets of the period.
/// </summary>
int intTimePeriodID;
/// <summary>
/// Stays -1 when the target has no tool or an empty tool column; only values of 1 or more trigger
/// the tool lookup.
/// </summary>
int intToolInd = -1;
/// <summary>
/// Becomes 1 only when the target's tool model trims to exactly "DH"; any other value keeps the
/// final-hit rules button hidden.
/// </summary>
int intUseFinalBlows = -1;
/// <summary>
/// Main form that owns the target lists and the shared final-hit rule values; this form calls back
/// into it rather than keeping its own copies.
/// </summary>
MainForm2 HandleToForm1;
#endregion
public MoreDetailsTarget(int SelWorksiteID, int SelTargetId, MainForm2 frm1Handle)
{
// InitializeComponent has to run first because loadDataToForm writes into the controls it creates;
// an exception from loading reaches the code that creates this form.
InitializeComponent();

intWorksiteID = SelWorksiteID;
intTargetID = SelTargetId;
HandleToForm1 = frm1Handle;
loadDataToForm();
}
#region --------------- MAINPROGRAM ---------------
/// <summary>
/// Loads texts and data in two guarded stages; each catch rethrows a plain Exception carrying only
/// the message, so the original type and stack trace do not reach the caller.
/// </summary>
private void loadDataToForm()
{
DataTable tblTool = new DataTable();
// Registry values are read in this order so that both the database path and the language file path
// are set before they are used below.
MoreDetailsTargetReg.checkRegister();
MoreDetailsTargetReg.readFileDatabaseFile();
MoreDetailsTargetReg.readFileLanguagesFile();
MoreDetailsTargetReg.readDefaulLang();

MoreDetailsTargetExeLang.xmlFilePath = MoreDetailsTargetReg.Vlangfile_path;
// When checkRight(path, 1) doesn't return a backslash, one is appended so the XML file name can be
// joined directly to the folder.
if (MoreDetailsTargetComm.checkRight(MoreDetailsTargetExeLang.xmlFilePath.Trim(), 1) != @"\") MoreDetailsTargetExeLang.xmlFilePath = MoreDetailsTargetExeLang.xmlFilePath.Trim() + @"\";
// Only the Finnish setting picks the Finnish file; English and any other value fall back to the
// English file.
switch (MoreDetailsTargetReg.Vdefault_lang)
    {
    case (int)CommonActions.enuLang.FIN: // FI
        MoreDetailsTargetExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
    break;
    case (int)CommonActions.enuLang.ENG: // EN
        MoreDetailsTargetExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
    break;
    default: //EN
        MoreDetailsTargetExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
    break;
    }

MoreDetailsTargetTable = MoreDetailsTargetExeLang.getTextGroup("FrmMoreDetailsTarget");
MoreDetailsTargetCommTable = MoreDetailsTargetExeLang.getTextGroup("Common");

try
    {
        // Indices are fixed: if the language file has fewer than 16 rows in this group or fewer
        // than 42 in Common, the indexer throws and the form fails to open.
        this.Text = MoreDetailsTargetTable.Rows[0][1].ToString();
        btnMoreDetailsTargetExit.Text = MoreDetailsTargetCommTable.Rows[11][1].ToString();
        btnFinalBlowExit.Text = MoreDetailsTargetCommTable.Rows[11][1].ToString();
        btnMoreDetailTargetDelete.Text = MoreDetailsTargetCommTable.Rows[32][1].ToString();
        btnMoreDetailTargetSave.Text = MoreDetailsTargetCommTable.Rows[41][1].ToString();
        btnFinalBlowSave.Text = MoreDetailsTargetCommTable.Rows[41][1].ToString();
        btnFinalBlowRules.Text = MoreDetailsTargetTable.Rows[12][1].ToString();
        lbBlows.Text = MoreDetailsTargetTable.Rows[13][1].ToString();
        lbEnergy.Text = MoreDetailsTargetTable.Rows[14][1].ToString();
        lbDepth.Text = MoreDetailsTargetTable.Rows[15][1].ToString();
        lbMD2project.Text = MoreDetailsTargetTable.Rows[1][1].ToString();
        lbMD2WorksiteID.Text = MoreDetailsTargetTable.Rows[2][1].ToString();
        lbMD2WorksiteName.Text = MoreDetailsTargetTable.Rows[3][1].ToString();
        lbMD2DateAndTime.Text = MoreDetailsTargetTable.Rows[4][1].ToString();
        lbMD2TargetCode.Text = MoreDetailsTargetTable.Rows[5][1].ToString();
        lbMD2TargetType.Text = MoreDetailsTargetTable.Rows[6][1].ToString();
        lbMD2OperatorName.Text = MoreDetailsTargetTable.Rows[7][1].ToString();
        lbMD2SavaToAllTargets.Text = MoreDetailsTargetTable.Rows[8][1].ToString();
        // The save-to-all option always starts unchecked, so a plain Save touches only this target
        // unless the user opts in.
        chkMD2SaveToAllTargets.Checked = false;

        //Messages.
        strQues1_2 = MoreDetailsTargetTable.Rows[9][1].ToString();
        strQues1_1 = MoreDetailsTargetTable.Rows[10][1].ToString();
        lbMD2TargetNotes.Text = MoreDetailsTargetTable.Rows[11][1].ToString();
    }
catch(Exception ex)
    {
        throw new Exception(ex.Message);
    }

try
    {
    string strSql = string.Empty;
    // Placeholder value that fromEpoch overwrites for each target row.
    DateTime tmpDate = new DateTime(1970, 1, 1, 0, 0, 0);
    SQLiteDatabase.SQLiteDB sqlCmd = new SQLiteDatabase.SQLiteDB(MoreDetailsTargetReg.Vdatabase_path + "LogBookDB.db3");

    // The index is joined into the SQL text as a number, so no quoting is needed here.
    strSql = "Select * FROM tblWorksite WHERE worksiteInd = " + intWorksiteID;
    MoreDetailsTargetData = sqlCmd.SqliteGetDataTable(strSql);
    // When no worksite row matches, the three worksite boxes keep their designer defaults; with
    // several rows the last one wins.
    if(MoreDetailsTargetData.Rows.Count >0)
        {
        dataRow = MoreDetailsTargetData.Select();
        foreach(DataRow dr in dataRow)
            {
            // Null or whitespace-only values are shown as "---"; saving later stores that text as
            // it stands unless the user edits it.
            if(dr["worksiteProject"] == DBNull.Value || dr["worksiteProject"].ToString().Trim().Length<1) txtMD2project.Text = "---";
            else
                 txtMD2project.Text = dr["worksiteProject"].ToString();

            if(dr["worksiteID"] == DBNull.Value || dr["worksiteID"].ToString().Trim().Length<1) txtMD2WorksiteID.Text = "---";
            else
                 txtMD2WorksiteID.Text = dr["worksiteID"].ToString();

            if(dr["worksiteName"] == DBNull.Value || dr["worksiteName"].ToString().Trim().Length<1) txtMD2WorksiteName.Text = "---";
            else
                txtMD2WorksiteName.Text = dr["worksiteName"].ToString();
            }
        }

    strSql = "SELECT * FROM tblWsWorkTarget WHERE wswtTableInd = " + intTargetID+";";
    MoreDetailsTargetData = sqlCmd.SqliteGetDataTable(strSql);
    if(MoreDetailsTargetData.Rows.Count >0)
        {
        dataRow = MoreDetailsTargetData.Select();
        foreach(DataRow dr in dataRow)
            {
            // wswtStart goes through fromEpoch and only the short date part is shown, so the time
            // of day is not displayed.
            tmpDate = MoreDetailsTargetComm.fromEpoch(dr["wswtStart"].ToString());
            txtMD2DateAndTime.Text = tmpDate.ToShortDateString();

            if(dr["wswtID"] == DBNull.Value || dr["wswtID"].ToString().Trim().Length<1) txtMD2TargetCode.Text = "---";
            else
                 txtMD2TargetCode.Text = dr["wswtID"].ToString();

            if(dr["wswtPileType"] == DBNull.Value || dr["wswtPileType"].ToString().Trim().Length<1) txtMD2TargetType.Text = "---";
            else
                 txtMD2TargetType.Text = dr["wswtPileType"].ToString();

            if(dr["wswtOperatorName"] == DBNull.Value || dr["wswtOperatorName"].ToString().Trim().Length<1) txtMD2OperatorName.Text = "---";
            else
                 txtMD2OperatorName.Text = dr["wswtOperatorName"].ToString();

            // int.Parse throws on a null or non-numeric time index; the catch below turns that
            // into a plain Exception and the form is not opened.
            intTimePeriodID = int.Parse(dr["wswtTimeInd"].ToString());

            if(dr["wswtPileNotes"] == DBNull.Value || dr["wswtPileNotes"].ToString().Trim().Length<1) txtMD2TargetNotes.Text = "---";
            else
                 txtMD2TargetNotes.Text = dr["wswtPileNotes"].ToString();

            // A null or blank tool column is treated like no tool, leaving intToolInd at -1.
            if(dr["wswtToolInd"] == DBNull.Value || dr["wswtToolInd"].ToString().Trim().Length<1) intToolInd = -1;
            else intToolInd = int.Parse(dr["wswtToolInd"].ToString());
            
            // Example: tool index 0 or -1 keeps the button hidden without a query; tool index 4
            // looks up tblTool row 4 and checks its model.
            if(intToolInd <1) intUseFinalBlows = -1;
            else
                {
                strSql = "SELECT toolModel FROM tblTool WHERE toolInd = "+intToolInd+";";
                tblTool = sqlCmd.SqliteGetDataTable(strSql);
                if(tblTool.Rows.Count >0)
                    {
                    foreach(DataRow drow in tblTool.Rows)
                        {
                        // With several tool rows each one overwrites the flag, so the last row
                        // decides; the comparison is exact and case-sensitive after trimming.
                        if(drow[0].ToString().Trim() == "DH") intUseFinalBlows = 1; // DH220, DH360 etc
                        else
                             intUseFinalBlows = -1;
                        }
                    }
                }
            if(intUseFinalBlows>0)
                {
                btnFinalBlowRules.Visible = true;
                }
            else
                {
                btnFinalBlowRules.Visible = false;
                }
            }
        }
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}

#region ------------------------- BUTTONS -------------------------
/// <summary>
/// Resets the cursor before closing so the wait cursor from an earlier action isn't left on the
/// form.
/// </summary>
void BtnMoreDetailsTargetExitClick(object sender, EventArgs e)
{
    try
        {
        this.Cursor = Cursors.Default;
        this.Close();
        }
    catch(Exception ex)
        {
        this.Cursor = Cursors.Default;
        throw new Exception(ex.Message);
        }
}
/// <summary>
/// Deletes only after the user answers Yes; No or closing the box leaves everything unchanged and
/// the form open.
/// </summary>
void BtnMoreDetailTargetDeleteClick(object sender, EventArgs e)
{
    try
        {
        DialogResult dlgResult = MessageBox.Show(strQues1_1, strQues1_2, MessageBoxButtons.YesNo);
        if(dlgResult == DialogResult.Yes)
             deleteSelectTarget(intTargetID);
        }
    catch(Exception ex)
        {
        throw new Exception(ex.Message);
        }
}
/// <summary>
/// Deletes a target in three steps: read its worksite, machine, tool and time indices, remove
/// shared rows that no other target in the worksite still needs, then remove the target's own rows.
/// Every count query excludes this target with wswtTableInd &lt;&gt;, so the counts are correct
/// even though the target row still exists at that point.
/// </summary>
void deleteSelectTarget(int intTIND)
{
string strSql = string.Empty;
int intWSTime = -1;
int intWSTool = -1;
int intWsMachine = -1;
int intWSInd = -1;
DataTable tblDelTargets = new DataTable();
SQLiteDatabase.SQLiteDB sqlCmnd = new SQLiteDatabase.SQLiteDB(MoreDetailsTargetReg.Vdatabase_path + "LogBookDB.db3");

try
    {
    this.Cursor = Cursors.WaitCursor;

    // 1/3 part finding Worksite Times, Worksite Tools and Worksite Machines
    strSql = "SELECT wswtWorksiteInd, wswtMachineInd, wswtToolInd, wswtTimeInd FROM tblWsWorkTarget WHERE wswtTableInd = " + intTIND + ";";
    tblDelTargets = sqlCmnd.SqliteGetDataTable(strSql);
    // When the target row is missing, the indices stay -1 and the whole cleanup of times, tools
    // and machines is skipped, but the deletes in step 3 still run.
    if(tblDelTargets.Rows.Count >0)
        {
        foreach(DataRow dr in tblDelTargets.Rows)
            {
            // int.Parse throws if any of these columns is null, which aborts the delete before
            // anything has been removed.
            intWSInd = int.Parse(dr["wswtWorksiteInd"].ToString());
            intWsMachine = int.Parse(dr["wswtMachineInd"].ToString());
            intWSTool = int.Parse(dr["wswtToolInd"].ToString());
            intWSTime = int.Parse(dr["wswtTimeInd"].ToString());
            }

        // 2/3 part Worksite Times
        strSql = "SELECT COUNT(wswtTimeInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intTIND + " AND  wswtWorksiteInd = " + intWSInd + " AND wswtTimeInd = " + intWSTime + ";";
        tblDelTargets = sqlCmnd.SqliteGetDataTable(strSql);
        if(tblDelTargets.Rows.Count >0)
            {
            foreach(DataRow drw in tblDelTargets.Rows)
                {
                if(int.Parse(drw["C1"].ToString()) < 1) // = 0
                    {
                    // Delete time
                    strSql = "DELETE FROM tblWsTime Where wstmTableInd = " + intWSTime + ";";
                    sqlCmnd.SqliteExecuteNonQuery(strSql);
                    }
                }
            }

        // 2/3 part Worksite Tools
        strSql = "SELECT COUNT(wswtToolInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intTIND + " AND wswtWorksiteInd = " + intWSInd + " AND wswtMachineInd = " + intWsMachine + " AND wswtToolInd = " + intWSTool + ";";
        tblDelTargets = sqlCmnd.SqliteGetDataTable(strSql);
        if(tblDelTargets.Rows.Count >0)
            {
            foreach(DataRow drw in tblDelTargets.Rows)
                {
                if(int.Parse(drw["C1"].ToString()) < 1) // = 0
                    {
                    // Delete tool
                    strSql = "DELETE FROM tblWsTool Where wstWorksiteInd = " + intWSInd + " And wstMachineInd = "+intWsMachine+" AND wstToolInd = "+intWSTool+";";
                    sqlCmnd.SqliteExecuteNonQuery(strSql);
                    }
                }
            }

        // 2/3 part Worksite Machines
        strSql = "SELECT COUNT(wswtMachineInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intTIND + " AND  wswtWorksiteInd = " + intWSInd + " AND wswtMachineInd = " + intWsMachine + ";";
        tblDelTargets = sqlCmnd.SqliteGetDataTable(strSql);
        if(tblDelTargets.Rows.Count >0)
            {
            foreach(DataRow drw in tblDelTargets.Rows)
                {
                if(int.Parse(drw["C1"].ToString()) < 1) // = 0
                    {
                    // Delete machine
                    strSql = "DELETE FROM tblWsMachine Where wsmWorksiteInd = " + intWSInd + " AND wsmMachineInd = "+intWsMachine+";";
                    sqlCmnd.SqliteExecuteNonQuery(strSql);
                    }
                }
            }
        }

    // 3/3 Delete actual target
    strSql = "DELETE FROM tblWsTargetDetails WHERE wstdTargetInd = " + intTIND + ";";
    sqlCmnd.SqliteExecuteNonQuery(strSql);

    strSql = "DELETE FROM tblWsWorkTarget WHERE wswtTableInd = " + intTIND + ";";
    sqlCmnd.SqliteExecuteNonQuery(strSql);

    strSql = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbTargetInd = " + intTIND + ";";
    sqlCmnd.SqliteExecuteNonQuery(strSql);

    // The main form's lists are rebuilt before closing so they no longer show the deleted target.
    refreshMainTab2Data();
    this.Cursor = Cursors.Default;
    this.Close();
    }
catch(Exception ex)
    {
    this.Cursor = Cursors.Default;
    throw new Exception(ex.Message);
    }
}

/// <summary>
/// Clears the main form's list views and reloads tab 2 for this form's worksite, not for a worksite
/// passed in.
/// </summary>
void refreshMainTab2Data()
{
try
    {
    HandleToForm1.clearListViews();
    HandleToForm1.loadWorksiteDataTab2(intWorksiteID);
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}
/// <summary>
/// intAll 0 updates only this target, including its code; 1 updates all targets with the same time
/// period index but leaves each wswtID untouched; any other value behaves like 0.
/// </summary>
void saveChanges(int intTIND, int intAll)
{
string sql = string.Empty;
string strID = string.Empty;
string strtType = string.Empty;
string strOpName = string.Empty;
string strNotes = string.Empty;
try
    {
    this.Cursor = Cursors.WaitCursor;
    MoreDetailsTargetComm.getEpochNow();
	// Single quotes are doubled so the values stay inside the SQL string literals; for example
	// O'Brien is stored from the text O''Brien.
	strID = txtMD2TargetCode.Text.Trim().Replace("'", "''");
	strtType = txtMD2TargetType.Text.Trim().Replace("'", "''");
	strOpName = txtMD2OperatorName.Text.Trim().Replace("'", "''");
	strNotes = txtMD2TargetNotes.Text.Trim().Replace("'", "''");

	if(intAll == 0)
		sql = "UPDATE tblWsWorkTarget SET " + "wswtID = '" + strID + "', wswtOperatorName = '" + strOpName + "', wswtPileType = '" + strtType + "', " + "wswtPileNotes = '" + strNotes + "' WHERE wswtTableInd = " + intTIND + ";";
	else if(intAll == 1)
		sql = "UPDATE tblWsWorkTarget SET " + "wswtOperatorName = '" + strOpName + "', wswtPileType = '" + strtType + "', " + "wswtPileNotes = '" + strNotes + "' WHERE wswtTimeInd = " + intTimePeriodID + ";";
	else
		sql = "UPDATE tblWsWorkTarget SET " + "wswtID = '" + strID + "', wswtOperatorName = '" + strOpName + "', wswtPileType = '" + strtType + "', " + "wswtPileNotes = '" + strNotes + "' WHERE wswtTableInd = " + intTIND + ";";

	SQLiteDatabase.SQLiteDB sqlCmd = new SQLiteDatabase.SQLiteDB(MoreDetailsTargetReg.Vdatabase_path + "LogBookDB.db3");
	sqlCmd.SqliteExecuteNonQuery(sql);

	// Refresh and close only happen after the update succeeds; on failure the form stays open with
	// the user's edits.
	refreshMainTab2Data();
	this.Cursor = Cursors.Default;
	this.Close();
	}
catch(Exception ex)
    {
        this.Cursor = Cursors.Default;
        throw new Exception(ex.Message);
    }
}

void BtnMoreDetailTargetSaveClick(object sender, EventArgs e)
{
    try
        {
            int intALL = 0;
            // The check box maps to saveChanges mode 1; unchecked gives mode 0.
            if(chkMD2SaveToAllTargets.Checked == true) intALL = 1;

            saveChanges(intTargetID, intALL);
        }
    catch(Exception ex)
        {
            throw new Exception(ex.Message);
        }
}
#endregion

/// <summary>
/// Shared colour handler: intBtn 1 to 6 selects Delete, Save, Exit, Final hit rules, the panel Save
/// and the panel Exit; intAct 1 shows white text on red and 2 restores black text on the designer
/// grey. Any other pair does nothing.
/// </summary>
void buttonActions(int intBtn, int intAct)
{
switch(intBtn)
    {
    case 1:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnMoreDetailTargetDelete.ForeColor = Color.White;
                btnMoreDetailTargetDelete.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnMoreDetailTargetDelete.ForeColor = Color.Black;
                btnMoreDetailTargetDelete.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    case 2:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnMoreDetailTargetSave.ForeColor = Color.White;
                btnMoreDetailTargetSave.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnMoreDetailTargetSave.ForeColor = Color.Black;
                btnMoreDetailTargetSave.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    case 3:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnMoreDetailsTargetExit.ForeColor = Color.White;
                btnMoreDetailsTargetExit.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnMoreDetailsTargetExit.ForeColor = Color.Black;
                btnMoreDetailsTargetExit.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    case 4:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnFinalBlowRules.ForeColor = Color.White;
                btnFinalBlowRules.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnFinalBlowRules.ForeColor = Color.Black;
                btnFinalBlowRules.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    case 5:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnFinalBlowSave.ForeColor = Color.White;
                btnFinalBlowSave.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnFinalBlowSave.ForeColor = Color.Black;
                btnFinalBlowSave.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    case 6:
        switch(intAct)
            {
            case 1: // mouse enter or get focus
                btnFinalBlowExit.ForeColor = Color.White;
                btnFinalBlowExit.BackColor = Color.FromArgb(224,60,49);
            break;
            case 2: // mouse leave or lost focus
                btnFinalBlowExit.ForeColor = Color.Black;
                btnFinalBlowExit.BackColor = Color.FromArgb(236,237,239);
            break;
            }
        break;
    }
}
/// <summary>
/// Mouse hover and keyboard focus use the same codes, so a button looks highlighted either way.
/// </summary>
void BtnMoreDetailTargetDeleteMouseEnter(object sender, EventArgs e)
{
buttonActions(1,1);
}
void BtnMoreDetailTargetDeleteMouseLeave(object sender, EventArgs e)
{
buttonActions(1,2);
}
void BtnMoreDetailTargetDeleteEnter(object sender, EventArgs e)
{
buttonActions(1,1);
}
void BtnMoreDetailTargetDeleteLeave(object sender, EventArgs e)
{
buttonActions(1,2);
}
void BtnMoreDetailTargetSaveMouseEnter(object sender, EventArgs e)
{
buttonActions(2,1);
}
void BtnMoreDetailTargetSaveMouseLeave(object sender, EventArgs e)
{
buttonActions(2,2);
}
void BtnMoreDetailTargetSaveEnter(object sender, EventArgs e)
{
buttonActions(2,1);
}
void BtnMoreDetailTargetSaveLeave(object sender, EventArgs e)
{
buttonActions(2,2);
}
void BtnMoreDetailsTargetExitMouseEnter(object sender, EventArgs e)
{
buttonActions(3,1);
}
void BtnMoreDetailsTargetExitMouseLeave(object sender, EventArgs e)
{
buttonActions(3,2);
}
void BtnMoreDetailsTargetExitEnter(object sender, EventArgs e)
{
buttonActions(3,1);
}
void BtnMoreDetailsTargetExitLeave(object sender, EventArgs e)
{
buttonActions(3,2);
}
void BtnFinalBlowRulesMouseEnter(object sender, EventArgs e)
{
buttonActions(4,1);
}
void BtnFinalBlowRulesMouseLeave(object sender, EventArgs e)
{
buttonActions(4,2);
}
void BtnFinalBlowRulesEnter(object sender, EventArgs e)
{
buttonActions(4,1);
}
void BtnFinalBlowRulesLeave(object sender, EventArgs e)
{
buttonActions(4,2);
}
/// <summary>
/// Wired to the hits label in the designer; clicking it has no effect.
/// </summary>
void LbBlowsClick(object sender, EventArgs e)
{
// Empty
}
/// <summary>
/// Shows the panel with this target's stored rules, reading them from the main form's
/// onePileFBRules after it has been reset and then filled for this target.
/// </summary>
void BtnFinalBlowRulesClick(object sender, EventArgs e)
{
try
    {
    HandleToForm1.setZeroValuesToFinalBlowRules();
    HandleToForm1.selectFinalBlowRulesForCurrentPile(intTargetID);

    // Values are shown as integers; the Leave handlers below keep them that way after editing.
    txtHits.Text = HandleToForm1.onePileFBRules.intOFBBlows.ToString();
    txtEnergy.Text = HandleToForm1.onePileFBRules.intOFBEnergy.ToString();
    txtDepth.Text = HandleToForm1.onePileFBRules.intOFBDepth.ToString();
    pnlFinalBlowRules.Visible = true;
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}
void BtnFinalBlowSaveMouseEnter(object sender, EventArgs e)
{
buttonActions(5,1);
}
void BtnFinalBlowSaveMouseLeave(object sender, EventArgs e)
{
buttonActions(5,2);
}
void BtnFinalBlowSaveEnter(object sender, EventArgs e)
{
buttonActions(5,1);
}
void BtnFinalBlowSaveLeave(object sender, EventArgs e)
{
buttonActions(5,2);
}
void BtnFinalBlowExitEnter(object sender, EventArgs e)
{
buttonActions(6,1);
}
void BtnFinalBlowExitLeave(object sender, EventArgs e)
{
buttonActions(6,2);
}
void BtnFinalBlowExitMouseEnter(object sender, EventArgs e)
{
buttonActions(6,1);
}
void BtnFinalBlowExitMouseLeave(object sender, EventArgs e)
{
buttonActions(6,2);
}
/// <summary>
/// Hides the panel without saving; the text boxes keep their edited values until the rules are
/// loaded again.
/// </summary>
void BtnFinalBlowExitClick(object sender, EventArgs e)
{
try
    {
    pnlFinalBlowRules.Visible = false;
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}

/// <summary>
/// int.TryParse leaves 0 on any invalid input, so "abc", an empty box or a number too large for int
/// becomes "0", and " 12 " becomes "12".
/// </summary>
void TxtHitsLeave(object sender, EventArgs e)
{
int intVal = 0;
try
    {
    int.TryParse(txtHits.Text.Trim(), out intVal);
    txtHits.Text = intVal.ToString();
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}
void TxtEnergyLeave(object sender, EventArgs e)
{
int intVal = 0;
try
    {
    int.TryParse(txtEnergy.Text.Trim(), out intVal);
    txtEnergy.Text = intVal.ToString();
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}
void TxtDepthLeave(object sender, EventArgs e)
{
int intVal = 0;
try
    {
    int.TryParse(txtDepth.Text.Trim(), out intVal);
    txtDepth.Text = intVal.ToString();
    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }

}
/// <summary>
/// Copies the three boxes into the main form's shared rule object and saves them for this target.
/// int.TryParse sets intVal to 0 when the text is not a valid integer, so a failed parse stores 0.
/// </summary>
void BtnFinalBlowSaveClick(object sender, EventArgs e)
{
int intVal = -1;

try
    {
    int.TryParse(txtHits.Text.Trim(), out intVal);
    HandleToForm1.onePileFBRules.intOFBBlows = intVal;

    intVal = -1;
    int.TryParse(txtEnergy.Text.Trim(), out intVal);
    HandleToForm1.onePileFBRules.intOFBEnergy = intVal;

    intVal = -1;
    int.TryParse(txtDepth.Text.Trim(), out intVal);
    HandleToForm1.onePileFBRules.intOFBDepth = intVal;

    // After saving, the main form's final-hit table for the worksite is refilled and the rule
    // object is reset and reloaded, so it again holds what is stored for this target; the panel
    // stays open.
    HandleToForm1.saveFinalBlowRulesForThisPile(intTargetID);
    HandleToForm1.fillFinalBlowsDataTable(intWorksiteID);
    HandleToForm1.setZeroValuesToFinalBlowRules();
    HandleToForm1.selectFinalBlowRulesForCurrentPile(intTargetID);

    }
catch(Exception ex)
    {
    throw new Exception(ex.Message);
    }
}
#endregion

}
}
