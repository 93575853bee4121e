using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace EXEFenmetiaData
{
    /// <summary>
    /// All parsing state lives in instance fields and survives between calls, so one instance
    /// carries cached indexes, accumulated table rows and the last target identifiers from one file
    /// into the next unless the caller builds a new instance.
    /// </summary>
    public class exeFenmetia
    {

        /// <summary>
        /// Database row indexes of the current worksite, machine and tool, and of their link rows,
        /// set by dataHandling as records 100, 200 and 202 arrive and read by every later detail
        /// record; -1 means the record reset the value and nothing has been resolved yet.
        /// </summary>
        int _worksiteInd = 0;
        int _machineInd = 0;
        int _machineWsInd = 0;
        int _attachmentInd = 0;
        int _attachmentWsInd = 0;
        /// <summary>
        /// _timeperiodInd is set to 0 by each 202 record that writes to the database and is stored
        /// as the time index of new targets; _targetInd holds the wswtTableInd found for the
        /// current target identifier; _targetDetailsInd stays 0 and only fills column 0 of detail
        /// rows, which insertDatatableDataToDatabase does not read.
        /// </summary>
        int _timeperiodInd = 0;
        int _targetInd = 0;
        int _targetDetailsInd = 0;
        /// <summary>
        /// intMax is reset to 0 by every 202 record and written as wswtTimeNro of new targets and
        /// as wpCount; intMax2 receives MAX(wswtIdCount) for the current target identifier and
        /// becomes 1 when a new target row is inserted.
        /// </summary>
        int intMax = 0;
        int intMax2 = 0;


        /// <summary>
        /// Set to false by dataHandlingSumMethod at the start of every record and set to true only
        /// when a 310 record matched an existing target, which tells extractSelectedFile to drop
        /// that line from the tmp.mlb copy.
        /// </summary>
        bool blRemoveLine = false;

        /// <summary>
        /// Scratch record for one detail line: Data1 takes the first semicolon field as text and
        /// the following members take the next fields as integers, a field that does not parse
        /// becoming 0. Because the single instance below is a field, a line with too few fields
        /// skips the parse block and the handler then works with the values left by the previous
        /// detail record.
        /// </summary>
        struct stTargetDetailData
        {
            public string Data1;
            public int Data2;
            public int Data3;
            public int Data4;
            public int Data5;
            public int Data6;
            public int Data7;
            public int Data8;
            public int Data9;
            public int Data10;
        }
        /// <summary>
        /// Shared by both handlers; its text member stays null until the first detail record with
        /// enough fields assigns it.
        /// </summary>
        stTargetDetailData fTargetDetailData = new stTargetDetailData();

        #region "Value Set/Initialization"

        /// <summary>
        /// Supplies every path and the default language: Vdatabase_path prefixes LogBookDB.db3,
        /// Vfile_path prefixes tmp.mlb and the timing log, and Vlangfile_path and Vdefault_lang
        /// decide which language file setLanguage opens.
        /// </summary>
        RWRegistery.RWRegistery exeFenmetiaReg = new RWRegistery.RWRegistery();
        EXELanguage.exeLanguage exeFenmetiaExeLang = new EXELanguage.exeLanguage();

        /// <summary>
        /// exeFenmetiaComm provides the getEpochNow timestamps, the isNumericString checks and
        /// checkRight; p_exe_CommonDatatabe keeps the "InputBox" text group read by setLanguage.
        /// </summary>
        CommonActions.CommonActions exeFenmetiaComm = new CommonActions.CommonActions();
        DataTable p_exe_CommonDatatabe = new DataTable();

        /// <summary>
        /// Reset to 0 by the constructor and set to 1 by dataHandlingSumMethod when a 310 record
        /// names a target that checkPileIdThisSite cannot find, so after extraction the caller can
        /// read it to learn that some lines did not match; nothing after the constructor sets it
        /// back to 0.
        /// </summary>
        int intExtarctTmp = 0;
        public int IntExtarctTmp
        {
            get
            {
                return intExtarctTmp;
            }
            set
            {
                intExtarctTmp = value;
            }
        }

        String fenrirelFileName;
        /// <summary>
        /// Like every string property here, the setter calls ToString on the value, so assigning
        /// null throws NullReferenceException instead of storing null.
        /// </summary>
        public string FenrirelFileName
        {
            get
            {
                return fenrirelFileName;
            }
            set
            {
                fenrirelFileName = value.ToString();
            }
        }

        String fenrirelDirPath;
        public string FenrirelDirPath
        {
            get
            {
                return fenrirelDirPath;
            }
            set
            {
                fenrirelDirPath = value.ToString();
            }
        }

        /// <summary>
        /// When true, each timed step restarts sw and appends its elapsed milliseconds as a text
        /// line to listTimes, which writeListToTextFile saves; when false only the constructor adds
        /// an entry.
        /// </summary>
        public bool blDiag = false;
        Stopwatch sw = new Stopwatch();
        List<string> listTimes = new List<string>();

        /// <summary>
        /// Holds every line of the last file read by createKeyInformationDatatables or
        /// extractSelectedFile; both replace it, so it reflects whichever of them ran last.
        /// </summary>
        string[] fenrirelAllLinesInFile;
        string[] fenrirelAllLinesInTmp;
        String fenrirelDirPathAndFile;
        /// <summary>
        /// Full path of the input file; createKeyInformationDatatables and extractSelectedFile both
        /// test File.Exists on it before reading, so it must be set before either is called.
        /// </summary>
        public string FenrirelDirPathAndFile
        {
            get
            {
                return fenrirelDirPathAndFile;
            }
            set
            {
                fenrirelDirPathAndFile = value.ToString();
            }
        }

        int fenrirelFileStartTime = 0;
        /// <summary>
        /// Filled from record 900; a value that does not parse is stored as 0.
        /// </summary>
        public int FenrirelFileStartTime
        {
            get
            {
                return fenrirelFileStartTime;
            }
            set
            {
                fenrirelFileStartTime = value;
            }
        }

        String fenrirelMachineProgVersion = "";
        /// <summary>
        /// Filled from record 901 with the trimmed text.
        /// </summary>
        public string FenrirelMachineProgVersion
        {
            get
            {
                return fenrirelMachineProgVersion;
            }
            set
            {
                fenrirelMachineProgVersion = value.ToString();
            }
        }

        int fenrirelFileVersion = 0;
        /// <summary>
        /// Filled from record 902; finalHitCriteriaHandling writes the value current at the time of
        /// its call into wstfbDataInt1 of every final-blow row it stores.
        /// </summary>
        public int FenrirelFileVersion
        {
            get
            {
                return fenrirelFileVersion;
            }
            set
            {
                fenrirelFileVersion = value;
            }
        }

        String fenrirelWorksiteID = "";
        /// <summary>
        /// Set from record 100 by dataHandling; it is the worksiteID that record 100 looks up, and
        /// creates when missing, while FenrirelSetWorksiteIND is 0 or more and writes are on.
        /// </summary>
        public string FenrirelWorksiteID
        {
            get
            {
                return fenrirelWorksiteID;
            }
            set
            {
                fenrirelWorksiteID = value.ToString();
            }
        }

        int fenrirelSetWorksiteIND = -1;
        /// <summary>
        /// The worksite chosen by the caller. With writes on, the default -1 makes record 100
        /// create a new worksite named after the current date and time; with writes off, record 100
        /// takes this value as the worksite index. Sum mode requires it above 0, and both delete
        /// methods use it to select rows.
        /// </summary>
        public int FenrirelSetWorksiteIND
        {
            get
            {
                return fenrirelSetWorksiteIND;
            }
            set
            {
                fenrirelSetWorksiteIND = value;
            }
        }

        int fenrirelWorksiteStart = 0;
        /// <summary>
        /// Filled from record 102 and offered as the new worksiteStart; the stored value is
        /// replaced only by a smaller one or when it is 0.
        /// </summary>
        public int FenrirelWorksiteStart
        {
            get
            {
                return fenrirelWorksiteStart;
            }
            set
            {
                fenrirelWorksiteStart = value;
            }
        }

        String fenrirelMachineID = "";
        /// <summary>
        /// Filled from record 200; on the normal path it is the machineID looked up in tblMachine.
        /// </summary>
        public string FenrirelMachineID
        {
            get
            {
                return fenrirelMachineID;
            }
            set
            {
                fenrirelMachineID = value.ToString();
            }
        }

        int fenrirelAttachmentToolType = 0;
        /// <summary>
        /// Filled from record 201; addAttachmentTool turns it into the stored tool model, and
        /// dataHandlingSumMethod passes it to checkPileIdThisSite, so it must be read before record
        /// 202 and before detail records.
        /// </summary>
        public int FenrirelAttachmentToolType
        {
            get
            {
                return fenrirelAttachmentToolType;
            }
            set
            {
                fenrirelAttachmentToolType = value;
            }
        }

        String fenrirelAttachmentToolID = "";
        /// <summary>
        /// Filled from record 202; on the normal path it is the toolID looked up in tblTool.
        /// </summary>
        public string FenrirelAttachmentToolID
        {
            get
            {
                return fenrirelAttachmentToolID;
            }
            set
            {
                fenrirelAttachmentToolID = value.ToString();
            }
        }

        String fenrirelWorkDataRow = "";
        public string FenrirelWorkDataRow
        {
            get
            {
                return fenrirelWorkDataRow;
            }
            set
            {
                fenrirelWorkDataRow = value.ToString();
            }
        }

        int fenrirelInsertToDb = 0;
        /// <summary>
        /// 1 lets dataHandling write to the database. 0 makes record 100 adopt
        /// FenrirelSetWorksiteIND and switch this field to 1, and makes dataHandlingSumMethod
        /// update the worksite start on record 102. Any other value leaves dataHandling without
        /// database writes.
        /// </summary>
        public int FenrirelInsertToDb
        {
            get
            {
                return fenrirelInsertToDb;
            }
            set
            {
                fenrirelInsertToDb = value;
            }
        }

        int fenrirelPileDataHandling = 0;
        /// <summary>
        /// 20 makes extractSelectedFile first delete the stored data of the targets listed in
        /// FenrirelPileDataKey and then run the normal path; 30, with a worksite index above 0 and
        /// at least one key row, selects the sum path; other values go straight to the normal path.
        /// </summary>
        public int FenrirelPileDataHandling
        {
            get
            {
                return fenrirelPileDataHandling;
            }
            set
            {
                fenrirelPileDataHandling = value;
            }
        }

        bool fenrirelPileIdThisSite = false;
        public bool FenrirelPileIdThisSite
        {
            get
            {
                return fenrirelPileIdThisSite;
            }
            set
            {
                fenrirelPileIdThisSite = value;
            }
        }

        String fenrirelMachineKey = "";
        /// <summary>
        /// Set by createKeyInformationDatatables from records 200, 202 and 201; when the file holds
        /// several such records, the last one wins.
        /// </summary>
        public string FenrirelMachineKey
        {
            get
            {
                return fenrirelMachineKey;
            }
            set
            {
                fenrirelMachineKey = value.ToString();
            }
        }

        String fenrirelToolKey = "";
        public string FenrirelToolKey
        {
            get
            {
                return fenrirelToolKey;
            }
            set
            {
                fenrirelToolKey = value.ToString();
            }
        }

        int fenrirelToolTypeKey = 0;
        /// <summary>
        /// Compared in DeleteOldDataOnePile with the type number that getAttachmentToolTypeNum
        /// derives for each stored target's tool; only matching targets are deleted.
        /// </summary>
        public int FenrirelToolTypeKey
        {
            get
            {
                return fenrirelToolTypeKey;
            }
            set
            {
                fenrirelToolTypeKey = value;
            }
        }
        #endregion
        #region "DataTables"


        /// <summary>
        /// One row per 3xx record of the scanned file, holding the identifier, the third field and
        /// the second field in that order; DeleteOldDataOnePile reads only column 0.
        /// </summary>
        public DataTable FenrirelPileDataKey = new DataTable();
        /// <summary>
        /// FenrirelWorksiteData, FenrirelMachineData, FenrirelAttachmentToolData and
        /// FenrirelWorkPeriodData mirror what records 100, 200 and 202 resolved; they are only
        /// appended to in this class.
        /// </summary>
        public DataTable FenrirelWorksiteData = new DataTable();
        public DataTable FenrirelMachineData = new DataTable();
        public DataTable FenrirelAttachmentToolData = new DataTable();
        public DataTable FenrirelWorkPeriodData = new DataTable();
        /// <summary>
        /// One row per distinct target, worksite, machine, tool and time combination seen by
        /// records 310, 320, 330 and 340 respectively, kept distinct by a Select filter before each
        /// add.
        /// </summary>
        public DataTable FenrirelWorkItemData_201_1 = new DataTable();
        public DataTable FenrirelWorkItemData_201_2 = new DataTable();
        public DataTable FenrirelWorkItemData_201_3 = new DataTable();
        public DataTable FenrirelWorkItemData_201_4 = new DataTable();
        /// <summary>
        /// The detail tables share a column layout that insertDatatableDataToDatabase reads by
        /// position: 0 an unused index, 1 worksite, 2 machine, 3 tool, 4 time, 5 target, 6 a copy
        /// of Data3 stored as wstdDetailsNro, 7 the Data1 text, then Data2 onward; 310 and 340
        /// carry nine data values, 320 eight and 330 seven.
        /// </summary>
        public DataTable FenrirelWorkItemDetailData_310 = new DataTable();
        public DataTable FenrirelWorkItemDetailData_320 = new DataTable();
        public DataTable FenrirelWorkItemDetailData_330 = new DataTable();
        public DataTable FenrirelWorkItemDetailData_340 = new DataTable();
        /// <summary>
        /// Holds at most one row, the three positive numbers of the latest valid 210 record; each
        /// 210 record clears it first, so an invalid 210 record leaves it empty.
        /// </summary>
        public DataTable FenrirelPileFinalHits_210 = new DataTable();
        /// <summary>
        /// Receives a row (target index, hits, depth, energy) for each 340 target resolved while a
        /// 210 row exists; no method here removes rows, so each finalHitCriteriaHandling call
        /// writes every row gathered since construction.
        /// </summary>
        public DataTable FenrirelFinalHitCriteriaPerPile = new DataTable();

        #endregion

        /// <summary>
        /// Cache for dataHandlingSumMethod: the last matched identifier, tool type, worksite and
        /// target index, so consecutive 310 or 340 lines for the same target skip the
        /// checkPileIdThisSite query.
        /// </summary>
        string strOldPileID = string.Empty;
        int intOldToolType = -1;
        int intOldWsIndex = -1;
        int intOldTargetIndex = -1;
        /// <summary>
        /// Last target identifier resolved by dataHandling; detail records only re-query the target
        /// row when their identifier differs, and records 100, 200 and 202 set it to "-1" so the
        /// next detail record re-queries unless its identifier is literally -1.
        /// </summary>
        string _targetIndOld = string.Empty;

        // ToolModel
        string nameM = string.Empty;
        /// <summary>
        /// Input-box title, prompt and default text for naming a new tool (the M set) and a new
        /// machine (the E set), taken by setLanguage from rows 0 to 2 and 3 to 5 of the language
        /// group.
        /// </summary>
        string namePleaseM = string.Empty;
        string nemoM = string.Empty;

        string nameE = string.Empty;
        string namePleaseE = string.Empty;
        string nemoE = string.Empty;
        public string strBarTxt = string.Empty;

        /// <summary>
        /// The form passed to the constructor; extractSelectedFile writes a line counter into its
        /// Text for every processed record.
        /// </summary>
        Form frmExe;

        /// <summary>
        /// The steps run in a fixed order: setLanguage reads the registry and the language texts,
        /// then the registry helper loads the database and file paths, and createDatatables builds
        /// the column schemas every later method relies on. The construction time is logged whether
        /// or not blDiag is set, and the form is kept for progress text.
        /// </summary>
        public exeFenmetia(Form frmX)
        {

            listTimes.Clear();

            sw.Start();
            setLanguage();

            IntExtarctTmp = 0;
            exeFenmetiaReg.readFileDatabaseFile();
            exeFenmetiaReg.readFilePathFile();
            createDatatables();
            listTimes.Add("exeFenmetia() luonti kesto: " + sw.ElapsedMilliseconds.ToString() + " ms");
            sw.Stop();
            frmExe = frmX;
        }

        /// <summary>
        /// Saves listTimes to a file in Vfile_path whose name joins the getEpochNow value and a
        /// random number, so two saves with the same epoch value still get different names unless
        /// the random values coincide; any exception is rethrown as a plain Exception carrying only
        /// the message.
        /// </summary>
        public void writeListToTextFile()
        {
            try
            {
                Random rnd1 = new Random();
                int intRnd1;
                intRnd1 = rnd1.Next();
                System.IO.File.WriteAllLines(exeFenmetiaReg.Vfile_path + exeFenmetiaComm.getEpochNow().ToString() + "_" + intRnd1.ToString() + "_TimerTimes.txt", listTimes.ToArray());
            }
            catch (Exception expExeFenmetia)
            {
                throw new Exception(expExeFenmetia.Message);
            }
        }

        /// <summary>
        /// Removes every row tied to FenrirelSetWorksiteIND from seven worksite-bound tables with
        /// one DELETE each, leaving the tblWorksite row itself in place. The statements run one
        /// after another without a shared transaction, so if one fails the earlier deletes stay
        /// done and the error reaches the caller as a plain Exception with the message only.
        /// </summary>
        public void DeleteOldDataAllPiles()
        {
            string strSqlQuery = string.Empty;
            int intWsDeleteInd = this.fenrirelSetWorksiteIND;
            // A connection object is built per call from the registry path; unlike the check
            // methods, this method does not first test whether the database file exists.
            SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

            try
            {
                // With the default index -1 the statements target rows stored under worksite index
                // -1.
                strSqlQuery = "DELETE FROM tblWsMachine WHERE wsmWorksiteInd = " + intWsDeleteInd + ";";
                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsMachine Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }

                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblWsTool WHERE wstWorksiteInd = " + intWsDeleteInd + ";";
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsTool WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }

                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblWsTime WHERE wstmWorksiteInd = " + intWsDeleteInd + ";";
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsTime WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }

                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + intWsDeleteInd + ";";
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsWorkTarget WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }

                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intWsDeleteInd + " ;";
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsTargetDetails WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }

                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWsDeleteInd + ";";

                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblWsTargetFinalBlows WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }
                if (this.blDiag)
                {
                    this.sw.Restart();
                }
                strSqlQuery = "DELETE FROM tblPileInformation WHERE wspiWorksiteInd = " + intWsDeleteInd + ";";
                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                if (this.blDiag)
                {
                    this.listTimes.Add("DeleteOldDataAllPiles() - DELETE FROM tblPileInformation WHERE WHERE kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message );
            }
        }

        /// <summary>
        /// Deletes the stored data of each target named in FenrirelPileDataKey at the current
        /// worksite, but only for stored targets whose tool type number equals FenrirelToolTypeKey.
        /// For each such target it also removes the time, tool-link and machine-link rows when no
        /// other target of the worksite still refers to them, then deletes the details, the target
        /// row and its final-blow rows.
        /// </summary>
        private void DeleteOldDataOnePile()
        {
            DataTable dtData = new DataTable();
            DataTable dtData2 = new DataTable();
            string strSqlQuery = string.Empty;
            string strOldPileIdentifier = string.Empty;
            string strCurrentPileIdentifier = string.Empty;
            int intSortTimeInd = -1;
            int intPleTimeInd = -1;
            int intWsInd = -1;
            int intMacWsInd = -1;
            int intAtWsInd = -1;
            int intWtdInd = -1;
            SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

            // An empty key table makes the method do nothing, so createKeyInformationDatatables
            // must have filled it first.
            if (FenrirelPileDataKey.Rows.Count > 0)
            {
                foreach (DataRow dra in FenrirelPileDataKey.Rows)
                {
                    strCurrentPileIdentifier = dra[0].ToString();
                    // Consecutive key rows with the same identifier are handled once, since only
                    // the previous row's identifier is compared; the same identifier appearing
                    // again after another one is processed again and finds nothing left to delete.
                    if (strCurrentPileIdentifier != strOldPileIdentifier)
                    {
                        // Every stored target of this worksite with this identifier comes back,
                        // one per machine, tool and time combination, and each is checked against
                        // the tool type separately.
                        strSqlQuery = "Select * FROM tblWsWorkTarget Where wswtWorksiteInd = " + this.fenrirelSetWorksiteIND + " AND wswtID = '" + sqlText(strCurrentPileIdentifier.Trim()) + "';";
                        dtData = ddb1.SqliteGetDataTable(strSqlQuery);
                        if (dtData.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtData.Rows)
                            {
                                intWtdInd = int.Parse(dr["wswtTableInd"].ToString());
                                intWsInd = int.Parse(dr["wswtWorksiteInd"].ToString());
                                intMacWsInd = int.Parse(dr["wswtMachineInd"].ToString());
                                intAtWsInd = int.Parse(dr["wswtToolInd"].ToString());
                                intSortTimeInd = int.Parse(dr["wswtTimeInd"].ToString());

                                // Example: with FenrirelToolTypeKey 2, a target whose tool model
                                // is IH maps to 2 and is deleted, while one with model SG maps to
                                // 1 and is kept.
                                if (this.getAttachmentToolTypeNum(intAtWsInd) == fenrirelToolTypeKey)
                                {
                                    // The counts exclude the target being deleted (wswtTableInd <>
                                    // its index), which is why they run before the target row is
                                    // deleted; afterwards the count could not tell whether this
                                    // target was the last user. Example: target 57 uses time row 3
                                    // and no other target of the worksite has time 3, so C1 is 0
                                    // and time row 3 is removed.
                                    strSqlQuery = "SELECT COUNT(wswtTimeInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intWtdInd + " AND wswtWorksiteInd = " + intWsInd + " AND wswtTimeInd = " + intSortTimeInd + ";";
                                    dtData2 = ddb1.SqliteGetDataTable(strSqlQuery);
                                    if (dtData2.Rows.Count > 0)
                                    {
                                        foreach (DataRow dra1 in dtData2.Rows)
                                        {
                                            if (int.Parse(dra1["C1"].ToString()) < 1)
                                            {
                                                strSqlQuery = "DELETE FROM tblWsTime WHERE wstmTableInd = " + intSortTimeInd + ";";
                                                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                                            }
                                        }
                                    }

                                    // Same rule for the tool link of this worksite and machine: it
                                    // goes only when no other target uses the same machine and
                                    // tool pair.
                                    strSqlQuery = "SELECT COUNT(wswtToolInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intWtdInd + " AND wswtWorksiteInd = " + intWsInd + "  AND wswtMachineInd = " + intMacWsInd + " AND wswtToolInd = " + intAtWsInd + ";";
                                    dtData2 = ddb1.SqliteGetDataTable(strSqlQuery);
                                    if (dtData2.Rows.Count > 0)
                                    {
                                        foreach (DataRow dra2 in dtData2.Rows)
                                        {
                                            if (int.Parse(dra2["C1"].ToString()) < 1)
                                            {
                                                strSqlQuery = "DELETE  FROM tblWsTool WHERE wstWorksiteInd = " + intWsInd + " AND wstmachineInd = " + intMacWsInd + " AND wstToolInd = " + intAtWsInd + ";";
                                                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                                            }
                                        }
                                    }

                                    // And for the machine link: it is removed only when no other
                                    // target of the worksite uses this machine.
                                    strSqlQuery = "SELECT Count(wswtMachineInd) as C1 FROM tblWsWorkTarget WHERE wswtTableInd <> " + intWtdInd + " AND wswtWorksiteInd = " + intWsInd + " AND wswtMachineInd = " + intMacWsInd + ";";
                                    dtData2 = ddb1.SqliteGetDataTable(strSqlQuery);
                                    if (dtData2.Rows.Count > 0)
                                    {
                                        foreach (DataRow dra3 in dtData2.Rows)
                                        {
                                            if (int.Parse(dra3["C1"].ToString()) < 1)
                                            {
                                                strSqlQuery = "DELETE FROM tblWsMachine WHERE wsmWorksiteInd = " + intWsInd + " AND wsmMachineInd = " + intMacWsInd + ";";
                                                ddb1.SqliteExecuteNonQuery(strSqlQuery);
                                            }
                                        }
                                    }
                                    // Dependent rows are deleted by the target's table index, the
                                    // details before the target row; the final-blow rows follow,
                                    // keyed by the same index.
                                    strSqlQuery = "DELETE FROM tblWsTargetDetails WHERE wstdTargetInd = " + intWtdInd + ";";
                                    ddb1.SqliteExecuteNonQuery(strSqlQuery);

                                    strSqlQuery = "DELETE FROM tblWsWorkTarget WHERE wswtTableInd = " + intWtdInd + ";";
                                    ddb1.SqliteExecuteNonQuery(strSqlQuery);

                                    strSqlQuery = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbTargetInd = " + intWtdInd + ";";
                                    ddb1.SqliteExecuteNonQuery(strSqlQuery);
                                }
                            }
                        }
                        strOldPileIdentifier = strCurrentPileIdentifier;
                    }
                }
            }

        }
        #region "MLB File Extraction/Reading"

        /// <summary>
        /// Reads the whole input file and imports it, returning 1 after processing, 2 when the file
        /// does not exist, 3 when any exception occurs and 0 when the normal path reads an empty
        /// file. Database writes made before an exception are not undone, and the exception itself
        /// is not passed on.
        /// </summary>
        public int extractSelectedFile()
        {
            int intTmpRu = 0;
            int intVarNo = 0;
            string strVarData = string.Empty;
            string[] lineDataArray;
            int intRivienNro = 0;
            List<string> list1;

            try
            {
                if (System.IO.File.Exists(this.fenrirelDirPathAndFile))
                {
                    if (this.blDiag)
                    {
                        this.sw.Restart();
                    }
                    // Clearing the 310 and 340 detail tables first keeps rows from an earlier file
                    // out of this file's inserts; the 320 and 330 tables are cleared only by the
                    // sum path below.
                    this.FenrirelWorkItemDetailData_310.Rows.Clear();
                    this.FenrirelWorkItemDetailData_340.Rows.Clear();
                    if (this.blDiag)
                    {
                        this.listTimes.Add("extractSelectedFile() - LINQ table clear(2) kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                    }
                    
                    // Mode 20 removes the stored data of the targets listed by an earlier
                    // createKeyInformationDatatables call before the normal path below imports
                    // them again.
                    int fenrirelPileDataHandling = FenrirelPileDataHandling;
                    if (fenrirelPileDataHandling == 20)
                    {
                        if (this.blDiag)
                        {
                            this.sw.Restart();
                        }
                        this.DeleteOldDataOnePile();
                        if (this.blDiag)
                        {
                            this.listTimes.Add("DeleteOldDataOnePile() kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                        }
                    }

                    // Sum mode needs all three conditions: a chosen worksite index above 0, at
                    // least one key row and handling mode 30; otherwise the file goes through
                    // dataHandling.
                    if (this.FenrirelSetWorksiteIND > 0 && this.FenrirelPileDataKey.Rows.Count > 0 && this.FenrirelPileDataHandling == 30)
                    {
                        // A working copy tmp.mlb is made, overwriting any earlier one, so matched
                        // lines can be removed from it while the input file stays unchanged.
                        System.IO.File.Copy(this.FenrirelDirPathAndFile, exeFenmetiaReg.Vfile_path + @"tmp.mlb", true);
                        this.fenrirelAllLinesInFile = System.IO.File.ReadAllLines(this.fenrirelDirPathAndFile, GetEncoding(this.fenrirelDirPathAndFile));

                        // An empty file skips all processing, yet the method still reports 1
                        // below.
                        if (this.fenrirelAllLinesInFile.Length > 0)
                        {
                            this.FenrirelWorkItemDetailData_310.Rows.Clear();
                            this.FenrirelWorkItemDetailData_330.Rows.Clear();
                            if (this.blDiag)
                            {
                                this.sw.Restart();
                            }

                            intRivienNro = 0;
                            foreach (string aLine in this.fenrirelAllLinesInFile)
                            {
                                // Sum mode needs more than four characters after trimming, while
                                // the normal path accepts exactly four, so a line such as "100:"
                                // is skipped here but read below.
                                if (aLine.Trim().Length > 4)
                                {
                                    intRivienNro++;
                                    // Only the text between the first and second colon is kept as
                                    // the value; a line without any colon whose first part is
                                    // longer than two characters has no element 1, and the
                                    // IndexOutOfRangeException ends the import with result 3.
                                    lineDataArray = splitStringToArray1(aLine, ":");
                                    intVarNo = 0;
                                    strVarData = "";

                                    if (lineDataArray[0].Trim().Length > 2)
                                    {
                                        // A first part that is not a number leaves intVarNo at 0,
                                        // which no handler matches, so such lines are ignored;
                                        // int.Parse repeats the conversion on the untrimmed text,
                                        // which the default number style accepts because it allows
                                        // surrounding white space.
                                        if (int.TryParse(lineDataArray[0].Trim(), out intVarNo))
                                        {
                                            intVarNo = int.Parse(lineDataArray[0]);
                                        }
                                        if (lineDataArray[1].Trim().Length > 0)
                                        {
                                            strVarData = lineDataArray[1].Trim();
                                        }
                                        else
                                        {
                                            strVarData = "";
                                        }

                                        // The caption shows the count of lines that passed the
                                        // length check against the total line count of the file,
                                        // blank and short lines included.
                                        frmExe.Text = "Extract line: " + intRivienNro.ToString() + " of " + this.fenrirelAllLinesInFile.Length.ToString();
                                        dataHandlingSumMethod(intVarNo, strVarData);

                                        // For a matched 310 line the working copy is read again,
                                        // every line equal to this one after trimming is dropped
                                        // and the file is rewritten, so each matched line costs a
                                        // full read and write of tmp.mlb. ReadAllLines and
                                        // WriteAllLines are called without an encoding, so the
                                        // copy is read with byte-order-mark detection and
                                        // rewritten as UTF-8.
                                        if (this.blRemoveLine)
                                        {
                                            if (System.IO.File.Exists(exeFenmetiaReg.Vfile_path + @"tmp.mlb"))
                                            {
                                                list1 = System.IO.File.ReadAllLines(exeFenmetiaReg.Vfile_path + @"tmp.mlb").ToList<string>();
                                                for (int i = 0; i < list1.Count; i++)
                                                {
                                                    if (list1[i].Trim() == aLine.Trim())
                                                    {
                                                        list1.RemoveAt(i);
                                                    }
                                                }
                                                System.IO.File.WriteAllLines(exeFenmetiaReg.Vfile_path + @"tmp.mlb", list1.ToArray());
                                            }
                                        }
                                    }
                                }
                            }

                            if (this.blDiag)
                            {
                                this.listTimes.Add("this.dataHandlingSumMethod kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                            }

                            // In sum mode the 310 and 340 rows are written once after the loop,
                            // while 320 and 330 rows were already written record by record; both
                            // tables use insert mode 1 because the 340 table has the same
                            // sixteen-column layout as the 310 table.
                            if (FenrirelWorkItemDetailData_310.Rows.Count > 0)
                            {
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_310, 1);
                            }

                            if (FenrirelWorkItemDetailData_340.Rows.Count > 0)
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_340, 1);
                        }
                        intTmpRu = 1;
                    }
                    else
                    {
                        if (this.blDiag)
                        {
                            this.sw.Restart();
                        }
                        // The encoding from GetEncoding decides how the file is decoded; a file
                        // without a recognised byte-order mark is read as ASCII.
                        this.fenrirelAllLinesInFile = System.IO.File.ReadAllLines(this.fenrirelDirPathAndFile, GetEncoding(this.fenrirelDirPathAndFile));

                        if (this.blDiag)
                        {
                            this.listTimes.Add("Read ALL lines from mlb file kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                        }

                        // An empty file leaves the result at 0, which is distinct from the 1
                        // reported after processing.
                        if (this.fenrirelAllLinesInFile.Length > 0)
                        {
                            if (this.blDiag)
                            {
                                this.sw.Restart();
                            }

                            intRivienNro = 0;
                            foreach (string aLine in this.fenrirelAllLinesInFile)
                            {
                                if (aLine.Trim().Length >= 4)
                                {
                                    intRivienNro++;

                                    lineDataArray = splitStringToArray1(aLine, ":");
                                    intVarNo = 0;
                                    strVarData = "";
                                    
                                    if (lineDataArray[0].Trim().Length > 2)
                                    {
                                        if (int.TryParse(lineDataArray[0].Trim(), out intVarNo))
                                        {
                                            intVarNo = int.Parse(lineDataArray[0]);
                                        }
                                      
                                        if (lineDataArray[1].Trim().Length > 0)
                                        {
                                            strVarData = lineDataArray[1].Trim();
                                        }
                                        else
                                        {
                                            strVarData = "";
                                        }                                      

                                        frmExe.Text = "Extract line: " + intRivienNro.ToString() + " of " + this.fenrirelAllLinesInFile.Length.ToString();

                                        // Unlike the sum path, nothing here marks lines for
                                        // removal or makes a working copy.
                                        dataHandling(intVarNo, strVarData);
                                    }
                                }
                            }

                            if (this.blDiag)
                            {
                                this.listTimes.Add("dataHandling(variableNum,variableData) kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                            }

                            // Writes happen only when FenrirelInsertToDb is 1; since a 100 record
                            // switches the value from 0 to 1, a file with such a record is written
                            // even if the caller set 0. Each detail table is passed with its own
                            // insert mode, which selects the column list.
                            if (this.FenrirelWorkItemDetailData_310.Rows.Count > 0 && this.FenrirelInsertToDb == 1)
                            {
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_310, 1);
                            }

                            if (this.FenrirelWorkItemDetailData_320.Rows.Count > 0 && this.FenrirelInsertToDb == 1)
                            {
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_320, 2);
                            }

                            if (this.FenrirelWorkItemDetailData_330.Rows.Count > 0 && this.FenrirelInsertToDb == 1)
                            {
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_330, 3);
                            }

                            if (this.FenrirelWorkItemDetailData_340.Rows.Count > 0 && this.FenrirelInsertToDb == 1)
                            {
                                this.insertDatatableDataToDatabase(this.FenrirelWorkItemDetailData_340, 4);
                            }
                            intTmpRu = 1;
                        }
                    }
                }
                else
                {
                    intTmpRu = 2;
                }
                return intTmpRu;
            }
            catch (Exception)
            {
                // The exception is swallowed and only the code 3 reaches the caller.
                intTmpRu = 3;
                return intTmpRu;
            }
        }

        //Add only new data do not add pile canlculations
        //Data 310 (Hit by Hit)
        private void dataHandlingSumMethod(int varNo, string varData)
        {
            // Handles one record in sum mode: it adds detail data to targets that already exist
            // for the chosen worksite and does not create worksite, machine, tool or target rows.
            // Each detail record resolves its target through checkPileIdThisSite with the
            // identifier, FenrirelSetWorksiteIND and the tool type from the last 201 record, then
            // reads the target's worksite, machine, tool and time indexes back from
            // tblWsWorkTarget.
            int intTmp = -1;
            string[] rivi;
            string SqlStr = string.Empty;
            string TmpStr = string.Empty;
            DataTable dt1 = new DataTable();
            int intInsertTmpData = -1;

            // A new connection object is built for every record handled.
            SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

            // Cleared per record so that only the record just handled can ask extractSelectedFile
            // to remove its line.
            blRemoveLine = false;

            // Records 100 and 101 carry nothing used here, because the worksite is fixed by
            // FenrirelSetWorksiteIND.
            if (varNo == 100 || varNo == 101)
            {
            }
            else if (varNo == 102)
            {
                // The start is written only when FenrirelInsertToDb is 0, and the update keeps the
                // earliest value. Example: stored 1000 and record value 900 gives 900; value 1100
                // leaves 1000 unless the stored value is 0. A value that fails to parse becomes 0
                // and replaces any stored positive start.
                int.TryParse(varData.Trim(), out intTmp);
                this.fenrirelWorksiteStart = intTmp;

                if (this.FenrirelInsertToDb == 0)
                {
                    SqlStr = "UPDATE tblWorksite SET worksiteStart = " + this.fenrirelWorksiteStart + " WHERE worksiteInd = " + this.FenrirelSetWorksiteIND + " AND (worksiteStart > " + this.fenrirelWorksiteStart + " OR worksiteStart = 0);";
                    intTmp = this.commonDbUpdate(SqlStr);
                }
            }

            else if (varNo == 200)
            {
                // Records 200, 201 and 202 only store their values here; the tool type from 201 is
                // what the target lookups compare.
                this.FenrirelMachineID = varData.Trim();
            }
            else if (varNo == 201)
            {
                int.TryParse(varData.Trim(), out intTmp);
                this.FenrirelAttachmentToolType = intTmp;
            }
            else if (varNo == 202)
            {
                this.FenrirelAttachmentToolID = varData.Trim();
            }
            else if (varNo == 210)
            {
                // A 210 value is kept only when its first three semicolon fields are numeric and
                // above zero, e.g. "5;100;20" stores the row (5, 100, 20) as hits, depth and
                // energy. A value with a numeric first field but fewer than three fields raises
                // IndexOutOfRangeException, which ends the import with result 3.
                this.FenrirelPileFinalHits_210.Clear();
                rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                if (rivi[0].Trim().Length > 0 && exeFenmetiaComm.isNumericString(rivi[0]) && exeFenmetiaComm.isNumericString(rivi[1]) && exeFenmetiaComm.isNumericString(rivi[2]))
                {
                    if (int.Parse(rivi[0].Trim()) > 0 && int.Parse(rivi[1].Trim()) > 0 && int.Parse(rivi[2].Trim()) > 0)
                        FenrirelPileFinalHits_210.Rows.Add(int.Parse(rivi[0]), int.Parse(rivi[1]), int.Parse(rivi[2]));
                }
            }
            else if (varNo == 310)	//Blow Data 
            {
                // At least eight fields are needed; a ninth sets Data9 and its absence sets Data9
                // to 1. Example: "P1;1000;1;2;3;4;5;6" gives Data1 "P1", Data2 1000, Data3 1
                // through Data8 6, and Data9 1.
                rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                if (rivi.Length >= 8)
                {
                    fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                    intTmp = 0;
                    int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data2 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data3 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data4 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data5 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data6 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data7 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data8 = intTmp;

                    if (rivi.Length > 8)
                    {
                        int.TryParse(rivi[8].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data9 = intTmp;
                    }
                    else
                    {
                        fTargetDetailData.Data9 = 1;
                    }
                }

                // The cached result is reused while identifier, worksite and tool type all stay
                // the same, so a run of lines for one target costs one lookup; a failed lookup
                // does not update the cache, so repeated lines for an unknown target query every
                // time.
                if ((fTargetDetailData.Data1.Trim() != strOldPileID.Trim()) || (FenrirelSetWorksiteIND != intOldWsIndex) || (FenrirelAttachmentToolType != intOldToolType))
                {
                    intInsertTmpData = checkPileIdThisSite(fTargetDetailData.Data1, FenrirelSetWorksiteIND, FenrirelAttachmentToolType);
                }
                else
                {
                    intInsertTmpData = intOldTargetIndex;
                }

                // Only a positive table index counts as found; the cache is refreshed and the line
                // is marked for removal from tmp.mlb.
                if (intInsertTmpData > 0)
                {
                    strOldPileID = fTargetDetailData.Data1.Trim();
                    intOldToolType = FenrirelAttachmentToolType;
                    intOldWsIndex = FenrirelSetWorksiteIND;
                    intOldTargetIndex = intInsertTmpData;
                    blRemoveLine = true;

                    // The stored target row provides the worksite, machine, tool and time indexes
                    // of the detail row; Data3 fills both column 6, stored as wstdDetailsNro, and
                    // the Data3 column.
                    SqlStr = "SELECT wswtTableInd as ind1, wswtWorksiteind as ind2, wswtMachineInd as ind3, wswtToolInd as ind4, wswtTimeInd as ind5 FROM tblWsWorkTarget WHERE wswtTableInd = " + intInsertTmpData + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt1.Rows)
                        {                               
                            FenrirelWorkItemDetailData_310.Rows.Add(0, dr1["ind2"], dr1["ind3"], dr1["ind4"], dr1["ind5"], intInsertTmpData, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8, fTargetDetailData.Data9);
                            
                         }
                    }
                }
                else
                {
                    // The caller sees this flag after extraction; the unmatched line stays in
                    // tmp.mlb.
                    IntExtarctTmp = 1;
                }
            }
            else if (varNo == 320)
            {
                // 320 records need seven fields, with an optional eighth that defaults to 1, and
                // are not cached, so each one queries checkPileIdThisSite again.
                rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                if (rivi.Length >= 7)
                {
                    fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                    intTmp = 0;
                    int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data2 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data3 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data4 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data5 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data6 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data7 = intTmp;

                    if (rivi.Length > 7)
                    {
                        int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data8 = intTmp;
                    }
                    else
                    {
                        fTargetDetailData.Data8 = 1;
                    }
                }
                intInsertTmpData = checkPileIdThisSite(fTargetDetailData.Data1, FenrirelSetWorksiteIND, FenrirelAttachmentToolType);
                if (intInsertTmpData > 0)
                {
                    // The 320 table is cleared and filled with this record's row only, then
                    // written at once with insert mode 2, so every matched 320 line produces its
                    // own insert and bound updates.
                    FenrirelWorkItemDetailData_320.Rows.Clear();
                    
                    SqlStr = "SELECT wswtTableInd as ind1, wswtWorksiteind as ind2, wswtMachineInd as ind3, wswtToolInd as ind4, wswtTimeInd as ind5 FROM tblWsWorkTarget WHERE wswtTableInd = " + intInsertTmpData + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                            FenrirelWorkItemDetailData_320.Rows.Add(0, dr1["ind2"], dr1["ind3"], dr1["ind4"], dr1["ind5"], intInsertTmpData, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8);
                        }
                    }
                    if (FenrirelWorkItemDetailData_320.Rows.Count > 0)
                    {
                        insertDatatableDataToDatabase(FenrirelWorkItemDetailData_320, 2);
                    }
                }
            }
            else if (varNo == 330)
            {
                // 330 records need seven fields and have no optional one.
                rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                if (rivi.Length >= 7)
                {
                    fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                    intTmp = 0;
                    int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data2 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data3 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data4 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data5 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data6 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data7 = intTmp;
                }
                intInsertTmpData = checkPileIdThisSite(fTargetDetailData.Data1, FenrirelSetWorksiteIND, FenrirelAttachmentToolType);
                // A matched target gets its row added, and the 330 table is written at once with
                // insert mode 3.
                if (intInsertTmpData > 0)
                {
                    
                    SqlStr = "SELECT wswtTableInd as ind1, wswtWorksiteind as ind2, wswtMachineInd as ind3, wswtToolInd as ind4, wswtTimeInd as ind5 FROM tblWsWorkTarget WHERE wswtTableInd = " + intInsertTmpData + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                          
                            FenrirelWorkItemDetailData_330.Rows.Add(0, dr1["ind2"], dr1["ind3"], dr1["ind4"], dr1["ind5"], intInsertTmpData, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7);
                        }
                    }
                    if (FenrirelWorkItemDetailData_330.Rows.Count > 0)
                    {
                        insertDatatableDataToDatabase(FenrirelWorkItemDetailData_330, 3);
                    }
                }
            }
            else if (varNo == 340)	// Final_Blows_Data
            {
                // Parsing follows the 310 layout: eight fields plus an optional ninth that
                // defaults to 1.
                rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                if (rivi.Length >= 8)
                {
                    fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                    intTmp = 0;
                    int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data2 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data3 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data4 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data5 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data6 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data7 = intTmp;

                    intTmp = 0;
                    int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                    fTargetDetailData.Data8 = intTmp;

                    if (rivi.Length > 8)
                    {
                        intTmp = 0;
                        int.TryParse(rivi[8].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data9 = intTmp;
                    }
                    else
                    {
                        fTargetDetailData.Data9 = 1;
                    }
                }
                // The same cache as for 310 is used, so 310 and 340 lines of one target share one
                // lookup.
                if ((fTargetDetailData.Data1.Trim() != strOldPileID.Trim()) || (FenrirelSetWorksiteIND != intOldWsIndex) || (FenrirelAttachmentToolType != intOldToolType))
                {
                    intInsertTmpData = checkPileIdThisSite(fTargetDetailData.Data1, FenrirelSetWorksiteIND, FenrirelAttachmentToolType);
                }
                else
                {
                    intInsertTmpData = intOldTargetIndex;
                }

                if (intInsertTmpData > 0 )
                {
                    strOldPileID = fTargetDetailData.Data1.Trim();
                    intOldToolType = FenrirelAttachmentToolType;
                    intOldWsIndex = FenrirelSetWorksiteIND;
                    intOldTargetIndex = intInsertTmpData;

                    // While a 210 row is active, every 340 line of a matched target adds a
                    // criteria row for it, and finalHitCriteriaHandling below writes all of them.
                    if (FenrirelPileFinalHits_210.Rows.Count > 0)
                    {
                        FenrirelFinalHitCriteriaPerPile.Rows.Add(intInsertTmpData, FenrirelPileFinalHits_210.Rows[0][0], FenrirelPileFinalHits_210.Rows[0][1], FenrirelPileFinalHits_210.Rows[0][2]);
                    }
                    // The 340 table is emptied before each matched line, so after the loop it
                    // holds only the row of the last matched 340 line, which extractSelectedFile
                    // then inserts.
                    FenrirelWorkItemDetailData_340.Rows.Clear();

                    SqlStr = "SELECT wswtTableInd as ind1, wswtWorksiteind as ind2, wswtMachineInd as ind3, wswtToolInd as ind4, wswtTimeInd as ind5 FROM tblWsWorkTarget WHERE wswtTableInd = " + intInsertTmpData + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                           
                            FenrirelWorkItemDetailData_340.Rows.Add(0, dr1["ind2"], dr1["ind3"], dr1["ind4"], dr1["ind5"], intInsertTmpData, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8, fTargetDetailData.Data9);
                          
                            // The final-blow rows are written for the worksite index read from the
                            // stored target, with FenrirelFileVersion as their first integer
                            // value.
                            finalHitCriteriaHandling(int.Parse(dr1["ind2"].ToString()), 0, 0, string.Empty, string.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles one record on the normal path, creating any missing worksite, machine, tool,
        /// link and target rows when FenrirelInsertToDb is 1 and collecting detail rows that
        /// extractSelectedFile inserts after the last line. Each record relies on indexes left in
        /// fields by earlier records, so record 100 must come before 102, 200 and 202, and 200
        /// before 202.
        /// </summary>
        private void dataHandling(int varNo, string varData)
        {
            int intTmp = 0;
            int intCheck = 0;
            string SqlStr = string.Empty;
            string[] rivi;
            DataRow[] _dra308Rows = new DataRow[0];
            DataRow _drMax;
            
                // With writes on and FenrirelSetWorksiteIND at -1, a new worksite is created whose
                // ID is the current date and time text and is then looked up again by the current
                // date and time text; with an index of 0 or more, the file's worksite ID is looked
                // up and created only when missing.
                if (varNo == 100)
                {
                    this._worksiteInd = -1;
                    intTmp = 0;
                    this.fenrirelWorksiteID = varData.Trim();
                    if (this.FenrirelInsertToDb == 1)
                    {
                        if (fenrirelSetWorksiteIND < 0)
                            intTmp = -1;
                        else
                            intTmp = checkWorksiteInd(this.fenrirelWorksiteID);
                        if (intTmp == -1)
                        {
                            if (fenrirelSetWorksiteIND < 0)
                            {
                                DateTime dtNow = DateTime.Now;
                                intTmp = addWorkSite(dtNow.ToString());
                                DateTime dtNow2 = DateTime.Now;
                                intTmp = checkWorksiteInd(dtNow2.ToString());
                            }
                            else
                            {
                                intTmp = addWorkSite(this.fenrirelWorksiteID);
                                intTmp = checkWorksiteInd(this.fenrirelWorksiteID);
                            }                    
                          }
                            // _targetIndOld is set to "-1" so the next detail record resolves its
                            // target afresh under the new worksite.
                            this._worksiteInd = intTmp;
                            this._targetIndOld = "-1";
                    
                        }
                    else if (this.fenrirelInsertToDb == 0)
                    {
                        // With writes off the caller's worksite index is used as given, and
                        // switching the field to 1 turns on database writes for all following
                        // records of this and later files.
                        this._worksiteInd = fenrirelSetWorksiteIND;
                        this.fenrirelInsertToDb = 1;
                    }
                    // Every 100 record appends a worksite row in any mode, with owner 1 and zero
                    // start and end; a value of FenrirelInsertToDb other than 0 or 1 leaves the
                    // index at -1 here.
                    this.FenrirelWorksiteData.Rows.Add(this._worksiteInd, this.fenrirelWorksiteID, 1, 0, 0);
                 }
                else if (varNo == 102)
                {

                    intTmp = 0;
                    int.TryParse(varData.Trim(), out intTmp);
                    this.fenrirelWorksiteStart = intTmp;

                    // Rows[0] is read, and since the table is only appended to, this is the first
                    // worksite row added since construction; a 102 record before any 100 record
                    // finds no row, and the IndexOutOfRangeException ends the import with result
                    // 3.
                    _drMax = this.FenrirelWorksiteData.Rows[0];
                    _drMax["wsStart"] = this.fenrirelWorksiteStart;

                    if (this.FenrirelInsertToDb == 1)
                    {
                        // Keeps the earliest start: the stored worksiteStart is replaced only when
                        // it is larger than the new value or still 0.
                        SqlStr = "UPDATE tblWorksite SET worksiteStart = " + this.fenrirelWorksiteStart + " WHERE worksiteInd = " + this._worksiteInd + " AND (worksiteStart > " + this.fenrirelWorksiteStart + " OR worksiteStart = 0);";
                        intTmp = this.commonDbUpdate(SqlStr);
                    }
                }
                else if (varNo == 200)
                {
                    intTmp = 0;
                    this._machineInd = -1;
                    this._machineWsInd = -1;
                    this.fenrirelMachineID = varData.Trim();
                    if (this.FenrirelInsertToDb == 1)
                    {
                        // A machine missing from tblMachine is added and looked up again to get
                        // its index; addMachine shows an input box that blocks until the user
                        // answers. The machine is then linked to the current worksite in
                        // tblWsMachine, again only when no link exists.
                        intTmp = checkMachineInd(this.fenrirelMachineID);
                        if (intTmp == -1)
                        {
                            intTmp = addMachine(this.fenrirelMachineID);
                            intTmp = checkMachineInd(this.fenrirelMachineID);
                        }
                        this._machineInd = intTmp;
                        this._targetIndOld = "-1";

                        intTmp = checkMachineWsInd(this._worksiteInd, this._machineInd);
                        if (intTmp == -1)
                        {
                            intTmp = addMachineWs(this._worksiteInd, this._machineInd);
                            intTmp = checkMachineWsInd(this._worksiteInd, this._machineInd);
                        }
                        this._machineWsInd = intTmp;
                    }

                    // The machine row is appended even when writes are off, carrying -1 as machine
                    // index in that case.
                    this.FenrirelMachineData.Rows.Add(this._machineInd, this.fenrirelMachineID, this._worksiteInd);

                }
                else if (varNo == 201)
                {
                    intTmp = 0;
                    int.TryParse(varData.Trim(), out intTmp);
                    // The type must arrive before record 202, because addAttachmentTool turns it
                    // into the stored tool model.
                    this.fenrirelAttachmentToolType = intTmp;
                }
                else if (varNo == 202)
                {
                    intTmp = 0;
                    // A 202 record starts a new tool context: intMax returns to 0, the target
                    // cache is reset, and the time index is set to 0 when writes are on.
                    this.intMax = 0;
                    this._attachmentInd = -1;
                    this._attachmentWsInd = -1;
                    this.fenrirelAttachmentToolID = varData.Trim();

                    if (this.FenrirelInsertToDb == 1)
                    {
                        // Tools follow the same check, add and check pattern as machines; the tool
                        // link in tblWsTool ties the worksite, the machine index and the tool
                        // index together.
                        intTmp = checkAttachmentToolInd(this.fenrirelAttachmentToolID);
                        if (intTmp == -1)
                        {
                            intTmp = addAttachmentTool(this.fenrirelAttachmentToolID, this.fenrirelAttachmentToolType);
                            intTmp = checkAttachmentToolInd(this.fenrirelAttachmentToolID);
                        }
                        this._attachmentInd = intTmp;
                        this._targetIndOld = "-1";

                        intTmp = checkAttachmentToolWsInd(this._worksiteInd, this._machineInd, this._attachmentInd);
                        if (intTmp == -1)
                        {
                            intTmp = addAttachmentToolWs(this._worksiteInd, this._machineInd, this._attachmentInd);
                            intTmp = checkAttachmentToolWsInd(this._worksiteInd, this._machineInd, this._attachmentInd);
                        }
                        this._attachmentWsInd = intTmp;
                        this._timeperiodInd = 0;
                    }

                    // The in-memory tool row keeps the link index, while the work period row keeps
                    // the tool index itself.
                    this.FenrirelAttachmentToolData.Rows.Add(this._attachmentWsInd, this.fenrirelAttachmentToolID, this.fenrirelAttachmentToolType, this._worksiteInd, this._machineInd);
                    this.FenrirelWorkPeriodData.Rows.Add(this._timeperiodInd, this._worksiteInd, this._machineInd, this._attachmentInd, this.intMax, 0, 0);

                }
                else if (varNo == 210)
                {
                    // Same validation as in sum mode; the stored row is later attached to targets
                    // resolved by 340 records.
                    this.FenrirelPileFinalHits_210.Clear();
                    rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                    if (rivi[0].Trim().Length > 0 && exeFenmetiaComm.isNumericString(rivi[0]) && exeFenmetiaComm.isNumericString(rivi[1]) && exeFenmetiaComm.isNumericString(rivi[2]))
                    {
                        if (int.Parse(rivi[0].Trim()) > 0 && int.Parse(rivi[1].Trim()) > 0 && int.Parse(rivi[2].Trim()) > 0)
                            this.FenrirelPileFinalHits_210.Rows.Add(int.Parse(rivi[0]), int.Parse(rivi[1]), int.Parse(rivi[2]));
                    }
                }
                else if (varNo == 310)	//Hit by Hit data
                {
                    // Eight fields are required and a ninth is optional, defaulting to 1; fields
                    // that do not parse become 0.
                    rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                    if (rivi.Length >= 8)
                    {
                        fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                        intTmp = 0;
                        int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data2 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data3 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data4 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data5 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data6 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data7 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data8 = intTmp;

                        if (rivi.Length > 8)
                        {
                            intTmp = 0;
                            int.TryParse(rivi[8].ToString().Trim(), out intTmp);
                            fTargetDetailData.Data9 = intTmp;
                        }
                        else
                        {
                            fTargetDetailData.Data9 = 1;
                        }
                    }
                    // The target row is resolved only when writes are on and the identifier
                    // changed. MAX returns NULL for an unknown identifier, which commonMaxValue
                    // turns into 0, so a new target is inserted with count 1, start Data2 and end
                    // 0, and its table index is then read back. Example: the first line for "A7"
                    // inserts it, the next "A7" lines skip this block, and a later file with "A7"
                    // under the same worksite, machine, tool and time finds count 1 and reuses the
                    // stored row.
                    if (this.FenrirelInsertToDb == 1 && fTargetDetailData.Data1.Trim() != this._targetIndOld.Trim())
                    {
                        SqlStr = "SELECT MAX(wswtIdCount) as max1 FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this.intMax2 = this.commonMaxValue(SqlStr);
                        if (this.intMax2 < 1)
                        {
                            this.intMax2++;
                            SqlStr = "INSERT INTO tblWsWorkTarget (wswtWorksiteInd, wswtMachineInd,wswtToolInd, wswtTimeInd, wswtTimeNro, wswtID, wswtIdCount, wswtStart, wswtEnd) VALUES(" + this._worksiteInd + "," + this._machineInd + "," + this._attachmentInd + "," + this._timeperiodInd + "," + this.intMax + ",'" + sqlText(fTargetDetailData.Data1) + "'," + this.intMax2 + "," + fTargetDetailData.Data2 + ",0);";
                            intCheck = this.commonDbInsert(SqlStr);
                        }
                        SqlStr = "SELECT wswtTableInd FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this._targetInd = this.commonChekInd(SqlStr);
                        this._targetIndOld = fTargetDetailData.Data1.Trim();

                    }
                    // The filter string keeps one row per target combination in the in-memory work
                    // item table.
                    SqlStr = "wiInd_201_1 = " + this._targetInd + " AND wiWsInd_201_1 = " + this._worksiteInd + " AND wiMhInd_201_1 = " + this._machineInd + " AND wiAtInd_201_1 = " + this._attachmentInd + " AND wiWpInd_201_1 = " + this._timeperiodInd + "";
                    _dra308Rows = FenrirelWorkItemData_201_1.Select(SqlStr);
                    if (_dra308Rows.Length == 0)
                        FenrirelWorkItemData_201_1.Rows.Add(this._targetInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd);
                    
                    // With writes off, _targetInd keeps its earlier value, so the detail row
                    // carries that target index.
                    this.FenrirelWorkItemDetailData_310.Rows.Add(this._targetDetailsInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd, this._targetInd, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8, fTargetDetailData.Data9);
                    
                }
                else if (varNo == 320)	//Energy data
                {
                    // 320 records resolve their target exactly like 310, with seven required
                    // fields and an optional eighth defaulting to 1.
                    rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                    if (rivi.Length >= 7)
                    {
                        fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                        intTmp = 0;
                        int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data2 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data3 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data4 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data5 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data6 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data7 = intTmp;

                        if (rivi.Length > 7)
                        {
                            intTmp = 0;
                            int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                            fTargetDetailData.Data8 = intTmp;
                        }
                        else
                        {
                            fTargetDetailData.Data8 = 1;
                        }
                    }
                    if ((this.FenrirelInsertToDb == 1) && (fTargetDetailData.Data1.Trim() != this._targetIndOld.Trim()))
                    {
                        SqlStr = "SELECT MAX(wswtIdCount) as max1 FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this.intMax2 = this.commonMaxValue(SqlStr);

                        if (this.intMax2 < 1)
                        {
                            this.intMax2++;
                            SqlStr = "INSERT INTO tblWsWorkTarget (wswtWorksiteInd, wswtMachineInd,wswtToolInd, wswtTimeInd, wswtTimeNro, wswtID, wswtIdCount, wswtStart, wswtEnd) VALUES(" + this._worksiteInd + "," + this._machineInd + "," + this._attachmentInd + "," + this._timeperiodInd + "," + this.intMax + ",'" + sqlText(fTargetDetailData.Data1) + "'," + this.intMax2 + "," + fTargetDetailData.Data2 + ",0);";
                            intCheck = this.commonDbInsert(SqlStr);
                        }
                        SqlStr = "SELECT wswtTableInd FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this._targetInd = this.commonChekInd(SqlStr);

                        this._targetIndOld = fTargetDetailData.Data1.Trim();

                    }
                    SqlStr = "wiInd_201_2 = " + this._targetInd + " AND wiWsInd_201_2 = " + this._worksiteInd + " AND wiMhInd_201_2 = " + this._machineInd + " AND wiAtInd_201_2 = " + this._attachmentInd + " AND wiWpInd_201_2 = " + this._timeperiodInd + "";
                    _dra308Rows = this.FenrirelWorkItemData_201_2.Select(SqlStr);
                    if (_dra308Rows.Length == 0)
                        this.FenrirelWorkItemData_201_2.Rows.Add(this._targetInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd);
                  
                    this.FenrirelWorkItemDetailData_320.Rows.Add(this._targetDetailsInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd, this._targetInd, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8);
                   
                }
                else if (varNo == 330)	//Drop height data
                {
                    // 330 records need seven fields and have no optional one; target resolution
                    // matches 310.
                    rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                    if (rivi.Length >= 7)
                    {
                        fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                        intTmp = 0;
                        int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data2 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data3 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data4 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data5 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data6 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data7 = intTmp;
                    }
                    if ((this.FenrirelInsertToDb == 1) && (fTargetDetailData.Data1.Trim() != this._targetIndOld.Trim()))
                    {
                        SqlStr = "SELECT MAX(wswtIdCount) as max1 FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this.intMax2 = this.commonMaxValue(SqlStr);
                        if (this.intMax2 < 1)
                        {
                            this.intMax2++;
                            SqlStr = "INSERT INTO tblWsWorkTarget (wswtWorksiteInd, wswtMachineInd,wswtToolInd, wswtTimeInd, wswtTimeNro, wswtID, wswtIdCount, wswtStart, wswtEnd) VALUES(" + this._worksiteInd + "," + this._machineInd + "," + this._attachmentInd + "," + this._timeperiodInd + "," + this.intMax + ",'" + sqlText(fTargetDetailData.Data1) + "'," + this.intMax2 + "," + fTargetDetailData.Data2 + ",0);";
                            intCheck = this.commonDbInsert(SqlStr);
                        }
                        SqlStr = "SELECT wswtTableInd FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this._targetInd = this.commonChekInd(SqlStr);
                        this._targetIndOld = fTargetDetailData.Data1.Trim();
                    }
                    SqlStr = "wiInd_201_3 = " + this._targetInd + " AND wiWsInd_201_3 = " + this._worksiteInd + " AND wiMhInd_201_3 = " + this._machineInd + " AND wiAtInd_201_3 = " + this._attachmentInd + " AND wiWpInd_201_3 = " + this._timeperiodInd + "";
                    _dra308Rows = this.FenrirelWorkItemData_201_3.Select(SqlStr);
                    if (_dra308Rows.Length == 0)
                        this.FenrirelWorkItemData_201_3.Rows.Add(this._targetInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd);
                  
                    this.FenrirelWorkItemDetailData_330.Rows.Add(this._targetDetailsInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd, this._targetInd, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7);
                    
                }
                else if (varNo == 340)	// Final_Blows_Data
                {

                    // 340 records parse like 310; when their identifier opens a new target, the
                    // active 210 criteria are attached to it and finalHitCriteriaHandling writes
                    // all collected criteria rows before the cache is updated.
                    rivi = System.Text.RegularExpressions.Regex.Split(varData.Trim(), ";");
                    if (rivi.Length >= 8)
                    {
                        fTargetDetailData.Data1 = rivi[0].ToString().Trim();

                        intTmp = 0;
                        int.TryParse(rivi[1].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data2 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[2].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data3 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[3].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data4 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[4].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data5 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[5].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data6 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[6].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data7 = intTmp;

                        intTmp = 0;
                        int.TryParse(rivi[7].ToString().Trim(), out intTmp);
                        fTargetDetailData.Data8 = intTmp;

                        if (rivi.Length > 8)
                        {
                            intTmp = 0;
                            int.TryParse(rivi[8].ToString().Trim(), out intTmp);
                            fTargetDetailData.Data9 = intTmp;
                        }
                        else
                        {
                            fTargetDetailData.Data9 = 1;
                        }
                    }
                    if ((this.FenrirelInsertToDb == 1) && (fTargetDetailData.Data1.Trim() != this._targetIndOld.Trim()))
                    {
                        SqlStr = "SELECT MAX(wswtIdCount) as max1 FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this.intMax2 = this.commonMaxValue(SqlStr);
                        if (this.intMax2 < 1)
                        {
                            this.intMax2++;
                            SqlStr = "INSERT INTO tblWsWorkTarget (wswtWorksiteInd, wswtMachineInd,wswtToolInd, wswtTimeInd, wswtTimeNro, wswtID, wswtIdCount, wswtStart, wswtEnd) VALUES(" + this._worksiteInd + "," + this._machineInd + "," + this._attachmentInd + "," + this._timeperiodInd + "," + this.intMax + ",'" + sqlText(fTargetDetailData.Data1) + "'," + this.intMax2 + "," + fTargetDetailData.Data2 + ",0);";
                            intCheck = this.commonDbInsert(SqlStr);
                        }
                        SqlStr = "SELECT wswtTableInd FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + this._worksiteInd + " AND wswtMachineInd = " + this._machineInd + " AND wswtToolInd = " + this._attachmentInd + " AND wswtTimeInd = " + this._timeperiodInd + " AND wswtID = '" + sqlText(fTargetDetailData.Data1) + "';";
                        this._targetInd = this.commonChekInd(SqlStr);
                        if (this.FenrirelPileFinalHits_210.Rows.Count > 0)
                            this.FenrirelFinalHitCriteriaPerPile.Rows.Add(this._targetInd, this.FenrirelPileFinalHits_210.Rows[0][0], this.FenrirelPileFinalHits_210.Rows[0][1], this.FenrirelPileFinalHits_210.Rows[0][2]);
                        
                        finalHitCriteriaHandling(this._worksiteInd, 0, 0, string.Empty, string.Empty);
                        this._targetIndOld = fTargetDetailData.Data1.Trim();
                    }
                    SqlStr = "wiInd_201_4 = " + this._targetInd + " AND wiWsInd_201_4 = " + this._worksiteInd + " AND wiMhInd_201_4 = " + this._machineInd + " AND wiAtInd_201_4 = " + this._attachmentInd + " AND wiWpInd_201_4 = " + this._timeperiodInd + "";
                    _dra308Rows = this.FenrirelWorkItemData_201_4.Select(SqlStr);
                    if (_dra308Rows.Length == 0)
                        this.FenrirelWorkItemData_201_4.Rows.Add(this._targetInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd);
             
                    this.FenrirelWorkItemDetailData_340.Rows.Add(this._targetDetailsInd, this._worksiteInd, this._machineInd, this._attachmentInd, this._timeperiodInd, this._targetInd, fTargetDetailData.Data3, fTargetDetailData.Data1, fTargetDetailData.Data2, fTargetDetailData.Data3, fTargetDetailData.Data4, fTargetDetailData.Data5, fTargetDetailData.Data6, fTargetDetailData.Data7, fTargetDetailData.Data8, fTargetDetailData.Data9);

                }
                else if (varNo == 900)
                {
                    // Records 900, 901 and 902 only store file-level values; a number that does
                    // not parse is stored as 0.
                    intTmp = 0;
                    int.TryParse(varData.Trim(), out intTmp);
                    fenrirelFileStartTime = intTmp;
                }
                else if (varNo == 901)
                {
                    fenrirelMachineProgVersion = varData.Trim();
                }
                else if (varNo == 902)
                {

                    intTmp = 0;
                    int.TryParse(varData.Trim(), out intTmp);
                    this.FenrirelFileVersion = intTmp;
                }


            

                return;
        }

        /// <summary>
        /// Trims the text and splits it with Regex.Split, so the separator is read as a regular
        /// expression pattern; ":" and ";" carry no special meaning there and split literally.
        /// Empty input yields one empty element, so index 0 can always be read.
        /// </summary>
        private string[] splitStringToArray1(string strSrc, string strSplitC)
        {
            strSrc = strSrc.Trim();
            string[] tmpRu = System.Text.RegularExpressions.Regex.Split(strSrc, strSplitC);
            return tmpRu;
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. P'1
        /// becomes P''1; null is returned unchanged and concatenates as empty text.
        /// </summary>
        private string sqlText(string strSrc)
        {
            if (strSrc == null)
            {
                return strSrc;
            }
            return strSrc.Replace("'", "''");
        }

        /// <summary>
        /// Reads up to four leading bytes and picks the decoder from the byte-order-mark tests
        /// below, taken in order with the first match winning. A file shorter than four bytes
        /// leaves the rest of the buffer at zero, and a file without a recognised mark is decoded
        /// as ASCII, which turns every byte above 0x7F into a question mark.
        /// </summary>
        private static System.Text.Encoding GetEncoding(string filename)
        {
            byte[] bom = new byte[4];
            using (System.IO.FileStream file = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                file.Read(bom, 0, 4);
                file.Close();
            }

            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return System.Text.Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return System.Text.Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return System.Text.Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return System.Text.Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return System.Text.Encoding.UTF32;
            return System.Text.Encoding.ASCII;
        }

        #endregion

        #region "Commonly used methods"

        /// <summary>
        /// Returns the worksite index for the trimmed ID, -1 when no row matches, and 0 when the
        /// database file is missing or any exception occurs. Callers test only for -1, so a 0
        /// result is used as an index. The other check methods below follow the same three-way
        /// result.
        /// </summary>
        public int checkWorksiteInd(string strWs)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT worksiteInd FROM tblWorksite WHERE worksiteID = '" + sqlText(strWs.Trim()) + "';";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["worksiteInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Same pattern for tblMachine, matched by machineID.
        /// </summary>
        public int checkMachineInd(string strWs)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT machineInd FROM tblMachine WHERE machineID = '" + sqlText(strWs.Trim()) + "';";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["machineInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Runs any SELECT and returns the first column of the first row as an integer, -1 when no
        /// row comes back and 0 when the file is missing or parsing fails, for instance on a NULL
        /// value.
        /// </summary>
        public int commonChekInd(string strQ)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = strQ;
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0][0].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Same pattern for tblTool, matched by toolID.
        /// </summary>
        public int checkAttachmentToolInd(string strAt)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT toolInd FROM tblTool WHERE toolID = '" + sqlText(strAt.Trim()) + "';";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["toolInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Finds the tblWsMachine link for a worksite and machine index pair.
        /// </summary>
        public int checkMachineWsInd(int intWs, int intMacWs)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT wsmTableInd FROM tblWsMachine WHERE wsmWorksiteInd = " + intWs + " AND wsmMachineInd = " + intMacWs + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["wsmTableInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Finds the tblWsTool link; worksite, machine and tool index must all match.
        /// </summary>
        public int checkAttachmentToolWsInd(int intWs, int intMacWs, int intToolInd )
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT wstTableInd FROM tblWsTool WHERE wstWorksiteInd = " + intWs + " AND wstMachineInd = " + intMacWs + " AND wstToolInd = " + intToolInd + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["wstTableInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Finds a tblWsTime row by worksite, machine, tool and period number.
        /// </summary>
        public int checkWsTimeInd(int intWs, int intMacWs, int intToolInd, int intWstmNo)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            DataTable dt1 = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "SELECT wstmTableInd FROM tblWsTime WHERE wstmWorksiteInd = " + intWs + " AND wstmMachineInd = " + intMacWs + " AND wstmToolInd = " + intToolInd + " AND wstmNro = " + intWstmNo + ";";
                    dt1 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt1.Rows.Count > 0)
                    {
                        intRu = int.Parse(dt1.Rows[0]["wstmTableInd"].ToString());
                    }
                    else
                    {
                        intRu = -1;
                    }

                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception AddAnal)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Writes a detail table to tblWsTargetDetails and then widens the stored time bounds.
        /// Modes 1 and 4 write nine data values, 2 writes Data1 to Data7 and puts column 14 into
        /// wstdData9, and 3 writes Data1 to Data7; column 0 is not read. The inserts go through one
        /// SqliteExecuteTransaction call, while the four bound updates after it are separate
        /// statements. The result is 1 after any of the four modes and 0 for another mode or a
        /// missing database file; errors are rethrown as a plain Exception.
        /// </summary>
        public int insertDatatableDataToDatabase(DataTable dtSource, int dstDbTable)
        {
            int intAffRows = 0;
            int intRowsA = 0;
            string strSQL = string.Empty;
            // One statement slot per source row; every cell except column 7 is parsed with
            // int.Parse, so an empty or non-numeric cell raises FormatException.
            string[] strInsertSQl = new string[dtSource.Rows.Count];
            string strUpdateSQl = string.Empty;
            int intEpochTmp = 0;
            DataTable dtData = new DataTable();
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    
                        switch (dstDbTable)
                        {
                            case 1: // 310 Table Insert
                                 if (this.blDiag)
                                 {
                                     sw.Restart();
                                 }
                                 for (int i = 0; i < dtSource.Rows.Count; i++)
                                 {
                                     // Each row gets its own getEpochNow value as wstdTimeStamp.
                                     intEpochTmp = exeFenmetiaComm.getEpochNow();
                                     strInsertSQl[i] = "INSERT INTO tblWsTargetDetails (wstdWorksiteInd,wstdMachineInd,wstdToolInd,wstdTimeInd,wstdTargetInd,wstdDetailsNro,wstdData1,wstdData2,wstdData3,wstdData4,wstdData5,wstdData6,wstdData7,wstdData8,wstdData9,wstdTimeStamp) VALUES(" + int.Parse(dtSource.Rows[i][1].ToString()) + "," + int.Parse(dtSource.Rows[i][2].ToString()) + "," + int.Parse(dtSource.Rows[i][3].ToString()) + "," + int.Parse(dtSource.Rows[i][4].ToString()) + "," + int.Parse(dtSource.Rows[i][5].ToString()) + "," + int.Parse(dtSource.Rows[i][6].ToString()) + ",'" + sqlText(dtSource.Rows[i][7].ToString()) + "'," + int.Parse(dtSource.Rows[i][8].ToString()) + "," + int.Parse(dtSource.Rows[i][9].ToString()) + "," + int.Parse(dtSource.Rows[i][10].ToString()) + "," + int.Parse(dtSource.Rows[i][11].ToString()) + "," + int.Parse(dtSource.Rows[i][12].ToString()) + "," + int.Parse(dtSource.Rows[i][13].ToString()) + "," + int.Parse(dtSource.Rows[i][14].ToString()) + "," + int.Parse(dtSource.Rows[i][15].ToString()) + "," + intEpochTmp + ");";
                                 }
                                 if (this.blDiag)
                                 {
                                     this.listTimes.Add("SQL query String table loop (310) Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                                 }
                                 if (this.blDiag)
                                 {
                                     this.sw.Restart();
                                 }
                                 intAffRows = ddb1.SqliteExecuteTransaction(strInsertSQl);
                                 // The bounds come from column 8 (Data2) of the first and last
                                 // rows rather than from a minimum or maximum search, so the row
                                 // order decides them. Example: Data2 values 1000, 1010 and 1025
                                 // set wswtEnd to 1025 for the last row's target, raise
                                 // worksiteEnd to 1025 when lower, and set wstmStart to 1000 where
                                 // it was larger or below 1400000000. An empty table fails here on
                                 // Rows[-1], which is why callers check the count first.
                                 strSQL = "UPDATE tblWsWorkTarget SET wswtEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wswtTableInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][5].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWorksite SET worksiteEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE worksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND worksiteEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 // The period start and end updates match tblWsTime rows by
                                 // worksite only, so every period of the worksite is adjusted.
                                 strSQL = "UPDATE tblWsTime SET wstmStart = " + int.Parse(dtSource.Rows[0][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[0][1].ToString()) + " AND (wstmStart > " + int.Parse(dtSource.Rows[0][8].ToString()) + " OR wstmStart < 1400000000);";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWsTime SET wstmEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND wstmEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 intRowsA = 1;
                                if (this.blDiag)
                                {
                                    this.listTimes.Add("TRANSACTION COMMIT (310) Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms Row affect:" + intAffRows);
                                }
                                break;

                            case 2://Insert Data to db
                                 for (int i = 0; i < dtSource.Rows.Count; i++)
                                 {
                                     intEpochTmp = exeFenmetiaComm.getEpochNow();
                                     // Mode 2 has no wstdData8 in its column list; the eighth data
                                     // value of a 320 row, column 14, is stored in wstdData9.
                                     strInsertSQl[i] = "INSERT INTO tblWsTargetDetails (wstdWorksiteInd,wstdMachineInd,wstdToolInd,wstdTimeInd,wstdTargetInd,wstdDetailsNro,wstdData1,wstdData2,wstdData3,wstdData4,wstdData5,wstdData6,wstdData7,wstdData9,wstdTimeStamp) VALUES(" + int.Parse(dtSource.Rows[i][1].ToString()) + "," + int.Parse(dtSource.Rows[i][2].ToString()) + "," + int.Parse(dtSource.Rows[i][3].ToString()) + "," + int.Parse(dtSource.Rows[i][4].ToString()) + "," + int.Parse(dtSource.Rows[i][5].ToString()) + "," + int.Parse(dtSource.Rows[i][6].ToString()) + ",'" + sqlText(dtSource.Rows[i][7].ToString()) + "'," + int.Parse(dtSource.Rows[i][8].ToString()) + "," + int.Parse(dtSource.Rows[i][9].ToString()) + "," + int.Parse(dtSource.Rows[i][10].ToString()) + "," + int.Parse(dtSource.Rows[i][11].ToString()) + "," + int.Parse(dtSource.Rows[i][12].ToString()) + "," + int.Parse(dtSource.Rows[i][13].ToString()) + "," + int.Parse(dtSource.Rows[i][14].ToString()) + "," + intEpochTmp + ");";
                                 }
                                 intAffRows = ddb1.SqliteExecuteTransaction(strInsertSQl);
                                 strSQL = "UPDATE tblWsWorkTarget SET wswtEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wswtTableInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][5].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWorksite SET worksiteEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE worksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND worksiteEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWsTime SET wstmStart = " + int.Parse(dtSource.Rows[0][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[0][1].ToString()) + " AND (wstmStart > " + int.Parse(dtSource.Rows[0][8].ToString()) + " OR wstmStart < 1400000000);";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWsTime SET wstmEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND wstmEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 intRowsA = 1;
                                break;

                            case 3://Insert Data to db
                                 for (int i = 0; i < dtSource.Rows.Count; i++)
                                 {
                                     intEpochTmp = exeFenmetiaComm.getEpochNow();
                                     // Mode 3 stops at wstdData7, matching the fourteen columns of
                                     // the 330 layout.
                                     strInsertSQl[i] = "INSERT INTO tblWsTargetDetails (wstdWorksiteInd,wstdMachineInd,wstdToolInd,wstdTimeInd,wstdTargetInd,wstdDetailsNro,wstdData1,wstdData2,wstdData3,wstdData4,wstdData5,wstdData6,wstdData7,wstdTimeStamp) VALUES(" + int.Parse(dtSource.Rows[i][1].ToString()) + "," + int.Parse(dtSource.Rows[i][2].ToString()) + "," + int.Parse(dtSource.Rows[i][3].ToString()) + "," + int.Parse(dtSource.Rows[i][4].ToString()) + "," + int.Parse(dtSource.Rows[i][5].ToString()) + "," + int.Parse(dtSource.Rows[i][6].ToString()) + ",'" + sqlText(dtSource.Rows[i][7].ToString()) + "'," + int.Parse(dtSource.Rows[i][8].ToString()) + "," + int.Parse(dtSource.Rows[i][9].ToString()) + "," + int.Parse(dtSource.Rows[i][10].ToString()) + "," + int.Parse(dtSource.Rows[i][11].ToString()) + "," + int.Parse(dtSource.Rows[i][12].ToString()) + "," + int.Parse(dtSource.Rows[i][13].ToString()) + "," + intEpochTmp + ");";
                                 }
                                 intAffRows = ddb1.SqliteExecuteTransaction(strInsertSQl);
                                 strSQL = "UPDATE tblWsWorkTarget SET wswtEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wswtTableInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][5].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWorksite SET worksiteEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE worksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND worksiteEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWsTime SET wstmStart = " + int.Parse(dtSource.Rows[0][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[0][1].ToString()) + " AND (wstmStart > " + int.Parse(dtSource.Rows[0][8].ToString()) + " OR wstmStart < 1400000000);";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 strSQL = "UPDATE tblWsTime SET wstmEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND wstmEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                 ddb1.SqliteExecuteNonQuery(strSQL);
                                 intRowsA = 1;                                
                                break;

                            //Insert a new pile data 340
                            case 4://Insert Data to db
                                if (this.blDiag)
                                {
                                    this.sw.Restart();
                                }
                                for (int i = 0; i < dtSource.Rows.Count; i++)
                                {
                                    intEpochTmp = exeFenmetiaComm.getEpochNow();
                                    // Same statement as mode 1, since the 340 layout matches the
                                    // 310 layout column for column.
                                    strInsertSQl[i] = "INSERT INTO tblWsTargetDetails (wstdWorksiteInd,wstdMachineInd,wstdToolInd,wstdTimeInd,wstdTargetInd,wstdDetailsNro,wstdData1,wstdData2,wstdData3,wstdData4,wstdData5,wstdData6,wstdData7,wstdData8,wstdData9,wstdTimeStamp) VALUES(" + int.Parse(dtSource.Rows[i][1].ToString()) + "," + int.Parse(dtSource.Rows[i][2].ToString()) + "," + int.Parse(dtSource.Rows[i][3].ToString()) + "," + int.Parse(dtSource.Rows[i][4].ToString()) + "," + int.Parse(dtSource.Rows[i][5].ToString()) + "," + int.Parse(dtSource.Rows[i][6].ToString()) + ",'" + sqlText(dtSource.Rows[i][7].ToString()) + "'," + int.Parse(dtSource.Rows[i][8].ToString()) + "," + int.Parse(dtSource.Rows[i][9].ToString()) + "," + int.Parse(dtSource.Rows[i][10].ToString()) + "," + int.Parse(dtSource.Rows[i][11].ToString()) + "," + int.Parse(dtSource.Rows[i][12].ToString()) + "," + int.Parse(dtSource.Rows[i][13].ToString()) + "," + int.Parse(dtSource.Rows[i][14].ToString()) + "," + int.Parse(dtSource.Rows[i][15].ToString()) + "," + intEpochTmp + ");";
                                }
                                if (this.blDiag)
                                {
                                    this.listTimes.Add("SQL query String table loop (340) Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                                }

                                if (this.blDiag)
                                {
                                    this.sw.Restart();
                                }
                                intAffRows = ddb1.SqliteExecuteTransaction(strInsertSQl);
                                strSQL = "UPDATE tblWsWorkTarget SET wswtEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wswtTableInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][5].ToString()) + ";";
                                ddb1.SqliteExecuteNonQuery(strSQL);
                                strSQL = "UPDATE tblWorksite SET worksiteEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE worksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND worksiteEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                ddb1.SqliteExecuteNonQuery(strSQL);
                                strSQL = "UPDATE tblWsTime SET wstmStart = " + int.Parse(dtSource.Rows[0][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[0][1].ToString()) + " AND (wstmStart > " + int.Parse(dtSource.Rows[0][8].ToString()) + " OR wstmStart < 1400000000);";
                                ddb1.SqliteExecuteNonQuery(strSQL);
                                strSQL = "UPDATE tblWsTime SET wstmEnd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + " WHERE wstmWorksiteInd = " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][1].ToString()) + " AND wstmEnd < " + int.Parse(dtSource.Rows[dtSource.Rows.Count - 1][8].ToString()) + ";";
                                ddb1.SqliteExecuteNonQuery(strSQL);

                                int intFnlHit = this.FenrirelFinalHitCriteriaPerPile.Rows.Count;
                                intRowsA = 1;
                                if (this.blDiag)
                                {
                                    this.listTimes.Add("TRANSACTION COMMIT (340) Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms Row affect:" + intAffRows);
                                }
                                break;

                            default:
                                break;
                        }
                    
                }
                return intRowsA;
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Inserts a worksite with the placeholder name "----" and owner 1 and returns what
        /// SqliteExecuteNonQuery reports, or 0 on a missing file or an error; callers ignore the
        /// result and look the worksite up again.
        /// </summary>
        public int addWorkSite(string strWs)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "INSERT INTO tblWorksite (worksiteID, worksiteName, worksiteOwnBy) VALUES('" + sqlText(strWs) + "','----',1);";
                    intRu = ddb1.SqliteExecuteNonQuery(SqlStr);
                }
                return intRu;
            }
            catch  (Exception addWs)
            {
                return intRu;
            }
        }

        /// <summary>
        /// The name input box is shown before the database check, so the user is asked even when
        /// nothing can be written; a cancelled box returns an empty string, which is stored as the
        /// name. The other columns get placeholders and zeros, and machineTimeStamp gets the
        /// getEpochNow value.
        /// </summary>
        public int addMachine(string strWs)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            int intEpochTmp;
            string strName;

            try
            {
                intEpochTmp = exeFenmetiaComm.getEpochNow();
                strName = Microsoft.VisualBasic.Interaction.InputBox(this.namePleaseE, this.nameE, this.nemoE, -1, -1);
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "INSERT INTO tblMachine (machineID, machineName, machineOwnBy, machineModel, machineYear, machineService, machineHours1, machineHours2, machineHours3, machineHours4, machineActive, machineTimeStamp) VALUES ('" + sqlText(strWs) + "', '" + sqlText(strName) + "', 1, '----', '----', 0, 0, 0, 0, 0, 1, " + intEpochTmp + ")";
                    intRu = ddb1.SqliteExecuteNonQuery(SqlStr);
                }
                return intRu;
            }
            catch (Exception addWs)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Maps the stored toolModel of a tool index to a type number, ignoring case and
        /// surrounding spaces: SG 1, IH 2, TAD 3, DH 4, anything else or no row -1. With several
        /// rows, the last one's model counts. There is no exception handling, so database errors
        /// reach the caller, DeleteOldDataOnePile.
        /// </summary>
        public int getAttachmentToolTypeNum(int intAttaInd)
        {
            string strTmp = string.Empty;
            string strTmp2 = string.Empty;
            int intRu = -1;
            DataTable dt1 = new DataTable();
            SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

            strTmp = "SELECT toolModel FROM tblTool WHERE toolInd = " + intAttaInd + ";";
            dt1 = ddb1.SqliteGetDataTable(strTmp);

            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    strTmp2 = dr1["toolModel"].ToString();
                }
            }
            if (strTmp2.Trim().Length > 1)
            {
                if (strTmp2.Trim().ToUpper() == "SG")
                {
                    intRu = 1;
                }
                else if (strTmp2.Trim().ToUpper() == "IH")
                {
                    intRu = 2;
                }
                else if (strTmp2.Trim().ToUpper() == "TAD")
                {
                    intRu = 3;
                }
                else if (strTmp2.Trim().ToUpper() == "DH")
                {
                    intRu = 4;
                }
                else
                {
                    intRu = -1;
                }

            }
            return intRu;
        }

        /// <summary>
        /// Turns the type number from record 201 into the stored model text, the reverse of
        /// getAttachmentToolTypeNum: 1 SG, 2 IH, 3 TAD, 4 DH, any other value "----". The input box
        /// suggests nemoM followed by the model as the default name, and the chosen name is stored
        /// as toolName.
        /// </summary>
        public int addAttachmentTool(string strWs, int intTTy)
        {
            int intRu = 0;
            string strSql = string.Empty;
            string strToolModel = string.Empty;

            int intEpochTmp;
            string strName;
            try
            {
                intEpochTmp = exeFenmetiaComm.getEpochNow();
                int intDd = intTTy;
                switch (intDd)
                {
                    case 1: strToolModel = "SG"; break;
                    case 2: strToolModel = "IH"; break;
                    case 3: strToolModel = "TAD"; break;
                    case 4: strToolModel = "DH"; break;
                    default: strToolModel = "----"; break;
                }
                strName = Microsoft.VisualBasic.Interaction.InputBox(this.namePleaseM, this.nameM, this.nemoM + ": " + strToolModel, -1, -1);

                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    strSql = "INSERT INTO tblTool (toolID, toolName, toolOwnBy, toolModel, toolYear, toolService, toolHours1, toolHours2, toolHours3, toolHours4, toolActive, toolTimeStamp) VALUES ('" + sqlText(strWs) + "', '" + sqlText(strName) + "', 1, '" + strToolModel + "', '----', 0, 0, 0, 0, 0, 1, " + intEpochTmp + ")";
                    intRu = ddb1.SqliteExecuteNonQuery(strSql);

                }
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Reads the registry settings and the language file location, makes the folder path end
        /// with a backslash, picks the FI file for FIN and the EN file otherwise, then loads the
        /// "InputBox" group. The six texts are taken by row position, so a non-empty group with
        /// fewer than six rows throws IndexOutOfRangeException, here during construction.
        /// </summary>
        public void setLanguage()
        {
            exeFenmetiaReg.checkRegister();
            exeFenmetiaReg.readDefaulLang();
            exeFenmetiaReg.readFileLanguagesFile();
            exeFenmetiaExeLang.xmlFilePath = exeFenmetiaReg.Vlangfile_path;
            if (exeFenmetiaComm.checkRight(exeFenmetiaExeLang.xmlFilePath.Trim(), 1) != @"\")
            {
                exeFenmetiaExeLang.xmlFilePath = exeFenmetiaExeLang.xmlFilePath.Trim() + @"\";
            }

            int intDef = exeFenmetiaReg.Vdefault_lang;
            switch (intDef)
            {
                case (int)CommonActions.CommonActions.enuLang.FIN:
                    exeFenmetiaExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                    break;
                case (int)CommonActions.CommonActions.enuLang.ENG:
                    exeFenmetiaExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
                default:
                    exeFenmetiaExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
            }

            p_exe_CommonDatatabe = exeFenmetiaExeLang.getTextGroup("InputBox");
            if (p_exe_CommonDatatabe.Rows.Count > 0)
            {
                this.nameM = p_exe_CommonDatatabe.Rows[0][1].ToString();
                this.namePleaseM = p_exe_CommonDatatabe.Rows[1][1].ToString();
                this.nemoM = p_exe_CommonDatatabe.Rows[2][1].ToString();

                this.nameE = p_exe_CommonDatatabe.Rows[3][1].ToString();
                this.namePleaseE = p_exe_CommonDatatabe.Rows[4][1].ToString();
                this.nemoE = p_exe_CommonDatatabe.Rows[5][1].ToString();
            }
        }

        /// <summary>
        /// Inserts the worksite and machine link and returns the SqliteExecuteNonQuery result, or 0
        /// on a missing file or an error; dataHandling ignores it and reads the link index back
        /// with checkMachineWsInd.
        /// </summary>
        public int addMachineWs(int intWs, int intWsMac)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "INSERT INTO tblWsMachine (wsmWorksiteInd, wsmMachineInd) VALUES (" + intWs + ", " + intWsMac + ");";
                    intRu = ddb1.SqliteExecuteNonQuery(SqlStr);
                }
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Inserts the worksite, machine and tool link; like addMachineWs, its result is ignored
        /// and the index is read back with checkAttachmentToolWsInd.
        /// </summary>
        public int addAttachmentToolWs(int intWs, int intWsMac, int intWsTool)
        {
            int intRu = 0;
            string SqlStr = string.Empty;
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    SqlStr = "INSERT INTO tblWsTool (wstWorksiteInd, wstMachineInd, wstToolInd) VALUES (" + intWs + ", " + intWsMac + ", " + intWsTool + ");";
                    intRu = ddb1.SqliteExecuteNonQuery(SqlStr);
                }
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Executes any statement against LogBookDB.db3 and returns the SqliteExecuteNonQuery
        /// result, or 0 when the file is missing or the call throws; the exception is discarded.
        /// </summary>
        public int commonDbUpdate(string strSql)
        {
            int intRu = 0;
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

                    intRu = ddb1.SqliteExecuteNonQuery(strSql);
                }
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Same body as commonDbUpdate; dataHandling uses it for target inserts and stores the
        /// result in intCheck without reading it.
        /// </summary>
        public int commonDbInsert(string strSql)
        {
            int intRu = 0;
            try
            {
                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    intRu = ddb1.SqliteExecuteNonQuery(strSql);
                }
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// The query must alias its value as max1; NULL, blank and no-row results give 0, and so
        /// does a missing file or any error.
        /// </summary>
        public int commonMaxValue(string strSql)
        {
            int intRu = 0;
            try
            {
                DataTable dt1 = new DataTable();

                if (System.IO.File.Exists(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                    dt1 = ddb1.SqliteGetDataTable(strSql);
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["max1"] == DBNull.Value)
                            intRu = 0;
                        else if (dt1.Rows[0]["max1"].ToString().Trim() == "")
                            intRu = 0;
                        else
                            intRu = int.Parse(dt1.Rows[0]["max1"].ToString());

                    }
                    else
                        intRu = 0;
                }
                dt1.Clear();
                dt1.Dispose();
                return intRu;
            }
            catch (Exception addW)
            {
                return intRu;
            }
        }

        /// <summary>
        /// Pre-scans the input file to learn which targets, machine, tool and tool type it holds,
        /// without touching the database. Lines follow the normal path's rules, at least four
        /// characters and a first part longer than two, and errors are rethrown as a plain
        /// Exception with the message only.
        /// </summary>
        public void createKeyInformationDatatables()
        {
            int intVarNo = 0;
            string strVarData = string.Empty;
            string[] lineDataArray;
            string[] kysymysDataArray;
            int intRivienNro = 0;
            try
            {
                if (this.blDiag)
                {
                    sw.Restart();
                }
                if (System.IO.File.Exists(this.fenrirelDirPathAndFile))
                {
                    this.fenrirelAllLinesInFile = System.IO.File.ReadAllLines(this.fenrirelDirPathAndFile, GetEncoding(this.fenrirelDirPathAndFile));
                   
                    if (this.fenrirelAllLinesInFile.Length > 0)
                    {
                        // The key table is cleared only when the file exists and has lines, so
                        // otherwise the keys of the previous file remain.
                        this.FenrirelPileDataKey.Clear();
                        intRivienNro = 0;
                        foreach (string aLine in this.fenrirelAllLinesInFile)
                        {
                            if (aLine.Trim().Length >= 4)
                            {
                                intRivienNro++;
                                lineDataArray = splitStringToArray1(aLine, ":");
                                intVarNo = 0;
                                strVarData = "";
                                if (lineDataArray[0].Trim().Length > 2)
                                {
                                    if (int.TryParse(lineDataArray[0].Trim(), out intVarNo))
                                    {
                                        intVarNo = int.Parse(lineDataArray[0]);
                                    }
                                    if (lineDataArray[1].Trim().Length > 0)
                                    {
                                        strVarData = lineDataArray[1].Trim();
                                        if (intVarNo == 100)
                                        {
                                        }
                                        else if (intVarNo == 200)
                                        {
                                            FenrirelMachineKey = strVarData;
                                        }
                                        else if (intVarNo == 201)
                                        {
                                            // int.Parse throws on a non-numeric tool type, which
                                            // stops the scan.
                                            FenrirelToolTypeKey = int.Parse(strVarData);
                                        }
                                        else if (intVarNo == 202)
                                        {
                                            FenrirelToolKey = strVarData;
                                        }
                                        else if (intVarNo == 310 || intVarNo == 320 || intVarNo == 330 || intVarNo == 340)
                                        {
                                            // Keeps the identifier, the third field and the second
                                            // field in that order, e.g. "P12;500;7" adds ("P12",
                                            // "7", "500"); a value with a non-empty first field
                                            // but fewer than three fields raises
                                            // IndexOutOfRangeException.
                                            kysymysDataArray = splitStringToArray1(strVarData, ";");
                                            if (kysymysDataArray[0].Trim().Length > 0 && kysymysDataArray[1].Trim().Length > 0 && kysymysDataArray[2].Trim().Length > 0)
                                                FenrirelPileDataKey.Rows.Add(kysymysDataArray[0], kysymysDataArray[2], kysymysDataArray[1]);
                                        }
                                    }
                                    else
                                    {
                                        strVarData = "";
                                    }
                                }
                            }
                        }
                    }
                }
                if (this.blDiag)
                {
                    this.listTimes.Add("createKeyInformationDatatables() Kesto: " + this.sw.ElapsedMilliseconds.ToString() + " ms");
                }
            }
            catch (Exception createKeyDtb)
            {
                throw new Exception(createKeyDtb.Message);
            }
        }

        /// <summary>
        /// Returns the wswtTableInd of a stored target with this identifier at this worksite when
        /// its tool's model maps to the requested type, otherwise -1, including on any exception.
        /// The query mixes COUNT with plain columns, so SQLite returns one row whose TBL1 and T1
        /// come from one of the matching targets, and when several targets share the identifier
        /// only that one is compared. Models are matched exactly after trimming, so lower-case
        /// models match nothing here. Example: "P5" stored with an IH tool and type 2 requested
        /// gives its index; type 1 gives -1.
        /// </summary>
        private int checkPileIdThisSite(string strPID, int intWsID, int intToolType)
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            int intRuA = -1;
            string strQueryA = string.Empty;
            string strSens = "SG"; // SG
            string strImpulse = "IH";//IH
            string strTAD = "TAD";//TAD
            string strDH = "DH";//Found Pile Sensor
            try
            {
                strQueryA = "Select COUNT(wswtID) as C1,wswtTableInd as TBL1, wswtToolInd as T1 FROM tblWsWorkTarget Where wswtWorksiteInd = " + intWsID + " AND wswtID = '" + sqlText(strPID.Trim()) + "';";
                SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");
                dt1 = ddb1.SqliteGetDataTable(strQueryA);
                if (dt1.Rows.Count > 0)
                {
                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        // With no match COUNT is 0 and the plain columns are NULL, so this test
                        // returns -1 before either of them is parsed.
                        if (int.Parse(dr1["C1"].ToString()) < 1)
                        {
                            intRuA = -1;
                            break;
                        }
                        if (int.Parse(dr1["T1"].ToString()) > 0)
                        {
                            strQueryA = "SELECT toolModel FROM tblTool WHERE toolInd = " + int.Parse(dr1["T1"].ToString()) + ";";
                            dt2 = ddb1.SqliteGetDataTable(strQueryA);
                            if (dt2.Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in dt2.Rows)
                                {
                                    if (dr2["toolModel"].ToString().Trim() == strSens)
                                    {
                                        intRuA = 1;
                                    }
                                    else if (dr2["toolModel"].ToString().Trim() == strImpulse)
                                    {
                                        intRuA = 2;
                                    }
                                    else if (dr2["toolModel"].ToString().Trim() == strTAD)
                                    {
                                        intRuA = 3;
                                    }
                                    else if (dr2["toolModel"].ToString().Trim() == strDH)
                                    {
                                        intRuA = 4;
                                    }
                                   
                                }
                                // Only the model check decides; a model outside the four names
                                // leaves -1, which matches only a requested type of -1.
                                if (intRuA == intToolType)
                                {
                                    intRuA = int.Parse(dr1["TBL1"].ToString());
                                    break;
                                }
                                else
                                {
                                    intRuA = -1;
                                    break;
                                }
                            }
                            else
                            {
                                intRuA = -1;
                                break;
                            }
                        }
                        else
                        {
                            intRuA = -1;
                            break;
                        }
                    }
                }
                else
                {
                    intRuA = -1;
                }
                return intRuA;
            }
            catch (Exception Ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes every collected criteria row into tblWsTargetFinalBlows for the given worksite,
        /// updating the row for that worksite and target when one exists and inserting it
        /// otherwise. The intData1 argument is replaced by FenrirelFileVersion, while intData2 and
        /// the two strings are written as given. Hits go to wstfbBlows, column 3 (energy) to
        /// wstfbEnergy and column 2 (depth) to wstfbDepth. Example: row (57, 5, 100, 20) at
        /// worksite 3 stores blows 5, energy 20 and depth 100.
        /// </summary>
        private void finalHitCriteriaHandling(int intWksiteInd, int intData1, int intData2, string strData1, string strData2)
        {
            DataTable dt23 = new DataTable();
            intData1 = FenrirelFileVersion;
            int intEpochNow = 0;
            string SqlStr = string.Empty;
            SQLiteDatabase.SQLiteDB ddb1 = new SQLiteDatabase.SQLiteDB(exeFenmetiaReg.Vdatabase_path + "LogBookDB.db3");

            if (FenrirelFinalHitCriteriaPerPile.Rows.Count > 0)
            {
                // One timestamp serves every row written in this call.
                intEpochNow = exeFenmetiaComm.getEpochNow();
                for (int i = 0; i < FenrirelFinalHitCriteriaPerPile.Rows.Count; i++)
                {
                    // Existence is checked per worksite and target pair, so each pair keeps a
                    // single final-blow row that later calls overwrite.
                    SqlStr = "SELECT wstfbTableInd as c1 FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intWksiteInd + " AND wstfbTargetInd = " + FenrirelFinalHitCriteriaPerPile.Rows[i][0] + ";";
                    dt23 = ddb1.SqliteGetDataTable(SqlStr);
                    if (dt23.Rows.Count < 1)
                    {
                        SqlStr = "INSERT INTO tblWsTargetFinalBlows (wstfbWorksiteInd, wstfbTargetInd, wstfbBlows, wstfbEnergy, wstfbDepth, wstfbDataInt1,wstfbDataInt2,wstfbDataStr1, wstfbDataStr2, wstfbTimestamp) VALUES (" + intWksiteInd + ", " + FenrirelFinalHitCriteriaPerPile.Rows[i][0] + ", " + FenrirelFinalHitCriteriaPerPile.Rows[i][1] + ", " + FenrirelFinalHitCriteriaPerPile.Rows[i][3] + ", " + FenrirelFinalHitCriteriaPerPile.Rows[i][2] + ", " + intData1 + ", " + intData2 + ", '" + sqlText(strData1) + "', '" + sqlText(strData2) + "', " + intEpochNow + ");";
                    }
                    else
                    {
                        SqlStr = "UPDATE tblWsTargetFinalBlows SET wstfbWorksiteInd = " + intWksiteInd + ", wstfbTargetInd = " + FenrirelFinalHitCriteriaPerPile.Rows[i][0] + ", wstfbBlows = " + FenrirelFinalHitCriteriaPerPile.Rows[i][1] + ", wstfbEnergy = " + FenrirelFinalHitCriteriaPerPile.Rows[i][3] + ", wstfbDepth = " + FenrirelFinalHitCriteriaPerPile.Rows[i][2] + ", wstfbDataInt1 = " + intData1 + ", wstfbDataInt2 = " + intData2 + ", wstfbDataStr1 = '" + sqlText(strData1) + "', wstfbDataStr2 = '" + sqlText(strData2) + "', wstfbTimestamp = '" + intEpochNow + "' WHERE wstfbWorksiteInd = " + intWksiteInd + " AND wstfbTargetInd = " + FenrirelFinalHitCriteriaPerPile.Rows[i][0] + ";";
                    }
                    ddb1.SqliteExecuteNonQuery(SqlStr);
                }
            }
        }

        /// <summary>
        /// Defines the column names, types and order that the handlers and
        /// insertDatatableDataToDatabase rely on, since rows are added and read by position. It
        /// runs once from the constructor; a second call would fail because the columns already
        /// exist, and the error would be rethrown as a plain Exception.
        /// </summary>
        private void createDatatables()
        {
            try
            {
                FenrirelWorksiteData.Columns.Add("wsInd", typeof(int));
                FenrirelWorksiteData.Columns.Add("wsId", typeof(string));
                FenrirelWorksiteData.Columns.Add("wsOwnBy", typeof(int));
                FenrirelWorksiteData.Columns.Add("wsStart", typeof(int));
                FenrirelWorksiteData.Columns.Add("wsEnd", typeof(int));

                FenrirelMachineData.Columns.Add("mhInd", typeof(int));
                FenrirelMachineData.Columns.Add("mhId", typeof(string));
                FenrirelMachineData.Columns.Add("mhWsInd", typeof(int));

                FenrirelAttachmentToolData.Columns.Add("atInd", typeof(int));
                FenrirelAttachmentToolData.Columns.Add("atId", typeof(string));
                FenrirelAttachmentToolData.Columns.Add("atType", typeof(int));
                FenrirelAttachmentToolData.Columns.Add("atWsInd", typeof(int));
                FenrirelAttachmentToolData.Columns.Add("atMhInd", typeof(int));

                FenrirelWorkPeriodData.Columns.Add("wpInd", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpWsInd", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpMhInd", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpAtInd", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpCount", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpStart", typeof(int));
                FenrirelWorkPeriodData.Columns.Add("wpEnd", typeof(int));

                FenrirelWorkItemData_201_1.Columns.Add("wiInd_201_1", typeof(int));
                FenrirelWorkItemData_201_1.Columns.Add("wiWsInd_201_1", typeof(int));
                FenrirelWorkItemData_201_1.Columns.Add("wiMhInd_201_1", typeof(int));
                FenrirelWorkItemData_201_1.Columns.Add("wiAtInd_201_1", typeof(int));
                FenrirelWorkItemData_201_1.Columns.Add("wiWpInd_201_1", typeof(int));

                FenrirelWorkItemData_201_2.Columns.Add("wiInd_201_2", typeof(int));
                FenrirelWorkItemData_201_2.Columns.Add("wiWsInd_201_2", typeof(int));
                FenrirelWorkItemData_201_2.Columns.Add("wiMhInd_201_2", typeof(int));
                FenrirelWorkItemData_201_2.Columns.Add("wiAtInd_201_2", typeof(int));
                FenrirelWorkItemData_201_2.Columns.Add("wiWpInd_201_2", typeof(int));

                FenrirelWorkItemData_201_3.Columns.Add("wiInd_201_3", typeof(int));
                FenrirelWorkItemData_201_3.Columns.Add("wiWsInd_201_3", typeof(int));
                FenrirelWorkItemData_201_3.Columns.Add("wiMhInd_201_3", typeof(int));
                FenrirelWorkItemData_201_3.Columns.Add("wiAtInd_201_3", typeof(int));
                FenrirelWorkItemData_201_3.Columns.Add("wiWpInd_201_3", typeof(int));

                FenrirelWorkItemData_201_4.Columns.Add("wiInd_201_4", typeof(int));
                FenrirelWorkItemData_201_4.Columns.Add("wiWsInd_201_4", typeof(int));
                FenrirelWorkItemData_201_4.Columns.Add("wiMhInd_201_4", typeof(int));
                FenrirelWorkItemData_201_4.Columns.Add("wiAtInd_201_4", typeof(int));
                FenrirelWorkItemData_201_4.Columns.Add("wiWpInd_201_4", typeof(int));

                FenrirelWorkItemDetailData_310.Columns.Add("widInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widWsInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widMhInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widAtInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widWpInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widWiInd_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widCount_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData1_310", typeof(string));
                FenrirelWorkItemDetailData_310.Columns.Add("widData2_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData3_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData4_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData5_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData6_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData7_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData8_310", typeof(int));
                FenrirelWorkItemDetailData_310.Columns.Add("widData9_310", typeof(int));

                FenrirelWorkItemDetailData_320.Columns.Add("widInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widWsInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widMhInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widAtInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widWpInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widWiInd_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widCount_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData1_320", typeof(string));
                FenrirelWorkItemDetailData_320.Columns.Add("widData2_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData3_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData4_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData5_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData6_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData7_320", typeof(int));
                FenrirelWorkItemDetailData_320.Columns.Add("widData8_320", typeof(int));

                FenrirelWorkItemDetailData_330.Columns.Add("widInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widWsInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widMhInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widAtInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widWpInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widWiInd_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widCount_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData1_330", typeof(string));
                FenrirelWorkItemDetailData_330.Columns.Add("widData2_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData3_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData4_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData5_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData6_330", typeof(int));
                FenrirelWorkItemDetailData_330.Columns.Add("widData7_330", typeof(int));

                FenrirelWorkItemDetailData_340.Columns.Add("widInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widWsInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widMhInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widAtInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widWpInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widWiInd_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widCount_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData1_340", typeof(string));
                FenrirelWorkItemDetailData_340.Columns.Add("widData2_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData3_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData4_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData5_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData6_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData7_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData8_340", typeof(int));
                FenrirelWorkItemDetailData_340.Columns.Add("widData9_340", typeof(int));

                // The key columns are text, so identifiers and numbers from the scan are kept as
                // written.
                FenrirelPileDataKey.Columns.Add("PileKeyInd", typeof(string));
                FenrirelPileDataKey.Columns.Add("PileKeyHit", typeof(string));
                FenrirelPileDataKey.Columns.Add("PileKeyTime", typeof(string));

                FenrirelPileFinalHits_210.Columns.Add("PileCriteriaHits210", typeof(int));
                FenrirelPileFinalHits_210.Columns.Add("PileCriteriaDepth210", typeof(int));
                FenrirelPileFinalHits_210.Columns.Add("PileCriteriaEnergy210", typeof(int));

                // The identifier here is the target's integer table index, not the identifier text
                // from the file.
                FenrirelFinalHitCriteriaPerPile.Columns.Add("PileIdentifier", typeof(int));
                FenrirelFinalHitCriteriaPerPile.Columns.Add("PileCriteriaHits", typeof(int));
                FenrirelFinalHitCriteriaPerPile.Columns.Add("PileCriteriaDepth", typeof(int));
                FenrirelFinalHitCriteriaPerPile.Columns.Add("PileCriteriaEnergy", typeof(int));
                
            }
            catch (Exception expExeFenmetia)
            {
                throw new Exception(expExeFenmetia.Message);
            }
        }
        #endregion
    }
}
