/*
 * Builds PDF reports and handles final-blow rules for the main form, and also holds small UI event
 * handlers. The print handlers read record indexes from the selected list rows and look up each
 * record's tool model in the LogBookDB.db3 SQLite file. The model picks a report type, a PDF is
 * built on a background Task and then opened; when several rows are selected, they are written one
 * by one and merged. Final-blow rules flow from tblWsTargetFinalBlows into the in-memory
 * Main2FinalBlows table, whose columns must exist first, and from there into the onePileFBRules
 * fields, which DH reports copy before the document is created. Each print task's continuation
 * sets barVi, which Timer1Tick checks to hide and stop the progress bar.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;

namespace LogBook
{
	public partial class MainForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Prints the selected lstNewView rows as PDFs. When intSgorDH is 1 the index comes from
		/// sub-item 13, and when it is 2 from sub-item 14; any other value leaves every entry at 0,
		/// so nothing is printed. With one row, the task opens its own PDF; with more, each row is
		/// written in turn and the results are merged into one file, which is then opened.
		/// </summary>
		private void PrintSG_or_DH_Print(int intSgorDH){
			string strSQLComand = string.Empty;
			string strTempFilename = string.Empty;
			// Stays empty until the first row that is printed, so its length works as a flag for
			// whether the merged name has been chosen.
			string aggrFilename = string.Empty;
			string strModel = string.Empty;
			
			DataTable tblTemp = new DataTable();
		
			int[] intArrToPrint;
			string[] strArrFiles;
			
			int intTempType = 0;
			// The print task reads this to decide whether it opens its own PDF.
			int intSelectC = 0;
			
			try{
				if(lstNewView.SelectedItems.Count > 0){
					intArrToPrint = new int[lstNewView.SelectedItems.Count];
					strArrFiles = new string[lstNewView.SelectedItems.Count];
					// One-slot array handed to each CalculateAndPrint and refilled with the
					// current index on every pass.
					int[] intToPrint2 = new int[1];
					intSelectC = lstNewView.SelectedItems.Count;
				
					if(intSgorDH == 1){
						//get SG-numbers
						for(int ii=0; ii<lstNewView.SelectedItems.Count;ii++){
							intArrToPrint[ii] = int.Parse(lstNewView.SelectedItems[ii].SubItems[13].Text);
						}
					}
					if(intSgorDH == 2){
						//get DH-numbers
						for(int ii=0; ii<lstNewView.SelectedItems.Count;ii++){
							intArrToPrint[ii] = int.Parse(lstNewView.SelectedItems[ii].SubItems[14].Text);
						}
					}
					// The stop flag is cleared before the timer starts; a leftover true would make
					// the first tick hide the bar at once.
					barVi = false;
					progAction.Visible = true;
					timer1.Start();
					// When the database file is absent, no task runs, so barVi is not set by this
					// method.
					if(File.Exists(this.MainReg.Vdatabase_path+ "LogBookDB.db3")){
						SQLiteDatabase.SQLiteDB reportDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
						for(int ii=0;ii<intArrToPrint.Length;ii++){
							// Rows whose index is below 1 are skipped. If the skipped entry is the
							// last one, the bar flag is set here, because no task for it will set
							// it.
							if(intArrToPrint[ii] < 1){
								if(intArrToPrint.Length-1 == ii){
									stopAndRestetBar();
								}
							}
							else{
								//print this
								strSQLComand = "SELECT tblWsWorkTarget.*, tblTool.[toolModel]  FROM tblWsWorkTarget, tblTool WHERE tblWsWorkTarget.wswtTableInd = "+intArrToPrint[ii]+" AND tblTool.toolInd = tblWsWorkTarget.wswtToolInd;";
								// Joins the work target with its tool to get toolModel. An index
								// with no match returns no rows, and that entry is skipped.
								tblTemp = reportDB.SqliteGetDataTable(strSQLComand);
								if(tblTemp.Rows.Count>0){
									strModel = tblTemp.Rows[0]["toolModel"].ToString();
									strModel = strModel.Trim();
									// The trimmed, upper-cased model picks the report type: DH
									// gives 4, SG 1, IH 2, TAD 3 and anything else 1. For DH, this
									// pile's final-blow rules are first loaded into
									// onePileFBRules, which the task copies below. The file name
									// keeps the model's original case.
									if( strModel.ToUpper().Trim() == "DH"){
										//We need final blows here
										selectFinalBlowRulesForCurrentPile(intArrToPrint[ii]);
										intTempType = 4;
									}
									else if (strModel.ToUpper().Trim() == "SG"){
										intTempType = 1;
									}
									else if (strModel.ToUpper().Trim() == "IH"){
										intTempType = 2;
									}
									else if (strModel.ToUpper().Trim() == "TAD"){
										intTempType = 3;
									}
									else{
										intTempType = 1;
									}
									
									// Called before Vreports_path is read for the file names.
									this.MainReg.readFileReportsFile();
									// The name is the model, the short date and the long time.
									// Colons, dots and slashes are replaced by underscores, so a
									// time of 14:07:09 becomes 14_07_09.
									strTempFilename = strModel+"_"+DateTime.Now.ToShortDateString()+"_"+DateTime.Now.ToLongTimeString();
									strTempFilename = strTempFilename.Replace(":","_");
									strTempFilename = strTempFilename.Replace(".","_");
									strTempFilename = strTempFilename.Replace("/","_");
									strTempFilename = strTempFilename.Replace("\\","_");
									
									//if we have even 2 file raport
									if(aggrFilename.Length < 5){
										//here we must make unquie fie name
										aggrFilename = strTempFilename+"_Merged.pdf";
										aggrFilename = this.MainReg.Vreports_path.Trim()+aggrFilename;
									}
									
									// Each row's file gets its index appended, so rows printed
									// within the same second still get distinct names, for example
									// SG_..._14_07_09_125.pdf.
									strTempFilename = strTempFilename + "_"+intArrToPrint[ii].ToString()+".pdf";
									strTempFilename = this.MainReg.Vreports_path.Trim()+strTempFilename;
									
									
									// Skipped rows leave their slot in strArrFiles null.
									strArrFiles[ii] = strTempFilename;
									intToPrint2[0] = intArrToPrint[ii];
									this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
									// The report is built off the UI thread. The lambda reads
									// intToPrint2, intTempType and strTempFilename at the moment
									// it runs.
									Task t = new Task(() => {
									                  	CalculateAndPrint pl = new CalculateAndPrint(30,30,30,30,"A4",1,intToPrint2, intTempType, strTempFilename);
									                  	// For DH reports, the final-blow rules loaded above
									                  	// are copied field by field into the document's
									                  	// FinalBlowRules.
									                  	if(intTempType == 4){
									                  		pl.FinalBlowRules.intFBRWorksiteInd = this.onePileFBRules.intOFBWorksiteInd;
									                  		pl.FinalBlowRules.intFBRTargetInd = this.onePileFBRules.intOFBTargetInd;
									                  		pl.FinalBlowRules.intFBRBlows = this.onePileFBRules.intOFBBlows;
									                  		pl.FinalBlowRules.intFBREnergy = this.onePileFBRules.intOFBEnergy;
									                  		pl.FinalBlowRules.intFBRDepth = this.onePileFBRules.intOFBDepth;
									                  		pl.FinalBlowRules.intFBRDataInt1 = this.onePileFBRules.intOFBDataInt1;
									                  		pl.FinalBlowRules.intFBRDataInt2 = this.onePileFBRules.intOFBDataInt2;
									                  		pl.FinalBlowRules.strFBRDataStr1 = this.onePileFBRules.strOFBDataStr1;
									                  		pl.FinalBlowRules.strFBRDataStr2 = this.onePileFBRules.strOFBDataStr2;
									                  		pl.FinalBlowRules.intFBRTimestamp = this.onePileFBRules.intOFBTimestamp;
									                  	}

									                  	pl.createDocument();
									                  	// Only a single selection opens the row's PDF
									                  	// directly; with several selections, the merged file
									                  	// is opened instead.
									                  	if(intSelectC == 1){
									                  		Process p = new Process();
									                  		ProcessStartInfo ps = new ProcessStartInfo(pl.PdfFileName);
															p.StartInfo = ps;
															p.Start();
									                  	}
									                  });
									// The continuation sets the stop flag when the task ends,
									// whether the task succeeded or failed.
									Task tc = t.ContinueWith((prevTask) => stopAndRestetBar());
									t.Start();
									// With several rows, the UI thread blocks until this row's
									// task and its continuation have ended. The next row then
									// reuses the shared variables, and the merge starts, only
									// after that.
									if(intSelectC>1){
										tc.Wait();
									}
									this.Cursor = System.Windows.Forms.Cursors.Default;
								}
							}
						}
					}
					// Merging needs more than one selected row and a merged name, which is set
					// only once at least one row has printed.
					if(strArrFiles.Length > 1 && aggrFilename.Length > 4){
						this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
						CalculateAndPrint merger = new CalculateAndPrint();
						merger.mergeDocuments(aggrFilename, strArrFiles);
						this.Cursor = System.Windows.Forms.Cursors.Default;
						Process pm = new Process();
						ProcessStartInfo psm = new ProcessStartInfo(aggrFilename);
						pm.StartInfo = psm;
						pm.Start();
					}
				}
				else{
					// strMessage1 is shown when no row is selected.
					MessageBox.Show(strMessage1);
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Prints the first selected lsWorkDetails row, whose index is in sub-item 8, to one PDF
		/// and opens it. The model-to-type mapping and the file naming match PrintSG_or_DH_Print,
		/// except that no index suffix is added.
		/// </summary>
		void BtnPrintToPDFClick(object sender, EventArgs e)
		{
			int[] intToPrint = new int[1];
			
			string strSQLComand = string.Empty;
			int intTempType = 0;
			string strTempFilename = string.Empty;
			string strModel = string.Empty;
			
			DataTable tblTemp = new DataTable();
			try{
				if(lsWorkDetails.SelectedItems.Count > 0){
					barVi = false;
					progAction.Visible = true;
					timer1.Start();
					// Parsed before the database check, so a non-numeric sub-item throws before
					// any query runs.
					intToPrint[0] = int.Parse(lsWorkDetails.SelectedItems[0].SubItems[8].Text);
					if(File.Exists(this.MainReg.Vdatabase_path+ "LogBookDB.db3")){
						
						SQLiteDatabase.SQLiteDB reportDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
						
						strSQLComand = "SELECT tblWsWorkTarget.*, tblTool.[toolModel]  FROM tblWsWorkTarget, tblTool WHERE tblWsWorkTarget.wswtTableInd = "+intToPrint[0]+" AND tblTool.toolInd = tblWsWorkTarget.wswtToolInd;";
						tblTemp = reportDB.SqliteGetDataTable(strSQLComand);
						if(tblTemp.Rows.Count>0){
							strModel = tblTemp.Rows[0]["toolModel"].ToString();
							strModel = strModel.Trim();
							if( strModel.ToUpper().Trim() == "DH"){
								//We need final blows here
								selectFinalBlowRulesForCurrentPile(intToPrint[0]);
								intTempType = 4;
							}
							else if (strModel.ToUpper().Trim() == "SG"){
								intTempType = 1;
							}
							else if (strModel.ToUpper().Trim() == "IH"){
								intTempType = 2;
							}
							else if (strModel.ToUpper().Trim() == "TAD"){
								intTempType = 3;
							}
							else{
								intTempType = 1;
							}
							
							this.MainReg.readFileReportsFile();
							strTempFilename = strModel+"_"+DateTime.Now.ToShortDateString()+"_"+DateTime.Now.ToLongTimeString();
							strTempFilename = strTempFilename.Replace(":","_");
							strTempFilename = strTempFilename.Replace(".","_");
							strTempFilename = strTempFilename.Replace("/","_");
							strTempFilename = strTempFilename.Replace("\\","_");
							strTempFilename = strTempFilename + ".pdf";
							strTempFilename = this.MainReg.Vreports_path.Trim()+strTempFilename;
							
							Task t = new Task(() => {
							                  	CalculateAndPrint pl = new CalculateAndPrint(30,30,30,30,"A4",1,intToPrint, intTempType, strTempFilename);
							                  	if(intTempType == 4){
							                  		pl.FinalBlowRules.intFBRWorksiteInd = this.onePileFBRules.intOFBWorksiteInd;
							                  		pl.FinalBlowRules.intFBRTargetInd = this.onePileFBRules.intOFBTargetInd;
							                  		pl.FinalBlowRules.intFBRBlows = this.onePileFBRules.intOFBBlows;
							                  		pl.FinalBlowRules.intFBREnergy = this.onePileFBRules.intOFBEnergy;
							                  		pl.FinalBlowRules.intFBRDepth = this.onePileFBRules.intOFBDepth;
							                  		pl.FinalBlowRules.intFBRDataInt1 = this.onePileFBRules.intOFBDataInt1;
							                  		pl.FinalBlowRules.intFBRDataInt2 = this.onePileFBRules.intOFBDataInt2;
							                  		pl.FinalBlowRules.strFBRDataStr1 = this.onePileFBRules.strOFBDataStr1;
							                  		pl.FinalBlowRules.strFBRDataStr2 = this.onePileFBRules.strOFBDataStr2;
							                  		pl.FinalBlowRules.intFBRTimestamp = this.onePileFBRules.intOFBTimestamp;
							                  	}
							                  	
							                  	pl.createDocument();
							                  	Process p = new Process();
							                  	ProcessStartInfo ps = new ProcessStartInfo(pl.PdfFileName);
												p.StartInfo = ps;
												p.Start();
							                  });
							// The task is not awaited; the handler returns while the PDF is still
							// being built, and the continuation later sets the bar flag.
							t.ContinueWith((prevTask) => stopAndRestetBar());
							t.Start();
						}
					}
				}
				else{
					MessageBox.Show(strMessage1);
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Refills the tool combo for the chosen machine, but only while boolEnableClear is true.
		/// The worksite index comes from lbWorksiteInd_W and must parse as an int.
		/// </summary>
		void CboTab2MacSelectedIndexChanged(object sender, EventArgs e)
		{
			try{
				if(boolEnableClear == true){
					fillCboToolTab2(int.Parse(lbWorksiteInd_W.Text.Trim()), int.Parse(cboTab2Mac.SelectedValue.ToString()));
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Next step of the same cascade: refills the period combo from the worksite, machine and
		/// tool selections, again only while boolEnableClear is true.
		/// </summary>
		void CboTab2ToolSelectedIndexChanged(object sender, EventArgs e)
		{
			try{
				if(boolEnableClear == true){
					fillCboPeriodTab2(int.Parse(lbWorksiteInd_W.Text.Trim()), int.Parse(cboTab2Mac.SelectedValue.ToString()), int.Parse(cboTab2Tool.SelectedValue.ToString()));
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Opens the import dialog only when the worksite label holds a valid integer; otherwise
		/// the click does nothing.
		/// </summary>
		void PicImportMouseClick(object sender, MouseEventArgs e)
		{
			int intPWsInd = 0;
			bool str = int.TryParse(lbWorksiteInd_W.Text, out intPWsInd);
			if(str){
				openImportForm(0,intPWsInd);
			}

		}
		
		/// <summary>
		/// Shows ExtractDataF modally, then reloads the worksite tab, the target panel position,
		/// the final-blow table and the final view for the project. Any exception is swallowed, and
		/// the steps after the failing one are skipped.
		/// </summary>
		private void openImportForm(int intImportType, int intProjectInd){
			try{
				Form f = new ExtractDataF(intImportType,intProjectInd,1);
				f.ShowDialog();
				loadWorksiteDataTab2(this.intHelpIndex);
				setPnlTargetDetailsLocation();
				fillFinalBlowsDataTable(intProjectInd);
				fillFinalView(intProjectInd);
			}
			catch(Exception){
				//nothing here
			}
		}
		
		
		
		/// <summary>
		/// Same action as PicImportMouseClick, triggered from the label.
		/// </summary>
		void LbImportDataMouseClick(object sender, MouseEventArgs e)
		{
			int intPWsInd = 0;
			bool str = int.TryParse(lbWorksiteInd_W.Text, out intPWsInd);
			if(str){
				openImportForm(0,intPWsInd);
			}

		}
		/// <summary>
		/// Opens MoreDetails modally for the worksite in lbWorksiteInd_W, passing this form. A
		/// non-numeric label throws.
		/// </summary>
		void BtnMoreDetailsClick(object sender, EventArgs e)
		{
			int intPWsInd = 0;
			try{
				intPWsInd = int.Parse(lbWorksiteInd_W.Text);
				Form f = new MoreDetails(intPWsInd, this);
				f.ShowDialog();

			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Runs on the UI thread. It advances the bar one step per tick and wraps to 0 at Maximum,
		/// so the bar loops while work is running. Once barVi is true, it resets the bar, hides it
		/// and stops the timer.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			if(progAction.Value < progAction.Maximum){
				progAction.Value = progAction.Value+1;
			}
			else{
				progAction.Value = 0;
			}
			
			if(barVi){
				progAction.Value = 0;
				progAction.Visible = false;
				timer1.Stop();
			}
		}
		
		/// <summary>
		/// Called from task continuations. It only sets the flag, and the next timer tick does the
		/// UI work.
		/// </summary>
		private void stopAndRestetBar(){
			barVi = true;
		}
		
		/// <summary>
		/// The focus and mouse enter/leave handlers below all forward to
		/// buttonAndPictureAndLabelActions with a control code, plus 1 on enter or 2 on leave. The
		/// mouse and focus events of the same control share one code.
		/// </summary>
		void BtnMoreDetailsEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(5,1);
		}

		void BtnMoreDetailsLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(5,2);
		}

		void BtnViewTargetEnter(object sender, EventArgs e)
		{			
			buttonAndPictureAndLabelActions(6,1);

		}
		
		void BtnViewTargetLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(6,2);

		}
		
		void BtnCloseDetailsEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(8,1);
		}

		void BtnCloseDetailsLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(8,2);
		}
		
		void BtnPrintToPDFMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(7,1);
		}
		
		void BtnPrintToPDFMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(7,2);
		}
		
		void BtnPrintToPDFEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(7,1);
		}
		
		void BtnPrintToPDFLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(7,2);
		}
		
		/// <summary>
		/// The worksite name, start and end text boxes use codes 9, 10 and 11.
		/// </summary>
		void TxtWorksiteNameMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(9,1);
		}
		
		void TxtWorksiteNameMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(9,2);
		}
		
		void TxtWorksiteNameEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(9,1);
		}
		
		void TxtWorksiteNameLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(9,2);
		}
		
		void TxtWorksiteStartMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(10,1);
		}
		
		void TxtWorksiteStartMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(10,2);
		}
		
		void TxtWorksiteStartEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(10,1);
		}
		
		void TxtWorksiteStartLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(10,2);
		}
		
		void TxtWorksiteEndMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(11,1);
		}
		
		void TxtWorksiteEndMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(11,2);
		}
		
		void TxtWorksiteEndEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(11,1);
		}
		
		void TxtWorksiteEndLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(11,2);
		}
		
		
		void PicSaveClick(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal, so it's
		/// becomes it''s. A null value becomes an empty string.
		/// </summary>
		private static string sqlText(string strValue){
			return (strValue ?? string.Empty).Replace("'", "''");
		}
		
		/// <summary>
		/// Writes the name and the start and end dates of one tblWorksite row. The dates are stored
		/// as epoch ints from MainComm.setEpochFromDate.
		/// </summary>
		private void quickSave(int currentIndex,string strProjectName, string strStartDate, string strEndDate){
			string strSQLComand = string.Empty;
			DateTime dtTempDate = new DateTime(1970,1,1);
			int intEpochStart = 0;
			int intEpochEnd = 0;
			
			try{
				// A start text that is not a date leaves dtTempDate at its initial value. The end
				// date reuses the same variable, so an invalid end date takes whatever value the
				// start step left there.
				if(MainComm.IsDate(strStartDate.Trim())){
					dtTempDate = Convert.ToDateTime(strStartDate.Trim());
				}
				intEpochStart = MainComm.setEpochFromDate(dtTempDate);
				if(MainComm.IsDate(strEndDate.Trim())){
					dtTempDate = Convert.ToDateTime(strEndDate.Trim());
				}
				intEpochEnd = MainComm.setEpochFromDate(dtTempDate);
				
				// Only the name is text and goes through sqlText; the epochs and the index are
				// ints, concatenated directly.
				strSQLComand = "UPDATE tblWorksite SET worksitename = '"+sqlText(strProjectName)+"', worksiteStart = "+intEpochStart+", worksiteEnd = "+intEpochEnd+" WHERE worksiteInd = "+currentIndex+";";
				SQLiteDatabase.SQLiteDB mainDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
				mainDB.SqliteExecuteNonQuery(strSQLComand);
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		void LbSaveDataClick(object sender, EventArgs e)
		{
			//nothing yet to do here
		}
		/// <summary>
		/// Empties both detail lists, then fires btnCloseDetails' click handler so that its actions
		/// run as well.
		/// </summary>
		public void clearListViews(){
			try{
				lstTargetDetails.Items.Clear();
				lsWorkDetails.Items.Clear();
				btnCloseDetails.PerformClick();
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Resets every onePileFBRules field, so a pile with no stored rules reads as zeros and
		/// empty strings.
		/// </summary>
		public void setZeroValuesToFinalBlowRules(){
			this.onePileFBRules.intOFBTableInd = 0;
			this.onePileFBRules.intOFBWorksiteInd = 0;
			this.onePileFBRules.intOFBTargetInd = 0;
			this.onePileFBRules.intOFBBlows = 0;
			this.onePileFBRules.intOFBEnergy = 0;
			this.onePileFBRules.intOFBDepth = 0;
			this.onePileFBRules.intOFBDataInt1 = 0;
			this.onePileFBRules.intOFBDataInt2 = 0;
			this.onePileFBRules.strOFBDataStr1 = string.Empty;
			this.onePileFBRules.strOFBDataStr2 = string.Empty;
			this.onePileFBRules.intOFBTimestamp = 0;
		}
		
		/// <summary>
		/// Loads one pile's rules from the cached Main2FinalBlows table rather than the database,
		/// filtered by the current worksite intHelpIndex and the pile index. Columns are read by
		/// position, in the order createFinalBlowsDataTable adds them. If several rows match, the
		/// last one wins; if none match, the zeroed values stay.
		/// </summary>
		public void selectFinalBlowRulesForCurrentPile(int intPileInd){
			setZeroValuesToFinalBlowRules();
			try{
				DataRow[] dr = this.Main2FinalBlows.Select("fbWorksiteInd = "+intHelpIndex+" AND fbTargetInd = "+intPileInd);
				foreach(DataRow d in dr){
					this.onePileFBRules.intOFBTableInd = int.Parse(d[0].ToString());
					this.onePileFBRules.intOFBWorksiteInd = int.Parse(d[1].ToString());
					this.onePileFBRules.intOFBTargetInd = int.Parse(d[2].ToString());
					this.onePileFBRules.intOFBBlows = int.Parse(d[3].ToString());
					this.onePileFBRules.intOFBEnergy = int.Parse(d[4].ToString());
					this.onePileFBRules.intOFBDepth = int.Parse(d[5].ToString());
					this.onePileFBRules.intOFBDataInt1 = int.Parse(d[6].ToString());
					this.onePileFBRules.intOFBDataInt2 = int.Parse(d[7].ToString());
					this.onePileFBRules.strOFBDataStr1 = d[8].ToString();
					this.onePileFBRules.strOFBDataStr2 = d[9].ToString();
					this.onePileFBRules.intOFBTimestamp = int.Parse(d[10].ToString());
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Inserts or updates onePileFBRules for one pile. If a row with this wstfbTargetInd
		/// exists, every such row is updated; otherwise a row is inserted with intHelpIndex as the
		/// worksite. Both paths stamp the current epoch, and the update leaves the worksite column
		/// unchanged.
		/// </summary>
		public void saveFinalBlowRulesForThisPile(int intPileInd){
			string strSQLComand = string.Empty;
			int intEpochNow = this.MainComm.getEpochNow();
			DataTable tblTemp = new DataTable();
			SQLiteDatabase.SQLiteDB mainDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
			strSQLComand = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbTargetInd = "+intPileInd+";";
			tblTemp = mainDB.SqliteGetDataTable(strSQLComand);
			if(tblTemp.Rows.Count>0){
				strSQLComand = "UPDATE tblWsTargetFinalBlows SET wstfbBlows = "+this.onePileFBRules.intOFBBlows+",wstfbEnergy = "+this.onePileFBRules.intOFBEnergy+",wstfbDepth = "+this.onePileFBRules.intOFBDepth+",wstfbDataInt1 = "+this.onePileFBRules.intOFBDataInt1+",wstfbDataInt2 = "+this.onePileFBRules.intOFBDataInt2+",wstfbDataStr1 = '"+sqlText(this.onePileFBRules.strOFBDataStr1)+"',wstfbDataStr2 = '"+sqlText(this.onePileFBRules.strOFBDataStr2)+"',wstfbTimeStamp = "+intEpochNow+" WHERE wstfbTargetInd = "+intPileInd+";";
			}
			else{
				strSQLComand = "INSERT INTO tblWsTargetFinalBlows (wstfbWorksiteInd, wstfbTargetInd, wstfbBlows, wstfbEnergy, wstfbDepth, wstfbDataInt1, wstfbDataInt2, wstfbDataStr1, wstfbDataStr2, wstfbTimestamp) VALUES("+this.intHelpIndex+", "+intPileInd+", "+this.onePileFBRules.intOFBBlows+", "+this.onePileFBRules.intOFBEnergy+", "+this.onePileFBRules.intOFBDepth+", "+this.onePileFBRules.intOFBDataInt1+", "+this.onePileFBRules.intOFBDataInt2+", '"+sqlText(this.onePileFBRules.strOFBDataStr1)+"', '"+sqlText(this.onePileFBRules.strOFBDataStr2)+"', "+intEpochNow+");";
			}
			mainDB.SqliteExecuteNonQuery(strSQLComand);
		}
		
		
		//Final Blows DataTable Add-Columns and fill
		public void fillFinalBlowsDataTable(int intWSI){
			// Clear removes only rows, so the columns from createFinalBlowsDataTable must already
			// exist. Each result row is copied by position into those eleven columns, in
			// wstfbTableInd order.
			DataTable tblTemp = new DataTable();
			string strSQLComand = string.Empty;
			this.Main2FinalBlows.Clear();
			SQLiteDatabase.SQLiteDB mainDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
			
			strSQLComand = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = "+intWSI+" ORDER BY wstfbTableInd;";
			try{
				tblTemp = mainDB.SqliteGetDataTable(strSQLComand);
				if(tblTemp.Rows.Count>0){
					foreach(DataRow d in tblTemp.Rows){
						this.Main2FinalBlows.Rows.Add( new object[]{
						                              	d[0],
						                              	d[1],
						                              	d[2],
						                              	d[3],
						                              	d[4],
						                              	d[5],
						                              	d[6],
						                              	d[7],
						                              	d[8],
						                              	d[9],
						                              	d[10]
						                              });
					}
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Adds the eleven typed columns that the positional reads and the Select filter rely on. A
		/// second call throws on the first duplicate name; the catch absorbs this, and the existing
		/// columns stay as they are.
		/// </summary>
		public void createFinalBlowsDataTable(){
			//create columns
			
			try{
				Main2FinalBlows.Columns.Add("fbTableInd", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbWorksiteInd", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbTargetInd", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbBlows", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbEnergy", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbDepth", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbDataInt1", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbDataInt2", typeof(System.Int32));
				Main2FinalBlows.Columns.Add("fbDataStr1", typeof(System.String));
				Main2FinalBlows.Columns.Add("fbDataStr2", typeof(System.String));
				Main2FinalBlows.Columns.Add("fbTimeStamp", typeof(System.Int32));
			}
			catch(Exception){
				//just for the case were user clicks worksite twice
			}
		}
		
		/// <summary>
		/// A right-click on the target list opens MoreDetailsTarget for the row selected in
		/// lsWorkDetails (sub-item 8), but only when that index is positive.
		/// </summary>
		void LstTargetDetailsMouseClick(object sender, MouseEventArgs e)
		{
			int intDetailsInd = 0;
			int intPWsInd = 0;
			
			try{
				if(e.Button == MouseButtons.Right){
					if(this.lsWorkDetails.SelectedItems.Count>0){
						intPWsInd = int.Parse(lbWorksiteInd_W.Text);
						intDetailsInd = int.Parse(this.lsWorkDetails.SelectedItems[0].SubItems[8].Text);
						if(intDetailsInd > 0){
							Form f1 = new MoreDetailsTarget(intPWsInd, intDetailsInd, this);
							f1.ShowDialog();
						}
					}
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// On a right-click, resolves the selected work row's tool through tblWsWorkTarget, then
		/// that tool's model through tblTool. For a DH model, it queries the row's final-blow
		/// records into tblTemp. When a lookup returns several rows, the last row's value is kept.
		/// </summary>
		void LsWorkDetailsMouseClick(object sender, MouseEventArgs e)
		{
			DataTable tblTemp = new DataTable();
			int intPWsInd = 0;
			int intDetailsInd = -1;
			int intTargetInd = -1;
			string strModel = string.Empty;
			string strSQLComand = string.Empty;
			
			SQLiteDatabase.SQLiteDB mainDB = new SQLiteDatabase.SQLiteDB(this.MainReg.Vdatabase_path+ "LogBookDB.db3");
			
			try{
				if(e.Button == MouseButtons.Right){
					if(this.lsWorkDetails.SelectedItems.Count>0){
						intPWsInd = int.Parse(lbWorksiteInd_W.Text);
						intDetailsInd = int.Parse(this.lsWorkDetails.SelectedItems[0].SubItems[8].Text);
						if(intDetailsInd > 0){
							//check current model first
							strSQLComand = "SELECT wswtToolInd FROM tblWsWorkTarget WHERE wswtTableInd = "+intDetailsInd+";";
							tblTemp = mainDB.SqliteGetDataTable(strSQLComand);
							if(tblTemp.Rows.Count>0){
								foreach(DataRow d in tblTemp.Rows){
									intTargetInd = int.Parse(d["wswtToolInd"].ToString());
								}
							}
							if(intTargetInd > 0){
								tblTemp.Reset();
								strSQLComand = "SELECT toolModel FROM tblTool WHERE toolInd = "+intTargetInd+";";
								tblTemp = mainDB.SqliteGetDataTable(strSQLComand);
								if(tblTemp.Rows.Count>0){
									foreach(DataRow dr in tblTemp.Rows){
										strModel = dr["toolModel"].ToString();
									}
								}
							}
							// Compared after trimming but case-sensitively, unlike the print
							// paths, which upper-case the model.
							if(strModel.Trim() == "DH"){
								tblTemp.Reset();
								strSQLComand = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbTargetInd = "+intDetailsInd+";";
								tblTemp = mainDB.SqliteGetDataTable(strSQLComand);
							}
						}
					}
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		void BtnFinalHitCriteriaEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(12,1);
		}
		
		void BtnFinalHitCriteriaMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(12,1);
		}
		
		void BtnFinalHitCriteriaLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(12,2);
		}
		
		void BtnFinalHitCriteriaMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(12,2);
		}
		
		/// <summary>
		/// Only checks for a selection, and shows strMessage1 when there is none.
		/// </summary>
		void BtnFinalHitCriteriaClick(object sender, EventArgs e)
		{
			try{
				if(lsWorkDetails.SelectedItems.Count == 0){
					MessageBox.Show(strMessage1);
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// The SG button reads indexes from sub-item 13, and the DH button below from sub-item 14.
		/// </summary>
		void BtnPrintSGClick(object sender, EventArgs e)
		{
			PrintSG_or_DH_Print(1);
		}
		
		void BtnPrintDHClick(object sender, EventArgs e)
		{
			PrintSG_or_DH_Print(2);
		}
		
		/// <summary>
		/// Builds the project report for the worksite in lbWorksiteInd_W on a background task and
		/// opens it. The name is the lbWorksitename2 text plus the date and time, with spaces also
		/// replaced by underscores.
		/// </summary>
		void BtnProjectReportClick(object sender, EventArgs e)
		{
			string strTempFilename = string.Empty;
			int intPWsInd = 0;
			
			try{
				intPWsInd = int.Parse(lbWorksiteInd_W.Text);
				barVi = false;
				progAction.Visible = true;
				// Started before the database check, like the other print handlers, so the bar
				// runs as soon as the button is pressed.
				timer1.Start();
				if(File.Exists(this.MainReg.Vdatabase_path+ "LogBookDB.db3")){
					//ok write this report
					this.MainReg.readFileReportsFile();
					
					strTempFilename = lbWorksitename2.Text+"_"+DateTime.Now.ToShortDateString()+"_"+DateTime.Now.ToLongTimeString();
					strTempFilename = strTempFilename.Replace(" ","_");
					strTempFilename = strTempFilename.Replace(":","_");
					strTempFilename = strTempFilename.Replace(".","_");
					strTempFilename = strTempFilename.Replace("/","_");
					strTempFilename = strTempFilename.Replace("\\","_");
					strTempFilename = strTempFilename + ".pdf";
					strTempFilename = this.MainReg.Vreports_path.Trim()+strTempFilename;
					
					Task t = new Task(() => {
					                  	// PdfFileName is opened right after PrintProjectData is
					                  	// constructed, with 15 passed for each margin value
					                  	// instead of the 30 used for pile reports.
					                  	PrintProjectData pr = new PrintProjectData(15,15,15,15,"A4",1,intPWsInd, strTempFilename);
					                  	Process p = new Process();
					                  	ProcessStartInfo ps = new ProcessStartInfo(pr.PdfFileName);
										p.StartInfo = ps;
										p.Start();
					                  });
					t.ContinueWith((prevTask) => stopAndRestetBar());
					t.Start();
				}
			}
			catch(Exception ex){
				throw new Exception(ex.Message);
			}
		}
		
		void BtnProjectReportEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(13,1);
		}
		
		void BtnProjectReportLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(13,2);
		}
		
		void BtnProjectReportMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(13,1);
		}
		
		void BtnProjectReportMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(13,2);
		}
		
		/// <summary>
		/// The pile report button uses code 14, and the project report button code 13.
		/// </summary>
		void BtnPileReportEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(14,1);
		}
		
		void BtnPileReportLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(14,2);
		}
	}
}
