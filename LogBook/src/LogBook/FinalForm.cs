/*
 * Shows a small window for entering final blow counts, energy and depth for one or more piles, and
 * saves them to a SQLite table. On construction, loadDataToForm reads settings through the
 * registry helper, picks an XML language file, and fills every label and button from fixed row
 * positions of the "FinalForm" text group. On Save, the three text boxes are parsed to integers
 * and one row per target index is rewritten in tblWsTargetFinalBlows, keeping the stored
 * wstfbDataInt1 value. The Save and Exit buttons switch colours on both mouse hover and keyboard
 * focus through one shared helper.
 */
namespace LogBook
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EXELanguage;
    using SQLiteDatabase;

/// <summary>
/// Description of FinalForm.
/// </summary>
public partial class FinalForm : Form
{
    RWRegistery.RWRegistery FinalReg = new RWRegistery.RWRegistery();
    EXELanguage.exeLanguage FinalExeLang = new EXELanguage.exeLanguage();
    CommonActions.CommonActions FinalComm = new CommonActions.CommonActions();

    System.Data.DataTable FinalTable = new System.Data.DataTable();
    System.Data.DataTable FinalCommTable = new System.Data.DataTable();
    System.Data.DataTable FinalData = new System.Data.DataTable();

    System.Data.DataRow[] dataRow = new System.Data.DataRow[0];

    /// <summary>
    /// Only the three-argument constructor sets the worksite index, target indexes and pile ids;
    /// the other constructors leave them at zero or null.
    /// </summary>
    int intWs;
    int[] intDH;
    string[] strPID;

    MainForm2 HandleToForm1;

