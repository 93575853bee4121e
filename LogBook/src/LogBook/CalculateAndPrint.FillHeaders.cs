/*
 * Fills the print header objects for the tool type held in toolType. Caption texts come from that
 * type's language text group. For types 1 and 4 the data values are also read from the LogBook
 * SQLite database, for the first entry of targetIDs. The data lookups run as a chain: the
 * worksite, machine and tool keys from the first detail row feed the later queries, so those must
 * run after it. Some later results overwrite earlier ones, as with the pile type and the attached
 * tool text. The semicolon-separated colour value lists in each text group are split into arrays
 * by the private helper at the end.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using System.Windows.Forms;
using RWRegistery;
using CommonActions;
using SQLiteDatabase;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using EXELanguage;
using EXEFenmetiaData;

namespace LogBook
{
    public partial class CalculateAndPrint
    {
        /// <summary>
        /// Sets the caption fields (He) of basicHeaders1 to basicHeaders4, and for tool types 1 and
        /// 4 also the data fields (Da). Types 2 and 3 get captions only, and any other toolType
        /// value writes no header field. Data fields are written only when a query returns rows, so
        /// a missing database file or an empty result keeps the values the header object already
        /// held. Any failure in the database work, such as a non-numeric index value in
        /// Int32.Parse, is rethrown as a plain Exception carrying the original message.
        /// </summary>
        public void fillBasicHeadersAndBasicData()
        {
            // Keys found in the first target detail row. They stay 0 when that row is missing, so
            // the tool, machine, worksite and operator queries then search for index 0.
            int target_id = 0;
            int wstdWorksiteInd = 0;
            int wstdMachineInd = 0;
            int wstdToolInd = 0;
            // Start and end of the recording in the stored time units. timeEnd is first taken from
            // wstdTimeInd and is replaced by MAX(wstdData2) when the range query finds a start
            // value.
            int timeStart = 0;
            int timeEnd = 0;

            // Reused in turn for the record date, the elapsed span and the print date.
            DateTime dtPrint;
            string tmp = string.Empty;
            DataTable table = new DataTable();

            // Called before Vdatabase_path is read below, so the database folder setting is loaded
            // when the file path is built.
            this.sgPrint1RWR.readFileDatabaseFile();

            switch (this.toolType)
            {
                case 1: //SG = Proftest
                    //Set "Headers" for tool type
                    this.p_SG_Datatable = sgPrint1Lang.getTextGroup("ToolTypeSG_Print1");

                    this.basicHeaders1.b1_He_Project = this.p_SG_Datatable.Rows[0][1].ToString();
                    this.basicHeaders1.b1_He_Piletype = this.p_SG_Datatable.Rows[1][1].ToString();
                    this.basicHeaders1.b1_He_Pile = this.p_SG_Datatable.Rows[2][1].ToString();
                    this.basicHeaders1.b1_He_Site = this.p_SG_Datatable.Rows[3][1].ToString();
                    this.basicHeaders1.b1_He_Contractor = this.p_SG_Datatable.Rows[4][1].ToString();
                    this.basicHeaders1.b1_He_Client = this.p_SG_Datatable.Rows[5][1].ToString();
                    this.basicHeaders1.b1_He_Operator = this.p_SG_Datatable.Rows[6][1].ToString();
                    this.basicHeaders1.b1_He_DateOfRecord = this.p_SG_Datatable.Rows[7][1].ToString();
                    this.basicHeaders1.b1_He_StartTime = this.p_SG_Datatable.Rows[8][1].ToString();
                    this.basicHeaders1.b1_He_TimeElapsed = this.p_SG_Datatable.Rows[9][1].ToString();
                    this.basicHeaders1.b1_He_DateOfPrint = this.p_SG_Datatable.Rows[10][1].ToString();
                    this.basicHeaders1.b1_He_AttacTool = this.p_SG_Datatable.Rows[11][1].ToString();
                    this.basicHeaders1.b1_He_Notes = this.p_SG_Datatable.Rows[12][1].ToString();
                    this.basicHeaders1.b1_He_DateHGrey = this.p_SG_Datatable.Rows[13][1].ToString();
                    this.basicHeaders1.b1_He_DateHBlue = this.p_SG_Datatable.Rows[14][1].ToString();
                    this.basicHeaders1.b1_He_DateHYellow = this.p_SG_Datatable.Rows[15][1].ToString();
                    this.basicHeaders1.b1_He_DateHRed = this.p_SG_Datatable.Rows[16][1].ToString();
                    // Each list is stored as one semicolon-separated string, e.g. "0;10;20"
                    // becomes an array of three entries.
                    this.basicHeaders1.b1_valuesGrey = this.splitStringToArray1(this.p_SG_Datatable.Rows[17][1].ToString(), ";");
                    this.basicHeaders1.b1_valuesBlue = this.splitStringToArray1(this.p_SG_Datatable.Rows[18][1].ToString(), ";");
                    this.basicHeaders1.b1_valuesYellow = this.splitStringToArray1(this.p_SG_Datatable.Rows[19][1].ToString(), ";");
                    this.basicHeaders1.b1_valuesRed = this.splitStringToArray1(this.p_SG_Datatable.Rows[20][1].ToString(), ";");

                    //get Data from targets
                    if (File.Exists(this.sgPrint1RWR.Vdatabase_path + "LogBookDB.db3"))
                    {
                        // Every query and parse of the data chain runs inside this try, so one
                        // failure stops all data fields that come after it.
                        try
                        {
                            // Only the first selected target is printed. An empty targetIDs throws
                            // here, and the catch below rethrows it.
                            target_id = this.targetIDs[0];

                            SQLiteDB connList = new SQLiteDB(this.sgPrint1RWR.Vdatabase_path + "LogBookDB.db3");
                            // Sorting by wstdData2 makes row 0 the earliest detail row, and the
                            // worksite, machine and tool keys are taken from that row alone.
                            tmp = "SELECT * FROM tblWsTargetDetails WHERE wstdTargetInd = " + target_id + " ORDER BY wstdData2;";
                            table = connList.SqliteGetDataTable(tmp);
                            // With no detail rows the keys stay 0 and the pile ID is not set, but
                            // the later queries still run.
                            if (table.Rows.Count > 0)
                            {
                                wstdWorksiteInd = Int32.Parse(table.Rows[0]["wstdWorksiteInd"].ToString());
                                wstdMachineInd = Int32.Parse(table.Rows[0]["wstdMachineInd"].ToString());
                                wstdToolInd = Int32.Parse(table.Rows[0]["wstdToolInd"].ToString());
                                // Provisional end value, overwritten by the MIN/MAX query whenever
                                // that query finds a non-null start.
                                timeEnd = Int32.Parse(table.Rows[0]["wstdTimeInd"].ToString());

                                // wstdData1 of the first row is the pile identifier that is later
                                // matched against tblPileInformation for the pile type.
                                this.basicHeaders1.b1_Da_Pile = table.Rows[0]["wstdData1"].ToString();
                            }
                            table.Clear();

                            //get time considering date (dot net) SELECTs start and end "Epoch time"
                            tmp = "SELECT MIN(wstdData2) AS pileStart, MAX(wstdData2) as pileEnd FROM tblWsTargetDetails WHERE wstdTargetInd = " + target_id + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            // MIN and MAX over no rows still return one row holding NULLs, hence
                            // the DBNull check. In that case the record date, start time, elapsed
                            // time and print date are all left unchanged.
                            if (table.Rows.Count > 0 && table.Rows[0]["pileStart"] != DBNull.Value)
                            {
                                timeStart = Int32.Parse(table.Rows[0]["pileStart"].ToString());
                                timeEnd = Int32.Parse(table.Rows[0]["pileEnd"].ToString());

                                dtPrint = sgCommonAct.fromEpoch(timeStart.ToString());
                                this.basicHeaders1.b1_Da_DateOfRecord = dtPrint.ToShortDateString();
                                this.basicHeaders1.b1_Da_StartTime = dtPrint.ToLongTimeString();
                                // The difference is passed through the same conversion as the
                                // start, and only its time part is printed. For example, start
                                // 1000 and end 1600 give 600 in the stored units.
                                dtPrint = sgCommonAct.fromEpoch((timeEnd - timeStart).ToString());
                                this.basicHeaders1.b1_Da_TimeElapsed = dtPrint.ToLongTimeString();
                                // The print date is the current local date, and it is set only
                                // when the recording range was found.
                                dtPrint = DateTime.Now;
                                this.basicHeaders1.b1_Da_DateOfPrint = dtPrint.ToShortDateString();
                            }
                            table.Clear();

                            //get tool model data
                            tmp = "SELECT toolName, toolModel FROM tblTool WHERE toolInd = " + wstdToolInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // Produces "name (model)", e.g. "Hammer (H5)". The machine step
                                // below prepends to this value, so the tool query has to run
                                // first.
                                this.basicHeaders1.b1_Da_AttacTool = table.Rows[0]["toolName"].ToString() + " (" + table.Rows[0]["toolModel"].ToString() + ")";
                            }
                            table.Clear();

                            //get machine model data
                            tmp = "SELECT machineName FROM tblMachine WHERE machineInd = " + wstdMachineInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // Prepends the machine name, e.g. "Rig2 / Hammer (H5)". Trim
                                // removes surrounding spaces from the tool part before joining.
                                this.basicHeaders1.b1_Da_AttacTool = table.Rows[0]["machineName"].ToString() + " / " + this.basicHeaders1.b1_Da_AttacTool.Trim();
                            }
                            table.Clear();

                            //get contractor data
                            tmp = "SELECT companyName FROM tblCompany;";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders1.b1_Da_Contractor = table.Rows[0]["companyName"].ToString();
                            }
                            table.Clear();

                            //get worksite data
                            tmp = "SELECT workSiteID, worksiteName, worksiteProject, worksiteCustomer FROM tblWorksite WHERE worksiteInd = " + wstdWorksiteInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // The query selects workSiteID but the row is read as worksiteID.
                                // DataRow lookup by column name falls back to a case-insensitive
                                // match, so both names reach the same column. Example: "WS01 /
                                // North".
                                this.basicHeaders1.b1_Da_Site = table.Rows[0]["worksiteID"].ToString() + " / " + table.Rows[0]["worksiteProject"].ToString();
                                // The project field is filled from worksiteName, while
                                // worksiteProject goes into the site field above.
                                this.basicHeaders1.b1_Da_Project = table.Rows[0]["worksiteName"].ToString();
                                this.basicHeaders1.b1_Da_Client = table.Rows[0]["worksiteCustomer"].ToString();
                            }
                            table.Clear();

                            //get operator, pile type from targets
                            tmp = "SELECT wswtOperatorName, wswtPileType, wswtPileNotes, IFNULL(wswtPileName,'-') as wswtPileName FROM tblWsWorkTarget WHERE wswtTableInd = " + target_id + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // This name starts the operator text, and the worksite operators
                                // are appended to it below, so this assignment must come first.
                                this.basicHeaders1.b1_Da_Operator = table.Rows[0]["wswtOperatorName"].ToString();
                                // Provisional pile type. The tblPileInformation lookup below
                                // replaces it when a matching row or an 'ALL' row exists.
                                this.basicHeaders1.b1_Da_Piletype = table.Rows[0]["wswtPileType"].ToString();
                                this.basicHeaders1.b1_Da_Notes = table.Rows[0]["wswtPileNotes"].ToString();
                                this.basicHeaders1.b1_Da_PileName = table.Rows[0]["wswtPileName"].ToString();
                                // Pads with seven spaces and then cuts to seven characters, which
                                // gives a fixed-width name. "P12" becomes "P12" plus four spaces,
                                // and "PILE12345" becomes "PILE123". IFNULL makes a missing name
                                // print as "-", padded the same way.
                                this.basicHeaders1.b1_Da_PileName = this.basicHeaders1.b1_Da_PileName + "       ";
                                this.basicHeaders1.b1_Da_PileName = this.basicHeaders1.b1_Da_PileName.Substring(0, 7);
                            }
                            table.Clear();

                            //ADD operator(s) from the Worksite operators list
                            tmp = "SELECT IFNULL(wsoOperatorName,'') as wsoOperatorName FROM tblWsOperators WHERE wsoWorksiteInd = " + wstdWorksiteInd + " ORDER BY wsoTableInd ;";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // Each worksite operator is appended after one space, in
                                // wsoTableInd order. For example, "A" with rows "B" and "C" gives
                                // "A B C". A NULL name comes back as an empty string and leaves a
                                // double space.
                                for (int i = 0; i < table.Rows.Count; i++)
                                {
                                    this.basicHeaders1.b1_Da_Operator = this.basicHeaders1.b1_Da_Operator + " " + table.Rows[i]["wsoOperatorName"].ToString();
                                }
                            }
                            table.Clear();

                            //Check for Pile type matching the name of the pile of interest
                            tmp = "SELECT IFNULL(wspiPileType,'-') as wspiPileType FROM tblPileInformation WHERE wspiWorksiteInd = " + wstdWorksiteInd + " AND wspiPileID = '" + this.basicHeaders1.b1_Da_Pile.Trim().Replace("'", "''") + "';";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders1.b1_Da_Piletype = table.Rows[0]["wspiPileType"].ToString();
                            }
                            else
                            {
                                // If the pile has no entry of its own, a worksite-wide entry with
                                // ID 'ALL' supplies the pile type. If that is missing too, the
                                // type from tblWsWorkTarget stays.
                                tmp = "SELECT IFNULL(wspiPileType,'-') as wspiPileType FROM tblPileInformation WHERE wspiWorksiteInd = " + wstdWorksiteInd + " AND wspiPileID = 'ALL';";
                                table = connList.SqliteGetDataTable(tmp);
                                if (table.Rows.Count > 0)
                                {
                                    this.basicHeaders1.b1_Da_Piletype = table.Rows[0]["wspiPileType"].ToString();
                                }
                            }
                            table.Clear();

                        }
                        catch (Exception exc)
                        {
                            // Only the message is passed on; the new exception carries neither the
                            // original exception type nor its stack trace.
                            throw new Exception(exc.Message);
                        }
                    }
                    break;

                // Tool types 2 and 3 set captions and value lists from their own text groups only;
                // no database values are read for them here.
                case 2: //IH tool
                    //Set "Headers" for tool type
                    this.p_IH_Datatable = sgPrint1Lang.getTextGroup("ToolTypeIH_Print1");

                    // Same row layout as the type 1 group: captions in rows 0 to 16 and value
                    // lists in rows 17 to 20.
                    this.basicHeaders2.b2_He_Project = this.p_IH_Datatable.Rows[0][1].ToString();
                    this.basicHeaders2.b2_He_Piletype = this.p_IH_Datatable.Rows[1][1].ToString();
                    this.basicHeaders2.b2_He_Pile = this.p_IH_Datatable.Rows[2][1].ToString();
                    this.basicHeaders2.b2_He_Site = this.p_IH_Datatable.Rows[3][1].ToString();
                    this.basicHeaders2.b2_He_Contractor = this.p_IH_Datatable.Rows[4][1].ToString();
                    this.basicHeaders2.b2_He_Client = this.p_IH_Datatable.Rows[5][1].ToString();
                    this.basicHeaders2.b2_He_Operator = this.p_IH_Datatable.Rows[6][1].ToString();
                    this.basicHeaders2.b2_He_DateOfRecord = this.p_IH_Datatable.Rows[7][1].ToString();
                    this.basicHeaders2.b2_He_StartTime = this.p_IH_Datatable.Rows[8][1].ToString();
                    this.basicHeaders2.b2_He_TimeElapsed = this.p_IH_Datatable.Rows[9][1].ToString();
                    this.basicHeaders2.b2_He_DateOfPrint = this.p_IH_Datatable.Rows[10][1].ToString();
                    this.basicHeaders2.b2_He_AttacTool = this.p_IH_Datatable.Rows[11][1].ToString();
                    this.basicHeaders2.b2_He_Notes = this.p_IH_Datatable.Rows[12][1].ToString();
                    this.basicHeaders2.b2_He_DateHGrey = this.p_IH_Datatable.Rows[13][1].ToString();
                    this.basicHeaders2.b2_He_DateHBlue = this.p_IH_Datatable.Rows[14][1].ToString();
                    this.basicHeaders2.b2_He_DateHYellow = this.p_IH_Datatable.Rows[15][1].ToString();
                    this.basicHeaders2.b2_He_DateHRed = this.p_IH_Datatable.Rows[16][1].ToString();
                    this.basicHeaders2.b2_valuesGrey = this.splitStringToArray1(this.p_IH_Datatable.Rows[17][1].ToString(), ";");
                    this.basicHeaders2.b2_valuesBlue = this.splitStringToArray1(this.p_IH_Datatable.Rows[18][1].ToString(), ";");
                    this.basicHeaders2.b2_valuesYellow = this.splitStringToArray1(this.p_IH_Datatable.Rows[19][1].ToString(), ";");
                    this.basicHeaders2.b2_valuesRed = this.splitStringToArray1(this.p_IH_Datatable.Rows[20][1].ToString(), ";");
                    break;

                case 3: //TAD tool
                    //Set "Headers" for tool type
                    this.p_TAD_Datatable = sgPrint1Lang.getTextGroup("ToolTypeTAD_Print1");

                    // Same fixed 21-row layout as the other tool types, read from the TAD group.
                    this.basicHeaders3.b3_He_Project = this.p_TAD_Datatable.Rows[0][1].ToString();
                    this.basicHeaders3.b3_He_Piletype = this.p_TAD_Datatable.Rows[1][1].ToString();
                    this.basicHeaders3.b3_He_Pile = this.p_TAD_Datatable.Rows[2][1].ToString();
                    this.basicHeaders3.b3_He_Site = this.p_TAD_Datatable.Rows[3][1].ToString();
                    this.basicHeaders3.b3_He_Contractor = this.p_TAD_Datatable.Rows[4][1].ToString();
                    this.basicHeaders3.b3_He_Client = this.p_TAD_Datatable.Rows[5][1].ToString();
                    this.basicHeaders3.b3_He_Operator = this.p_TAD_Datatable.Rows[6][1].ToString();
                    this.basicHeaders3.b3_He_DateOfRecord = this.p_TAD_Datatable.Rows[7][1].ToString();
                    this.basicHeaders3.b3_He_StartTime = this.p_TAD_Datatable.Rows[8][1].ToString();
                    this.basicHeaders3.b3_He_TimeElapsed = this.p_TAD_Datatable.Rows[9][1].ToString();
                    this.basicHeaders3.b3_He_DateOfPrint = this.p_TAD_Datatable.Rows[10][1].ToString();
                    this.basicHeaders3.b3_He_AttacTool = this.p_TAD_Datatable.Rows[11][1].ToString();
                    this.basicHeaders3.b3_He_Notes = this.p_TAD_Datatable.Rows[12][1].ToString();
                    this.basicHeaders3.b3_He_DateHGrey = this.p_TAD_Datatable.Rows[13][1].ToString();
                    this.basicHeaders3.b3_He_DateHBlue = this.p_TAD_Datatable.Rows[14][1].ToString();
                    this.basicHeaders3.b3_He_DateHYellow = this.p_TAD_Datatable.Rows[15][1].ToString();
                    this.basicHeaders3.b3_He_DateHRed = this.p_TAD_Datatable.Rows[16][1].ToString();
                    this.basicHeaders3.b3_valuesGrey = this.splitStringToArray1(this.p_TAD_Datatable.Rows[17][1].ToString(), ";");
                    this.basicHeaders3.b3_valuesBlue = this.splitStringToArray1(this.p_TAD_Datatable.Rows[18][1].ToString(), ";");
                    this.basicHeaders3.b3_valuesYellow = this.splitStringToArray1(this.p_TAD_Datatable.Rows[19][1].ToString(), ";");
                    this.basicHeaders3.b3_valuesRed = this.splitStringToArray1(this.p_TAD_Datatable.Rows[20][1].ToString(), ";");
                    break;

                case 4: //DH
                    //Set "Headers" for tool type
                    this.p_DH_Datatable = sgPrint1Lang.getTextGroup("ToolTypeDH_Print1");

                    // The DH group must hold at least 26 rows. Besides the shared layout in rows 0
                    // to 20, rows 21, 23, 24 and 25 supply the final blows, kJ, hits and mm
                    // captions. Row 22 is not read here.
                    this.basicHeaders4.b4_He_Project = this.p_DH_Datatable.Rows[0][1].ToString();
                    this.basicHeaders4.b4_He_Piletype = this.p_DH_Datatable.Rows[1][1].ToString();
                    this.basicHeaders4.b4_He_Pile = this.p_DH_Datatable.Rows[2][1].ToString();
                    this.basicHeaders4.b4_He_Site = this.p_DH_Datatable.Rows[3][1].ToString();
                    this.basicHeaders4.b4_He_Contractor = this.p_DH_Datatable.Rows[4][1].ToString();
                    this.basicHeaders4.b4_He_Client = this.p_DH_Datatable.Rows[5][1].ToString();
                    this.basicHeaders4.b4_He_Operator = this.p_DH_Datatable.Rows[6][1].ToString();
                    this.basicHeaders4.b4_He_DateOfRecord = this.p_DH_Datatable.Rows[7][1].ToString();
                    this.basicHeaders4.b4_He_StartTime = this.p_DH_Datatable.Rows[8][1].ToString();
                    this.basicHeaders4.b4_He_TimeElapsed = this.p_DH_Datatable.Rows[9][1].ToString();
                    this.basicHeaders4.b4_He_DateOfPrint = this.p_DH_Datatable.Rows[10][1].ToString();
                    this.basicHeaders4.b4_He_AttacTool = this.p_DH_Datatable.Rows[11][1].ToString();
                    this.basicHeaders4.b4_He_Notes = this.p_DH_Datatable.Rows[12][1].ToString();
                    this.basicHeaders4.b4_He_DateHGrey = this.p_DH_Datatable.Rows[13][1].ToString();
                    this.basicHeaders4.b4_He_DateHBlue = this.p_DH_Datatable.Rows[14][1].ToString();
                    this.basicHeaders4.b4_He_DateHYellow = this.p_DH_Datatable.Rows[15][1].ToString();
                    this.basicHeaders4.b4_He_DateHRed = this.p_DH_Datatable.Rows[16][1].ToString();
                    this.basicHeaders4.b4_valuesGrey = this.splitStringToArray1(this.p_DH_Datatable.Rows[17][1].ToString(), ";");
                    this.basicHeaders4.b4_valuesBlue = this.splitStringToArray1(this.p_DH_Datatable.Rows[18][1].ToString(), ";");
                    this.basicHeaders4.b4_valuesYellow = this.splitStringToArray1(this.p_DH_Datatable.Rows[19][1].ToString(), ";");
                    this.basicHeaders4.b4_valuesRed = this.splitStringToArray1(this.p_DH_Datatable.Rows[20][1].ToString(), ";");
                    this.basicHeaders4.b4_He_FinalBlows = this.p_DH_Datatable.Rows[21][1].ToString();
                    this.basicHeaders4.b4_He_kJ = this.p_DH_Datatable.Rows[23][1].ToString();
                    this.basicHeaders4.b4_He_Hits = this.p_DH_Datatable.Rows[24][1].ToString();
                    this.basicHeaders4.b4_He_mm = this.p_DH_Datatable.Rows[25][1].ToString();

                    // The final-blow arrays are sized from the configured number of blows, e.g. 10
                    // blows give two arrays of 10 entries each.
                    if (this.FinalBlowRules.intFBRBlows > 0)
                    {
                        this.intFinalBlows = this.FinalBlowRules.intFBRBlows;
                        this.intFinalEnergy = new int[this.intFinalBlows];
                        this.intFinalDepth = new int[this.intFinalBlows];
                    }
                    else
                    {
                        // Without a positive blow count, -1 marks that no final-blow rule applies,
                        // and each array gets one slot so it is neither null nor empty.
                        this.intFinalBlows = -1;
                        this.intFinalEnergy = new int[1];
                        this.intFinalDepth = new int[1];
                    }

                    //get Data from targets
                    if (File.Exists(this.sgPrint1RWR.Vdatabase_path + "LogBookDB.db3"))
                    {
                        try
                        {
                            // As for type 1, only the first target is used, and the same query
                            // chain fills basicHeaders4.
                            target_id = this.targetIDs[0];

                            SQLiteDB connList = new SQLiteDB(this.sgPrint1RWR.Vdatabase_path + "LogBookDB.db3");
                            tmp = "SELECT * FROM tblWsTargetDetails WHERE wstdTargetInd = " + target_id + " ORDER BY wstdData2;";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                wstdWorksiteInd = Int32.Parse(table.Rows[0]["wstdWorksiteInd"].ToString());
                                wstdMachineInd = Int32.Parse(table.Rows[0]["wstdMachineInd"].ToString());
                                wstdToolInd = Int32.Parse(table.Rows[0]["wstdToolInd"].ToString());
                                // Provisional end value here too, replaced by the MIN/MAX result
                                // below when a start value exists.
                                timeEnd = Int32.Parse(table.Rows[0]["wstdTimeInd"].ToString());

                                this.basicHeaders4.b4_Da_Pile = table.Rows[0]["wstdData1"].ToString();
                            }
                            table.Clear();

                            //get time considering date (dot net) SELECTs start and end "Epoch time"
                            tmp = "SELECT MIN(wstdData2) AS pileStart, MAX(wstdData2) as pileEnd FROM tblWsTargetDetails WHERE wstdTargetInd = " + target_id + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0 && table.Rows[0]["pileStart"] != DBNull.Value)
                            {
                                timeStart = Int32.Parse(table.Rows[0]["pileStart"].ToString());
                                // Same start, elapsed and print date derivation as for type 1,
                                // written to the type 4 header.
                                timeEnd = Int32.Parse(table.Rows[0]["pileEnd"].ToString());

                                dtPrint = sgCommonAct.fromEpoch(timeStart.ToString());
                                this.basicHeaders4.b4_Da_DateOfRecord = dtPrint.ToShortDateString();
                                this.basicHeaders4.b4_Da_StartTime = dtPrint.ToLongTimeString();
                                dtPrint = sgCommonAct.fromEpoch((timeEnd - timeStart).ToString());
                                this.basicHeaders4.b4_Da_TimeElapsed = dtPrint.ToLongTimeString();
                                dtPrint = DateTime.Now;
                                this.basicHeaders4.b4_Da_DateOfPrint = dtPrint.ToShortDateString();
                            }
                            table.Clear();

                            //get tool model data
                            tmp = "SELECT toolName, toolModel FROM tblTool WHERE toolInd = " + wstdToolInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders4.b4_Da_AttacTool = table.Rows[0]["toolName"].ToString() + " (" + table.Rows[0]["toolModel"].ToString() + ")";
                            }
                            table.Clear();

                            //get machine model data
                            tmp = "SELECT machineName FROM tblMachine WHERE machineInd = " + wstdMachineInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // The tool query above must run first, because this step prepends
                                // the machine name to its result.
                                this.basicHeaders4.b4_Da_AttacTool = table.Rows[0]["machineName"].ToString() + " / " + this.basicHeaders4.b4_Da_AttacTool.Trim();
                            }
                            table.Clear();

                            //get contractor data
                            tmp = "SELECT companyName FROM tblCompany;";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // Again the first tblCompany row, with no filter.
                                this.basicHeaders4.b4_Da_Contractor = table.Rows[0]["companyName"].ToString();
                            }
                            table.Clear();

                            //get worksite data
                            tmp = "SELECT workSiteID, worksiteName, worksiteProject, worksiteCustomer FROM tblWorksite WHERE worksiteInd = " + wstdWorksiteInd + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders4.b4_Da_Site = table.Rows[0]["worksiteID"].ToString() + " / " + table.Rows[0]["worksiteProject"].ToString();
                                this.basicHeaders4.b4_Da_Project = table.Rows[0]["worksiteName"].ToString();
                                this.basicHeaders4.b4_Da_Client = table.Rows[0]["worksiteCustomer"].ToString();
                            }
                            table.Clear();

                            //get operator, pile type from targets
                            tmp = "SELECT wswtOperatorName, wswtPileType, wswtPileNotes, IFNULL(wswtPileName,'-') as wswtPileName FROM tblWsWorkTarget WHERE wswtTableInd = " + target_id + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders4.b4_Da_Operator = table.Rows[0]["wswtOperatorName"].ToString();
                                this.basicHeaders4.b4_Da_Piletype = table.Rows[0]["wswtPileType"].ToString();
                                this.basicHeaders4.b4_Da_Notes = table.Rows[0]["wswtPileNotes"].ToString();
                                this.basicHeaders4.b4_Da_PileName = table.Rows[0]["wswtPileName"].ToString();
                                this.basicHeaders4.b4_Da_PileName = this.basicHeaders4.b4_Da_PileName + "       ";
                                // Same seven-character fixed-width pile name as for type 1.
                                this.basicHeaders4.b4_Da_PileName = this.basicHeaders4.b4_Da_PileName.Substring(0, 7);
                            }
                            table.Clear();

                            //get final set hits, energy and depth
                            tmp = "SELECT IFNULL(fvPileSetCriHits,0) as data1, IFNULL(fvPileSetCriEnergy,0) as data2, IFNULL(fvPileSetCriDepth,0) as data3, IFNULL(fvPileSetCriState,0) as data5 FROM tblFinalView WHERE fvWorksiteInd = " + wstdWorksiteInd + " AND fvPileDHInd = " + target_id + ";";
                            // IFNULL maps missing values to 0, so when the row exists with NULL
                            // columns the fields print 0 rather than an empty string.
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders4.b4_Da_mm = table.Rows[0]["data3"].ToString();
                                this.basicHeaders4.b4_Da_Hits = table.Rows[0]["data1"].ToString();
                                // The stored energy is divided by 1000 for the kJ field. For
                                // example, 25000 becomes "25", and 1500 becomes 1.5 written with
                                // the current culture's decimal separator.
                                this.basicHeaders4.b4_Da_kJ = (double.Parse(table.Rows[0]["data2"].ToString()) / 1000).ToString();
                                // The criterion state is stored as text next to the hits, energy
                                // and depth values for later printing.
                                this.basicHeaders4.b4_Da_CriState = table.Rows[0]["data5"].ToString();
                            }
                            table.Clear();

                            //ADD operator(s) from the Worksite operators list
                            tmp = "SELECT IFNULL(wsoOperatorName,'') as wsoOperatorName FROM tblWsOperators WHERE wsoWorksiteInd = " + wstdWorksiteInd + " ORDER BY wsoTableInd ;";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                for (int i = 0; i < table.Rows.Count; i++)
                                {
                                    // Appends the worksite operators after the target's own
                                    // operator, as for type 1.
                                    this.basicHeaders4.b4_Da_Operator = this.basicHeaders4.b4_Da_Operator + " " + table.Rows[i]["wsoOperatorName"].ToString();
                                }
                            }
                            table.Clear();

                            //Check for Pile type matching the name of the pile of interest
                            tmp = "SELECT IFNULL(wspiPileType,'-') as wspiPileType FROM tblPileInformation WHERE wspiWorksiteInd = " + wstdWorksiteInd + " AND wspiPileID = '" + this.basicHeaders4.b4_Da_Pile.Trim().Replace("'", "''") + "';";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                this.basicHeaders4.b4_Da_Piletype = table.Rows[0]["wspiPileType"].ToString();
                            }
                            else
                            {
                                tmp = "SELECT IFNULL(wspiPileType,'-') as wspiPileType FROM tblPileInformation WHERE wspiWorksiteInd = " + wstdWorksiteInd + " AND wspiPileID = 'ALL';";
                                table = connList.SqliteGetDataTable(tmp);
                                if (table.Rows.Count > 0)
                                {
                                    this.basicHeaders4.b4_Da_Piletype = table.Rows[0]["wspiPileType"].ToString();
                                }
                            }
                            table.Clear();

                            // The first final-blow row for this worksite and target supplies
                            // wstfbDataInt1 as the file version.
                            tmp = "SELECT wstfbDataInt1 FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + wstdWorksiteInd + " AND wstfbTargetInd = " + target_id + ";";
                            table = connList.SqliteGetDataTable(tmp);
                            if (table.Rows.Count > 0)
                            {
                                // Int32.Parse throws on a non-numeric value, and the catch below
                                // rethrows that failure.
                                this.intFileVersion = Int32.Parse(table.Rows[0]["wstfbDataInt1"].ToString());
                            }
                            else
                            {
                                // Without a final-blow row the version falls back to 0, so a value
                                // from an earlier call does not carry over.
                                this.intFileVersion = 0;
                            }
                            table.Clear();
                        }
                        catch (Exception exc)
                        {
                            throw new Exception(exc.Message);
                        }
                    }
                    break;

            }//-- end switch

        }//- end function

        /// <summary>
        /// Trims the source first, so spaces around the whole string do not end up in the first or
        /// last entry. It then splits on the separator, treated as a regular expression pattern.
        /// For example, " 5;10;15 " gives "5", "10" and "15".
        /// </summary>
        private string[] splitStringToArray1(string strSrc, string strSplitC)
        {
            strSrc = strSrc.Trim();
            // A trailing separator leaves an empty last entry, so "5;10;" gives three entries, and
            // an empty source gives one empty entry. Spaces after inner separators stay in the
            // entries. A separator with regex metacharacters would need escaping.
            string[] aString = Regex.Split(strSrc, strSplitC);
            return aString;
        }

    }
}
