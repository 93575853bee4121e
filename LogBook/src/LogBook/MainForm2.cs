/*
 * Builds a per-pile summary for one worksite and shows it in a list on the form. The constructor
 * sets up the form, loads its data and the final-blows table, sizes the target panel, then calls
 * fillFinalView with the index it was given. fillFinalView works through the SQLite file
 * LogBookDB.db3. It empties and refills tblFinalView, rebuilds the scratch table tblCalculate1 to
 * sum drilled depth per work target and tool, then copies those sums, pile data and final-blow
 * data onto the tblFinalView rows. Finally it reads tblFinalView back into lstNewView, where each
 * pile's state cell is coloured. Each stage that writes rows sends its queued statements as one
 * SqliteExecuteTransaction call before the next stage reads them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using this1 = System.Data;
using System.Drawing;
using EXEFenmetiaData;

namespace LogBook
{
    public partial class MainForm2 : Form
    {
        private bool boolEnableClear;
        /// <summary>
        /// Holds the index passed to the constructor; it is handed to fillFinalBlowsDataTable and
        /// fillFinalView as the worksite index.
        /// </summary>
        private int intHelpIndex;
        private int O_X;
        private int O_Y;
        public MainForm2.OneFinalBlowsRules onePileFBRules;
        private bool barVi;
        private System.Windows.Forms.TextBox txtPiPileType;
        private System.Windows.Forms.Label lbPiPileDimension;
        private System.Windows.Forms.TextBox txtPiPileDimension;
        private System.Windows.Forms.Label lbPiPileLenght;
        private System.Windows.Forms.TextBox txtPiPileLenght;
        private System.Windows.Forms.Label lbPiPileType;
        private System.Windows.Forms.Button btnPiExit;
        private System.Windows.Forms.Button btnPiSave;
        private System.Windows.Forms.Label lbPiHeader1;
        private System.Windows.Forms.Panel pnlPileInformation;
        private System.Windows.Forms.ContextMenuStrip cmsFinalViewRow;
        private System.Windows.Forms.Label lbWorksiteStart2;
        private System.Windows.Forms.Label lbWorkSiteEnd2;
        private System.Windows.Forms.Label lbWorksitename2;
        private System.Windows.Forms.Label lbSiteNumber;
        private System.Windows.Forms.Label lbClient;
        private System.Windows.Forms.Label lbCompanyData;
        private System.Windows.Forms.Label lbCompany;
        private System.Windows.Forms.Button BtnProjectReport;
        private System.Windows.Forms.Button BtnPileReport;
        private System.Windows.Forms.Button btnPrintDH;
        private System.Windows.Forms.Button btnPrintSG;
        private System.Windows.Forms.Label lbTest;
        private System.Windows.Forms.ListView lstNewView;
        private System.Windows.Forms.Button btnFinalHitCriteria;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progAction;
        private System.Windows.Forms.Label lbLimitLast;
        private System.Windows.Forms.TextBox txtLimitLast;
        private System.Windows.Forms.Label lbWorksiteInd_O;
        private System.Windows.Forms.Label lbWorksiteInd_W;
        private System.Windows.Forms.Label lbWorksiteID_O;
        private System.Windows.Forms.Label lbWorksiteID_W;
        private System.Windows.Forms.Label lbWorksiteName;
        private System.Windows.Forms.Label lbWorksiteStart;
        private System.Windows.Forms.Label lbWorksiteEnd;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.Label lbExit;
        private System.Windows.Forms.PictureBox picSettings;
        private System.Windows.Forms.Label lbSettings;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Label lbSaveData;
        private System.Windows.Forms.Label lbImportData;
        private System.Windows.Forms.PictureBox picImport;
        private System.Windows.Forms.ComboBox cboTab2Mac;
        private System.Windows.Forms.ComboBox cboTab2Tool;
        private System.Windows.Forms.ComboBox cboTab2Period;
        private System.Windows.Forms.Label lbMachine;
        private System.Windows.Forms.Label lbAttachmentTool;
        private System.Windows.Forms.Label lbWorkPeriod;
        private System.Windows.Forms.Button btnMoreDetails;
        private System.Windows.Forms.ListView lsWorkDetails;
        private System.Windows.Forms.Label lbDetailsCode_O;
        private System.Windows.Forms.Label lbDetailsCode_W;
        private System.Windows.Forms.Button btnCloseDetails;
        private System.Windows.Forms.ListView lstTargetDetails;
        private System.Windows.Forms.Panel pnlTargetDetails;
        private System.Windows.Forms.Button btnViewTarget;
        private System.Windows.Forms.Button btnPrintToPDF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Vdatabase_path is joined to "LogBookDB.db3" by plain string concatenation, so it must
        /// already end with a path separator for the database file to be found.
        /// </summary>
        private RWRegistery.RWRegistery MainReg = new RWRegistery.RWRegistery();
        private EXELanguage.exeLanguage MainExeLang = new EXELanguage.exeLanguage();
        private CommonActions.CommonActions MainComm = new CommonActions.CommonActions();
        private System.Data.DataTable Main2Table = new System.Data.DataTable();
        /// <summary>
        /// fillFinalView parses column 1 of row 77 of this table as an integer, so the table must
        /// hold at least 78 rows and that cell must contain a whole number before the view is
        /// built.
        /// </summary>
        private System.Data.DataTable Main2CommTable = new System.Data.DataTable();
        private System.Data.DataTable dtTab2Worksite = new System.Data.DataTable();
        private System.Data.DataTable dtTab2Machine = new System.Data.DataTable();
        private System.Data.DataTable dtTab2Tool = new System.Data.DataTable();
        private System.Data.DataTable dtTab2WorkPeriod = new System.Data.DataTable();
        private System.Data.DataTable dtTab2Details = new System.Data.DataTable();
        private System.Data.DataTable ListViewHTable1 = new System.Data.DataTable();
        private System.Data.DataTable ListViewHTable2 = new System.Data.DataTable();
        private System.Data.DataTable ListViewHTable3 = new System.Data.DataTable();
        private System.Data.DataTable ListViewHTable4 = new System.Data.DataTable();
        private System.Data.DataTable ListViewHTable5 = new System.Data.DataTable();
        private System.Data.DataTable Main2FinalBlows = new System.Data.DataTable();
        private Stopwatch swM2 = new Stopwatch();
        private ToolTip tooltip = new ToolTip();
        private string strMessage1 = string.Empty;

        /// <summary>
        /// Takes the index of the worksite to show; the same value is stored in intHelpIndex and
        /// passed to each loading step below.
        /// </summary>
        public MainForm2(int intProjectIndex)
        {
            this.InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
            this.createFinalBlowsDataTable();
            this.intHelpIndex = intProjectIndex;
            this.progAction.ForeColor = Color.FromArgb(224, 60, 49);
            this.timer1.Stop();
            // The steps before fillFinalView must leave Main2CommTable with at least 78 rows,
            // since fillFinalView reads row 77 and the row indexer throws otherwise.
            this.loadDataToForm();
            this.fillFinalBlowsDataTable(this.intHelpIndex);
            this.loadWorksiteDataTab2(intProjectIndex);
            // The panel and lstNewView are sized here, before fillFinalView adds rows, so the list
            // already has its final size and is visible when the items arrive.
            this.setPnlTargetDetailsLocation();
            this.fillFinalView(intHelpIndex);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sizes the target panel from the form's size at the moment of the call and makes
        /// lstNewView fill it while hiding lstTargetDetails; nothing here reacts to later resizing.
        /// For a form 1200 by 800 pixels, the panel becomes 1190 by 630 at top 165 and the list
        /// 1182 by 595.
        /// </summary>
        private void setPnlTargetDetailsLocation()
        {
            // The left edge is copied from panel1, so panel1 must already be placed when this
            // runs.
            this.pnlTargetDetails.Left = panel1.Left;
            this.pnlTargetDetails.Width = this.Width-10;
            this.pnlTargetDetails.Height = this.Height - 170;
            this.pnlTargetDetails.Top = 165;
            this.pnlTargetDetails.BackColor = Color.White;
            this.lstNewView.Width = this.pnlTargetDetails.Width -8;
            this.lstNewView.Height = this.pnlTargetDetails.Height - 35;
            this.lstNewView.Top = 0;
            this.lstNewView.Left = 0;
            this.lstNewView.BackColor = Color.White;
            this.lstNewView.Scrollable = true;
            this.pnlTargetDetails.Visible = true;
            // Only lstNewView is shown; lstTargetDetails stays in the panel but hidden.
            this.lstTargetDetails.Visible = false;
            this.lstNewView.Visible = true;
        }

        /// <summary>
        /// Rebuilds tblFinalView for worksite intWsInd and appends one lstNewView row per pile. If
        /// LogBookDB.db3 is absent, nothing is read or written and only the cursor is switched. The
        /// worksite index is written into every query as a bare number.
        /// </summary>
        public void fillFinalView(int intWsInd)
        {
            string sqlString = string.Empty;
            string sqlName = string.Empty;
            // Pile IDs in query order; this array drives the pile-information loop after the
            // distinct-pile table is disposed. It holds the single marker "-100" when the worksite
            // has no work targets.
            string[] strArray1;
            List<string> commands = new List<string>();
            // Buffer for one list row, indexed like the data0 to data14 aliases of the final query
            // and emptied after each row.
            string[] strArray2 = new string[15];
            int intPileInfInd = 0;
            string stringPileInfType = string.Empty;
            int intPileInfDim = 0;
            int intPileInfLen = 0;
            int intPileSGInd = 0;
            int intPileDHInd = 0;
            int finalBlowInd = 0;
            int finalBlowBlows = 0;
            int finalBlowEnergy = 0;
            int finalBlowDepth = 0;
            int fifier = 0;
            int percent = 0;           
            DataTable dataTable3 = new DataTable();
            DataTable dataTable1 = new DataTable();
            DataTable dataTable2 = new DataTable();

            try
            {
                Cursor = Cursors.WaitCursor;
                // Parsed before the file check, so a missing row 77 or a non-integer cell throws
                // even when the database file is absent. The value is later written to every row
                // as fvPileSetCriPercent and passed to calculateFinalBlowState.
                percent = int.Parse(Main2CommTable.Rows[77][1].ToString());

                // Everything below depends on the database file existing; when it does not, the
                // method just restores the cursor.
                if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB sqLiteDb = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
                    // Deletes every row, not only this worksite's, so afterwards tblFinalView
                    // holds only the piles added below; later updates that filter by pile ID alone
                    // rely on this.
                    sqlString = "Delete FROM tblFinalView";
                    sqLiteDb.SqliteExecuteNonQuery(sqlString);
                    // DISTINCT applies to the (ID, name) pair, so an ID stored with two different
                    // pile names yields two rows and two tblFinalView rows. A null name becomes
                    // '-'. The CAST orders IDs numerically, e.g. "2" before "10", where text
                    // ordering would put "10" first.
                    sqlString = "SELECT DISTINCT wswtID, IFNULL(wswtPileName,'-') as wswtPilename FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + intWsInd + " ORDER BY CAST(wswtID as number);";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);

                    if (dataTable3.Rows.Count > 0)
                    {
                        // Sized to the number of distinct rows, so an ID that appears with two
                        // names is listed twice.
                        strArray1 = new string[dataTable3.Rows.Count];
                        commands.Clear();

                        for (int index = 0; index < dataTable3.Rows.Count; ++index)
                        {
                            sqlName = dataTable3.Rows[index]["wswtID"].ToString();
                            strArray1[index] = dataTable3.Rows[index]["wswtID"].ToString();
                            // Each insert is built from seven pieces: the ID and name pass through
                            // sqlText inside single quotes, while intWsInd is written as a bare
                            // number.
                            List<string> stringList1 = commands;
                            string[] strArray3 = new string[7];
                            strArray3[0] = "INSERT INTO tblFinalView (fvWorksiteInd, fvPileID, fvPileName) VALUES(";
                            strArray3[1] = intWsInd.ToString();
                            strArray3[2] = ",'";
                            strArray3[3] = sqlText(sqlName);
                            strArray3[4] = "','";
                            strArray3[5] = sqlText(dataTable3.Rows[index]["wswtPileName"].ToString());
                            strArray3[6] = "');";
                            string str = string.Concat(strArray3);
                            stringList1.Add(str);
                        }
                        if (commands.Count > 0)
                        {
                            string[] strArray4 = commands.ToArray();
                            // All inserts go through one transaction call, so the SELECT on
                            // tblFinalView below sees the new rows.
                            sqLiteDb.SqliteExecuteTransaction(strArray4);
                        }
                    }
                    else
                    {
                        // The "-100" marker keeps strArray1 non-empty; the pile-information loop
                        // skips it, so no update is queued for it.
                        string[] ikan = new string[1] { "-100" };
                        strArray1 = ikan;
                    }

                    // The table is disposed and the variable is then reassigned by the next query;
                    // every stage below reuses the same three table variables this way.
                    dataTable3.Clear();
                    dataTable3.Dispose();

                    // pile start time & date information
                    sqlString = "SELECT fvPileID FROM tblFinalView ORDER BY fvTableInd;";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);
                    if (dataTable3.Rows.Count > 0)
                    {
                        commands.Clear();
                        for (int index = 0; index < dataTable3.Rows.Count; index++)
                        {
                            // Earliest wswtStart among the pile's work targets. The pile IDs come
                            // from tblWsWorkTarget for this same worksite, so each ID matches at
                            // least one row. The value is written unquoted, as a number.
                            sqlString = "SELECT MIN(wswtStart) as pStart FROM tblWSWorkTarget WHERE wswtWorksiteInd = " + intWsInd + " AND wswtID = '" + sqlText(dataTable3.Rows[index]["fvPileID"].ToString()) + "';";
                            dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                            if (dataTable1.Rows.Count > 0)
                            {
                                commands.Add("UPDATE tblFinalView SET fvPileTimeStamp = " + dataTable1.Rows[0]["pStart"].ToString() +
                                    " WHERE fvWorksiteInd = " + intWsInd + " AND fvPileID = '" + sqlText(dataTable3.Rows[index]["fvPileID"].ToString()) + "';");
                            }

                        }
                        if (commands.Count > 0)
                        {
                            string[] strArray4 = commands.ToArray();
                            sqLiteDb.SqliteExecuteTransaction(strArray4);
                        }
                    }
                    dataTable3.Clear();
                    dataTable3.Dispose();
                    dataTable1.Clear();
                    dataTable1.Dispose();


                    // pile information
                    commands.Clear();
                    // For each pile, type, dimension and length come from the pile's own
                    // tblPileInformation row, else from the worksite's 'ALL' row, else they stay 0
                    // with an empty type. In both lookups only the first returned row is used.
                    for (int index = 0; index < strArray1.Length; ++index)
                    {
                        if (strArray1[index] != "-100")
                        {
                            intPileInfInd = 0;
                            stringPileInfType = "";
                            intPileInfDim = 0;
                            intPileInfLen = 0;
                            sqlString = "SELECT wspiTableInd, wspiPileType, wspiPileDim, wspiPileLenght FROM tblPileInformation WHERE wspiWorksiteInd = " + intWsInd + " AND wspiPileID = '" + sqlText(strArray1[index].ToString()) + "';";
                            dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);

                            if (dataTable3.Rows.Count > 0)
                            {
                                // int.Parse needs the table index, dimension and length cells to
                                // hold whole numbers; an empty or decimal cell throws and aborts
                                // the whole method.
                                intPileInfInd = int.Parse(dataTable3.Rows[0]["wspiTableInd"].ToString());
                                stringPileInfType = dataTable3.Rows[0]["wspiPileType"].ToString();
                                intPileInfDim = int.Parse(dataTable3.Rows[0]["wspiPileDim"].ToString());
                                intPileInfLen = int.Parse(dataTable3.Rows[0]["wspiPileLenght"].ToString());
                            }
                            else {
                                // Fallback: the row whose wspiPileID is 'ALL' supplies defaults
                                // for every pile of the worksite that lacks its own row. Example:
                                // with piles "1" and "2" and only an 'ALL' row of dimension 600,
                                // both piles get dimension 600.
                                sqlString = "SELECT wspiTableInd, wspiPileType, wspiPileDim, wspiPileLenght FROM tblPileInformation WHERE wspiWorksiteInd = " + intWsInd + " AND wspiPileID = 'ALL';";
                                dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                                if (dataTable1.Rows.Count > 0)
                                {
                                    intPileInfInd = int.Parse(dataTable1.Rows[0]["wspiTableInd"].ToString());
                                    stringPileInfType = dataTable1.Rows[0]["wspiPileType"].ToString();
                                    intPileInfDim = int.Parse(dataTable1.Rows[0]["wspiPileDim"].ToString());
                                    intPileInfLen = int.Parse(dataTable1.Rows[0]["wspiPileLenght"].ToString());
                                }
                            }
                            // Queued for each non-marker pile even when neither lookup matched, so
                            // such piles get fvPileInfInd 0, an empty type, and 0 for dimension
                            // and length.
                            commands.Add("UPDATE tblFinalView SET fvPileInfInd = " + intPileInfInd + ", fvPileInfType = '" + sqlText(stringPileInfType) + "', fvPileInfDim = " + intPileInfDim + ",fvPileInflen = " + intPileInfLen + " WHERE fvWorksiteInd = " + intWsInd + " AND fvPileID = '" + sqlText(strArray1[index].ToString()) + "';");
                        }
                    }
                    if (commands.Count > 0)
                    {
                        string[] strArray4 = commands.ToArray();
                        sqLiteDb.SqliteExecuteTransaction(strArray4);
                    }
                    dataTable3.Clear();
                    dataTable3.Dispose();
                    dataTable1.Clear();
                    dataTable1.Dispose();

                    // tblCalculate1 is dropped and recreated on every call, so it only ever holds
                    // the targets of the worksite being built.
                    sqlString = "DROP TABLE IF EXISTS tblCalculate1;";
                    sqLiteDb.SqliteExecuteNonQuery(sqlString);
                    sqlString = "CREATE TABLE tblCalculate1 (caWorksiteInd intger,caPileInd integer,caToolInd integer,caToolId text(512),caToolName text(512),caPileId text(512),caToolType text(512),caToolDepth,caToolVibraOn integer Default 0,caToolVibraOff integer Default 0);";
                    sqLiteDb.SqliteExecuteNonQuery(sqlString);
                    // One tblCalculate1 row per work target row. caPileInd takes the target's
                    // wswtTableInd and caPileId takes the pile ID, so a pile worked with two tools
                    // has two rows.
                    sqlString = "SELECT wswtTableInd, wswtToolInd, wswtID FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + intWsInd + ";";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);
                    commands.Clear();
                    if (dataTable3.Rows.Count > 0)
                    {
                        for (int index1 = 0; index1 < dataTable3.Rows.Count; index1++)
                        {
                            // The tool ID, name, type and depth start as empty strings and are
                            // filled by the updates queued below.
                            sqlString = "INSERT INTO tblCalculate1 (caWorksiteInd,caPileInd,caToolInd,caToolId,caToolName,caPileId,caToolType,caToolDepth) VALUES(" + intWsInd + "," + dataTable3.Rows[index1]["wswtTableInd"].ToString() + "," + dataTable3.Rows[index1]["wswtToolInd"].ToString() + ",'','','" + sqlText(dataTable3.Rows[index1]["wswtID"].ToString()) + "','','');";
                            commands.Add(sqlString);
                        }
                        if (commands.Count > 0)
                        {
                            string[] strArray4 = commands.ToArray();
                            sqLiteDb.SqliteExecuteTransaction(strArray4);
                        }

                        commands.Clear();
                        // Sum of wstdData4 over all detail rows of each target, matched to
                        // tblCalculate1 by caPileInd = wstdTargetInd. Targets without detail rows
                        // keep the empty caToolDepth.
                        sqlString = "SELECT SUM(wstdData4) as sumDepth, wstdTargetInd as tdInd FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intWsInd + " GROUP BY wstdTargetInd;";
                        dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                        if (dataTable1.Rows.Count > 0)
                        {
                            for (int index = 0; index < dataTable1.Rows.Count; index++)
                            {
                                commands.Add("UPDATE tblCalculate1 SET caToolDepth = " + dataTable1.Rows[index]["sumDepth"].ToString() + " WHERE caPileInd = " + dataTable1.Rows[index]["tdInd"].ToString() + ";");
                            }
                        }
                        dataTable2.Clear();
                        dataTable2.Dispose();

                        // Same sum limited to rows whose wstdData9 is 1 or null, giving
                        // caToolVibraOn. Example: a target with detail rows of 500 (wstdData9
                        // null) and 300 (wstdData9 0) gets caToolDepth 800, caToolVibraOn 500 and
                        // caToolVibraOff 300.
                        sqlString = "SELECT SUM(wstdData4) as sumDepth, wstdTargetInd as tdInd FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intWsInd + " AND IFNULL(wstdData9,1) = 1 GROUP BY wstdTargetInd;";
                        dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                        if (dataTable1.Rows.Count > 0)
                        {
                            for (int index = 0; index < dataTable1.Rows.Count; index++)
                            {
                                commands.Add("UPDATE tblCalculate1 SET caToolVibraOn = " + dataTable1.Rows[index]["sumDepth"].ToString() + " WHERE caPileInd = " + dataTable1.Rows[index]["tdInd"].ToString() + ";");
                            }
                        }
                        dataTable2.Clear();
                        dataTable2.Dispose();

                        // Rows with wstdData9 equal to 0 fill caToolVibraOff. A wstdData9 value
                        // other than 0, 1 or null counts only in caToolDepth, so on plus off can
                        // be less than the total.
                        sqlString = "SELECT SUM(wstdData4) as sumDepth, wstdTargetInd as tdInd FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intWsInd + " AND IFNULL(wstdData9,1) = 0 GROUP BY wstdTargetInd;";
                        dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                        if (dataTable1.Rows.Count > 0)
                        {
                            for (int index = 0; index < dataTable1.Rows.Count; index++)
                            {
                                commands.Add("UPDATE tblCalculate1 SET caToolVibraOff = " + dataTable1.Rows[index]["sumDepth"].ToString() + " WHERE caPileInd = " + dataTable1.Rows[index]["tdInd"].ToString() + ";");
                            }
                        }
                        dataTable2.Clear();
                        dataTable2.Dispose();


                        // Joins tblTool on the tool index to copy toolId, toolName and toolModel;
                        // toolModel becomes caToolType, which the tool-type checks below compare
                        // against. A tool index with no tblTool row leaves these fields empty. The
                        // join returns one row per tblCalculate1 row, so a tool used on several
                        // targets queues the same update several times with the same values.
                        sqlString = "SELECT t1.toolId, t1.toolName,t1.toolModel, t2.caToolInd FROM tblTool as t1, tblCalculate1 as t2 WHERE t1.toolInd = t2.caToolInd;";
                        dataTable2 = sqLiteDb.SqliteGetDataTable(sqlString);
                        if (dataTable2.Rows.Count > 0)
                        {
                            for (int index = 0; index < dataTable2.Rows.Count; index++)
                            {
                                commands.Add("UPDATE tblCalculate1 SET caToolId = '" + sqlText(dataTable2.Rows[index]["toolId"].ToString()) + "',caToolName = '" + sqlText(dataTable2.Rows[index]["toolName"].ToString()) + "',caToolType = '" + sqlText(dataTable2.Rows[index]["toolModel"].ToString()) + "' WHERE  caToolInd = " + dataTable2.Rows[index]["caToolInd"].ToString() + ";");
                            }
                        }

                        // Depth sums and tool fields are committed together. The updates do not
                        // depend on each other, since depth updates match by caPileInd and tool
                        // updates by caToolInd.
                        if (commands.Count > 0)
                        {
                            string[] strArray4 = commands.ToArray();
                            sqLiteDb.SqliteExecuteTransaction(strArray4);
                        }
                    }
                    dataTable3.Clear();
                    dataTable3.Dispose();
                    dataTable1.Clear();
                    dataTable1.Dispose();
                    dataTable2.Clear();
                    dataTable2.Dispose();
                    commands.Clear();

                    // Total depth per pile across all its tools. commands is not cleared after
                    // this loop, so these updates and the per-tool updates below go into one
                    // transaction.
                    sqlString = "SELECT SUM(caToolDepth) as sum1, caPileId as PIID FROM tblCalculate1 GROUP BY caPileId;";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);
                    if (dataTable3.Rows.Count > 0)
                    {
                        for (int index = 0; index < dataTable3.Rows.Count; index++)
                        {
                            // Filtering by pile ID alone is enough because tblFinalView was
                            // emptied at the start and holds only this worksite's piles. sum1 is
                            // concatenated as an object, so its string form goes straight into the
                            // SQL.
                            commands.Add("UPDATE tblFinalView SET fvPileDepthTotal = " + dataTable3.Rows[index]["sum1"] + " WHERE fvPileId = '" + sqlText(dataTable3.Rows[index]["PIID"].ToString()) + "' ;");
                        }
                    }

                    
                    // Grouping by pile and tool type gives one row per pile per type. caPileInd,
                    // caToolInd, caToolName and caToolID are not aggregated, so SQLite takes them
                    // from one row of each group; with two targets of the same type on one pile,
                    // only one target index is kept.
                    sqlString = "SELECT SUM(caToolDepth) as sum1, SUM(caToolVibraOff) as sumVOff, SUM(caToolVibraOn) as sumVOn, caPileId as PileID, caPileInd as PileInd, caToolType as ToolType, caToolInd as ToolTypeInd, caToolName as ToolName, caToolID as ToolID FROM tblCalculate1 GROUP BY caPileId, caToolType;";
                    dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);
                    if (dataTable1.Rows.Count > 0)
                    {
                        for (int index = 0; index < dataTable1.Rows.Count; index++)
                        {
                            // Exact, case-sensitive matches on SG, IH, TAD and DH each fill their
                            // own set of fv columns, and rows of any other type queue nothing. The
                            // fvFenmetiaID columns receive the tool name, not toolId.
                            if (dataTable1.Rows[index]["ToolType"].ToString() == "SG")
                            {
                                commands.Add("UPDATE tblFinalView SET fvPileSGInd = " + dataTable1.Rows[index]["PileInd"] + ", fvPileDepthSG = " + dataTable1.Rows[index]["sum1"] + ", fvFenmetiaIndSG  = " + dataTable1.Rows[index]["ToolTypeInd"] + ", fvVibraOnSG  = " + dataTable1.Rows[index]["sumVOn"] + ", fvVibraOffSG  = " + dataTable1.Rows[index]["sumVOff"] + ", fvFenmetiaIDSG  = '" + sqlText(dataTable1.Rows[index]["ToolName"].ToString()) + "' WHERE fvPileId = '" + sqlText(dataTable1.Rows[index]["PileID"].ToString()) + "' ;");
                            }

                            if (dataTable1.Rows[index]["ToolType"].ToString() == "IH")
                            {
                                commands.Add("UPDATE tblFinalView SET fvPileIHInd = " + dataTable1.Rows[index]["PileInd"] + ", fvPileDepthIH = " + dataTable1.Rows[index]["sum1"] + ", fvFenmetiaIndIH  = " + dataTable1.Rows[index]["ToolTypeInd"] + ", fvVibraOnIH  = " + dataTable1.Rows[index]["sumVOn"] + ", fvVibraOffIH  = " + dataTable1.Rows[index]["sumVOff"] + ", fvFenmetiaIDIH  = '" + sqlText(dataTable1.Rows[index]["ToolName"].ToString()) + "' WHERE fvPileId = '" + sqlText(dataTable1.Rows[index]["PileID"].ToString()) + "' ;");
                            }

                            if (dataTable1.Rows[index]["ToolType"].ToString() == "TAD")
                            {
                                commands.Add("UPDATE tblFinalView SET fvPileTADInd = " + dataTable1.Rows[index]["PileInd"] + ", fvPileDepthTAD = " + dataTable1.Rows[index]["sum1"] + ", fvFenmetiaIndTAD  = " + dataTable1.Rows[index]["ToolTypeInd"] + ", fvVibraOnTAD  = " + dataTable1.Rows[index]["sumVOn"] + ", fvVibraOffTAD  = " + dataTable1.Rows[index]["sumVOff"] + ", fvFenmetiaIDTAD  = '" + sqlText(dataTable1.Rows[index]["ToolName"].ToString()) + "' WHERE fvPileId = '" + sqlText(dataTable1.Rows[index]["PileID"].ToString()) + "' ;");
                            }

                            if (dataTable1.Rows[index]["ToolType"].ToString() == "DH")
                            {
                                commands.Add("UPDATE tblFinalView SET fvPileDHInd = " + dataTable1.Rows[index]["PileInd"] + ", fvPileDepthDH = " + dataTable1.Rows[index]["sum1"] + ", fvFenmetiaIndDH  = " + dataTable1.Rows[index]["ToolTypeInd"] + ", fvVibraOnDH  = " + dataTable1.Rows[index]["sumVOn"] + ", fvVibraOffDH  = " + dataTable1.Rows[index]["sumVOff"] + ", fvFenmetiaIDDH  = '" + sqlText(dataTable1.Rows[index]["ToolName"].ToString()) + "' WHERE fvPileId = '" + sqlText(dataTable1.Rows[index]["PileID"].ToString()) + "' ;");
                            }

                        }
                    }
                    if (commands.Count > 0)
                    {
                        string[] strArray4 = commands.ToArray();
                        sqLiteDb.SqliteExecuteTransaction(strArray4);
                    }

                    dataTable3.Clear();
                    dataTable3.Dispose();
                    dataTable1.Clear();
                    dataTable1.Dispose();
                    dataTable2.Clear();
                    dataTable2.Dispose();

                    // fifier and final hit criteria
                    sqlString = "SELECT fvTableInd, IFNULL(fvPileSGInd,0) as fvPileSGInd, IFNULL(fvPileDHInd,0) as fvPileDHInd FROM tblFinalView WHERE fvWorksiteInd = " + intWsInd + ";";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);
                    commands.Clear();
                    if (dataTable3.Rows.Count > 0)
                    {
                        for (int index = 0; index < dataTable3.Rows.Count; index++)
                        {
                            finalBlowInd = 0;
                            finalBlowBlows = 0;
                            finalBlowEnergy = 0;
                            finalBlowDepth = 0;
                            fifier = 0;
                            intPileDHInd = int.Parse(dataTable3.Rows[index]["fvPileDHInd"].ToString());
                            intPileSGInd = int.Parse(dataTable3.Rows[index]["fvPileSGInd"].ToString());

                            // With an SG target, the first tblWsTargetFinalBlows row for it
                            // supplies the criteria index, blows, energy and depth; int.Parse
                            // throws on non-integer values.
                            if (intPileSGInd > 0)
                            {
                                // final criteria
                                sqlString = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWsInd + " AND wstfbTargetInd = " + intPileSGInd + ";";
                                dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);

                                if (dataTable1.Rows.Count > 0)
                                {
                                    finalBlowInd = int.Parse(dataTable1.Rows[0]["wstfbTableInd"].ToString());
                                    finalBlowBlows = int.Parse(dataTable1.Rows[0]["wstfbBlows"].ToString());
                                    finalBlowEnergy = int.Parse(dataTable1.Rows[0]["wstfbEnergy"].ToString());
                                    finalBlowDepth = int.Parse(dataTable1.Rows[0]["wstfbDepth"].ToString());
                                }
                                dataTable1.Clear();
                            }
                            // The DH lookup runs after the SG one. When a pile has both and the DH
                            // target has a final-blows row, the DH values replace the SG values;
                            // if the DH target has none, the SG values stay.
                            if (intPileDHInd > 0)
                            {
                                // final criteria
                                sqlString = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWsInd + " AND wstfbTargetInd = " + intPileDHInd + ";";
                                dataTable1 = sqLiteDb.SqliteGetDataTable(sqlString);

                                if (dataTable1.Rows.Count > 0)
                                {
                                    finalBlowInd = int.Parse(dataTable1.Rows[0]["wstfbTableInd"].ToString());
                                    finalBlowBlows = int.Parse(dataTable1.Rows[0]["wstfbBlows"].ToString());
                                    finalBlowEnergy = int.Parse(dataTable1.Rows[0]["wstfbEnergy"].ToString());
                                    finalBlowDepth = int.Parse(dataTable1.Rows[0]["wstfbDepth"].ToString());
                                }
                            }
                            // The criteria state comes only from the DH target, via
                            // calculateFinalBlowState with the worksite and percent; piles without
                            // a DH target get state 0.
                            if (intPileDHInd > 0)
                            {
                                fifier = calculateFinalBlowState(intWsInd, intPileDHInd, percent);
                            }
                            else { fifier = 0; }
                            // One update per tblFinalView row, keyed by fvTableInd. When no target
                            // matched, the criteria columns are written as 0, while
                            // fvPileSetCriPercent still gets percent.
                            commands.Add("UPDATE tblFinalView SET fvPileSetCriInd = " + finalBlowInd + ",fvPileSetCriHits = " + finalBlowBlows + ",fvPileSetCriEnergy = " + finalBlowEnergy + ",fvPileSetCriDepth = " + finalBlowDepth + ",fvPileSetCriPercent = " + percent + ",fvPileSetCriState = " + fifier + " WHERE fvTableInd = " + int.Parse(dataTable3.Rows[index]["fvTableInd"].ToString()) + ";");
                        }
                    }
                    dataTable3.Clear();
                    dataTable3.Dispose();
                    dataTable1.Clear();
                    dataTable1.Dispose();
                    dataTable2.Clear();
                    dataTable2.Dispose();
                    
                    if (commands.Count > 0)
                    {
                        string[] strArray4 = commands.ToArray();
                        sqLiteDb.SqliteExecuteTransaction(strArray4);
                    }

                    
                    // IFNULL supplies display defaults: '-' for text, 0 for numbers, and -1 for a
                    // missing SG or DH index, which keeps that case apart from a stored index.
                    sqlString = "Select IFNULL(fvPileID,'-') as data0, IFNULL(fvPileTimeStamp,0) as data1, IFNULL(fvPileInfType,'-') as data2, IFNULL(fvPileName,'-') as data14, IFNULL(fvPileInfDim,0) as data3, IFNULL(fvPileInfLen,0) as data4, IFNULL(fvPileDepthTotal,0) as data5, IFNULL(fvPileDepthSG,0) as data6, IFNULL(fvFenmetiaIDSG, '-') as data7, IFNULL(fvPileDepthDH,0) as data8, IFNULL(fvFenmetiaIDDH, '-') as data9, IFNULL(fvPileSetCriState,0) as data10, IFNULL(fvWorksiteInd,0) as data11, IFNULL(fvPileSGInd,-1) as data12, IFNULL(fvPileDHInd,-1) as data13 FROM tblFinalView WHERE fvWorksiteInd = " + intWsInd + " ORDER BY fvTableInd;";
                    dataTable3 = sqLiteDb.SqliteGetDataTable(sqlString);
                    if (dataTable3.Rows.Count > 0)
                    {
                        for (int index = 0; index < dataTable3.Rows.Count; ++index)
                        {
                            strArray2[0] = dataTable3.Rows[index]["data0"].ToString(); // PileID
                            // The timestamp text, 0 when null, is converted by MainComm.fromEpoch
                            // and shown in the form its ToString gives.
                            strArray2[1] = MainComm.fromEpoch(dataTable3.Rows[index]["data1"].ToString()).ToString(); // Pile Timestamp
                            strArray2[2] = dataTable3.Rows[index]["data2"].ToString(); // PileInfType
                            strArray2[3] = dataTable3.Rows[index]["data3"].ToString(); // PileInfDim
                            // Length is passed to divAndRoundInt with 2 and 100, while the three
                            // depth columns use 3 and 1000. int.Parse needs each of these cells to
                            // hold an integer, or the method throws.
                            strArray2[4] = MainComm.divAndRoundInt(int.Parse(dataTable3.Rows[index]["data4"].ToString()), 2, 100); // PileInfLen
                            strArray2[5] = MainComm.divAndRoundInt(int.Parse(dataTable3.Rows[index]["data5"].ToString()), 3, 1000); // PileDepth
                            strArray2[6] = MainComm.divAndRoundInt(int.Parse(dataTable3.Rows[index]["data6"].ToString()), 3, 1000); // Pile SG Depth
                            strArray2[7] = dataTable3.Rows[index]["data7"].ToString(); // SG fenmetia id
                            strArray2[8] = MainComm.divAndRoundInt(int.Parse(dataTable3.Rows[index]["data8"].ToString()), 3, 1000); // Pile DH Depth
                            strArray2[9] = dataTable3.Rows[index]["data9"].ToString(); // DH fenmetia id
                            strArray2[10] = dataTable3.Rows[index]["data10"].ToString();// fiver                            
                            strArray2[11] = dataTable3.Rows[index]["data11"].ToString();// fvWorksiteInd
                            strArray2[12] = dataTable3.Rows[index]["data12"].ToString();// fvPileSGInd
                            strArray2[13] = dataTable3.Rows[index]["data13"].ToString();// fvPileDHInd
                            strArray2[14] = dataTable3.Rows[index]["data14"].ToString();// fvPileName
                            // The column order differs from the array: the pile name (slot 14) is
                            // placed second, right after the pile ID, which puts the state value
                            // at sub-item 11, the cell the colouring loop reads.
                            this.lstNewView.Items.Add(new ListViewItem(new string[15]
                            { 
                                strArray2[0], // PileID
                                strArray2[14], // fvPileName
                                strArray2[1], // Pile Timestamp
                                strArray2[2], // PileInfType
                                strArray2[3], // PileInfDim
                                strArray2[4], // PileInfLen
                                strArray2[5], // PileDepth
                                strArray2[6], // Pile SG Depth
                                strArray2[7], // SG fenmetia id
                                strArray2[8], // Pile DH Depth
                                strArray2[9], // DH fenmetia id
                                strArray2[10],// fiver                            
                                strArray2[11],// fvWorksiteInd
                                strArray2[12],// fvPileSGInd
                                strArray2[13] // fvPileDHInd
                            }));

                            // Resets all 15 slots so no value carries into the next pile's row.
                            for (int index1 = 0; index1 < strArray2.Length; ++index1)
                            {
                                strArray2[index1] = "";
                            }
                        }
                    }

                    // Colours every item in lstNewView, including items added by earlier calls,
                    // since the list is not emptied in this method.
                    foreach (ListViewItem listViewItem in lstNewView.Items)
                    {
                        // Without this, the item's own style would be drawn and the per-sub-item
                        // colours below would not show.
                        listViewItem.UseItemStyleForSubItems = false;
                        // State cell values map to colours: 0 white, 1 red, 2 dark red, 3 green.
                        // Fore and back colours are equal, so the number is hidden and only the
                        // colour shows; any other value keeps the default colours.
                        if(listViewItem.SubItems[11].Text != ""){
                            if (listViewItem.SubItems[11].Text == "0") {
                                listViewItem.SubItems[11].BackColor = Color.White;
                                listViewItem.SubItems[11].ForeColor = Color.White;
                            }
                            if (listViewItem.SubItems[11].Text == "1")
                            {
                                listViewItem.SubItems[11].BackColor = Color.Red;
                                listViewItem.SubItems[11].ForeColor = Color.Red;
                            }
                            if (listViewItem.SubItems[11].Text == "2")
                            {
                                listViewItem.SubItems[11].BackColor = Color.DarkRed;
                                listViewItem.SubItems[11].ForeColor = Color.DarkRed;
                            }
                            if (listViewItem.SubItems[11].Text == "3")
                            {
                                listViewItem.SubItems[11].BackColor = Color.Green;
                                listViewItem.SubItems[11].ForeColor = Color.Green;
                            }
                        }
                        else {
                            // An empty state cell is painted white, the same as state 0.
                            listViewItem.SubItems[11].BackColor = Color.White;
                            listViewItem.SubItems[11].ForeColor = Color.White; 
                        }
                        
                    }

                }
                // Reached whether or not the database file existed.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is restored before rethrowing; the new Exception keeps only the
                // message, not the original exception type or stack trace.
                Cursor = Cursors.Default;
                throw new Exception(ex.Message);
            }
        }
    }
}
