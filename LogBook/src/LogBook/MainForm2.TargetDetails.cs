/*
 * Shows target records for a worksite in three list views, reading from the SQLite file
 * LogBookDB.db3 found under MainReg.Vdatabase_path. fillDataviewTab3 only lays out the header
 * columns of lstNewView. fillDataviewTab2 lists one aggregated row per target in lsWorkDetails,
 * and BtnViewTargetClick opens the raw records of the selected target in lstTargetDetails,
 * swapping the two lists. Header texts come from column 1 of the form tables ListViewHTable1 to
 * ListViewHTable5; a tool-type number from 1 to 4 picks the table, and any other value gets "Data
 * 1" to "Data 8". The target index kept in the hidden last column of lsWorkDetails is what the
 * view button reads back, so the summary list must be filled before details can open, and the
 * close button undoes the control state that opening sets.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RWRegistery;
using EXELanguage;
using CommonActions;
using SQLiteDatabase;
 
namespace LogBook
{
	/// <summary>
	/// Description of MainForm2.
	/// </summary>
	public partial class MainForm2
	{
		//Fill the dataviewer table
		//Created on Nov 12, 2018
	   	private void fillDataviewTab3(int intWsInd)
		{
	   	    // Holds the width of the column being added; it is measured again for each header.
	   	    int intLeft = 0;
	   	    string str = string.Empty;
	   	    // Slots 0 to 11 take header texts from ListViewHTable5 and slots 12 to 14 take fixed
	   	    // names for the hidden index columns.
	   	    string[] strHTab = new string[16];
	   	    DateTime prtTime = new DateTime(1970, 1, 1, 0, 0, 0);
	   	    // Header order is not table order: row 11 of ListViewHTable5 supplies the second
	   	    // column and rows 1 to 10 follow it. Adding or moving a row in that table changes
	   	    // which column each text lands in.
	   	    strHTab[0] = ListViewHTable5.Rows[0][1].ToString();
	   	    strHTab[1] = ListViewHTable5.Rows[11][1].ToString();
	   	    strHTab[2] = ListViewHTable5.Rows[1][1].ToString();
	   	    strHTab[3] = ListViewHTable5.Rows[2][1].ToString(); 
	   	    strHTab[4] = ListViewHTable5.Rows[3][1].ToString();
	   	    strHTab[5] = ListViewHTable5.Rows[4][1].ToString();
	   	    strHTab[6] = ListViewHTable5.Rows[5][1].ToString();
	   	    strHTab[7] = ListViewHTable5.Rows[6][1].ToString(); 
	   	    strHTab[8] = ListViewHTable5.Rows[7][1].ToString();
	   	    strHTab[9] = ListViewHTable5.Rows[8][1].ToString();
	   	    strHTab[10] = ListViewHTable5.Rows[9][1].ToString();
	   	    strHTab[11] = ListViewHTable5.Rows[10][1].ToString(); 
	   	    // These three names label the zero-width columns added at the end, which carry indexes
	   	    // and are not meant to be read on screen.
	   	    strHTab[12] = "WS_Index"; strHTab[13] = "SG_Index"; strHTab[14] = "DH_index";

	   	    // Clear removes both items and columns, so calling this again rebuilds the header
	   	    // instead of appending a second set of columns.
	   	    lstNewView.Clear();
	   	    lstNewView.Scrollable = true;
	   	    lstNewView.View = View.Details;
	   	    lstNewView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
	   	    lstNewView.FullRowSelect = true;
	   	    lstNewView.GridLines = true;
	   	        // Each width is taken from lbTest after its Text is set to the header, plus 5
	   	        // pixels of padding. For example, a label 60 pixels wide gives a column 65 pixels
	   	        // wide, so every header fits its own text.
	   	        lbTest.Text = strHTab[0]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[0], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[1]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[1], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[2]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[2], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[3]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[3], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[4]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[4], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[5]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[5], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[6]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[6], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[7]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[7], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[8]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[8], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[9]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[9], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[10]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[10], intLeft, HorizontalAlignment.Left);
	   	        lbTest.Text = strHTab[11]; intLeft = lbTest.Width + 5;
	   	        lstNewView.Columns.Add(strHTab[11], intLeft, HorizontalAlignment.Left);

	   	        // Width 0 keeps these columns out of sight while their sub-items can still carry
	   	        // index values for each row.
	   	        lstNewView.Columns.Add(strHTab[12], 0, HorizontalAlignment.Left);
	   	        lstNewView.Columns.Add(strHTab[13], 0, HorizontalAlignment.Left);
	   	        lstNewView.Columns.Add(strHTab[14], 0, HorizontalAlignment.Left);
	   	}
	   	
		//Fill the dataviewer table
		//Created on Nov 11, 2018
	   	private void fillDataviewTab2(int intWsInd, int intMc, int intTool, int intToolType, int intTime)
		{
	   	    // Fills lsWorkDetails with one row per target for the given worksite, machine and
	   	    // tool. intToolType picks the header texts and the formatting. If intTime is 0 or
	   	    // more, only that time index is matched; if it is negative, every time index above 0
	   	    // is matched. For example, -1 covers indexes 1, 2, 3 and so on, while 0 matches only
	   	    // index 0.
	   	    string str = string.Empty;
	   	    string[] strHTab = new string[8];
	   	    // Nine slots: eight visible columns plus the target index that goes into the hidden
	   	    // "Ind" column.
	   	    string[] dataTab = new string[9];
	   	    DateTime prtTime = new DateTime(1970, 1, 1, 0, 0, 0);

	   		try{
	   	    // Types 1 and 4 read eight header rows, while types 2 and 3 read seven and leave
	   	    // strHTab[7] unset. Only type 4 shows btnFinalHitCriteria; every other case hides it.
	   	    switch (intToolType) {
	   	        case 1:
	   	            strHTab[0] = ListViewHTable1.Rows[0][1].ToString();
	   	                strHTab[1] = ListViewHTable1.Rows[1][1].ToString();
	   	                strHTab[2] = ListViewHTable1.Rows[2][1].ToString();
	   	                strHTab[3] = ListViewHTable1.Rows[3][1].ToString();
	   	                strHTab[4] = ListViewHTable1.Rows[4][1].ToString();
	   	                strHTab[5] = ListViewHTable1.Rows[5][1].ToString();
	   	                strHTab[6] = ListViewHTable1.Rows[6][1].ToString();
	   	                strHTab[7] = ListViewHTable1.Rows[7][1].ToString();
	   	                btnFinalHitCriteria.Visible = false;
	   	            break;
	   	        case 2:
	   	            strHTab[0] = ListViewHTable2.Rows[0][1].ToString();
	   	                strHTab[1] = ListViewHTable2.Rows[1][1].ToString();
	   	                strHTab[2] = ListViewHTable2.Rows[2][1].ToString();
	   	                strHTab[3] = ListViewHTable2.Rows[3][1].ToString();
	   	                strHTab[4] = ListViewHTable2.Rows[4][1].ToString();
	   	                strHTab[5] = ListViewHTable2.Rows[5][1].ToString();
	   	                strHTab[6] = ListViewHTable2.Rows[6][1].ToString();
	   	                btnFinalHitCriteria.Visible = false;
	   	            break;
	   	        case 3:
	   	            strHTab[0] = ListViewHTable3.Rows[0][1].ToString();
	   	                strHTab[1] = ListViewHTable3.Rows[1][1].ToString();
	   	                strHTab[2] = ListViewHTable3.Rows[2][1].ToString();
	   	                strHTab[3] = ListViewHTable3.Rows[3][1].ToString();
	   	                strHTab[4] = ListViewHTable3.Rows[4][1].ToString();
	   	                strHTab[5] = ListViewHTable3.Rows[5][1].ToString();
	   	                strHTab[6] = ListViewHTable3.Rows[6][1].ToString();
	   	                btnFinalHitCriteria.Visible = false;
	   	            break;
	   	        case 4:
	   	            strHTab[0] = ListViewHTable4.Rows[0][1].ToString();
	   	                strHTab[1] = ListViewHTable4.Rows[1][1].ToString();
	   	                strHTab[2] = ListViewHTable4.Rows[2][1].ToString();
	   	                strHTab[3] = ListViewHTable4.Rows[3][1].ToString();
	   	                strHTab[4] = ListViewHTable4.Rows[4][1].ToString();
	   	                strHTab[5] = ListViewHTable4.Rows[5][1].ToString();
	   	                strHTab[6] = ListViewHTable4.Rows[6][1].ToString();
	   	                strHTab[7] = ListViewHTable4.Rows[7][1].ToString();
	   	                btnFinalHitCriteria.Visible = true;
	   	            break;
	   	       default:
	   	           strHTab[0] = "Data 1"; strHTab[1] = "Data 2"; strHTab[2] = "Data 3"; strHTab[3] = "Data 4"; strHTab[4] = "Data 5"; strHTab[5] = "Data 6"; strHTab[6] = "Data 7"; strHTab[7] = "Data 8";
	   	           btnFinalHitCriteria.Visible = false;
	   	            break;
	   			}

	   	    // Clear drops the columns and rows of the previous call, so switching tool type
	   	    // rebuilds the header from scratch.
	   	    lsWorkDetails.Clear();
	   	    lsWorkDetails.Scrollable = true;
	   	    lsWorkDetails.View = View.Details;
	   	    lsWorkDetails.HeaderStyle = ColumnHeaderStyle.Nonclickable ;
	   	    lsWorkDetails.FullRowSelect = true;
	   	    lsWorkDetails.GridLines = true;

	   	    // Fixed pixel widths; the first column is narrow and the second, which shows date and
	   	    // time, is the widest.
	   	    lsWorkDetails.Columns.Add(strHTab[0], 66, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[1], 126, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[2], 86, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[3], 93, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[4], 93, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[5], 93, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[6], 93, HorizontalAlignment.Left);
	   	    lsWorkDetails.Columns.Add(strHTab[7], 93, HorizontalAlignment.Left);
	   	
	   	    // The target index lands here with width 0. BtnViewTargetClick reads it back as
	   	    // SubItems[8], so this must stay the ninth column.
	   	    lsWorkDetails.Columns.Add("Ind", 0, HorizontalAlignment.Left);
				       
	   	    // If the database file is absent, the list keeps its new headers, gets no rows and no
	   	    // error is raised.
	   	    if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
	   	        SQLiteDB myDBase = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
	   	        /*  Here you decide what kind of query is should be done
	   	             Used tables                                            Used fields*/
	   	        if(intToolType == 1){
	   	        	// Every branch groups rows by wstdTargetInd. Per target it gives the largest
	   	        	// wstdData2, the count of wstdData3, the sum of wstdData4, the average of
	   	        	// wstdData5, and the averages of wstdData6 and wstdData7 divided by 10. For
	   	        	// example, wstdData6 values 120 and 140 average to 130 and show as 13. SQLite
	   	        	// takes the ungrouped wstdData1 from a row of the group.
	   	        	if(intTime > -1)
	   	        		str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] = " + intTime +" Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        	else
	   	        		str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        }else if(intToolType == 2){
	   	        	// Same statement as type 1, chosen the same way by intTime.
	   	        	if(intTime > -1)
	   	        		str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] = " + intTime +" Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        	else
	   	        		str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        }else if(intToolType == 3){
	   	        	// Same statement again; only the header texts chosen above differ for this
	   	        	// type.
	   	        	if(intTime > -1)
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] = " + intTime +" Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        	else
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        }else if(intToolType == 4){
	   	        	// Type 4 is the only branch that also divides the average of wstdData8 by 10.
	   	        	// Averages of 250 and 270 give 260, shown as 26.
	   	        	if(intTime > -1)
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, (AVG(wstdData8)/10) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] = " + intTime +" Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        	else
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, (AVG(wstdData8)/10) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        }else{
	   	        	// Any other tool type uses the same statement as types 1 to 3.
	   	        	if(intTime > -1)
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] = " + intTime +" Group by tblWsTargetDetails.[wstdTargetInd];";
	   	        	else
	   	        	str = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3, SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5, (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7, AVG(wstdData8) as wstdData8   FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = "+ intWsInd + " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool +" AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";	   	        	
	   	        }
	   	        // The result is kept in the form field dtTab2Details, which still holds it after
	   	        // this method returns.
	   	        dtTab2Details = myDBase.SqliteGetDataTable(str);
	   	        if (dtTab2Details.Rows.Count > 0) {
	   	            //Read all the records available in the worksite data table; write the data in the list view.
	   	            for (int i = 0; i < dtTab2Details.Rows.Count; i++) {
	   	            	
	   	                // Rows whose wstdData1 is blank or only spaces are skipped and get no list
	   	                // entry.
	   	                if (dtTab2Details.Rows[i]["wstdData1"].ToString().Trim().Length > 0) {
	   	                	// Date and time
	   	                    prtTime = MainComm.fromEpoch(dtTab2Details.Rows[i]["wstdData2"].ToString());
	   	                    // wstdData1 is the first visible column, and BtnViewTargetClick copies
	   	                    // it from the selected row into lbDetailsCode_W.
	   	                    dataTab[0] = dtTab2Details.Rows[i]["wstdData1"].ToString();
	   	                    // MainComm.fromEpoch turns the latest wstdData2 text into a DateTime.
	   	                    // It is shown as short date plus long time, both in the current
	   	                    // culture.
	   	                    dataTab[1] = prtTime.ToShortDateString() + " " + prtTime.ToLongTimeString();
	   	                    dataTab[2] = dtTab2Details.Rows[i]["wstdData3"].ToString();
	   	                    dataTab[3] = dtTab2Details.Rows[i]["wstdData4"].ToString();
	   	                    dataTab[4] = dtTab2Details.Rows[i]["wstdData5"].ToString();
	   	                    dataTab[5] = dtTab2Details.Rows[i]["wstdData6"].ToString();
	   	                    dataTab[6] = dtTab2Details.Rows[i]["wstdData7"].ToString();
	   	                    dataTab[7] = dtTab2Details.Rows[i]["wstdData8"].ToString();
	   	                    // The target index goes into the hidden ninth column.
	   	                    dataTab[8] = dtTab2Details.Rows[i]["wstdTargetInd"].ToString();
	   	                }
	   	                else continue;
	   	                // The sum gets thousands separators and no decimals, so 1234567 becomes
	   	                // "1,234,567". If an aggregate comes back empty, Convert.ToDecimal throws,
	   	                // and the catch below rethrows the error.
	   	                dataTab[4] = String.Format("{0:#,##0}", Convert.ToDecimal(dataTab[4]));
	   	                // The two scaled averages get two decimals, so 13.456 becomes "13.46" with
	   	                // current-culture separators.
	   	                dataTab[5] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[5]));
	   	                dataTab[6] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[6]));
	   	                // wstdData8 is formatted to two decimals only for types 1 and 4; other
	   	                // types show the raw average text.
	   	                if(intToolType == 1 || intToolType == 4)
	   	                	dataTab[7] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[7]));
	   	                // The first string becomes the item text and the other eight become
	   	                // sub-items, in the same order as the columns added above.
	   	                lsWorkDetails.Items.Add(new ListViewItem(new string[] { dataTab[0], dataTab[1], dataTab[2]
                                   , dataTab[3], dataTab[4], dataTab[5], dataTab[6], dataTab[7], dataTab[8]
                                   }));
	   	            }
	   	        }
	   	    }
	   		}catch(Exception er){
	   			// The caller gets a plain Exception that carries only the message of the original
	   			// error.
	   			throw new Exception(er.Message);
	   		}
		}
		
		/// <summary>
		/// Has an empty body, so raising it does nothing.
		/// </summary>
		void LsWorkDetailsDrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
		}

		//Events for the view target button
		//May 02, 2018
		void BtnViewTargetClick(object sender, EventArgs e)
		{
	   	    // Opens the records of the target selected in lsWorkDetails. It looks up the target's
	   	    // tool model to pick headers, then loads the target's rows newest first, optionally
	   	    // limited, into lstTargetDetails. Finally it hides the summary list and locks the
	   	    // tab's selectors until BtnCloseDetailsClick runs.
	   	    int intSelected = 0;
	   	    int pconvwd = 0;
	   	    string str = string.Empty;
			string[] strHTab = new string[8];
			string[] dataTab = new string[9];
	   	    int intToolType = 0;
	   	    bool blnRet = false;
	   	    DataTable dtGetAtDetail = new DataTable();
	   	    DataTable dtToolType = new DataTable();
			DateTime prtTime = new DateTime(1970, 1, 1, 0, 0, 0);
			
			try{
	   	    // With nothing selected, the click does nothing: the buttons, cursor and lists stay as
	   	    // they were.
	   	    if (lsWorkDetails.SelectedItems.Count > 0) {
	   	        this.Cursor = Cursors.WaitCursor;
	   	        // Both buttons stay disabled while details are open; BtnCloseDetailsClick or the
	   	        // catch below enables them again.
	   	        btnViewTarget.Enabled = false;
	   	        btnPrintToPDF.Enabled = false;

	   	        // SubItems[8] is the hidden "Ind" column that fillDataviewTab2 fills with
	   	        // wstdTargetInd. If its text is not a number, Parse throws and the catch restores
	   	        // the controls.
	   	        intSelected = Int32.Parse(lsWorkDetails.SelectedItems[0].SubItems[8].Text);
	   	        if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
	   	            SQLiteDB myDBase = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");

	   	            // Joins the work target to its tool to get toolModel. The selected target
	   	            // index is matched against wswtTableInd.
	   	            str = "SELECT tblWsWorkTarget.wswtToolInd, tblTool.toolModel FROM tblWsWorkTarget,tblTool WHERE tblWsWorkTarget.wswtTableInd = " + intSelected + " AND tblTool.toolInd = tblWsWorkTarget.wswtToolInd;";
	   	            dtToolType = myDBase.SqliteGetDataTable(str);
	   	            if (dtToolType.Rows.Count > 0) {
	   	                // Maps the model text to a tool type by exact, case-sensitive comparison:
	   	                // "SG" gives 1, "IH" 2, "TAD" 3 and "DH" 4. Any other text, or no matching
	   	                // row at all, leaves 0, which selects the "Data" fallback headers.
	   	                if (dtToolType.Rows[0][1].ToString() == "SG")
	   	                    intToolType = 1;
	   	                else if (dtToolType.Rows[0][1].ToString() == "IH")
	   	                    intToolType = 2;
	   	                else if (dtToolType.Rows[0][1].ToString() == "TAD")
	   	                    intToolType = 3;
	   	                else if (dtToolType.Rows[0][1].ToString() == "DH")
	   	                    intToolType = 4;
	   	                else
	   	                    intToolType = 0;
	   	            }
	   	            // Only the tool type was needed from this lookup, so its rows are dropped
	   	            // here.
	   	            dtToolType.Clear();
	   	            
	   	        	// Picks the header texts the same way fillDataviewTab2 does, but does not
	   	        	// touch btnFinalHitCriteria.
	   	        	switch (intToolType) {
	   	        		case 1:
	   	        			strHTab[0] = ListViewHTable1.Rows[0][1].ToString();
	   	                		strHTab[1] = ListViewHTable1.Rows[1][1].ToString();
	   	                		strHTab[2] = ListViewHTable1.Rows[2][1].ToString();
	   	                		strHTab[3] = ListViewHTable1.Rows[3][1].ToString();
	   	                		strHTab[4] = ListViewHTable1.Rows[4][1].ToString();
	   	                		strHTab[5] = ListViewHTable1.Rows[5][1].ToString();
	   	                		strHTab[6] = ListViewHTable1.Rows[6][1].ToString();
	   	                		strHTab[7] = ListViewHTable1.Rows[7][1].ToString();
	   	                	break;
	   	        		case 2:
	   	        			strHTab[0] = ListViewHTable2.Rows[0][1].ToString();
	   	                		strHTab[1] = ListViewHTable2.Rows[1][1].ToString();
	   	                		strHTab[2] = ListViewHTable2.Rows[2][1].ToString();
	   	                		strHTab[3] = ListViewHTable2.Rows[3][1].ToString();
	   	                		strHTab[4] = ListViewHTable2.Rows[4][1].ToString();
	   	                		strHTab[5] = ListViewHTable2.Rows[5][1].ToString();
	   	                		strHTab[6] = ListViewHTable2.Rows[6][1].ToString();
	   	                	break;
	   	        		case 3:
	   	        			strHTab[0] = ListViewHTable3.Rows[0][1].ToString();
	   	                		strHTab[1] = ListViewHTable3.Rows[1][1].ToString();
	   	                		strHTab[2] = ListViewHTable3.Rows[2][1].ToString();
	   	                		strHTab[3] = ListViewHTable3.Rows[3][1].ToString();
	   	                		strHTab[4] = ListViewHTable3.Rows[4][1].ToString();
	   	                		strHTab[5] = ListViewHTable3.Rows[5][1].ToString();
	   	                		strHTab[6] = ListViewHTable3.Rows[6][1].ToString();
	   	                	break;
	   	        		case 4:
	   	        			strHTab[0] = ListViewHTable4.Rows[0][1].ToString();
	   	                		strHTab[1] = ListViewHTable4.Rows[1][1].ToString();
	   	                		strHTab[2] = ListViewHTable4.Rows[2][1].ToString();
	   	                		strHTab[3] = ListViewHTable4.Rows[3][1].ToString();
	   	                		strHTab[4] = ListViewHTable4.Rows[4][1].ToString();
	   	                		strHTab[5] = ListViewHTable4.Rows[5][1].ToString();
	   	                		strHTab[6] = ListViewHTable4.Rows[6][1].ToString();
	   	                		strHTab[7] = ListViewHTable4.Rows[7][1].ToString();
	   	                	break;
	   	               default:
	   	                   strHTab[0] = "Data 1"; strHTab[1] = "Data 2"; strHTab[2] = "Data 3"; strHTab[3] = "Data 4"; strHTab[4] = "Data 5"; strHTab[5] = "Data 6"; strHTab[6] = "Data 7"; strHTab[7] = "Data 8";
	   	                   break;
	   	        	}

	   	            // The selected row's first column, its wstdData1 value, is shown in this label
	   	            // instead of as a column.
	   	            this.lbDetailsCode_W.Text = lsWorkDetails.SelectedItems[0].SubItems[0].Text;

	   	            lstTargetDetails.Clear();
	   	            lstTargetDetails.Scrollable = true;
	   	            lstTargetDetails.View = View.Details;
	   	            lstTargetDetails.HeaderStyle = ColumnHeaderStyle.Nonclickable ;
	   	            lstTargetDetails.FullRowSelect = true;
	   	            lstTargetDetails.GridLines = true;
	   	           
	   	            // Columns start at header 1, because header 0 belongs to wstdData1, which is
	   	            // now shown in the label. Seven visible columns are followed by a zero-width
	   	            // "Ind" column.
	   	            lstTargetDetails.Columns.Add(strHTab[1], 136, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[2], 46, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[3], 113, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[4], 113, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[5], 93, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[6], 93, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add(strHTab[7], 93, HorizontalAlignment.Left);
	   	            lstTargetDetails.Columns.Add("Ind", 0, HorizontalAlignment.Left);

	   	            // Takes every raw record of the target, newest wstdData2 first; rows with
	   	            // equal wstdData2 are ordered by the higher wstdTableInd first.
	   	            str = "SELECT tblWsTargetDetails.* FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdTargetInd] = " + intSelected + " ORDER BY tblWsTargetDetails.wstdData2 DESC, tblWsTargetDetails.wstdTableInd DESC";
	   	            // A limit is added only when lbLimitLast has text and txtLimitLast parses to a
	   	            // positive integer. For example, "20" appends " LIMIT 20", while "0" or "abc"
	   	            // leaves the query without a limit.
	   	            if (lbLimitLast.Text.Trim().Length > 0) {
	   	                blnRet = Int32.TryParse(txtLimitLast.Text, out pconvwd);
	   	                if (blnRet && pconvwd > 0)
	   	                    str = str + " LIMIT " + pconvwd;
	   	            }
	   	            // The terminator is appended after the optional LIMIT, so the LIMIT stays
	   	            // inside the statement.
	   	            str = str + ";";
	   	            dtGetAtDetail = myDBase.SqliteGetDataTable(str);

	   	            if (dtGetAtDetail.Rows.Count > 0) {
	   	                //Read all the records available in the worksite data table; write the data in the list view.
	   	                for (int i = 0; i < dtGetAtDetail.Rows.Count; i++) {
	   	                    // Records with a blank wstdData1 are skipped, just as in the summary
	   	                    // list.
	   	                    if (dtGetAtDetail.Rows[i]["wstdData1"].ToString().Trim().Length > 0) {
	   	                        prtTime = MainComm.fromEpoch(dtGetAtDetail.Rows[i]["wstdData2"].ToString());
	   	                        // The slots are shifted one place left compared with
	   	                        // fillDataviewTab2 because wstdData1 has no column here. The time
	   	                        // comes first, and the target index ends in slot 7, under the
	   	                        // hidden column.
	   	                        dataTab[0] = prtTime.ToShortDateString() + " " + prtTime.ToLongTimeString();
	   	                        dataTab[1] = dtGetAtDetail.Rows[i]["wstdData3"].ToString();
	   	                        dataTab[2] = dtGetAtDetail.Rows[i]["wstdData4"].ToString();
	   	                        dataTab[3] = dtGetAtDetail.Rows[i]["wstdData5"].ToString();
	   	                        dataTab[4] = dtGetAtDetail.Rows[i]["wstdData6"].ToString();
								dataTab[5] = dtGetAtDetail.Rows[i]["wstdData7"].ToString();
	   	                        dataTab[6] = dtGetAtDetail.Rows[i]["wstdData8"].ToString();
	   	                        dataTab[7] = dtGetAtDetail.Rows[i]["wstdTargetInd"].ToString();
	   	                    }
	   	                    else continue;

	   	                    // Raw values are divided by 10 here, matching the /10 done inside the
	   	                    // summary query. For example, 135 becomes 13.5 and is shown as
	   	                    // "13.50". Both the parse and the ToString use the current culture.
	   	                    dataTab[4] = (double.Parse(dataTab[4]) / 10).ToString();
	   	                    dataTab[4] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[4]));
	   	                    dataTab[5] = (double.Parse(dataTab[5]) / 10).ToString();
	   	                    dataTab[5] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[5]));
	   	                    // wstdData8 is scaled and formatted only for type 4. Type 1, unlike in
	   	                    // the summary list, shows the raw text here.
	   	                    if(intToolType == 4){
	   	                    	dataTab[6] = (double.Parse(dataTab[6]) / 10).ToString();
								dataTab[6] = String.Format("{0:#,##0.00}", Convert.ToDecimal(dataTab[6]));
	   	                    }
	   	                    // Each row passes eight strings, one for each of the eight columns
	   	                    // added above.
	   	                    lstTargetDetails.Items.Add(new ListViewItem(new string[] { dataTab[0], dataTab[1], dataTab[2]
	   	                                   , dataTab[3], dataTab[4], dataTab[5], dataTab[6], dataTab[7]
	   	                                   }));
	   	                }
	   	            }

	   	            // Swaps the lists and locks the machine, tool and period selectors;
	   	            // BtnCloseDetailsClick reverses every change made here.
	   	            lsWorkDetails.Visible = false;
	   	            lstTargetDetails.Visible = true;
	   	            btnCloseDetails.Visible = true;
	   	            cboTab2Mac.Enabled = false;
	   				cboTab2Tool.Enabled = false;
	   				cboTab2Period.Enabled = false;	   
	   	        }
	   	        // The wait cursor is reset whether or not the database file was found.
	   	        this.Cursor = Cursors.Default;
	   	    }
	   		}catch(Exception er){
	   			// The catch re-enables the buttons and selectors and resets the cursor before
	   			// rethrowing, so the tab is not left locked after an error.
	   			btnViewTarget.Enabled = true;
	   	        btnPrintToPDF.Enabled = true;
	   	        cboTab2Mac.Enabled = true;
	   			cboTab2Tool.Enabled = true;
	   			cboTab2Period.Enabled = true;	  
	   	        this.Cursor = Cursors.Default;
	   			throw new Exception(er.Message);
	   		}
		}
		
		//Events for the close target details
		//May 04, 2018
		void BtnCloseDetailsMouseEnter(object sender, EventArgs e)
		{
			// Passes location 8 with action 1 on mouse enter; the leave handler below passes the
			// same location with action 2.
			int intLoc = 8;
			buttonAndPictureAndLabelActions(intLoc, 1);
		}
		void BtnCloseDetailsMouseLeave(object sender, EventArgs e)
		{
			int intLoc = 8;
			buttonAndPictureAndLabelActions(intLoc, 2);
		}
		
		//Created on May 04, 2018
		void BtnCloseDetailsClick(object sender, EventArgs e)
		{
			// Reverses the state set by BtnViewTargetClick: the buttons and selectors are enabled,
			// the summary list is shown and the details list is hidden. The details list keeps its
			// rows until the next view rebuilds it.
			this.btnViewTarget.Enabled = true;
			this.btnPrintToPDF.Enabled = true;
			this.lsWorkDetails.Visible = true;
			cboTab2Mac.Enabled = true;
			cboTab2Tool.Enabled = true;
			cboTab2Period.Enabled = true;	  
	        this.btnCloseDetails.Visible = false;
            this.lstTargetDetails.Visible = false;
		}
	}
}
