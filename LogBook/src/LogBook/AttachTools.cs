/*
 * A Windows Forms editor for the attachment records in the tblTool table of the LogBookDB.db3
 * SQLite database, shown one row at a time. On construction it reads registry settings, loads
 * captions from an XML language file, fills the owner combobox from tblCompany, loads every
 * tblTool row into ToolData and shows the first row. The move methods copy a row into the fTool
 * buffer and from there into the controls. Save runs the reverse path, from the controls to fTool
 * to an UPDATE keyed by the hidden txtToolIND box. The updateOK flag is false during programmatic
 * loads, so the change handlers keep the Save button hidden; changes made while it is true show
 * the button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using RWRegistery;
using CommonActions;
using EXELanguage;
using SQLiteDatabase;
using System.Linq;
using System.Media;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace LogBook
{
    public class AttachTools : System.Windows.Forms.Form
    {
        #region declarations
        // Types and classes
        internal struct stTool
        {
            /// <summary>
            /// Holds one tblTool row as strings, except the owner company index and the active
            /// flag. The move methods fill it from ToolData, and doBeforeToolUpdate fills it from
            /// the controls before saveToolData writes it.
            /// </summary>
            public string ID;
            public string Name;
            public int OwnedBy;
            public string Model;
            public string Year;
            public string Service;
            /// <summary>
            /// Only Hour1 is shown in the form, through txtToolHours; doBeforeToolUpdate sets Hour2
            /// to Hour4 to "0" before each save.
            /// </summary>
            public string Hour1;
            public string Hour2;
            public string Hour3;
            public string Hour4;
            /// <summary>
            /// A value of 1 checks optToolActiveYes; any other value checks optToolActiveNo.
            /// </summary>
            public int Active;
        };

        // Private variables
        private bool updateOK;
        /// <summary>
        /// Zero-based position in ToolData of the record on screen. Next and Previous step from it,
        /// and deleteTool sets it to -1 before reloading the first row.
        /// </summary>
        private int selInd;
        private stTool fTool;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbToolName;
        private System.Windows.Forms.TextBox txtToolName;
        private System.Windows.Forms.Button btnToolSave;
        private System.Windows.Forms.Button btnToolFirst;
        private System.Windows.Forms.Button btnToolPrevious;
        private System.Windows.Forms.Button btnToolNext;
        private System.Windows.Forms.Button btnToolLast;
        private System.Windows.Forms.Button btnToolAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lbToolID;
        private System.Windows.Forms.TextBox txtToolID;
        private System.Windows.Forms.Label lbToolOwnedBy;
        private System.Windows.Forms.ComboBox cboToolOwnedBy;
        private System.Windows.Forms.Label lbToolModel;
        private System.Windows.Forms.TextBox txtToolModel;
        private System.Windows.Forms.Label lbToolYear;
        private System.Windows.Forms.TextBox txtToolYear;
        private System.Windows.Forms.Label lbToolService;
        private System.Windows.Forms.TextBox txtToolService;
        private System.Windows.Forms.Label lbToolHours;
        private System.Windows.Forms.TextBox txtToolHours;
        private System.Windows.Forms.Label lbToolActive;
        private System.Windows.Forms.RadioButton optToolActiveYes;
        /// <summary>
        /// Hidden box holding the toolInd key of the displayed row. saveToolData and the delete
        /// handler take the key from here, not from ToolData.
        /// </summary>
        private System.Windows.Forms.TextBox txtToolIND;
        private System.Windows.Forms.RadioButton optToolActiveNo;
        private System.Windows.Forms.Button btnToolExit;
        RWRegistery.RWRegistery AttachTReg = new RWRegistery.RWRegistery();
        EXELanguage.exeLanguage AttachTExeLang = new EXELanguage.exeLanguage();
        CommonActions.CommonActions AttachTComm = new CommonActions.CommonActions();
        /// <summary>
        /// Form-specific and common text groups from the language file; the code reads their rows
        /// by fixed position.
        /// </summary>
        DataTable AttachTTable = new System.Data.DataTable();
        DataTable AttachTCommTable = new System.Data.DataTable();
        DataTable CompanyData = new System.Data.DataTable();
        /// <summary>
        /// Each fillToolDatatable call replaces this table, so selInd always refers to a position
        /// in the latest query result.
        /// </summary>
        DataTable ToolData = new System.Data.DataTable();
        System.Data.DataRow[] dataRow = new System.Data.DataRow[0];
        #endregion

        #region Methods
        public AttachTools()
        {
            InitializeComponent();
            // Every editable control reports its changes to setUpdateOn. updateOK is still false
            // when loadDataToForm runs, so the initial fill keeps Save hidden.
            txtToolID.TextChanged += new EventHandler(setUpdateOn);
            txtToolName.TextChanged += new EventHandler(setUpdateOn);
            txtToolModel.TextChanged += new EventHandler(setUpdateOn);
            txtToolYear.TextChanged += new EventHandler(setUpdateOn);
            txtToolService.TextChanged += new EventHandler(setUpdateOn);
            txtToolHours.TextChanged += new EventHandler(setUpdateOn);
            cboToolOwnedBy.SelectedIndexChanged += new EventHandler(setUpdateOn);
            optToolActiveYes.CheckedChanged += new EventHandler(setUpdateOn);
            optToolActiveNo.CheckedChanged += new EventHandler(setUpdateOn);
            loadDataToForm();
        }

        private void loadDataToForm()
        {
            //Load Register
            AttachTReg.checkRegister();
            // The database path, language path and default language read here are used by every
            // later query and by the language lookup below, so this must run first.
            AttachTReg.readFileDatabaseFile();
            AttachTReg.readFileLanguagesFile();
            AttachTReg.readDefaulLang();
            // Adjust language file, based on register information
            AttachTExeLang.xmlFilePath = AttachTReg.Vlangfile_path;
            // Makes sure the language folder path ends with a backslash, so the file name can be
            // appended directly.
            if (AttachTComm.checkRight(AttachTExeLang.xmlFilePath.Trim(), 1) != @"\")
            {
                AttachTExeLang.xmlFilePath = AttachTExeLang.xmlFilePath.Trim() + @"\";
            }
            // FIN selects the Finnish file; ENG and any other value fall back to the English file.
            switch (AttachTReg.Vdefault_lang)
            {
                case (int)CommonActions.CommonActions.enuLang.FIN: AttachTExeLang.xmlFileName = @"Fenmetia_LogBook_FI.xml"; break;
                case (int)CommonActions.CommonActions.enuLang.ENG: AttachTExeLang.xmlFileName = @"Fenmetia_LogBook_EN.xml"; break;
                default: AttachTExeLang.xmlFileName = @"Fenmetia_LogBook_EN.xml"; break;
            }
            AttachTTable = AttachTExeLang.getTextGroup("FrmAttachmentTools");
            AttachTCommTable = AttachTExeLang.getTextGroup("Common");

            // Fill in language texts
            try
            {
                // Column 1 of each row holds the caption. The row numbers are positions within the
                // language file groups, so reordering that file changes which caption each control
                // gets, and a group shorter than the highest index used throws.
                this.Text = AttachTTable.Rows[0][1].ToString();
                btnToolExit.Text = AttachTCommTable.Rows[11][1].ToString();
                btnToolFirst.Text = AttachTCommTable.Rows[53][1].ToString();
                btnToolPrevious.Text = AttachTCommTable.Rows[22][1].ToString();
                btnToolNext.Text = AttachTCommTable.Rows[20][1].ToString();
                btnToolLast.Text = AttachTCommTable.Rows[54][1].ToString();
                btnToolAdd.Text = AttachTCommTable.Rows[55][1].ToString();
                btnDelete.Text = AttachTCommTable.Rows[31][1].ToString();
                btnToolSave.Text = AttachTCommTable.Rows[41][1].ToString();
                lbToolName.Text = AttachTTable.Rows[1][1].ToString();
                lbToolID.Text = AttachTTable.Rows[2][1].ToString();
                lbToolOwnedBy.Text = AttachTTable.Rows[3][1].ToString();
                lbToolModel.Text = AttachTTable.Rows[4][1].ToString();
                lbToolYear.Text = AttachTTable.Rows[5][1].ToString();
                lbToolService.Text = AttachTTable.Rows[6][1].ToString();
                lbToolHours.Text = AttachTTable.Rows[7][1].ToString();
                lbToolActive.Text = AttachTTable.Rows[8][1].ToString();
                optToolActiveYes.Text = AttachTCommTable.Rows[12][1].ToString();
                optToolActiveNo.Text = AttachTCommTable.Rows[13][1].ToString();

                // Clear data fromm text boxes
                emptyData();

                // Clear global variables
                fTool.ID = string.Empty;
                fTool.Name = string.Empty;
                fTool.OwnedBy = 0;
                fTool.Model = string.Empty;
                fTool.Year = string.Empty;
                fTool.Service = string.Empty;
                fTool.Hour1 = string.Empty;
                fTool.Hour2 = string.Empty;
                fTool.Hour3 = string.Empty;
                fTool.Hour4 = string.Empty;
                fTool.Active = 0;
                // This must run before moveFirstTool, because fillTextboxes picks the owner by
                // scanning the combobox items.
                fillCombobox(1);
                // Fill data
                fillToolDatatable();
                moveFirstTool();
            }
            catch(Exception GetDataFromRegistery)
            {
                // Rethrows a new Exception that carries only the message, so the original
                // exception type and stack trace are lost; the other handlers follow the same
                // pattern.
                throw new System.Exception(GetDataFromRegistery.Message);
            }
        }
        private void fillTextboxes()
        {
            //
            // Fill attachment data in text boxes.
            //
            try
            {
                // The items are DataRowView objects because the combobox is bound to CompanyData.
                // intIndex counts the items before the one whose companyInd equals fTool.OwnedBy:
                // with owners 3, 5, 8 and OwnedBy 8, the index is 2. If nothing matches, the
                // selection is left as it was.
                int intIndex = 0;
                txtToolID.Text = fTool.ID;
                txtToolName.Text = fTool.Name;
                foreach (DataRowView drv in cboToolOwnedBy.Items)
                {
                    if (drv["companyInd"].ToString() == fTool.OwnedBy.ToString())
                    {
                        cboToolOwnedBy.SelectedIndex = intIndex;
                    }
                    else 
                    {
                        intIndex = intIndex + 1;
                    }
                }
                txtToolModel.Text = fTool.Model;
                txtToolYear.Text = fTool.Year;
                txtToolService.Text = fTool.Service;
                txtToolHours.Text = fTool.Hour1;
                if (fTool.Active == 1)
                {
                    optToolActiveNo.Checked = false;
                    optToolActiveYes.Checked = true;
                }
                else
                {
                    optToolActiveYes.Checked = false;
                    optToolActiveNo.Checked = true;
                }
            }
            catch (Exception fillToolData)
            {
                throw new System.Exception(fillToolData.Message);
            }
        }
        private void fillToolDatatable()
        {
            //
            // Opens data table containg all attachments.
            //
            try
            {
                string strSql = string.Empty;
                // Vdatabase_path is joined directly to the file name, so it must already end with
                // a path separator. The query loads every row, active or not, in the order SQLite
                // returns them.
                SQLiteDB sqlConnT = new SQLiteDB(AttachTReg.Vdatabase_path + "LogBookDB.db3");
                strSql = "Select * FROM tblTool";
                ToolData = sqlConnT.SqliteGetDataTable(strSql);
            }
            catch (Exception FillDatatable)
            {
                throw new System.Exception(FillDatatable.Message);
            }
        }
        private void emptyData()
        {
            //
            //  Clear all data
            //
            txtToolIND.Text = string.Empty;
            txtToolID.Text = string.Empty;
            txtToolName.Text = string.Empty;
            txtToolModel.Text = string.Empty;
            txtToolYear.Text = string.Empty;
            txtToolService.Text = string.Empty;
            txtToolHours.Text = string.Empty;
            // Both radio buttons are cleared, so neither is checked until fillTextboxes sets one.
            optToolActiveYes.Checked = false;
            optToolActiveNo.Checked = false;
        }
        private void moveFirstTool()
        {
            //
            // move to first attachment
            //
            updateOK = false;
            // updateOK is false while the row is copied in, so the resulting change events hide
            // Save. With an empty table nothing is loaded and selInd keeps its value.
            if (ToolData.Rows.Count > 0)
            {
                DateTime Base = new DateTime(1970, 1, 1);
                emptyData();
                txtToolIND.Text = ToolData.Rows[0]["toolInd"].ToString();
                fTool.ID = ToolData.Rows[0]["toolID"].ToString();
                fTool.Name = ToolData.Rows[0]["toolName"].ToString();
                // Int32.Parse throws if toolOwnBy or toolActive is empty or not an integer.
                fTool.OwnedBy = Int32.Parse(ToolData.Rows[0]["toolOwnBy"].ToString());
                fTool.Model = ToolData.Rows[0]["toolModel"].ToString();
                fTool.Year = ToolData.Rows[0]["toolYear"].ToString();
                // toolService goes through fromEpoch and is shown as a short date in the current
                // culture. saveToolData turns that text back into a number with setEpochFromDate.
                Base = AttachTComm.fromEpoch(ToolData.Rows[0]["toolService"].ToString());
                fTool.Service = Base.ToShortDateString();
                fTool.Hour1 = ToolData.Rows[0]["toolHours1"].ToString();
                fTool.Hour2 = ToolData.Rows[0]["toolHours2"].ToString();
                fTool.Hour3 = ToolData.Rows[0]["toolHours3"].ToString();
                fTool.Hour4 = ToolData.Rows[0]["toolHours4"].ToString();
                fTool.Active = Int32.Parse(ToolData.Rows[0]["toolActive"].ToString());
                fillTextboxes();
                selInd = 0;
            }
            updateOK = true;
        }
        private void moveLastTool()
        {
            //
            // move to last attachment
            //
            updateOK = false;
            if (ToolData.Rows.Count > 0)
            {
                DateTime Base = new DateTime(1970, 1, 1);
                int intTool = 0;
                emptyData();
                // Count - 1 is the last position: for 5 rows it is 4.
                intTool = ToolData.Rows.Count - 1;
                txtToolIND.Text = ToolData.Rows[intTool]["toolInd"].ToString();
                fTool.ID = ToolData.Rows[intTool]["toolID"].ToString();
                fTool.Name = ToolData.Rows[intTool]["toolName"].ToString();
                fTool.OwnedBy = Int32.Parse(ToolData.Rows[intTool]["toolOwnBy"].ToString());
                fTool.Model = ToolData.Rows[intTool]["toolModel"].ToString();
                fTool.Year = ToolData.Rows[intTool]["toolYear"].ToString();
                Base = AttachTComm.fromEpoch(ToolData.Rows[intTool]["toolService"].ToString());
                fTool.Service = Base.ToShortDateString();
                fTool.Hour1 = ToolData.Rows[intTool]["toolHours1"].ToString();
                fTool.Hour2 = ToolData.Rows[intTool]["toolHours2"].ToString();
                fTool.Hour3 = ToolData.Rows[intTool]["toolHours3"].ToString();
                fTool.Hour4 = ToolData.Rows[intTool]["toolHours4"].ToString();
                fTool.Active = Int32.Parse(ToolData.Rows[intTool]["toolActive"].ToString());
                fillTextboxes();
                selInd = intTool;
            }
            updateOK = true;
        }
        private void moveNextTool()
        {
            //
            // move to next attachment
            //
            int currInd = selInd + 1;
            updateOK = false;
            // Moving past the end does nothing. With 5 rows and selInd 4, currInd is 5, the test
            // fails, and the current record stays on screen.
            if (ToolData.Rows.Count > currInd)
            {
                DateTime Base = new DateTime(1970, 1, 1);
                emptyData();
                txtToolIND.Text = ToolData.Rows[currInd]["toolInd"].ToString();
                fTool.ID = ToolData.Rows[currInd]["toolID"].ToString();
                fTool.Name = ToolData.Rows[currInd]["toolName"].ToString();
                fTool.OwnedBy = Int32.Parse(ToolData.Rows[currInd]["toolOwnBy"].ToString());
                fTool.Model = ToolData.Rows[currInd]["toolModel"].ToString();
                fTool.Year = ToolData.Rows[currInd]["toolYear"].ToString();
                Base = AttachTComm.fromEpoch(ToolData.Rows[currInd]["toolService"].ToString());
                fTool.Service = Base.ToShortDateString();
                fTool.Hour1 = ToolData.Rows[currInd]["toolHours1"].ToString();
                fTool.Hour2 = ToolData.Rows[currInd]["toolHours2"].ToString();
                fTool.Hour3 = ToolData.Rows[currInd]["toolHours3"].ToString();
                fTool.Hour4 = ToolData.Rows[currInd]["toolHours4"].ToString();
                fTool.Active = Int32.Parse(ToolData.Rows[currInd]["toolActive"].ToString());
                fillTextboxes();
                selInd = currInd;
            }
            updateOK = true;
        }
        private void movePreviousTool()
        {
            //
            // move to previous attachment
            //
            int currInd = selInd - 1;
            updateOK = false;
            // At selInd 0, currInd is -1 and the move is skipped.
            if (currInd >= 0)
            {
                DateTime Base = new DateTime(1970, 1, 1);
                emptyData();
                txtToolIND.Text = ToolData.Rows[currInd]["toolInd"].ToString();
                fTool.ID = ToolData.Rows[currInd]["toolID"].ToString();
                fTool.Name = ToolData.Rows[currInd]["toolName"].ToString();
                fTool.OwnedBy = Int32.Parse(ToolData.Rows[currInd]["toolOwnBy"].ToString());
                fTool.Model = ToolData.Rows[currInd]["toolModel"].ToString();
                fTool.Year = ToolData.Rows[currInd]["toolYear"].ToString();
                Base = AttachTComm.fromEpoch(ToolData.Rows[currInd]["toolService"].ToString());
                fTool.Service = Base.ToShortDateString();
                fTool.Hour1 = ToolData.Rows[currInd]["toolHours1"].ToString();
                fTool.Hour2 = ToolData.Rows[currInd]["toolHours2"].ToString();
                fTool.Hour3 = ToolData.Rows[currInd]["toolHours3"].ToString();
                fTool.Hour4 = ToolData.Rows[currInd]["toolHours4"].ToString();
                fTool.Active = Int32.Parse(ToolData.Rows[currInd]["toolActive"].ToString());
                fillTextboxes();
                selInd = currInd;
            }
            updateOK = true;
        }
        private void fillCombobox(int intBox)
        {
            // 
            // Populates company combobox.
            //
            try
            {
                string strSql = string.Empty;
                // The items are cleared before binding. If tblCompany is empty, the combobox stays
                // unbound and shows only the placeholder text from common row 23.
                cboToolOwnedBy.Items.Clear();
                cboToolOwnedBy.Text = AttachTCommTable.Rows[23][1].ToString();
                SQLiteDB sqlConnN = new SQLiteDB(AttachTReg.Vdatabase_path + "LogBookDB.db3");
                strSql = "Select * FROM tblCompany";
                CompanyData = sqlConnN.SqliteGetDataTable(strSql);
                if (CompanyData.Rows.Count > 0)
                {
                    // doBeforeToolUpdate reads the companyInd ValueMember through SelectedValue
                    // when saving.
                    cboToolOwnedBy.DataSource = CompanyData;
                    cboToolOwnedBy.ValueMember = "companyInd";
                    cboToolOwnedBy.DisplayMember = "companyName";
                    cboToolOwnedBy.SelectedIndex = 0;
                }
            }
            catch (Exception FillBox)
            {
                throw new System.Exception(FillBox.Message);
            }
        }
        private void BtnAttachToolsExitClick(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception BtnRegistryExitClickException)
            {
                throw new System.Exception(BtnRegistryExitClickException.Message);
            }
        }
        private void deleteTool()
        {
            //
            // delete current attachment
            //
            updateOK = false;
            // Common rows 57 and 56 supply the question text and the caption of the confirmation
            // box.
            System.Windows.Forms.DialogResult  result = MessageBox.Show(AttachTCommTable.Rows[57][1].ToString(),
                                                                         AttachTCommTable.Rows[56][1].ToString(),
                                                                         MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                if (selInd >= 0)
                {
                    System.Data.DataRow row = ToolData.Rows[selInd];
                    // Delete raises ToolData.RowDeleting, whose beforeRowDelete handler runs the
                    // SQL DELETE using txtToolIND. emptyData must come after this line; otherwise
                    // the handler would find the box blank and use -100.
                    row.Delete();
                    // AcceptChanges removes the deleted row from Rows, so every later position
                    // shifts down by one.
                    ToolData.AcceptChanges();
                    emptyData();
                    // -1 marks that no row is selected; moveFirstTool sets it back to 0 when any
                    // rows remain.
                    selInd = -1;
                    moveFirstTool();
                }
            }
            updateOK = true;
        }
        private void beforeRowDelete(Object sender, DataRowChangeEventArgs e)
        {
            //
            // delete record from data base
            //
            try
            {
                string strSql = string.Empty;
                int intInd = 0;
                // A blank hidden key falls back to -100 in the DELETE.
                if (txtToolIND.Text.Trim().Length > 0)
                {
                    intInd = Int32.Parse(txtToolIND.Text);
                }
                else
                {
                    intInd = -100;
                }
                SQLiteDB sqlConnResult = new SQLiteDB(AttachTReg.Vdatabase_path + "LogBookDB.db3");
                // The key is an integer, so the text joined into the statement holds only digits
                // and an optional minus sign.
                strSql = "DELETE FROM tblTool WHERE toolInd = " + intInd.ToString();
                sqlConnResult.SqliteExecuteNonQuery(strSql);
            }
            catch (Exception DeleteRowException)
            {
                throw new System.Exception(DeleteRowException.Message);
            }
        }
        private void clearToolDataTable()
        {
            //
            // clear dataTable content
            //
            try
            {
                ToolData.Clear();
                // -1 stands in the hidden key box until moveLastTool loads the newly inserted row.
                txtToolIND.Text = "-1";
            }
            catch (Exception ClearDataException)
            {
                throw new System.Exception(ClearDataException.Message);
            }
        }
        private void setUpdateOn(Object Sender, EventArgs e)
        {
            // Because updateOK is false during programmatic loads, changes made by the move
            // methods hide Save rather than show it.
            if (updateOK)
            {
                btnToolSave.Visible = true;
            }
            else
            {
                btnToolSave.Visible = false;
            }
        }
        private void BtnToolLastClick(object sender, EventArgs e)
        {
            try
            {
                moveLastTool();
            }
            catch (System.Exception LastException)
            {
                throw new System.Exception(LastException.Message);  
            }
        }
        private void BtnToolFirstClick(object sender, EventArgs e)
        {
            try
            {
                moveFirstTool();
            }
            catch (System.Exception FirstException)
            {
                throw new System.Exception(FirstException.Message);
            }
        }
        private void BtnToolNextClick(object sender, EventArgs e)
        {
            try
            {
                moveNextTool();
            }
            catch (System.Exception NextException)
            {
                throw new System.Exception(NextException.Message);
            }
        }
        private void BtnToolPreviousClick(object sender, EventArgs e)
        {
            try
            {
                movePreviousTool();
            }
            catch (System.Exception PreviousException)
            {
                throw new System.Exception(PreviousException.Message);
            }
        }
        private void BtnDeleteClick(object sender, EventArgs e)
        {
            //
            //  delete attachment
            //
            try
            {
                // This must be attached before deleteTool calls row.Delete, because that event is
                // what removes the record from the database.
                ToolData.RowDeleting += new DataRowChangeEventHandler(beforeRowDelete);
                deleteTool();
            }
            catch (System.Exception DeleteException)
            {
                throw new System.Exception(DeleteException.Message);
            }
        }
        private void BtnToolAddClick(object sender, EventArgs e)
        {
            //
            // add new attachment
            //
            try
            {
                string strSql = string.Empty;
                // The insert stamps toolTimeStamp with the current value from getEpochNow.
                int Now = AttachTComm.getEpochNow();
                // add a temporary record
                strSql = "INSERT INTO tblTool (toolID, toolName, toolOwnBy, toolModel, toolYear, toolService, toolHours1, toolHours2, toolHours3, toolHours4, toolActive, toolTimeStamp)";
                // The placeholder row has '----' text, service 0, hours 0, owner 0 and inactive
                // status. Owner 0 is selected only if some company has companyInd 0; otherwise
                // fillTextboxes leaves the owner selection unchanged.
                strSql += " VALUES ('----', '----', 0, '----', '----', 0, 0, 0, 0, 0, 0, " + Now + ")";
                SQLiteDB sqlConnAdd = new SQLiteDB(AttachTReg.Vdatabase_path + "LogBookDB.db3");
                sqlConnAdd.SqliteExecuteNonQuery(strSql);
                // The table is cleared and reloaded so that the inserted row appears in ToolData;
                // moveLastTool then shows the final row of the new result.
                clearToolDataTable();
                emptyData();
                fillToolDatatable();
                moveLastTool();
            }
            catch (System.Exception ToolAddException)
            {
                throw new System.Exception(ToolAddException.Message);
            }
        }
        private int saveToolData(int intTool)
        {
            //
            // Save attachment data to data base.
            //
            int intData = 0;
            try
            {
                string strSql = string.Empty;
                int Now = AttachTComm.getEpochNow();
                DateTime Base = new DateTime(1970, 1, 1);
                // The textbox is tested but fTool.Service is parsed, and both hold the same text
                // only after doBeforeToolUpdate, which must run first. If the text is not a date,
                // the DateTime defaults to 1970-01-01 before conversion.
                if (AttachTComm.IsDate(txtToolService.Text.Trim()) == true)
                {
                    Base = Convert.ToDateTime(fTool.Service.Trim());
                }
                // Single quotes in text fields are doubled for the SQL literal, so O'Neil is
                // written as 'O''Neil'.
                strSql = "UPDATE tblTool SET toolID = '" + fTool.ID.Trim().Replace("'", "''") + "', toolName = '" + fTool.Name.Trim().Replace("'", "''") + "', toolOwnBy = " + fTool.OwnedBy + ",";
                strSql += " toolModel = '" + fTool.Model.Trim().Replace("'", "''") + "', toolYear = '" + fTool.Year.Trim().Replace("'", "''") + "', toolService = " + AttachTComm.setEpochFromDate(Base) + ",";
                // Int32.Parse throws when an hours value is blank or not an integer, so "12.5" or
                // "" aborts the save.
                strSql += " toolHours1 = " + Int32.Parse(fTool.Hour1.Trim()) + ", toolHours2 = " + Int32.Parse(fTool.Hour2.Trim()) + ",";
                strSql += " toolHours3 = " + Int32.Parse(fTool.Hour3.Trim()) + ", toolHours1 = " + Int32.Parse(fTool.Hour1.Trim()) + ",";
                strSql += " toolActive = " + fTool.Active + ", toolTimeStamp = " + Now + " WHERE toolInd = " + intTool + " ;";
                SQLiteDB sqlConnResult = new SQLiteDB(AttachTReg.Vdatabase_path + "LogBookDB.db3");
                // Returns whatever SqliteExecuteNonQuery returns for the UPDATE.
                intData = sqlConnResult.SqliteExecuteNonQuery(strSql);
                return intData;
            }
            catch (System.Exception SaveToolException)
            {
                throw new System.Exception(SaveToolException.Message);
            }
        }
        private void BtnToolSaveClick(object sender, EventArgs e)
        {
            //
            // save attachment data
            //
            try
            {
                // The control values must be copied into fTool first, because saveToolData reads
                // only fTool and the hidden key.
                doBeforeToolUpdate();
                // Int32.Parse throws if the hidden key box is blank.
                saveToolData(Int32.Parse(txtToolIND.Text));
                btnToolSave.Visible = false;
                // The reload leaves selInd unchanged, so navigation continues from the same
                // position in the refreshed table.
                fillToolDatatable();
            }
            catch (System.Exception SaveException)
            {
                throw new System.Exception(SaveException.Message);
            }
        }
        private void doBeforeToolUpdate()
        {
            //
            // add data to global variables
            //
            try
            {
                DateTime dtBase = new DateTime(1970, 1, 1);
                int intNow = AttachTComm.getEpochNow();
                fTool.ID = txtToolID.Text.Trim();
                fTool.Name = txtToolName.Text.Trim();
                // SelectedValue is read as a companyInd. If the combobox was left unbound because
                // there are no companies, it is null and ToString throws.
                fTool.OwnedBy = Int32.Parse(cboToolOwnedBy.SelectedValue.ToString());
                fTool.Model = txtToolModel.Text.Trim();
                fTool.Year = txtToolYear.Text.Trim();
                fTool.Service = txtToolService.Text.Trim();
                fTool.Hour1 = txtToolHours.Text.Trim();
                // Only Hour1 comes from the form, so the other hour fields are always saved as 0.
                fTool.Hour2 = "0";
                fTool.Hour3 = "0";
                fTool.Hour4 = "0";
                if (optToolActiveYes.Checked == true)
                {
                    fTool.Active = 1;
                }
                else
                {
                    fTool.Active = 0;
                }
            }
            catch (System.Exception FillTool)
            {
                throw new System.Exception(FillTool.Message);
            }
        }

        /// <summary>
        /// validate user input
        /// </summary>
        private void TxtToolModelEnter(object sender, EventArgs e)
        {
            //
            // show tool tip with valid test values
            //
            try
            {
                // A new balloon ToolTip listing the four accepted model codes is attached each
                // time the box is entered.
                ToolTip mToolTip = new ToolTip();
                mToolTip.IsBalloon = true;
                mToolTip.InitialDelay = 0;
                mToolTip.ShowAlways = true;
                mToolTip.SetToolTip(txtToolModel, "SG, IH, TAD, DH");
            }
            catch (Exception m)
            {
                throw new Exception(m.Message);
            }
        }
        private void TxtToolModelValidating(object sender, CancelEventArgs e)
        {
            //
            // check that user input is valid one
            //
            try
            {
                string Ok = string.Empty;
                // The comparison ignores surrounding spaces and case, so " ih " passes. An empty
                // box fails, so focus cannot leave it until a valid code is typed.
                Ok = txtToolModel.Text.Trim().ToUpper();
                if (Ok != "SG" && Ok != "IH" && Ok != "TAD" && Ok != "DH")
                {
                    // Cancelling keeps the focus in the box, and the whole text is selected for
                    // retyping.
                    e.Cancel = true;
                    txtToolModel.Select(0, txtToolModel.Text.Length);
                }
            }
            catch (Exception m)
            {
                throw new Exception(m.Message);
            }
        }
        private void TxtToolModelValidated(object sender, EventArgs e)
        {
            //
            // mark acceptable input
            //
            try
            {
                // Stores the trimmed, upper-case code. This raises TextChanged, which shows Save
                // when updateOK is true.
                txtToolModel.Text = txtToolModel.Text.Trim().ToUpper();
            }
            catch (Exception m)
            {
                throw new Exception(m.Message);
            }
        }
        #endregion

        #region code for Windows Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components owned by the designer container are disposed only when disposing is true,
            // before the base Form releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachTools));
            this.btnToolExit = new System.Windows.Forms.Button();
            this.optToolActiveNo = new System.Windows.Forms.RadioButton();
            this.txtToolIND = new System.Windows.Forms.TextBox();
            this.optToolActiveYes = new System.Windows.Forms.RadioButton();
            this.lbToolActive = new System.Windows.Forms.Label();
            this.txtToolHours = new System.Windows.Forms.TextBox();
            this.lbToolHours = new System.Windows.Forms.Label();
            this.txtToolService = new System.Windows.Forms.TextBox();
            this.lbToolService = new System.Windows.Forms.Label();
            this.txtToolYear = new System.Windows.Forms.TextBox();
            this.lbToolYear = new System.Windows.Forms.Label();
            this.txtToolModel = new System.Windows.Forms.TextBox();
            this.lbToolModel = new System.Windows.Forms.Label();
            this.cboToolOwnedBy = new System.Windows.Forms.ComboBox();
            this.lbToolOwnedBy = new System.Windows.Forms.Label();
            this.txtToolID = new System.Windows.Forms.TextBox();
            this.lbToolID = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnToolAdd = new System.Windows.Forms.Button();
            this.btnToolLast = new System.Windows.Forms.Button();
            this.btnToolNext = new System.Windows.Forms.Button();
            this.btnToolPrevious = new System.Windows.Forms.Button();
            this.btnToolFirst = new System.Windows.Forms.Button();
            this.btnToolSave = new System.Windows.Forms.Button();
            this.txtToolName = new System.Windows.Forms.TextBox();
            this.lbToolName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnToolExit
            // 
            this.btnToolExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolExit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolExit.Location = new System.Drawing.Point(506, 378);
            this.btnToolExit.Name = "btnToolExit";
            this.btnToolExit.Size = new System.Drawing.Size(75, 23);
            this.btnToolExit.TabIndex = 3;
            this.btnToolExit.Text = "Exit";
            this.btnToolExit.UseVisualStyleBackColor = true;
            this.btnToolExit.Click += new System.EventHandler(this.BtnAttachToolsExitClick);
            // 
            // optToolActiveNo
            // 
            this.optToolActiveNo.BackColor = System.Drawing.Color.White;
            this.optToolActiveNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optToolActiveNo.Location = new System.Drawing.Point(310, 186);
            this.optToolActiveNo.Name = "optToolActiveNo";
            this.optToolActiveNo.Size = new System.Drawing.Size(62, 19);
            this.optToolActiveNo.TabIndex = 59;
            this.optToolActiveNo.TabStop = true;
            this.optToolActiveNo.Text = "No";
            this.optToolActiveNo.UseVisualStyleBackColor = false;
            // 
            // txtToolIND
            // 
            this.txtToolIND.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolIND.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolIND.Location = new System.Drawing.Point(3, 270);
            this.txtToolIND.Name = "txtToolIND";
            this.txtToolIND.Size = new System.Drawing.Size(36, 22);
            this.txtToolIND.TabIndex = 58;
            this.txtToolIND.Visible = false;
            // 
            // optToolActiveYes
            // 
            this.optToolActiveYes.BackColor = System.Drawing.Color.White;
            this.optToolActiveYes.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optToolActiveYes.Location = new System.Drawing.Point(242, 186);
            this.optToolActiveYes.Name = "optToolActiveYes";
            this.optToolActiveYes.Size = new System.Drawing.Size(62, 19);
            this.optToolActiveYes.TabIndex = 57;
            this.optToolActiveYes.TabStop = true;
            this.optToolActiveYes.Text = "Yes";
            this.optToolActiveYes.UseVisualStyleBackColor = false;
            // 
            // lbToolActive
            // 
            this.lbToolActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolActive.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolActive.ForeColor = System.Drawing.Color.White;
            this.lbToolActive.Location = new System.Drawing.Point(11, 186);
            this.lbToolActive.Name = "lbToolActive";
            this.lbToolActive.Size = new System.Drawing.Size(225, 21);
            this.lbToolActive.TabIndex = 56;
            this.lbToolActive.Text = "Active";
            this.lbToolActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToolHours
            // 
            this.txtToolHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolHours.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolHours.Location = new System.Drawing.Point(240, 161);
            this.txtToolHours.Name = "txtToolHours";
            this.txtToolHours.Size = new System.Drawing.Size(332, 22);
            this.txtToolHours.TabIndex = 54;
            // 
            // lbToolHours
            // 
            this.lbToolHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolHours.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolHours.ForeColor = System.Drawing.Color.White;
            this.lbToolHours.Location = new System.Drawing.Point(11, 161);
            this.lbToolHours.Name = "lbToolHours";
            this.lbToolHours.Size = new System.Drawing.Size(225, 21);
            this.lbToolHours.TabIndex = 55;
            this.lbToolHours.Text = "Attachment hours";
            this.lbToolHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToolService
            // 
            this.txtToolService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolService.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolService.Location = new System.Drawing.Point(240, 136);
            this.txtToolService.Name = "txtToolService";
            this.txtToolService.Size = new System.Drawing.Size(332, 22);
            this.txtToolService.TabIndex = 52;
            // 
            // lbToolService
            // 
            this.lbToolService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolService.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolService.ForeColor = System.Drawing.Color.White;
            this.lbToolService.Location = new System.Drawing.Point(11, 136);
            this.lbToolService.Name = "lbToolService";
            this.lbToolService.Size = new System.Drawing.Size(225, 21);
            this.lbToolService.TabIndex = 53;
            this.lbToolService.Text = "Date of service";
            this.lbToolService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToolYear
            // 
            this.txtToolYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolYear.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolYear.Location = new System.Drawing.Point(240, 110);
            this.txtToolYear.Name = "txtToolYear";
            this.txtToolYear.Size = new System.Drawing.Size(332, 22);
            this.txtToolYear.TabIndex = 50;
            // 
            // lbToolYear
            // 
            this.lbToolYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolYear.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolYear.ForeColor = System.Drawing.Color.White;
            this.lbToolYear.Location = new System.Drawing.Point(11, 110);
            this.lbToolYear.Name = "lbToolYear";
            this.lbToolYear.Size = new System.Drawing.Size(225, 21);
            this.lbToolYear.TabIndex = 51;
            this.lbToolYear.Text = "Model year";
            this.lbToolYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToolModel
            // 
            this.txtToolModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolModel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolModel.Location = new System.Drawing.Point(240, 85);
            this.txtToolModel.Name = "txtToolModel";
            this.txtToolModel.Size = new System.Drawing.Size(332, 22);
            this.txtToolModel.TabIndex = 48;
            this.txtToolModel.Enter += new System.EventHandler(this.TxtToolModelEnter);
            this.txtToolModel.Validating += new System.ComponentModel.CancelEventHandler(this.TxtToolModelValidating);
            this.txtToolModel.Validated += new System.EventHandler(this.TxtToolModelValidated);
            // 
            // lbToolModel
            // 
            this.lbToolModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolModel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolModel.ForeColor = System.Drawing.Color.White;
            this.lbToolModel.Location = new System.Drawing.Point(11, 85);
            this.lbToolModel.Name = "lbToolModel";
            this.lbToolModel.Size = new System.Drawing.Size(225, 21);
            this.lbToolModel.TabIndex = 49;
            this.lbToolModel.Text = "Attachment model";
            this.lbToolModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboToolOwnedBy
            // 
            this.cboToolOwnedBy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToolOwnedBy.FormattingEnabled = true;
            this.cboToolOwnedBy.Location = new System.Drawing.Point(240, 60);
            this.cboToolOwnedBy.Name = "cboToolOwnedBy";
            this.cboToolOwnedBy.Size = new System.Drawing.Size(332, 22);
            this.cboToolOwnedBy.TabIndex = 47;
            // 
            // lbToolOwnedBy
            // 
            this.lbToolOwnedBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolOwnedBy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolOwnedBy.ForeColor = System.Drawing.Color.White;
            this.lbToolOwnedBy.Location = new System.Drawing.Point(11, 60);
            this.lbToolOwnedBy.Name = "lbToolOwnedBy";
            this.lbToolOwnedBy.Size = new System.Drawing.Size(225, 21);
            this.lbToolOwnedBy.TabIndex = 46;
            this.lbToolOwnedBy.Text = "Owned by";
            this.lbToolOwnedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToolID
            // 
            this.txtToolID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolID.Location = new System.Drawing.Point(240, 35);
            this.txtToolID.Name = "txtToolID";
            this.txtToolID.Size = new System.Drawing.Size(332, 22);
            this.txtToolID.TabIndex = 44;
            // 
            // lbToolID
            // 
            this.lbToolID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolID.ForeColor = System.Drawing.Color.White;
            this.lbToolID.Location = new System.Drawing.Point(11, 35);
            this.lbToolID.Name = "lbToolID";
            this.lbToolID.Size = new System.Drawing.Size(225, 21);
            this.lbToolID.TabIndex = 45;
            this.lbToolID.Text = "Attachment ID";
            this.lbToolID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(270, 349);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDelete.TabIndex = 43;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // btnToolAdd
            // 
            this.btnToolAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolAdd.Location = new System.Drawing.Point(3, 349);
            this.btnToolAdd.Name = "btnToolAdd";
            this.btnToolAdd.Size = new System.Drawing.Size(90, 23);
            this.btnToolAdd.TabIndex = 42;
            this.btnToolAdd.Text = "Add";
            this.btnToolAdd.UseVisualStyleBackColor = true;
            this.btnToolAdd.Click += new System.EventHandler(this.BtnToolAddClick);
            // 
            // btnToolLast
            // 
            this.btnToolLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolLast.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolLast.Location = new System.Drawing.Point(270, 378);
            this.btnToolLast.Name = "btnToolLast";
            this.btnToolLast.Size = new System.Drawing.Size(90, 23);
            this.btnToolLast.TabIndex = 41;
            this.btnToolLast.Text = "Last";
            this.btnToolLast.UseVisualStyleBackColor = true;
            this.btnToolLast.Click += new System.EventHandler(this.BtnToolLastClick);
            // 
            // btnToolNext
            // 
            this.btnToolNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolNext.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolNext.Location = new System.Drawing.Point(181, 378);
            this.btnToolNext.Name = "btnToolNext";
            this.btnToolNext.Size = new System.Drawing.Size(90, 23);
            this.btnToolNext.TabIndex = 40;
            this.btnToolNext.Text = "Next";
            this.btnToolNext.UseVisualStyleBackColor = true;
            this.btnToolNext.Click += new System.EventHandler(this.BtnToolNextClick);
            // 
            // btnToolPrevious
            // 
            this.btnToolPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolPrevious.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolPrevious.Location = new System.Drawing.Point(92, 378);
            this.btnToolPrevious.Name = "btnToolPrevious";
            this.btnToolPrevious.Size = new System.Drawing.Size(90, 23);
            this.btnToolPrevious.TabIndex = 39;
            this.btnToolPrevious.Text = "Previous";
            this.btnToolPrevious.UseVisualStyleBackColor = true;
            this.btnToolPrevious.Click += new System.EventHandler(this.BtnToolPreviousClick);
            // 
            // btnToolFirst
            // 
            this.btnToolFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolFirst.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolFirst.Location = new System.Drawing.Point(3, 378);
            this.btnToolFirst.Name = "btnToolFirst";
            this.btnToolFirst.Size = new System.Drawing.Size(90, 23);
            this.btnToolFirst.TabIndex = 38;
            this.btnToolFirst.Text = "First";
            this.btnToolFirst.UseVisualStyleBackColor = true;
            this.btnToolFirst.Click += new System.EventHandler(this.BtnToolFirstClick);
            // 
            // btnToolSave
            // 
            this.btnToolSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolSave.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToolSave.Location = new System.Drawing.Point(506, 349);
            this.btnToolSave.Name = "btnToolSave";
            this.btnToolSave.Size = new System.Drawing.Size(75, 23);
            this.btnToolSave.TabIndex = 37;
            this.btnToolSave.Text = "Save";
            this.btnToolSave.UseVisualStyleBackColor = true;
            this.btnToolSave.Visible = false;
            this.btnToolSave.Click += new System.EventHandler(this.BtnToolSaveClick);
            // 
            // txtToolName
            // 
            this.txtToolName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToolName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToolName.Location = new System.Drawing.Point(240, 10);
            this.txtToolName.Name = "txtToolName";
            this.txtToolName.Size = new System.Drawing.Size(332, 22);
            this.txtToolName.TabIndex = 35;
            // 
            // lbToolName
            // 
            this.lbToolName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbToolName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbToolName.ForeColor = System.Drawing.Color.White;
            this.lbToolName.Location = new System.Drawing.Point(11, 10);
            this.lbToolName.Name = "lbToolName";
            this.lbToolName.Size = new System.Drawing.Size(225, 21);
            this.lbToolName.TabIndex = 36;
            this.lbToolName.Text = "Attachment name";
            this.lbToolName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AttachTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(584, 410);
            this.Controls.Add(this.optToolActiveNo);
            this.Controls.Add(this.txtToolIND);
            this.Controls.Add(this.optToolActiveYes);
            this.Controls.Add(this.lbToolActive);
            this.Controls.Add(this.txtToolHours);
            this.Controls.Add(this.lbToolHours);
            this.Controls.Add(this.txtToolService);
            this.Controls.Add(this.lbToolService);
            this.Controls.Add(this.txtToolYear);
            this.Controls.Add(this.lbToolYear);
            this.Controls.Add(this.txtToolModel);
            this.Controls.Add(this.lbToolModel);
            this.Controls.Add(this.cboToolOwnedBy);
            this.Controls.Add(this.lbToolOwnedBy);
            this.Controls.Add(this.txtToolID);
            this.Controls.Add(this.lbToolID);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnToolAdd);
            this.Controls.Add(this.btnToolLast);
            this.Controls.Add(this.btnToolNext);
            this.Controls.Add(this.btnToolPrevious);
            this.Controls.Add(this.btnToolFirst);
            this.Controls.Add(this.btnToolSave);
            this.Controls.Add(this.txtToolName);
            this.Controls.Add(this.lbToolName);
            this.Controls.Add(this.btnToolExit);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AttachTools";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attachment tools";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