    public FinalForm()
    {
        InitializeComponent();
        loadDataToForm();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public FinalForm(int intFWS_Ind, int[] intFDH_Ind, string[] strFPileId)
    {
        InitializeComponent();
        intWs = intFWS_Ind;
        intDH = intFDH_Ind;
        strPID = strFPileId;
        loadDataToForm();
    }

    public FinalForm(System.Data.DataTable dtFinalC, MainForm2 frm1Handle)
    {
        InitializeComponent();
        HandleToForm1 = frm1Handle;

        loadDataToForm();
    }

    /// <summary>
    /// obj picks the button (1 Save, 2 Exit) and act picks the state (1 white text on red, 2 black
    /// text on the designer's grey 236,237,239). Any other value changes nothing.
    /// </summary>
    private void mouseOverLeave(int obj, int act)
    {
        switch (obj)
        {
            case 1:
                switch (act)
                {
                    case 1:
                        btnFF_Save.ForeColor = Color.White;
                        btnFF_Save.BackColor = Color.FromArgb(224, 60, 49);
                        break;
                    case 2:
                        btnFF_Save.ForeColor = Color.Black;
                        btnFF_Save.BackColor = Color.FromArgb(236, 237, 239);
                        break;
                }
                break;
            case 2:
                switch (act)
                {
                    case 1:
                        btnFF_Exit.ForeColor = Color.White;
                        btnFF_Exit.BackColor = Color.FromArgb(224, 60, 49);
                        break;
                    case 2:
                        btnFF_Exit.ForeColor = Color.Black;
                        btnFF_Exit.BackColor = Color.FromArgb(236, 237, 239);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Load register file, language path
    /// and language texts to form
    /// </summary>
    private void loadDataToForm()
    {
        // The registry reads run before anything else, because Vlangfile_path, Vdefault_lang and
        // Vdatabase_path are used later in this method and in BtnFF_SaveClick.
        FinalReg.checkRegister();
        FinalReg.readFileDatabaseFile();
        FinalReg.readFileLanguagesFile();
        FinalReg.readDefaulLang();

        //Load language data
        FinalExeLang.xmlFilePath = FinalReg.Vlangfile_path;

        // A backslash is appended when checkRight of the trimmed path with 1 doesn't return one,
        // so the file name set below joins to it as a directory. For example, "C:\Lang" becomes
        // "C:\Lang\".
        if (FinalComm.checkRight(FinalExeLang.xmlFilePath.Trim(), 1) != @"\")
        {
            FinalExeLang.xmlFilePath = FinalExeLang.xmlFilePath.Trim() + @"\";
        }

        //Select language file
        switch (FinalReg.Vdefault_lang)
        {
            // Any language value other than FIN, including unknown ones, loads the English file.
            case (int)CommonActions.CommonActions.enuLang.FIN:
                FinalExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                break;

            case (int)CommonActions.CommonActions.enuLang.ENG:
                FinalExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                break;

            default:
                FinalExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                break;
        }

        // The texts sit at fixed row positions, read from column 1: 0 title, 1 hits, 2 energy, 3
        // depth, 4 pile, 5 energy unit, 6 depth unit, 7 save, 8 exit. A language file with fewer
        // rows throws inside the try below.
        FinalTable = FinalExeLang.getTextGroup("FinalForm");
        FinalCommTable = FinalExeLang.getTextGroup("Common");

        try
        {
            //Show  data to form
            this.Text = FinalTable.Rows[0][1].ToString();
            lbFPile.Text = FinalTable.Rows[4][1].ToString();
            lbHits.Text = FinalTable.Rows[1][1].ToString();
            txtFHits.Text = "0";
            lbEnergy.Text = FinalTable.Rows[2][1].ToString() + " " + FinalTable.Rows[5][1].ToString();
            txtFEnergy.Text = "0";
            lbDepth.Text = FinalTable.Rows[3][1].ToString() + " " + FinalTable.Rows[6][1].ToString();
            txtFDepth.Text = "0";

            // Pile ids are joined with commas, so {"12","13"} shows "12,13". When strPID is null
            // the label is left empty, replacing the designer text.
            lbPileIdData.Text = "";
            if (strPID != null)
            {
                for (int i = 0; i < strPID.Length; i++)
                {
                    lbPileIdData.Text = lbPileIdData.Text + strPID[i];
                    if (i < strPID.Length - 1) lbPileIdData.Text = lbPileIdData.Text + ",";
                }
            }
            btnFF_Exit.Text = FinalTable.Rows[8][1].ToString();
            btnFF_Save.Text = FinalTable.Rows[7][1].ToString();

        }
        catch (Exception ex)
        {
            // Only the message is carried into the new exception; the original exception type and
            // stack trace are not passed on.
            throw new Exception(ex.Message);
        }
    }

    /*
     * mouse over and leave of each button
    */

    void BtnFF_SaveMouseEnter(object sender, EventArgs e)
    {
        mouseOverLeave(1, 1);
    }
    void BtnFF_SaveMouseLeave(object sender, EventArgs e)
    {
        mouseOverLeave(1, 2);
    }

    /// <summary>
    /// Focus entering a button gets the same highlight as the mouse, so tabbing through the buttons
    /// shows the same colours as hovering.
    /// </summary>
    void BtnFF_SaveEnter(object sender, EventArgs e)
    {
        mouseOverLeave(1, 1);
    }
    void BtnFF_SaveLeave(object sender, EventArgs e)
    {
        mouseOverLeave(1, 2);
    }

    void BtnFF_ExitEnter(object sender, EventArgs e)
    {
        mouseOverLeave(2, 1);
    }
    void BtnFF_ExitLeave(object sender, EventArgs e)
    {
        mouseOverLeave(2, 2);
    }

    void BtnFF_ExitMouseEnter(object sender, EventArgs e)
    {
        mouseOverLeave(2, 1);
    }
    void BtnFF_ExitMouseLeave(object sender, EventArgs e)
    {
        mouseOverLeave(2, 2);
    }

    //Mouse Click Events - Methods
    // Method Exit button(Button Handler)
    void BtnFF_ExitClick(object sender, EventArgs e)
    {

        try
        {
            this.Close();
        }
        catch (Exception ex)
        {

            throw new Exception(ex.Message);

        }
    }

    void BtnFF_SaveClick(object sender, EventArgs e)
    {
        string strQuery = string.Empty;
        int intDateTime = 0;
        int intHits = 0;
        int intEnergy = 0;
        int intDepth = 0;
        int intDataPt5 =0;
        
        DataTable fcTable = new DataTable();
        // The epoch timestamp is taken once, so every row written by one save shares it.
        intDateTime = FinalComm.getEpochNow();

        // The file name is appended straight to Vdatabase_path, so that path is expected to end
        // with its own separator.
        SQLiteDB finalDB = new SQLiteDB(FinalReg.Vdatabase_path + @"LogBookDB.db3");

        try
        {
            //SQL statement to add database - final blows data
            if (!int.TryParse(txtFHits.Text, out intHits)) intHits = 0;
            // Text that is not an integer is stored as 0 instead of being rejected; "abc" or an
            // empty box saves 0.
            if (!int.TryParse(txtFEnergy.Text, out intEnergy)) intEnergy = 0;
            if (!int.TryParse(txtFDepth.Text, out intDepth)) intDepth = 0;

            // For each target index, the stored wstfbDataInt1 is read, the old rows are deleted
            // and one new row is inserted with the same value. For example, if the old row held 7,
            // the new row also holds 7; if no row existed, it holds 0.
            for (int i = 0; i < intDH.Length; i++)
            {
                //select Wstfb_DataInt1, check data pt 5
                strQuery = "SELECT wstfbDataInt1 FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWs + " AND wstfbTargetInd = " + intDH[i] + ";";
                fcTable = finalDB.SqliteGetDataTable(strQuery);

                intDataPt5 = 0;
                // int.Parse throws when the stored value is not an integer, and the outer catch
                // rethrows it.
                if (fcTable.Rows.Count > 0) intDataPt5 = int.Parse(fcTable.Rows[0]["wstfbDataInt1"].ToString());

                //Delete the old data Here
                strQuery = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWs + " AND wstfbTargetInd = " + intDH[i] + ";";
                finalDB.SqliteExecuteNonQuery(strQuery);

                // Values are concatenated into the SQL text. The string columns are written as
                // literal empty strings and wstfbDataInt2 as 0.
                strQuery = "INSERT INTO tblWsTargetFinalBlows (wstfbWorksiteInd,wstfbTargetInd,wstfbBlows,wstfbEnergy,wstfbDepth,wstfbDataInt1,wstfbDataInt2,wstfbDataStr1,wstfbDataStr2,wstfbTimestamp) " +
                           "VALUES(" + intWs + "," + intDH[i] + "," + intHits + "," + intEnergy + "," + intDepth + "," + intDataPt5 + ",0,'','',"+intDateTime+");";
                finalDB.SqliteExecuteNonQuery(strQuery);
                
                try
                {
                    this.Close();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
}
}
