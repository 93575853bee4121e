/*
 * Main window of a worksite log viewer. The constructor reads settings through the registry
 * wrapper, loads the localized text tables from a language XML file, labels every control and
 * fills the worksite list on tab 1 from the SQLite file LogBookDB.db3 for the configured date
 * range. Opening a worksite fills tab 2 through a chain of calls: machine combo, then tool combo,
 * then period combo, then the aggregated target list. From that list the user can show per-row
 * details or start a PDF report on a background task, with a timer-driven progress bar. Tab 3
 * handles .mlb files: it copies them in from a USB folder, views, extracts into the database,
 * archives or deletes them. Three flags tie this together: boolEnableClear, boolExecuteTab and
 * barVi, and loadDataToForm must run before anything that reads the text tables.
 */
namespace LogBook
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	
	
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Settings source; the code calls the matching read method (readUSBPathFile,
		/// readFileReportsFile, readAutoDownload and so on) before it uses the related V property,
		/// so a new use of a V value needs its read call first.
		/// </summary>
		RWRegistery.RWRegistery MainReg = new RWRegistery.RWRegistery();
		/// <summary>
		/// Text-table reader; xmlFilePath and xmlFileName must both be set before any getTextGroup
		/// call, which loadDataToForm does in that order.
		/// </summary>
		EXELanguage.exeLanguage MainExeLang = new EXELanguage.exeLanguage();
		/// <summary>
		/// Shared helper used here for epoch/date conversion, path tail checks and the digit
		/// filtering of archive name prefixes.
		/// </summary>
		CommonActions.CommonActions MainComm = new CommonActions.CommonActions();
		
		/// <summary>
		/// Rows of the "FrmMainForm" text group, addressed only by position with the text in column
		/// 1; inserting or reordering entries in the XML shifts every label, column header and
		/// message that uses a fixed row number.
		/// </summary>
		DataTable MainTable = new DataTable();
		/// <summary>
		/// Rows of the "Common" text group: button captions, message box texts and captions, and
		/// row 88, which is parsed as an integer for the report filter, so that row must hold
		/// digits.
		/// </summary>
		DataTable MainCommTable = new DataTable();
		//**************************
		DataTable dtTab2Worksite = new DataTable();
		DataTable dtTab2Machine = new DataTable();
		DataTable dtTab2Tool = new DataTable();
		DataTable dtTab2WorkPeriod = new DataTable();
		/// <summary>
		/// Receives the last grouped result from fillDataviewTab2; it is replaced on every refresh
		/// of the work details list.
		/// </summary>
		DataTable dtTab2Details = new DataTable();
		//****************************************
		DataTable ListViewHTable1 = new DataTable();
		/// <summary>
		/// Column titles for the four tool types, matching the type numbers 1 to 4 from
		/// GiveAToolType; tables 1 and 4 must have at least eight rows, tables 2 and 3 at least
		/// seven, or the switch statements throw.
		/// </summary>
		DataTable ListViewHTable2 = new DataTable();
		DataTable ListViewHTable3 = new DataTable();
		DataTable ListViewHTable4 = new DataTable();
		//*****************************
		bool boolEnableClear = false;
		/// <summary>
		/// boolExecuteTab is raised when tab 2 or tab 3 is entered, so that the worksite list on
		/// tab 1 is rebuilt once on the next return there. boolEnableClear is false while tab 2 is
		/// being cleared, so that combo SelectedIndexChanged handlers raised by unbinding do not
		/// try to parse empty values.
		/// </summary>
		bool boolExecuteTab = false;
		/// <summary>
		/// Set to true by the print task's continuation; TimerProgTick polls it and hides the
		/// progress bar, which keeps all control updates on the UI thread.
		/// </summary>
		bool barVi = false;
		
		/// <summary>
		/// The designer creates timerProg enabled, so it is stopped at once; otherwise the progress
		/// bar would tick before any print was started.
		/// </summary>
		public MainForm()
		{
		    Application.EnableVisualStyles();
			InitializeComponent();
			timerProg.Stop();
			// Runs after InitializeComponent because it writes to the controls the designer has
			// just created.
			loadDataToForm();
		}
		
		// ******************************
		
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Ends the application message loop when the main window closes, so dialogs or other
			// forms cannot keep the process running.
			try {
				Application.Exit();
			} catch (System.Exception) {
				
				throw;
			}
		}
		
		// ************************
		
		void BtnMainExitClick(object sender, System.EventArgs e)
		{
			try {
				// Close raises FormClosed, which leads to MainForm_FormClosed and
				// Application.Exit.
				Close();
			} catch (Exception ErrBtnMainExitClick) {
				throw new Exception (ErrBtnMainExitClick.Message);
			}
		}
		
		// ****************************
		
		void CommonSetupToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Modal dialog; the main form stays blocked until it returns, and changes made there
			// are not reloaded here.
			Setup2 logBookSetup = new Setup2();
			logBookSetup.ShowDialog();
		}
		
		// *******************************
		
		void loadDataToForm()
		{
			// checkRegister comes first, then each read call fills its V property; the language,
			// database, path, archive and date values below all depend on these calls.
			MainReg.checkRegister();
			MainReg.readDefaulLang();
			MainReg.readFileDatabaseFile();
			MainReg.readFileLanguagesFile();
			MainReg.readFilePathFile();
			MainReg.readFileArchivesFile();
			MainReg.readDateStart();
			MainReg.readDateEnd();
			
			// The language path is checked with checkRight on its trimmed value; when that result
			// is not a backslash one is added, so that xmlFilePath plus xmlFileName form a file
			// path inside the folder.
			MainExeLang.xmlFilePath = MainReg.Vlangfile_path;
			if (MainComm.checkRight(MainExeLang.xmlFilePath.Trim(), 1) != "\\") {
				MainExeLang.xmlFilePath = MainExeLang.xmlFilePath.Trim() + @"\";
			}
			
			// Any language value other than FIN, including an unknown one, loads the English file,
			// the same as ENG.
			switch (MainReg.Vdefault_lang) {
				case (int)CommonActions.CommonActions.enuLang.FIN:
					MainExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
					break;
				
				case (int)CommonActions.CommonActions.enuLang.ENG:
					MainExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
					
				default:
					MainExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
			}
			
			// All six text tables are loaded once here and are then read by index for the life of
			// the form.
			MainTable = MainExeLang.getTextGroup("FrmMainForm");
			MainCommTable = MainExeLang.getTextGroup("Common");
			
			ListViewHTable1 = MainExeLang.getTextGroup("Listview1");
			ListViewHTable2 = MainExeLang.getTextGroup("Listview2");
			ListViewHTable3 = MainExeLang.getTextGroup("Listview3");
			ListViewHTable4 = MainExeLang.getTextGroup("Listview4");
			
			// A text table with too few rows throws an index exception here; it is rethrown with
			// the message only, and the constructor fails.
			try {
				this.Text = MainCommTable.Rows[0][1].ToString();
			
				tabMainPage1.Text = MainTable.Rows[6][1].ToString();
				tabMainPage2.Text = MainTable.Rows[7][1].ToString();
				lbWorksiteInd_O.Text = MainTable.Rows[17][1].ToString();
				tabMainPage3.Text = MainTable.Rows[8][1].ToString();
				btnMainExit.Text = MainCommTable.Rows[11][1].ToString();
				btnMainOpen.Text = MainCommTable.Rows[9][1].ToString();
				btnCloseDetails.Text = MainCommTable.Rows[10][1].ToString();
				
				btnTab2ShowDetails.Text = MainTable.Rows[18][1].ToString();
				btnPrint01.Text = MainTable.Rows[19][1].ToString();
				
				btnMoreDetails.Text = MainTable.Rows[23][1].ToString();
				
			
				lbWorksiteID_O.Text = MainTable.Rows[10][1].ToString(); 
				lbWorksiteName.Text = MainTable.Rows[20][1].ToString();
				lbWorksiteStart.Text = MainTable.Rows[13][1].ToString();
				lbWorksiteEnd.Text = MainTable.Rows[14][1].ToString();
				lbMachine.Text = MainTable.Rows[11][1].ToString();
				lbAttachmentTool.Text = MainTable.Rows[12][1].ToString();
				lbWorkPeriod.Text = MainTable.Rows[21][1].ToString();
				lbLimitLast.Text = MainTable.Rows[22][1].ToString();
				lbTimePeriodTxt.Text = MainTable.Rows[24][1].ToString() + ":";
				// Shows the raw registry date strings; createAndAddListBox parses these same
				// strings with DateTime.Parse to build its filter.
				lbTimePeriod.Text = MainReg.VDateStart + " - " + MainReg.VDateEnd;
				
				closeToolStripMenuItem.Text = MainCommTable.Rows[11][1].ToString();
				
				fileToolStripMenuItem.Text = MainTable.Rows[0][1].ToString();
				setupToolStripMenuItem.Text = MainTable.Rows[1][1].ToString();
				commonSetupToolStripMenuItem.Text = MainTable.Rows[2][1].ToString();
				machineInformationToolStripMenuItem.Text = MainTable.Rows[3][1].ToString();
				companyInformationToolStripMenuItem.Text = MainTable.Rows[4][1].ToString();
				attachmentToolsToolStripMenuItem.Text = MainTable.Rows[5][1].ToString();
				
				//****************************************
				tabMainPage2.Enabled = false;
				// Must follow the loading of MainTable, because the list column headers come from
				// its rows 9 to 14.
				createAndAddListBox();
				//******************************************
			} catch (Exception ErrLoadToForm) {
				throw new Exception (ErrLoadToForm.Message);
			}
		}
		// ************************************
		
		void MachineInformationToolStripMenuItemClick(object sender, EventArgs e)
		{
			Machine logBookMachine = new Machine();
			logBookMachine.ShowDialog();
		}
		
		// **************************
		
		void CompanyInformationToolStripMenuItemClick(object sender, EventArgs e)
		{
			Setup2 logBookCompany = new Setup2();
			logBookCompany.ShowDialog();
		}
		
		// **********************
		
		void AttachmentToolsToolStripMenuItemClick(object sender, EventArgs e)
		{
			AttachTools logBookAttachment = new AttachTools();
			logBookAttachment.ShowDialog();
		}
		
		// ************************
		
		void createAndAddListBox()
		{
			// Rebuilds the tab 1 worksite list. It copies the worksites in the date range into the
			// scratch table temp1, then fills each row's machine and tool names from the lowest
			// linked machine and tool index, then reads temp1 back into the list view.
			DataTable dtNewMWorksite = new DataTable();
			DataTable dtDataTable = new DataTable();
			string strSQL = string.Empty;
			string[] aStrTemp = new String[6];
			int intWorksiteInd = 0;
			int intMachineInd = 0;
			int intToolInd = 0;
			long intDateStart = 0;
			long intDateEnd = 0;
			
			// Placeholder values only; each is replaced by fromEpoch before it is displayed.
			DateTime dtDateStartTmp = new DateTime(1970,1,1); 
			DateTime dtDateEndTmp = new DateTime(1970,1,1);
			
			try {
				Cursor = Cursors.WaitCursor;
				
				// Clear also removes the columns, so the six headers are added again on every
				// rebuild, with widths in pixels.
				lstWiewMain1.Clear();
				lstWiewMain1.Scrollable = true;
				lstWiewMain1.View = View.Details;
				lstWiewMain1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
				lstWiewMain1.FullRowSelect = true;
				lstWiewMain1.GridLines = true;
				lstWiewMain1.Columns.Add(MainTable.Rows[9][1].ToString(), 109, HorizontalAlignment.Left);
				lstWiewMain1.Columns.Add(MainTable.Rows[10][1].ToString(), 179, HorizontalAlignment.Left);
				lstWiewMain1.Columns.Add(MainTable.Rows[11][1].ToString(), 124, HorizontalAlignment.Left);
				lstWiewMain1.Columns.Add(MainTable.Rows[12][1].ToString(), 124, HorizontalAlignment.Left);
				lstWiewMain1.Columns.Add(MainTable.Rows[13][1].ToString(), 104, HorizontalAlignment.Left);
				lstWiewMain1.Columns.Add(MainTable.Rows[14][1].ToString(), 104, HorizontalAlignment.Left);
				
				// Without the database file the list keeps just its headers and no error is shown.
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					// The registry dates are converted to epoch numbers so they can be compared
					// with the numeric worksiteStart column; a date string that cannot be parsed
					// throws here.
					intDateStart = MainComm.setEpochFromDate(DateTime.Parse(MainReg.VDateStart));
					intDateEnd = MainComm.setEpochFromDate(DateTime.Parse(MainReg.VDateEnd));
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					// temp1 is dropped and created again on every call, so it always reflects the
					// current date range and leaves nothing from an earlier run.
					Db.SqliteExecuteNonQuery("DROP TABLE IF EXISTS temp1;");
					// Keeps worksites whose start lies inside the range, both ends inclusive, and
					// adds placeholder columns: machineNo and toolNo are 0, machine and tool are
					// empty strings. The UPDATE statements below fill these in.
					strSQL = "CREATE TABLE temp1 AS SELECT ws.[worksiteInd], ws.[worksiteID], ws.[worksiteStart], ws.[worksiteEnd], 0 as machineNo, '' as machine, 0 as toolNo, '' as tool FROM "
						+ " tblWorksite"
						+ " as ws WHERE (worksiteStart >= "
						+ intDateStart.ToString()
						+ " AND worksiteStart <= "
						+ intDateEnd.ToString()
						+ ");";
					Db.SqliteExecuteNonQuery(strSQL);
					// Sorted by start time ascending; worksites with the same start are ordered by
					// index, highest first.
					strSQL = "SELECT * FROM temp1 ORDER BY worksiteStart, worksiteInd DESC";
					dtNewMWorksite = Db.SqliteGetDataTable(strSQL);
					if (dtNewMWorksite.Rows.Count > 0) {
						//*************************************
						for (int i = 0; i < dtNewMWorksite.Rows.Count; i++) {
							// Each worksite costs up to four extra queries here: machine lookup,
							// machine update, tool lookup and tool update.
							intWorksiteInd = Int32.Parse(dtNewMWorksite.Rows[i]["worksiteInd"].ToString());
							// MIN over no matching rows still returns one row, holding NULL; the
							// DBNull check below keeps a worksite with no machines at its
							// placeholder values.
							strSQL = "SELECT MIN(wsmMachineInd) as minInd FROM tblWsMachine WHERE wsmWorksiteInd = " + intWorksiteInd.ToString() + ";";
							dtDataTable = Db.SqliteGetDataTable(strSQL);
							if (dtDataTable.Rows.Count > 0 && dtDataTable.Rows[0]["minInd"] != DBNull.Value) {
								intMachineInd = Int32.Parse(dtDataTable.Rows[0]["minInd"].ToString());
								// The name comes from a subquery; if the index has no tblMachine
								// row, machine becomes NULL and later shows as an empty cell.
								strSQL = "UPDATE temp1 SET machineNo = " + intMachineInd + ", machine = (SELECT machineName FROM tblMachine WHERE machineInd = " + intMachineInd.ToString() + ") WHERE worksiteInd = " + intWorksiteInd.ToString() + ";";
								Db.SqliteExecuteNonQuery(strSQL);
							}
							dtDataTable.Clear();
							
							// Same approach for tools: the lowest linked tool index and its name.
							// SQLite column names ignore case, so wstworksiteInd matches the
							// column.
							strSQL = "SELECT MIN(wstToolInd) as minInd FROM tblWsTool WHERE wstworksiteInd = " + intWorksiteInd.ToString() + ";";
							dtDataTable = Db.SqliteGetDataTable(strSQL);
							if (dtDataTable.Rows.Count > 0 && dtDataTable.Rows[0]["minInd"] != DBNull.Value) {
								intToolInd = Int32.Parse(dtDataTable.Rows[0]["minInd"].ToString());
								strSQL = "UPDATE temp1 SET toolNo = " + intToolInd + ", tool = (SELECT toolName FROM tblTool WHERE toolInd = " + intToolInd.ToString() + ") WHERE worksiteInd = " + intWorksiteInd.ToString() + ";";
								Db.SqliteExecuteNonQuery(strSQL);
							}
							dtDataTable.Clear();
							dtDataTable.Dispose();
						}
						//*************************************
					}
					
					// temp1 is read again after the updates, so the rows now carry the machine and
					// tool names filled in above.
					strSQL = "SELECT * FROM temp1 ORDER BY worksiteStart, worksiteInd DESC";
					dtNewMWorksite = Db.SqliteGetDataTable(strSQL);
					if (dtNewMWorksite.Rows.Count > 0) {
						for (int j = 0; j < dtNewMWorksite.Rows.Count; j++) {
							// Stored epochs are turned into dates and shown as short dates in the
							// current culture.
							dtDateStartTmp = MainComm.fromEpoch(dtNewMWorksite.Rows[j]["worksiteStart"].ToString());
							dtDateEndTmp = MainComm.fromEpoch(dtNewMWorksite.Rows[j]["worksiteEnd"].ToString());
							aStrTemp[0] = dtNewMWorksite.Rows[j]["worksiteInd"].ToString();
							aStrTemp[1] = dtNewMWorksite.Rows[j]["worksiteID"].ToString();
							aStrTemp[2] = dtNewMWorksite.Rows[j]["machine"].ToString();
							aStrTemp[3] = dtNewMWorksite.Rows[j]["tool"].ToString();
							aStrTemp[4] = dtDateStartTmp.ToShortDateString();
							aStrTemp[5] = dtDateEndTmp.ToShortDateString();
							// Column 0 holds worksiteInd; BtnMainOpenClick and
							// LstWiewMain1DoubleClick parse it as an integer to open the worksite.
							lstWiewMain1.Items.Add(new ListViewItem(new string[] {aStrTemp[0], aStrTemp[1], aStrTemp[2], aStrTemp[3], aStrTemp[4], aStrTemp[5]}));
						}
					}
					if (lstWiewMain1.Items.Count > 0) {
						// The first row is preselected so that Open works without a click first.
						lstWiewMain1.Items[0].Selected = true;
						lstWiewMain1.Select();
					}
					dtNewMWorksite.Clear();
					dtDataTable.Dispose();
				}
				Cursor = Cursors.Default;
			} catch (Exception ErrMainCreateList) {
				// The cursor is reset before the rethrow so the wait cursor does not stay after a
				// failure.
				Cursor = Cursors.Default;
				throw new Exception (ErrMainCreateList.Message);
			}
		}
		// *******************
		
		void checkFileFromUSB() 
		{
			// Copies every *.mlb file from the USB folder into the incoming file folder,
			// overwriting files with the same name. If the USB folder is missing nothing happens
			// and no message appears; if the target folder is missing each file is skipped. The
			// message from common row 60 appears only when automatic download is 0.
			string strTmp = string.Empty;
			try {
				MainReg.readUSBPathFile();
				
				if (Directory.Exists(MainReg.Vusb_path)) {
					DirectoryInfo di;
					FileInfo[] rgFiles;
					
					di = new DirectoryInfo(MainReg.Vusb_path);
					rgFiles = di.GetFiles("*.mlb");
					foreach (FileInfo fi in rgFiles) {
						if (Directory.Exists(MainReg.Vfile_path)) {
							// Vfile_path is joined to the name directly, so it must already end
							// with a path separator.
							strTmp = MainReg.Vfile_path + fi.Name;
							fi.CopyTo(strTmp, true);
						}
					}
					MainReg.readAutoDownload();
					if (MainReg.Vdownload_auto == 0) {
						MessageBox.Show(MainCommTable.Rows[60][1].ToString());
					}
				}
			} catch (Exception ErrCheckFileFromUSB) {
				throw new Exception (ErrCheckFileFromUSB.Message);
			}
		}
		// *********************************
		
		void fillListViewFiles()
		{
			// Lists the *.mlb names in the incoming folder. The single column header shows the
			// folder path, and its width is the list's full width. Only bare names are stored;
			// every file action joins them back onto Vfile_path.
			try {
				DirectoryInfo di;
				FileInfo[] rgFiles;
				
				lstFileList.Clear();
				lstFileList.Scrollable = true;
				lstFileList.View = View.Details;
				lstFileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
				lstFileList.FullRowSelect = true;
				
				lstFileList.Columns.Add(MainReg.Vfile_path, lstFileList.Size.Width, HorizontalAlignment.Left);
				
				//Add files in the New files from machines
				if (Directory.Exists(MainReg.Vfile_path)) {
					di = new DirectoryInfo(MainReg.Vfile_path);
					rgFiles = di.GetFiles("*.mlb");
					foreach (FileInfo fi in rgFiles) {
						lstFileList.Items.Add(new ListViewItem(new string[] {fi.Name}));
					}
				}
				//************************************
			} catch (Exception ErrMainFillListView) {
				throw new Exception(ErrMainFillListView.Message);
			}
		}
		// ***************************
		
		void TabMainPage1Enter(object sender, EventArgs e)
		{
			// Rebuilds only once per visit after tab 2 or tab 3 has been entered, then clears the
			// flag; plain re-entry reuses the list.
			if (boolExecuteTab) {
				createAndAddListBox();
				boolExecuteTab = false;
			}
		}
		// *******************************
		
		void TabMainPage2Enter(object sender, EventArgs e)
		{
			// Opening a worksite may be followed by changes on other tabs, so the list is marked
			// for rebuild.
			boolExecuteTab = true;
		}
		//***********************************
		
		void TabMainPage3Enter(object sender, EventArgs e)
		{
			// The tab 3 captions are set again on every entry from MainTable rows 15 and 16 and
			// from several Common rows.
			lbNewFiles.Text = MainTable.Rows[15][1].ToString();
			btnFileView.Text = MainCommTable.Rows[35][1].ToString(); 
			btnFileExtract.Text = MainCommTable.Rows[59][1].ToString();
			btnFileDelete.Text = MainCommTable.Rows[31][1].ToString();
			btnFileArchive.Text = MainCommTable.Rows[33][1].ToString();
			btnFileLoad.Text = MainCommTable.Rows[58][1].ToString();
			lbFileData.Text = MainTable.Rows[16][1].ToString();
			btnCloseFileView.Text = MainCommTable.Rows[10][1].ToString();
			
			fillListViewFiles();
			// Extraction on this tab can add worksites to the database, so tab 1 is marked for a
			// rebuild.
			boolExecuteTab = true;
		}
		// ************************
		
		void BtnFileLoadClick(object sender, EventArgs e)
		{
			// Copies the files first, so the list refresh right after shows the newly copied
			// files.
			checkFileFromUSB();
			fillListViewFiles();
		}
		// ***************************
		
		void LstFileListDoubleClick(object sender, EventArgs e)
		{
			if (lstFileList.SelectedItems.Count > 0) {
				// A double-click runs the same extraction as the Extract button, using the first
				// selected name.
				extractFileToDatabase(lstFileList.SelectedItems[0].SubItems[0].Text);
			}
		}
		// *********************
		
		void moveSelectedFileToArchive(string strFileName)
		{
			// Asks for confirmation with common rows 65 (text) and 64 (caption), then moves the
			// file into the archive folder. If a file of that name already exists there, the
			// current time in format "s" (yyyy-MM-ddTHH:mm:ss) is passed through onlyNumersLeft
			// and put, with an underscore, in front of the name. When the archive folder does not
			// exist, nothing is moved even after Yes.
			string strNewDate = string.Empty;
			string strTmpFileName = string.Empty;
			
			try {
				if (File.Exists(MainReg.Vfile_path + strFileName)) {
					DialogResult dlgResult = MessageBox.Show(MainCommTable.Rows[65][1].ToString(), MainCommTable.Rows[64][1].ToString(),
					                                         MessageBoxButtons.YesNo);
					if (dlgResult == DialogResult.Yes) {
						if (Directory.Exists(MainReg.Varchives_path)) {
							if (File.Exists(MainReg.Varchives_path + strFileName)) {
								strNewDate = string.Format("{0:s}", DateTime.Now);
								strNewDate = MainComm.onlyNumersLeft(strNewDate);
								strTmpFileName = strNewDate + "_" + strFileName;
								File.Move(MainReg.Vfile_path + strFileName, MainReg.Varchives_path + strTmpFileName);
							} else {
								File.Move(MainReg.Vfile_path + strFileName, MainReg.Varchives_path + strFileName);
							}
						}
					} else if (dlgResult == DialogResult.No) {
						//cancell
					}
				} else {
					// Fixed English text, not taken from the text tables.
					MessageBox.Show("File do not exists.");
				}
			} catch (Exception ErrMoveSelectedFile) {
				throw new Exception (ErrMoveSelectedFile.Message);
			}
		}
		// ***************************
		
		void deleteSelectedFile(string strFileName)
		{
			// Asks for confirmation with common rows 63 (text) and 62 (caption); the file is
			// deleted only after Yes and is not sent to the archive.
			try {
				if (File.Exists(MainReg.Vfile_path + strFileName)) {
					DialogResult dlgResult = MessageBox.Show(MainCommTable.Rows[63][1].ToString(), MainCommTable.Rows[62][1].ToString(),
					                                         MessageBoxButtons.YesNo);
					if (dlgResult == DialogResult.Yes) {
						File.Delete(MainReg.Vfile_path + strFileName);
					} else if (dlgResult == DialogResult.No) {
						//cancell
					}
				} else {
					MessageBox.Show("File do not exists.");
				}
			} catch (Exception ErrDeleteSelectedFile) {
				throw new Exception (ErrDeleteSelectedFile.Message);
			}
		}
		// *******************************
		
		
		void extractFileToDatabase(string strFileName)
		{
			// Passes this form and the full file path to the extractor with database insertion
			// switched on. Only a return value of 1 moves the file into the archive, refreshes the
			// file list and shows common row 61; any other value leaves the file where it is and
			// shows nothing. A missing source file also ends the method silently.
			int intReturn = 0;
			
			try {
				if (File.Exists(MainReg.Vfile_path + strFileName)) {
					EXEFenmetiaData.exeFenmetia FenmetiaReadFiles = new EXEFenmetiaData.exeFenmetia(this);
					FenmetiaReadFiles.FenrirelDirPathAndFile = MainReg.Vfile_path + strFileName;
					FenmetiaReadFiles.FenrirelInsertToDb = 1;
					intReturn = FenmetiaReadFiles.extractSelectedFile();
					do {
					} while (intReturn == 0);
					
					if (intReturn == 1) {
						if (File.Exists(MainReg.Varchives_path + strFileName)) {
							// On a name clash in the archive, the current epoch value and an
							// underscore are put in front of the name, so an earlier archived copy
							// is never overwritten.
							File.Move(MainReg.Vfile_path + strFileName, MainReg.Varchives_path + MainComm.getEpochNow().ToString() + "_" +  strFileName);
						} else {
							File.Move(MainReg.Vfile_path + strFileName, MainReg.Varchives_path + strFileName);
						}
						fillListViewFiles();
						MessageBox.Show(MainCommTable.Rows[61][1].ToString());
					}
				}
			} catch (Exception ErrMainExtractFile) {
				throw new Exception (ErrMainExtractFile.Message);
			}
		}
		// *****************************
		
		void readDataFromFile(string strFileName)
		{
			// Reads the whole file as text into the read-only viewer and shows its panel, with
			// MainTable row 16 plus the file name as the header. The text is appended, so
			// BtnCloseFileViewClick, which clears the box, must run before the next file is viewed
			// to show it alone.
			string strFileString = string.Empty;
			int intReadSuccess = 0;
			try {
				if (File.Exists(MainReg.Vfile_path + strFileName)) {
					intReadSuccess = 0;
					strFileString = System.IO.File.ReadAllText((MainReg.Vfile_path + strFileName));
					
					lbFileData.Text = MainTable.Rows[16][1].ToString() + strFileName;
					
					intReadSuccess = 1;
					
					if (intReadSuccess == 1) {
						pnlFile1.Visible = true;
						rtxtFile1.AppendText(strFileString);
					}
				}
			} catch (Exception ErrMainReadFile) {
				throw new Exception(ErrMainReadFile.Message);
			}
		}
		// ******************************
		
		public void loadWorksiteDataTab2(int wsIndex)
		{
			// Fills tab 2 for one worksite and switches to it; callers pass the index taken from
			// tab 1's column 0. Clearing runs with boolEnableClear false so that combo events
			// raised by unbinding are ignored; the flag is then set true so that rebinding can
			// drive the machine, tool, period and details chain.
			String strSQL = String.Empty;
			DateTime time_start = new DateTime(1970, 1, 1);
			DateTime time_end = new DateTime(1970, 1, 1);
			DataTable dtWorksiteInfo = new DataTable();
			
			try {
				boolEnableClear = false;
				clearDataTab2();
				boolEnableClear = true;
				
				// Written before any query, because every combo handler parses this label to get
				// the worksite index.
				lbWorksiteInd_W.Text = wsIndex.ToString();
				
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					strSQL = "SELECT * FROM tblWorksite WHERE worksiteInd = " + wsIndex + ";";
					dtWorksiteInfo = Db.SqliteGetDataTable(strSQL);
					// An unknown index leaves the fields empty, but the tab is still selected and
					// enabled below.
					if (dtWorksiteInfo.Rows.Count > 0) {
						lbWorksiteID_W.Text = dtWorksiteInfo.Rows[0]["worksiteId"].ToString();
						txtWorksiteName.Text = dtWorksiteInfo.Rows[0]["worksiteName"].ToString().Trim();
						
						time_start = MainComm.fromEpoch(dtWorksiteInfo.Rows[0]["worksiteStart"].ToString());
						time_end = MainComm.fromEpoch(dtWorksiteInfo.Rows[0]["worksiteEnd"].ToString());
						
						txtWorksiteStart.Text = time_start.ToShortDateString();
						txtWorksiteEnd.Text = time_end.ToShortDateString();
						
						// Starts the chain: machines are bound, then tools for the first machine,
						// then periods for the first tool.
						fillCboMachineTab2(wsIndex, 0);
						// Called directly to fill the details list for whatever period is selected
						// once the chain has bound the combos.
						CboTab2PeriodSelectedIndexChanged(cboTab2Period, new EventArgs());
						
					}
				}
				// Selecting tab 2 raises its Enter event, which sets boolExecuteTab; the page is
				// enabled here because TabMainPage2Leave and loadDataToForm disable it.
				tabMainForm.SelectedIndex = 1;
				tabMainPage2.Enabled = true;
				
			} catch (Exception LoadTab2Data) {
				throw new Exception (LoadTab2Data.Message);
			}
		}
		
		// ***********************
		
		void fillCboMachineTab2(int intWsInd, int intSelMac)
		{
			// Binds the machines linked to the worksite, in ascending machine index order, with
			// machineInd as the value and machineName as the text. It then fills the tools for the
			// first row's machine. When no machine is linked, the combo stays unbound and the
			// chain stops.
			string strSQL = String.Empty;
			DataTable dtDisplay = new DataTable();
			
			try {
				cboTab2Mac.Items.Clear();
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					strSQL = "SELECT [tblWsMachine].*, [tblMachine].* FROM tblWsMachine, tblMachine WHERE tblWsMachine.[wsmWorksiteInd] = "
						+ intWsInd
						+ " AND tblMachine.[machineInd] = tblWsMachine.[wsmMachineInd] ORDER BY tblWsMachine.[wsmMachineInd];";
					dtDisplay = Db.SqliteGetDataTable(strSQL);
					if (dtDisplay.Rows.Count > 0) {
						cboTab2Mac.ValueMember = "machineInd";
						cboTab2Mac.DisplayMember = "machineName";
						cboTab2Mac.DataSource = dtDisplay;
						
						fillCboToolTab2(intWsInd, Int32.Parse(dtDisplay.Rows[0]["machineInd"].ToString()));
					}
				}
			} catch (Exception ErrFillCboMachine2) {
				throw new Exception (ErrFillCboMachine2.Message);
			}
		}
		
		// **************************************
		
		void clearDataTab2()
		{
			// Resets the direct children of tab 2 only, so the controls inside pnlTargetDetails
			// are left untouched. Text boxes are emptied, only the two value labels are blanked,
			// bound combos are unbound and list items are removed while the columns stay.
			try {
				foreach (Control control in tabMainPage2.Controls) {
					TextBox txt = control as TextBox;
					Label lbl = control as Label;
					ComboBox cbo = control as ComboBox;
					ListView lst = control as ListView;
					
					if (txt != null)
						txt.Text = "";
					
					if (lbl != null) {
						if (lbl.Name == "lbWorksiteInd_W" || lbl.Name == "lbWorksiteID_W")
							lbl.Text = "";
							
					}
					
					if (cbo != null) {
						if (cbo.Items.Count > 0) {
							// Removing the DataSource can raise SelectedIndexChanged; callers keep
							// boolEnableClear false during this so the handlers skip parsing.
							cbo.DataSource = null;
						}else {
							cbo.Items.Clear();
						}
					}
					
					if (lst != null) {
						if (lst.Items.Count > 0) {
							lst.Items.Clear();
						}
					}
				}
			} catch (Exception ErrClrTab2) {
				throw new Exception (ErrClrTab2.Message);
			}
		}
		// **********************
		
		void BtnFileExtractClick(object sender, EventArgs e)
		{
			// Works on the first selected file only; with nothing selected nothing happens.
			if (lstFileList.SelectedItems.Count > 0) {
				Cursor.Current = Cursors.WaitCursor;
				extractFileToDatabase(lstFileList.SelectedItems[0].SubItems[0].Text);
				Cursor.Current = Cursors.Default;
			}
		}
		// ******************************
		
		void BtnFileViewClick(object sender, EventArgs e)
		{
			if (lstFileList.SelectedItems.Count > 0) {
				Cursor.Current = Cursors.WaitCursor;
				readDataFromFile(lstFileList.SelectedItems[0].SubItems[0].Text);
				Cursor.Current = Cursors.Default;
			}
		}
		// *****************************
		
		void BtnCloseFileViewClick(object sender, EventArgs e)
		{
			try {
				rtxtFile1.Clear();
				pnlFile1.Visible = false;
			} catch (Exception ErrCloseFileView) {
				throw new Exception (ErrCloseFileView.Message);
			}
		}
		// ************************
		
		void LstWiewMain1DoubleClick(object sender, EventArgs e)
		{
			if (lstWiewMain1.SelectedItems.Count > 0) {
				Cursor = Cursors.WaitCursor;
				// Column 0 holds worksiteInd; a value that is not a number throws here.
				loadWorksiteDataTab2(Int32.Parse(lstWiewMain1.SelectedItems[0].SubItems[0].Text));
				Cursor = Cursors.Default;
			}
		}
		// ************************
		
		void TabMainPage2Leave(object sender, EventArgs e)
		{
			// Leaving tab 2 empties it and disables its controls; only loadWorksiteDataTab2
			// enables them again.
			try {
				boolEnableClear = false;
				clearDataTab2(); 
				boolEnableClear = true;
				tabMainPage2.Enabled = false;
			} catch (Exception ErrTabMainLeave2) {
				throw new Exception (ErrTabMainLeave2.Message);
			}
		}
		// **********************
		
		void BtnFileArchiveClick(object sender, EventArgs e)
		{
			if (lstFileList.SelectedItems.Count > 0) {
				Cursor.Current = Cursors.WaitCursor;
				// The file list is refreshed whatever the user answered, so it always matches the
				// folder.
				moveSelectedFileToArchive(lstFileList.SelectedItems[0].SubItems[0].Text);
				fillListViewFiles();
				Cursor.Current = Cursors.Default;
			}
		}
		// **********************
		
		void CboTab2MacSelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				// Ignored while tab 2 is being cleared; otherwise it rebuilds the tool combo, and
				// through it the periods, for the newly chosen machine.
				if (boolEnableClear) {
					fillCboToolTab2(Int32.Parse(lbWorksiteInd_W.Text.Trim()), Int32.Parse(cboTab2Mac.SelectedValue.ToString()));
				}
			} catch (Exception ErrTab2MacSelected) {
				throw new Exception (ErrTab2MacSelected.Message);
			}
		}
		// *******************
		
		void fillCboToolTab2(int intWsInd, int intSelMac)
		{
			// Binds the tools linked to this worksite and machine, in ascending tool index order,
			// then fills the periods for the first tool. With no rows the tool combo keeps its
			// earlier binding and the periods are not refreshed.
			string strSQL = String.Empty;
			DataTable dtDisplay = new DataTable();
			
			try {
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					strSQL = "SELECT [tblWsTool].*, [tblTool].* FROM tblWsTool, tblTool WHERE tblWsTool.[wstWorksiteInd] = " + intWsInd
						+ " AND tblWsTool.[wstMachineInd] = " + intSelMac
						+ " AND tblTool.[toolInd] = tblWsTool.[wstToolInd] ORDER BY tblWsTool.[wstToolInd];";
					dtDisplay = Db.SqliteGetDataTable(strSQL);
					if (dtDisplay.Rows.Count > 0) {
						cboTab2Tool.ValueMember = "toolInd";
						cboTab2Tool.DisplayMember = "toolName";
						cboTab2Tool.DataSource = dtDisplay;
						fillCboPeriodTab2(intWsInd, intSelMac, Int32.Parse(dtDisplay.Rows[0]["toolInd"].ToString()));
					}
				}
			} catch (Exception ErrFillCboTool2) {
				throw new Exception (ErrFillCboTool2.Message);
			}
		}
		// *************************************
		
		void CboTab2ToolSelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (boolEnableClear) {
					// All three indexes come from current UI state; an empty worksite label or a
					// null SelectedValue throws here, and the exception is rethrown.
					fillCboPeriodTab2(Int32.Parse(lbWorksiteInd_W.Text.Trim()),
					                  Int32.Parse(cboTab2Mac.SelectedValue.ToString()),
					                  Int32.Parse(cboTab2Tool.SelectedValue.ToString()));
				}
			} catch (Exception ErrMainTabTool2) {
				throw new Exception(ErrMainTabTool2.Message);
			}
		}
		// *********************
		
		void CboTab2PeriodSelectedIndexChanged(object sender, EventArgs e)
		{
			// Refreshes the details list for the chosen period. The tool type is looked up first,
			// and only types 1 to 4 continue; an unknown model or a missing tool row gives 0 and
			// leaves the list as it was.
			int intToolType = 0;
			try {
				if (boolEnableClear) {
					intToolType = GiveAToolType(Int32.Parse(cboTab2Tool.SelectedValue.ToString()));
					if (intToolType > 0 && intToolType < 5) {
						fillDataviewTab2(Int32.Parse(lbWorksiteInd_W.Text.Trim()),
							                 Int32.Parse(cboTab2Mac.SelectedValue.ToString()),
							                 Int32.Parse(cboTab2Tool.SelectedValue.ToString()),
							                 intToolType,
							                 Int32.Parse(cboTab2Period.SelectedValue.ToString()));
					}
				}
			} catch (Exception ErrCboTab2Period) {
				throw new Exception(ErrCboTab2Period.Message);
			}
		}
		
		// ****************************
		
		void fillDataviewTab2(int intWsInd, int intMc, int intTool, int intToolType, int intTime)
		{
			// Builds the grouped target list for one worksite, machine, tool and period, with one
			// row per target. Column titles come from the title table of the tool type. A hidden
			// zero-width "Ind" column at index 8 holds wstdTargetInd, which the details, print and
			// right-click handlers read back.
			string strSQL = string.Empty;
			string[] aStrTitle = new string[8];
			string[] aStrData = new string[9];
			DateTime dtTm = new DateTime(1970, 1, 1, 0, 0, 0);
			
			try {
				switch (intToolType) {
					case 1:  // SG
						aStrTitle[0] = ListViewHTable1.Rows[0][1].ToString();
						aStrTitle[1] = ListViewHTable1.Rows[1][1].ToString();
						aStrTitle[2] = ListViewHTable1.Rows[2][1].ToString();
						aStrTitle[3] = ListViewHTable1.Rows[3][1].ToString();
						aStrTitle[4] = ListViewHTable1.Rows[4][1].ToString();
						aStrTitle[5] = ListViewHTable1.Rows[5][1].ToString();
						aStrTitle[6] = ListViewHTable1.Rows[6][1].ToString();
						aStrTitle[7] = ListViewHTable1.Rows[7][1].ToString();
						break;
						
					// Types 2 and 3 read only seven titles, so aStrTitle[7] stays null when column
					// 7 is added.
					case 2: // IH
						aStrTitle[0] = ListViewHTable2.Rows[0][1].ToString();
						aStrTitle[1] = ListViewHTable2.Rows[1][1].ToString();
						aStrTitle[2] = ListViewHTable2.Rows[2][1].ToString();
						aStrTitle[3] = ListViewHTable2.Rows[3][1].ToString();
						aStrTitle[4] = ListViewHTable2.Rows[4][1].ToString();
						aStrTitle[5] = ListViewHTable2.Rows[5][1].ToString();
						aStrTitle[6] = ListViewHTable2.Rows[6][1].ToString();
						break;
						
					case 3: // TAD
						aStrTitle[0] = ListViewHTable3.Rows[0][1].ToString();
						aStrTitle[1] = ListViewHTable3.Rows[1][1].ToString();
						aStrTitle[2] = ListViewHTable3.Rows[2][1].ToString();
						aStrTitle[3] = ListViewHTable3.Rows[3][1].ToString();
						aStrTitle[4] = ListViewHTable3.Rows[4][1].ToString();
						aStrTitle[5] = ListViewHTable3.Rows[5][1].ToString();
						aStrTitle[6] = ListViewHTable3.Rows[6][1].ToString();
						break;
						
					case 4: // DH
						aStrTitle[0] = ListViewHTable4.Rows[0][1].ToString();
						aStrTitle[1] = ListViewHTable4.Rows[1][1].ToString();
						aStrTitle[2] = ListViewHTable4.Rows[2][1].ToString();
						aStrTitle[3] = ListViewHTable4.Rows[3][1].ToString();
						aStrTitle[4] = ListViewHTable4.Rows[4][1].ToString();
						aStrTitle[5] = ListViewHTable4.Rows[5][1].ToString();
						aStrTitle[6] = ListViewHTable4.Rows[6][1].ToString();
						aStrTitle[7] = ListViewHTable4.Rows[7][1].ToString();
						break;
						
					default:
						aStrTitle[0] = "Data 1";
						aStrTitle[1] = "Data 2";
						aStrTitle[2] = "Data 3";
						aStrTitle[3] = "Data 4";
						aStrTitle[4] = "Data 5";
						aStrTitle[5] = "Data 6";
						aStrTitle[6] = "Data 7";
						aStrTitle[7] = "Data 8";
						break;
				}
				
				// Clear removes the old columns too; the nine columns are added again below in
				// this order.
				lsWorkDetails.Clear();
				lsWorkDetails.Scrollable = true;
				lsWorkDetails.View = View.Details;
				lsWorkDetails.HeaderStyle = ColumnHeaderStyle.Nonclickable;
				lsWorkDetails.FullRowSelect = true;
				lsWorkDetails.GridLines = true;
				lsWorkDetails.Columns.Add(aStrTitle[0], 66, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[1], 126, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[2], 86, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[3], 93, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[4], 93, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[5], 93, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[6], 93, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add(aStrTitle[7], 93, HorizontalAlignment.Left);
				lsWorkDetails.Columns.Add("Ind", 0, HorizontalAlignment.Left);
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					// The query text is the same for every type except type 4, which also divides
					// the data8 average by 10. intTime of 0 or more selects one period; -1 selects
					// every period whose wstdTimeInd is above 0. Per target, data2 is the maximum,
					// data3 a count, data4 a sum, data5 an average, and data6 and data7 averages
					// divided by 10; for example data6 values 120, 130 and 140 average 130 and
					// show as 13.00.
					if (intToolType == 1) {  // SG
						if (intTime > -1) {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] = " + intTime + " Group by tblWsTargetDetails.[wstdTargetInd];";
						} else {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
						}
					} else if (intToolType == 2) {  // IH
						if (intTime > -1) {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] = " + intTime + " Group by tblWsTargetDetails.[wstdTargetInd];";
						} else {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
						}
					} else if (intToolType == 3) { // TAD
						if (intTime > -1) {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] = " + intTime + " Group by tblWsTargetDetails.[wstdTargetInd];";
						} else {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
						}
					} else if (intToolType == 4) { // DH
						if (intTime > -1) {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " (AVG(wstdData8)/10) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] = " + intTime + " Group by tblWsTargetDetails.[wstdTargetInd];";
						} else {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " (AVG(wstdData8)/10) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
						}
					} else {
						if (intTime > -1) {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] = " + intTime + " Group by tblWsTargetDetails.[wstdTargetInd];";
						} else {
							strSQL = "SELECT DISTINCT tblWsTargetDetails.[wstdTargetInd], wstdData1, MAX(wstdData2) as wstdData2,COUNT(wstdData3) as wstdData3"
								+ ", SUM(wstdData4) as wstdData4, AVG(wstdData5) as wstdData5"
								+ ", (AVG(wstdData6)/10) as wstdData6, (AVG(wstdData7)/10) as wstdData7,"
								+ " AVG(wstdData8) as wstdData8 "
								+ "  FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdWorksiteInd] = " + intWsInd
								+ " AND tblWsTargetDetails.[wstdMachineInd] = " + intMc + " AND tblWsTargetDetails.[wstdToolInd] = " + intTool
								+ " AND tblWsTargetDetails.[wstdTimeInd] > 0 Group by tblWsTargetDetails.[wstdTargetInd];";
						}
					}
					// Kept in the field so the last grouped result stays available after the
					// method returns.
					dtTab2Details = Db.SqliteGetDataTable(strSQL);
					if (dtTab2Details.Rows.Count > 0) {
						for (int i = 0; i < dtTab2Details.Rows.Count; i++) {
							// Targets with a blank data1 are skipped before any formatting, so
							// they never reach the number conversions.
							if (dtTab2Details.Rows[i]["wstdData1"].ToString().Trim().Length > 0) {
								// data2 is the largest epoch in the group, shown as date plus long
								// time in the current culture.
								dtTm = MainComm.fromEpoch(dtTab2Details.Rows[i]["wstdData2"].ToString());
								aStrData[0] = dtTab2Details.Rows[i]["wstdData1"].ToString();
								aStrData[1] = dtTm.ToShortDateString() + " " + dtTm.ToLongTimeString();
								aStrData[2] = dtTab2Details.Rows[i]["wstdData3"].ToString();
								aStrData[3] = dtTab2Details.Rows[i]["wstdData4"].ToString();
								aStrData[4] = dtTab2Details.Rows[i]["wstdData5"].ToString();
								aStrData[5] = dtTab2Details.Rows[i]["wstdData6"].ToString();
								aStrData[6] = dtTab2Details.Rows[i]["wstdData7"].ToString();
								aStrData[7] = dtTab2Details.Rows[i]["wstdData8"].ToString();
								aStrData[8] = dtTab2Details.Rows[i]["wstdTargetInd"].ToString();
							}
							else continue;
							
							// Display formatting: the sum gets thousands separators and no
							// decimals (12345 becomes 12,345 in an English culture), and the two
							// averages get two decimals. data8 is formatted only for types 1 and
							// 4; types 2 and 3 show it unchanged.
							aStrData[4] = string.Format("{0:#,##0}", Convert.ToDecimal(aStrData[4]));
							aStrData[5] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[5]));
							aStrData[6] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[6]));
							if (intToolType == 1 || intToolType == 4) {
								aStrData[7] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[7]));	
							}
							lsWorkDetails.Items.Add(new ListViewItem(new string[] {aStrData[0], aStrData[1], aStrData[2], aStrData[3], aStrData[4], aStrData[5], aStrData[6], aStrData[7], aStrData[8]}));
						}
					}
				}
			} catch (Exception ErrTab2FillListWD) {
				throw new Exception (ErrTab2FillListWD.Message);
			}
		}
		// ************************
		
		void fillCboPeriodTab2(int intWsInd, int intSelMac, int intSelTool)
		{
			// Binds the recorded periods for one worksite, machine and tool, ordered by start
			// time, with "start - end" short-date text as the display. After binding, a row with
			// value -1 and MainTable row 25 as its text is inserted at index 0; fillDataviewTab2
			// treats -1 as all periods. With no periods the combo keeps its earlier binding.
			try {
				string strSQL = String.Empty;
				string strTmp = String.Empty;
				DateTime dtStart = new DateTime(1970, 1, 1);
				DateTime dtEnd = new DateTime(1970, 1, 1);
				DataTable dtDisplay = new DataTable();
				
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					// The empty DSTR column is created in the query so each row can be given its
					// display text before binding.
					strSQL = "SELECT tblWsTime.*, '' as DSTR FROM tblWsTime WHERE tblWsTime.[wstmWorksiteInd] = "
						+ intWsInd
						+ " AND tblWsTime.[wstmMachineInd] = "
						+ intSelMac
						+ " AND tblWsTime.[wstmToolInd] = " + intSelTool	
						+ " ORDER BY tblWsTime.[wstmStart];";
					dtDisplay = Db.SqliteGetDataTable(strSQL);
					
					foreach (DataRow row in dtDisplay.Rows) {
						dtStart = MainComm.fromEpoch(row["wstmStart"].ToString());
						dtEnd = MainComm.fromEpoch(row["wstmEnd"].ToString());
						strTmp = dtStart.ToShortDateString() + " - " + dtEnd.ToShortDateString();
						row["DSTR"] = strTmp.Trim();
					}
				}
				if (dtDisplay.Rows.Count > 0) {
					cboTab2Period.ValueMember = "wstmTableInd";
					cboTab2Period.DisplayMember = "DSTR";
					cboTab2Period.DataSource = dtDisplay;
					
					DataRow rowX;
					
					rowX = dtDisplay.NewRow();
					rowX["DSTR"] = MainTable.Rows[25][1].ToString();
					rowX["wstmTableInd"] = -1;
					// The row goes into the bound table, so it appears at the top of the combo.
					dtDisplay.Rows.InsertAt(rowX, 0);
				}
			} catch (Exception ErrFillCboPeriod) {
				throw new Exception(ErrFillCboPeriod.Message);
			}
		}
		// ************************************
		
		void BtnTab2ShowDetailsClick(object sender, EventArgs e)
		{
			// Shows the stored rows of the selected target in an overlay panel. The target index
			// comes from hidden column 8, and the tool type from the tool model. The rows are
			// listed newest first by table index, optionally limited to the last N, and data6,
			// data7 and, for type 4, data8 are divided by 10 in code. The details and print
			// buttons stay disabled until BtnCloseDetailsClick.
			int intWsWorkIndex = 0;
			int intStrTmpPage = 1;
			string strSQL = string.Empty;
			string[] aStrTitle = new String[8];
			string[] aStrData = new String[9];
			int intToolType = 0;
			DataTable dtSQL = new DataTable();
			DataTable dtWorkTarget = new DataTable();
			bool boolLimitLastTry = false;
			DateTime dtTm = new DateTime(1970, 1, 1, 0, 0, 0);
			
			try {
				if (lsWorkDetails.SelectedItems.Count > 0) { 
					Cursor = Cursors.WaitCursor;
					
					btnTab2ShowDetails.Enabled = false;
					btnPrint01.Enabled = false;
					
					intWsWorkIndex = Int32.Parse(lsWorkDetails.SelectedItems[0].SubItems[8].Text );
					
					if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
						SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
						strSQL = "SELECT tblWsWorkTarget.wswtToolInd, tblTool.toolModel FROM "
							+ "tblWsWorkTarget,tblTool WHERE tblWsWorkTarget.wswtTableInd = " + intWsWorkIndex.ToString() + " AND "
							+ "tblTool.toolInd = tblWsWorkTarget.wswtToolInd;";
						dtWorkTarget = Db.SqliteGetDataTable(strSQL);
						if (dtWorkTarget.Rows.Count > 0) {
							// Exact, case-sensitive comparisons; a model such as "sg" or " SG"
							// gives type 0 and generic titles, unlike GiveAToolType, which trims
							// and upper-cases.
							if (dtWorkTarget.Rows[0][1].ToString() == "SG") {
								intToolType = 1;
							} else if (dtWorkTarget.Rows[0][1].ToString() == "IH") {
								intToolType = 2;
							} else if (dtWorkTarget.Rows[0][1].ToString() == "TAD") {
								intToolType = 3;
							} else if (dtWorkTarget.Rows[0][1].ToString() == "DH") {
								intToolType = 4;
							} else {
								intToolType = 0;
							}
						}
						dtWorkTarget.Clear();
						switch (intToolType) {
							case 1:
								aStrTitle[0] = ListViewHTable1.Rows[0][1].ToString();
								aStrTitle[1] = ListViewHTable1.Rows[1][1].ToString();
								aStrTitle[2] = ListViewHTable1.Rows[2][1].ToString();
								aStrTitle[3] = ListViewHTable1.Rows[3][1].ToString();
								aStrTitle[4] = ListViewHTable1.Rows[4][1].ToString();
								aStrTitle[5] = ListViewHTable1.Rows[5][1].ToString();
								aStrTitle[6] = ListViewHTable1.Rows[6][1].ToString();
								aStrTitle[7] = ListViewHTable1.Rows[7][1].ToString();
							break;
							
							case 2:
								aStrTitle[0] = ListViewHTable2.Rows[0][1].ToString();
								aStrTitle[1] = ListViewHTable2.Rows[1][1].ToString();
								aStrTitle[2] = ListViewHTable2.Rows[2][1].ToString();
								aStrTitle[3] = ListViewHTable2.Rows[3][1].ToString();
								aStrTitle[4] = ListViewHTable2.Rows[4][1].ToString();
								aStrTitle[5] = ListViewHTable2.Rows[5][1].ToString();
								aStrTitle[6] = ListViewHTable2.Rows[6][1].ToString();
							break;
							
							case 3:
								aStrTitle[0] = ListViewHTable3.Rows[0][1].ToString();
								aStrTitle[1] = ListViewHTable3.Rows[1][1].ToString();
								aStrTitle[2] = ListViewHTable3.Rows[2][1].ToString();
								aStrTitle[3] = ListViewHTable3.Rows[3][1].ToString();
								aStrTitle[4] = ListViewHTable3.Rows[4][1].ToString();
								aStrTitle[5] = ListViewHTable3.Rows[5][1].ToString();
								aStrTitle[6] = ListViewHTable3.Rows[6][1].ToString();
							break;
							
							case 4:
								aStrTitle[0] = ListViewHTable4.Rows[0][1].ToString();
								aStrTitle[1] = ListViewHTable4.Rows[1][1].ToString();
								aStrTitle[2] = ListViewHTable4.Rows[2][1].ToString();
								aStrTitle[3] = ListViewHTable4.Rows[3][1].ToString();
								aStrTitle[4] = ListViewHTable4.Rows[4][1].ToString();
								aStrTitle[5] = ListViewHTable4.Rows[5][1].ToString();
								aStrTitle[6] = ListViewHTable4.Rows[6][1].ToString();
								aStrTitle[7] = ListViewHTable4.Rows[7][1].ToString();
							break;
							
							default:
								aStrTitle[0] = "Data 1";
								aStrTitle[1] = "Data 2";
								aStrTitle[2] = "Data 3";
								aStrTitle[3] = "Data 4";
								aStrTitle[4] = "Data 5";
								aStrTitle[5] = "Data 6";
								aStrTitle[6] = "Data 7";
								aStrTitle[7] = "Data 8";
							break;
						}
						
						// Column 0 of the selected row (data1) goes into this label rather than
						// into a list column, which is why the titles below start at index 1.
						lbDetailsCode_W.Text = lsWorkDetails.SelectedItems[0].SubItems[0].Text;
						lstTargetDetails.Clear();
						lstTargetDetails.Scrollable = true;
						lstTargetDetails.View = View.Details;
						lstTargetDetails.HeaderStyle = ColumnHeaderStyle.Nonclickable;
						lstTargetDetails.FullRowSelect = true;
						lstTargetDetails.GridLines = true;
						lstTargetDetails.Columns.Add(aStrTitle[1], 136, HorizontalAlignment.Left); // 1
						lstTargetDetails.Columns.Add(aStrTitle[2], 46, HorizontalAlignment.Left); // 2
						lstTargetDetails.Columns.Add(aStrTitle[3], 113, HorizontalAlignment.Left); // 3
						lstTargetDetails.Columns.Add(aStrTitle[4], 113, HorizontalAlignment.Left); // 4
						lstTargetDetails.Columns.Add(aStrTitle[5], 93, HorizontalAlignment.Left); // 5
						lstTargetDetails.Columns.Add(aStrTitle[6], 93, HorizontalAlignment.Left); // 6
						lstTargetDetails.Columns.Add(aStrTitle[7], 93, HorizontalAlignment.Left); // 7
						lstTargetDetails.Columns.Add("Ind", 0, HorizontalAlignment.Left);
						
						
						strSQL = "SELECT tblWsTargetDetails.* FROM tblWsTargetDetails WHERE tblWsTargetDetails.[wstdTargetInd] = "
							+ intWsWorkIndex.ToString()
							+ " ORDER BY tblWsTargetDetails.WstdTableInd DESC ";
						// A positive whole number in txtLimitLast adds LIMIT, so "20" keeps the 20
						// newest rows; 0, a negative number or text that is not a number keeps all
						// rows.
						if (lbLimitLast.Text.Trim().Length > 0) {
							boolLimitLastTry = Int32.TryParse(txtLimitLast.Text, out intStrTmpPage);
							if (boolLimitLastTry && intStrTmpPage > 0) {
								strSQL = strSQL + " LIMIT " + intStrTmpPage;
							}
						}
						
						strSQL = strSQL + ";";
						dtSQL = Db.SqliteGetDataTable(strSQL);
						if (dtSQL.Rows.Count > 0) {
							for (int i = 0; i < dtSQL.Rows.Count; i++) {
								// Rows with a blank data1 are skipped, so the limit can show fewer
								// lines than asked for.
								if (dtSQL.Rows[i]["wstdData1"].ToString().Trim().Length > 0) {
									dtTm = MainComm.fromEpoch(dtSQL.Rows[i]["wstdData2"].ToString());
									aStrData[0] = dtTm.ToShortDateString() + " " + dtTm.ToLongTimeString();
									aStrData[1] = dtSQL.Rows[i]["wstdData3"].ToString();
									aStrData[2] = dtSQL.Rows[i]["wstdData4"].ToString();
									aStrData[3] = dtSQL.Rows[i]["wstdData5"].ToString();
									aStrData[4] = dtSQL.Rows[i]["wstdData6"].ToString();
									aStrData[5] = dtSQL.Rows[i]["wstdData7"].ToString();
									aStrData[6] = dtSQL.Rows[i]["wstdData8"].ToString();
									aStrData[7] = dtSQL.Rows[i]["wstdTargetInd"].ToString();
								}
								else continue;
								
								// Raw rows hold these values at ten times their display size,
								// matching the division by 10 in the grouped query: 125 becomes
								// 12.5 and shows as 12.50.
								aStrData[4] = (Double.Parse(aStrData[4]) / 10.00).ToString();  // wstdData6
								aStrData[4] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[4]));
								aStrData[5] = (Double.Parse(aStrData[5]) / 10.00).ToString();  // wstdData7
								aStrData[5] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[5]));  
								if (intToolType == 4) {
									aStrData[6] = (Double.Parse(aStrData[6]) / 10.00).ToString();  // wstdData8
									aStrData[6] = string.Format("{0:#,##0.00}", Convert.ToDecimal(aStrData[6]));
								}
								lstTargetDetails.Items.Add(new ListViewItem(new string[] {aStrData[0], aStrData[1], aStrData[2],
								                                                          aStrData[3], aStrData[4], aStrData[5],  
								                                                          aStrData[6], aStrData[7]}));
							}
						}
						// The panel is placed at the machine label's top-left corner, so it covers
						// the combos and the hidden work list.
						pnlTargetDetails.Top = lbMachine.Top;
						pnlTargetDetails.Left = lbMachine.Left;
						lsWorkDetails.Visible = false;
						pnlTargetDetails.Visible = true;
						btnCloseDetails.Left = 0;
					}
					Cursor = Cursors.Default;
				}
			} catch (Exception ErrMainTab2Data) {
				btnTab2ShowDetails.Enabled = true;
				btnPrint01.Enabled = true;
				Cursor = Cursors.Default;
				throw new Exception (ErrMainTab2Data.Message);
			}
		}
		// *****************************
		
		void BtnCloseDetailsClick(object sender, EventArgs e)
		{
			// Reverses what the details handler changed: buttons enabled again, panel hidden, work
			// list shown.
			btnTab2ShowDetails.Enabled = true;
			btnPrint01.Enabled = true;
			pnlTargetDetails.Visible = false;
			lsWorkDetails.Visible = true;
		}
		// *******************************
		
		void BtnPrint01Click(object sender, EventArgs e)
		{
			// Starts a PDF report for the selected target. The progress bar and timer start first;
			// the tool model, compared case-insensitively with an unknown model treated as type 1,
			// picks the report type. A background task builds the report and opens the resulting
			// file, and its continuation raises barVi so the timer hides the bar.
			int[] intToPrint = {0};
			string strSQL = string.Empty;
			int intTempType = 0;
			string strTempFilename = string.Empty;
			string strTemp = string.Empty;
			DataTable dtToolModel = new DataTable();
			
			try {
				if (lsWorkDetails.SelectedItems.Count > 0) {
					// Reset before the timer starts so the previous run's true value does not hide
					// the bar at once.
					barVi = false;
					progAction.Visible = true;
					timerProg.Start();
					
					intToPrint[0] = Int32.Parse(lsWorkDetails.SelectedItems[0].SubItems[8].Text);
					
					if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
						SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
						strSQL = "SELECT tblWsWorkTarget.*, tblTool.[toolModel]  FROM tblWsWorkTarget, tblTool WHERE tblWsWorkTarget.wswtTableInd = "
							+ intToPrint[0]
							+ " AND tblTool.toolInd = tblWsWorkTarget.wswtToolInd;";
						dtToolModel = Db.SqliteGetDataTable(strSQL);
						if (dtToolModel.Rows.Count > 0) {
							strTemp = dtToolModel.Rows[0]["toolModel"].ToString();
							strTemp = strTemp.Trim();
							if (strTemp.ToUpper() == "SG") {
								intTempType = 1;
							} else if (strTemp.ToUpper() == "IH") {
								intTempType = 2;
							} else if (strTemp.ToUpper() == "TAD") {
								intTempType = 3;
							} else if (strTemp.ToUpper() == "DH") {
								intTempType = 4;
							} else {
								intTempType = 1;
							}
							
							MainReg.readFileReportsFile();
							// The model plus the current short date and long time, with ':', '.'
							// and '/' replaced by '_' so the name is valid as a file name; for
							// example a time of 14:05:09 becomes 14_05_09.
							strTempFilename = strTemp + "_" + DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToLongTimeString();
							strTempFilename = strTempFilename.Replace(":", "_");
							strTempFilename = strTempFilename.Replace(".", "_");
							strTempFilename = strTempFilename.Replace("/", "_");
							strTempFilename = strTempFilename + ".pdf";
							// Vreports_path is trimmed and joined directly, so it must end with a
							// path separator.
							strTempFilename = MainReg.Vreports_path.Trim() + strTempFilename;
							Task.Factory.StartNew(() => {
							                      	// Runs on a pool thread, so the UI stays responsive
							                      	// while the report is calculated; the numeric and
							                      	// paper arguments are passed as they stand.
							                      	CalculateAndPrint PrintWorkT = new CalculateAndPrint(30, 30, 30, 30, "A4", 1, intToPrint, intTempType, strTempFilename);
							                      	// Common row 88 must parse as an integer, or the
							                      	// task faults before any file is opened.
							                      	PrintWorkT.Filter = Int32.Parse(MainCommTable.Rows[88][1].ToString());
							                      	System.Diagnostics.Process process = new System.Diagnostics.Process();
							                      	System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(PrintWorkT.PdfFileName);
							                      	process.StartInfo = startInfo;
							                      	// Starts a process for the report file name that the
							                      	// report object gives back.
							                      	process.Start();
							                      }).ContinueWith((prevTask) => {
							                                      	stopAndRestetBar();
							                                      });
						}
					}
				}
			} catch (Exception ErrPrint01) {
				throw new Exception (ErrPrint01.Message);
			}
		}
		// ********************************
		
		void stopAndRestetBar() 
		{
			// Called from the task continuation on a pool thread; it only sets the flag, and
			// TimerProgTick does the UI work.
			barVi = true;
		}
		// *****************************
		
		void LstWiewMain1SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		// ***********************
		
		void BtnFileDeleteClick(object sender, EventArgs e)
		{
			if (lstFileList.SelectedItems.Count > 0) {
				Cursor.Current = Cursors.WaitCursor;
				deleteSelectedFile(lstFileList.SelectedItems[0].SubItems[0].Text);
				fillListViewFiles();
				Cursor.Current = Cursors.Default;
			}
		}
		// ********************
		
		void TimerProgTick(object sender, EventArgs e)
		{
			// Every 50 ms the value steps up by 1 and wraps to 0 at Maximum; with the default
			// Maximum of 100 one cycle takes 101 ticks, about 5 seconds.
			if (progAction.Value < progAction.Maximum) {
				progAction.Value = progAction.Value + 1;
			} else {
				progAction.Value = 0;
			}
			// Checked on every tick; once the print continuation has set the flag, the bar is
			// reset and hidden and the timer stops until the next print.
			if (barVi) {
				progAction.Value = 0;
				progAction.Visible = false;
				timerProg.Stop();
			}
		}
		// ******
		
		void BtnMainOpenClick(object sender, EventArgs e)
		{
			// Same action as double-clicking a worksite row; nothing happens without a selection.
			if (lstWiewMain1.SelectedItems.Count > 0) {
				Cursor = Cursors.WaitCursor;
				loadWorksiteDataTab2(Int32.Parse(lstWiewMain1.SelectedItems[0].SubItems[0].Text));
				Cursor = Cursors.Default;
			}
		}
		// *****************************
		
		void LsWorkDetailsDoubleClick(object sender, EventArgs e)
		{
			try {
				// A double-click on a work row runs the details button's Click handler.
				btnTab2ShowDetails.PerformClick();
			} catch (Exception ErrBtnShowDetail) {
				throw new Exception (ErrBtnShowDetail.Message);
			}
		}
		// *************************
		
		void CloseToolStripMenuItemClick(object sender, EventArgs e)
		{
			try {
				// Same path as the Exit button: closing the form ends the application through
				// FormClosed.
				Close();
			} catch (Exception ErrCloseMenuMainForm) {
				throw new Exception (ErrCloseMenuMainForm.Message);
			}
		}
		// **************************
		
		void LsWorkDetailsSelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		// ******************************
		
		int GiveAToolType(int intToolInd)
		{
			// Maps a tool's model text, trimmed and upper-cased, to a type: SG 1, IH 2, TAD 3, DH
			// 4. It returns 0 when the database file is missing, the tool row does not exist or
			// the model is something else, and callers treat 0 as nothing to show.
			int intToolType = 0;
			string strSQL = string.Empty;
			string strTemp = string.Empty;
			DataTable dtTemp = new DataTable();
			
			if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
				SQLiteDatabase.SQLiteDB Db = new SQLiteDatabase.SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
				strSQL = "SELECT toolModel FROM tblTool WHERE toolInd = " + intToolInd + ";";
				dtTemp = Db.SqliteGetDataTable(strSQL);
				if (dtTemp.Rows.Count > 0) {
					strTemp = dtTemp.Rows[0][0].ToString();
					if (strTemp.ToUpper().Trim() == "SG") {
						intToolType = 1;
					} else if (strTemp.ToUpper().Trim() == "IH") {
						intToolType = 2;
					} else if (strTemp.ToUpper().Trim() == "TAD") {
						intToolType = 3;
					} else if (strTemp.ToUpper().Trim() == "DH") {
						intToolType = 4;
					} else {
						intToolType = 0;
					}
				}
			}
			return intToolType;
		}
		// ********************
		
		void BtnMoreDetailsClick(object sender, EventArgs e)
		{
			// The worksite label is blank after tab 2 is cleared, so parsing throws there;
			// otherwise the dialog gets the index and this form and runs modally.
			int intWTabInd = 0;
			
			try {
				intWTabInd = Int32.Parse(lbWorksiteInd_W.Text);
				MoreDetails MoreD = new MoreDetails(intWTabInd, this);
				MoreD.ShowDialog();
			} catch (Exception ErrMoreDetailsClick) {
				throw new Exception (ErrMoreDetailsClick.Message );
			}
		}
		// **********************
		
		void LsWorkDetailsMouseClick(object sender, MouseEventArgs e)
		{
			// A right-click with a row selected parses the worksite label and the hidden target
			// index column; either parse throws when its text is not a number, and the exception
			// is rethrown with only its message.
			int intTargtInd = 0;
			try {
				if (e.Button == MouseButtons.Right && lsWorkDetails.SelectedItems.Count > 0) {
					Int32.Parse(lbWorksiteInd_W.Text);
					intTargtInd = Int32.Parse(lsWorkDetails.SelectedItems[0].SubItems[8].Text);
				}
			} catch (Exception ErrlsWrkDetailsClick) {
				throw new Exception(ErrlsWrkDetailsClick.Message);
			}
		}
	}
}
