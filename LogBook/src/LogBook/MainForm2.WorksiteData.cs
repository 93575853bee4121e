/*
 * Loads worksite data from the LogBookDB.db3 SQLite file under the registry-given database path,
 * shows it on the main form, and rates a target's final blows against stored criteria. Form setup
 * reads registry settings, picks the Finnish or English text file and fills captions from fixed
 * row positions in the text groups. Loading a worksite clears the second tab under the
 * boolEnableClear guard, fills the info labels and then the third tab's view. The machine, tool
 * and period combos fill in a cascade, each passing its first row to the next. Changing the period
 * reloads the second tab's view for a recognised tool type, and mouse enter and leave handlers
 * swap fonts or colours through one shared switch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Diagnostics;
using WinForms = System.Windows.Forms;
using RWRegistery;
using EXELanguage;
using CommonActions;
using SQLiteDatabase;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace LogBook
{
	public partial class MainForm2 : Form
	{
		#region Methods
		/// <summary>
		/// Returns 1 when no criteria row exists or the criteria are not met. It returns 2 when
		/// they are met and the average energy exceeds the energy limit raised by intFbPercent, and
		/// 3 when they are met without that excess. It returns 0 if any step throws, for example a
		/// cell that int.Parse cannot read or a zero blow count reaching the division.
		/// </summary>
		private int calculateFinalBlowState(int intFbWsInd, int intDHind, int intFbPercent)
		{
			int intReturn = 0;
			int blows = 0;
			int energy = 0;
			int depth = 0;
			int dataReached = 0;
			int minmax = 0;
			double eneCalc = 0;
			double perCalc = 0;
			
			string strSql = string.Empty;
			DataTable tblReturn = new DataTable();
			DataTable tblReturn2 = new DataTable();
			SQLiteDB DBConn = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
			try {
				int intCount = 0;
				int intSumEne = 0;
				int intSumHam = 0;
				int intAdd = 0;
				
				// The first matching criteria row supplies how many blows to check, the energy
				// threshold, the depth limit and the wstfbDataInt1 value that chooses between the
				// two depth tests below.
				strSql = "SELECT * FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intFbWsInd.ToString() + " AND wstfbTargetInd = " + intDHind.ToString() + ";";
				tblReturn = DBConn.SqliteGetDataTable(strSql);
				if(tblReturn.Rows.Count > 0) {
					// Each cell goes through ToString and int.Parse, so a null cell or text that
					// is not an integer throws and the method returns 0.
					blows = int.Parse(tblReturn.Rows[0]["wstfbBlows"].ToString());
					energy = int.Parse(tblReturn.Rows[0]["wstfbEnergy"].ToString());
					depth = int.Parse(tblReturn.Rows[0]["wstfbDepth"].ToString());
					dataReached = int.Parse(tblReturn.Rows[0]["wstfbDataInt1"].ToString());
					
					strSql = "SELECT * FROM tblWsTargetDetails WHERE wstdTargetInd = " + intDHind.ToString() + " ORDER BY wstdData2 DESC;";
					tblReturn2 = DBConn.SqliteGetDataTable(strSql);
					// Sums are taken only if the target has at least as many detail rows as blows.
					// Otherwise intCount stays 0 and, for a positive blow count, every test below
					// fails and 1 is returned.
					if (tblReturn2.Rows.Count >= blows) {
						for (int i=0;i<blows;i++) {
							intCount += 1;
							// Rows come in wstdData2 descending order, so the sums cover the blows
							// rows with the highest wstdData2. Column wstdData5 feeds the energy
							// sum and wstdData4 the sum compared with depth.
							intSumEne += int.Parse(tblReturn2.Rows[i]["wstdData5"].ToString());
							intSumHam += int.Parse(tblReturn2.Rows[i]["wstdData4"].ToString());
						}												
					}
					if (blows > 0) {
						// Integer division rounds the sum down to a multiple of the blow count: a
						// sum of 23 over 3 blows gives 7, then 21. This rounded value replaces
						// intSumHam in the tests where wstfbDataInt1 is below 3.
						minmax = intSumHam / blows;
						minmax *= blows;
					}
					// The energy test uses integer division, so an average of 99.7 counts as 99.
					// When this branch and the next both fail, the later branches can still return
					// 3 on the count and depth checks alone, with no energy requirement.
					if ((intSumEne / blows) >= energy && intCount >= blows && intSumHam <= depth && dataReached > 2) {
						eneCalc = (double)intSumEne / (double)blows;
						// The limit is energy times (100 + percent) / 100. With energy 100 and
						// percent 10 the limit is 110, so an average of 115 gives 2 and 105 gives
						// 3; an average equal to the limit also gives 3.
						perCalc = (100d + intFbPercent) / 100d;
						perCalc *= energy;
						if (eneCalc > perCalc) {
							intReturn = 2;
							return intReturn;
						} else {
							intReturn = 3;
							return intReturn;
						}
					} else if ((intSumEne / blows) >= energy && intCount >= blows && minmax <= depth && dataReached < 3) {
						eneCalc = (double)intSumEne / (double)blows;
						perCalc = (100d + intFbPercent) / 100d;
						perCalc *= energy;
						if (eneCalc > perCalc) {
							intReturn = 2;
							return intReturn;
						} else {
							intReturn = 3;
							return intReturn;
						}
					} else if (intCount >= blows && minmax <= depth && dataReached < 3) {
						intReturn = 3;
						return intReturn;
					} else if (intCount >= blows && intSumHam <= depth && dataReached > 2) {
						intReturn = 3;
						return intReturn;
					} else {
						intReturn = 1;
						return intReturn;
					}
				} else {
					intReturn = 1;
					return intReturn;
				}
			} catch(Exception) {
				// intReturn is set only immediately before each return, so any exception caught
				// here yields 0.
				return intReturn;
			}
		}
		
		/// <summary>
		/// Main2Table must be loaded here before fillCboPeriodTab2 runs, because that method reads
		/// row 25 of it for the placeholder period text.
		/// </summary>
		private void loadDataToForm()
		{
			// Registry settings are read first, since the language file path and default language
			// used below come from MainReg.
			MainReg.checkRegister();
			MainReg.readDefaulLang();
			MainReg.readFileDatabaseFile();
			MainReg.readFileLanguagesFile();
			MainReg.readFilePathFile();
			MainReg.readFileArchivesFile();
			MainReg.readDateStart();
			MainReg.readDateEnd();
			
			MainExeLang.xmlFilePath = MainReg.Vlangfile_path;
			
			// If the check on the trimmed path does not return a backslash, one is appended so the
			// folder path ends in a separator.
			if (MainComm.checkRight(MainExeLang.xmlFilePath.Trim(), 1) != "\\") {
				MainExeLang.xmlFilePath = MainExeLang.xmlFilePath.Trim() + "\\";
			}
			// Finnish selects the FI file; English and every other value fall back to the EN file.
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
			
			// The text groups are read after xmlFilePath and xmlFileName are set. Captions are
			// later taken by fixed row index with the text in column 1, so a group with too few
			// rows throws, and the catch below rethrows it.
			Main2Table = MainExeLang.getTextGroup("FrmMainForm");
			Main2CommTable = MainExeLang.getTextGroup("Common");
			ListViewHTable1 = MainExeLang.getTextGroup("Listview1");
			ListViewHTable2 = MainExeLang.getTextGroup("Listview2");
			ListViewHTable3 = MainExeLang.getTextGroup("Listview3");
			ListViewHTable4 = MainExeLang.getTextGroup("Listview4");
			ListViewHTable5 = MainExeLang.getTextGroup("Listview5");
			
			try {
				// Each icon and label is reparented to pictureBox1 and given a transparent
				// background. WinForms transparency shows the parent's background, so the image
				// behind shows through instead of the form colour.
				picImport.Parent = pictureBox1;
				picImport.BackColor = Color.Transparent;
				lbImportData.Parent = pictureBox1;
				lbImportData.BackColor = Color.Transparent;
				lbImportData.ForeColor = Color.White;
				
				picSave.Parent = pictureBox1;
				picSave.BackColor = Color.Transparent;
				lbSaveData.Parent = pictureBox1;
				lbSaveData.BackColor = Color.Transparent;
				lbSaveData.ForeColor = Color.White;
				
				picSettings.Parent = pictureBox1;
				picSettings.BackColor = Color.Transparent;
				lbSettings.Parent = pictureBox1;
				lbSettings.BackColor = Color.Transparent;
				lbSettings.ForeColor = Color.White;
				
				picExit.Parent = pictureBox1;
				picExit.BackColor = Color.Transparent;
				lbExit.Parent = pictureBox1;
				lbExit.BackColor = Color.Transparent;
				lbExit.ForeColor = Color.White;
				
				// SPECIFIC
				strMessage1 = Main2Table.Rows[31][1].ToString();
				
				// COMMON
				this.Text = Main2CommTable.Rows[0][1].ToString();
				// Common group rows are shared across screens: row 41 captions both save controls
				// and row 10 both close buttons.
				lbExit.Text = Main2CommTable.Rows[11][1].ToString();
				lbImportData.Text = Main2CommTable.Rows[66][1].ToString();
				lbSaveData.Text = Main2CommTable.Rows[41][1].ToString();
				lbSettings.Text = Main2CommTable.Rows[79][1].ToString();
				
				// PRIMA TAB Info
				lbWorksiteName.Text = Main2Table.Rows[37][1].ToString();
				lbWorksiteInd_O.Text = Main2Table.Rows[39][1].ToString();
				lbWorksiteID_O.Text = Main2Table.Rows[38][1].ToString();
				lbWorksiteStart.Text = Main2Table.Rows[29][1].ToString();
				lbWorksiteEnd.Text = Main2Table.Rows[30][1].ToString();
				lbCompany.Text = Main2Table.Rows[40][1].ToString();
				btnMoreDetails.Text = Main2Table.Rows[23][1].ToString();
				
				// SECONDA TAB ENERGY
				lbMachine.Text = Main2Table.Rows[11][1].ToString();
				lbAttachmentTool.Text = Main2Table.Rows[12][1].ToString();
				lbWorkPeriod.Text = Main2Table.Rows[24][1].ToString();
				lbLimitLast.Text = Main2Table.Rows[22][1].ToString();
				btnViewTarget.Text = Main2Table.Rows[18][1].ToString();
				btnPrintToPDF.Text = Main2Table.Rows[19][1].ToString();
				
				// FORM DETTAGLIO
				btnCloseDetails.Text = Main2CommTable.Rows[10][1].ToString();
				BtnProjectReport.Text = Main2Table.Rows[33][1].ToString();
				BtnPileReport.Text = Main2Table.Rows[34][1].ToString();
				btnPrintSG.Text = Main2Table.Rows[35][1].ToString();
				btnPrintDH.Text = Main2Table.Rows[36][1].ToString();
				btnFinalHitCriteria.Text = Main2Table.Rows[32][1].ToString();
				
				// FORM TIPOLOGIA DI PALO
				btnPiSave.Text = Main2CommTable.Rows[41][1].ToString();
				btnPiExit.Text = Main2CommTable.Rows[10][1].ToString();
				lbPiHeader1.Text = Main2CommTable.Rows[90][1].ToString();
				lbPiPileType.Text = Main2Table.Rows[42][1].ToString();
				lbPiPileDimension.Text = Main2Table.Rows[43][1].ToString();
				lbPiPileLenght.Text = Main2Table.Rows[44][1].ToString();
			} catch(Exception ex) {
				// Rethrows as a plain Exception carrying only the original message; the other
				// catch blocks in this file do the same.
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Resets the second tab and then shows the worksite given by wsIndex. If the database file
		/// is missing, only the index label is set.
		/// </summary>
		public void loadWorksiteDataTab2(int wsIndex)
		{
			string strSql = string.Empty;
			DateTime tmpStart = new DateTime(1970,1,1);
			DateTime tmpEnd = new DateTime(1970,1,1);
			DataTable tblReturn = new DataTable();
			try {
				// boolEnableClear is false while controls are cleared.
				// CboTab2PeriodSelectedIndexChanged checks this flag, so selection changes raised
				// by the reset do not reload the grid.
				boolEnableClear = false;
				clearDataTab2();
				boolEnableClear = true;
				
				lbWorksiteInd_W.Text = wsIndex.ToString();
					
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDB DbConnection = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					
					// The company name is always read from companyInd 1. IFNULL shows '---' for a
					// null name, and a missing row leaves the label as it was.
					strSql =  "SELECT IFNULL(companyName,'---') as coData FROM tblCompany WHERE companyInd = 1;";
					tblReturn = DbConnection.SqliteGetDataTable(strSql);
					if(tblReturn.Rows.Count > 0) {
						lbCompanyData.Text = tblReturn.Rows[0]["coData"].ToString();
					}
					
					strSql =  "SELECT * FROM tblWorksite WHERE worksiteInd = " + wsIndex + ";";
					tblReturn = DbConnection.SqliteGetDataTable(strSql);
					if(tblReturn.Rows.Count > 0) {
						lbWorksiteID_W.Text = tblReturn.Rows[0]["worksiteId"].ToString();
						lbWorksitename2.Text = tblReturn.Rows[0]["worksiteName"].ToString().Trim();
						lbSiteNumber.Text = tblReturn.Rows[0]["worksiteProject"].ToString().Trim();
						lbClient.Text = tblReturn.Rows[0]["worksiteCustomer"].ToString().Trim();
						// Start and end are stored as epoch values, converted by
						// MainComm.fromEpoch and shown as short dates in the current culture.
						tmpStart = MainComm.fromEpoch(tblReturn.Rows[0]["worksiteStart"].ToString());
						tmpEnd = MainComm.fromEpoch(tblReturn.Rows[0]["worksiteEnd"].ToString());
						lbWorksiteStart2.Text = tmpStart.ToShortDateString();
						lbWorkSiteEnd2.Text = tmpEnd.ToShortDateString();
						
						// The third tab is filled only when the worksite row exists.
						fillDataviewTab3(wsIndex);						
					}
				}
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		
		#endregion
	
		#region Events
		/// <summary>
		/// intOb selects the control group and intAct is 1 for enter and 2 for leave; unlisted
		/// values of either do nothing. Groups 1 to 4 switch a navbar label between 12 pt bold and
		/// 10 pt regular. The others turn a button white on red, returning to black on light grey,
		/// except group 5, which returns to white on a dark background.
		/// </summary>
		void buttonAndPictureAndLabelActions(int intOb, int intAct)
		{
			// intAct 1=Enter, 2=Leave
			switch (intOb) {
					// GRUPPO PULSANTI 1 ENergie Cantiere
				case 1:
					switch (intAct) {
							// 1=Enter
						case 1:
							// A new Font is built from the current font name on each enter or
							// leave, so the label keeps its typeface and changes only size and
							// style.
							lbImportData.Font = new Font(lbImportData.Font.Name,12.0F,FontStyle.Bold,GraphicsUnit.Point);
							break;
							// 2=Leave
						case 2:
							lbImportData.Font = new Font(lbImportData.Font.Name,10.0F,FontStyle.Regular,GraphicsUnit.Point);
							break;
					}
					break;
					
					// GRUPPO PULSANTI 2 Salva Cantiere
				case 2:
					switch (intAct) {
							// 1=Enter
						case 1:
							lbSaveData.Font = new Font(lbSaveData.Font.Name,12.0F,FontStyle.Bold,GraphicsUnit.Point);
							break;
							// 2=Leave
						case 2:
							lbSaveData.Font = new Font(lbSaveData.Font.Name,10.0F ,FontStyle.Regular,GraphicsUnit.Point);
							break;
					}
					break;
					
					// GRUPPO PULSANTI 3 Settings
				case 3:
					switch (intAct) {
							// 1=Enter
						case 1:
							lbSettings.Font = new Font(lbSettings.Font.Name,12.0F,FontStyle.Bold,GraphicsUnit.Point);
							break;
							// 2=Leave
						case 2:
							lbSettings.Font = new Font(lbSettings.Font.Name,10.0F,FontStyle.Regular,GraphicsUnit.Point);
							break;
					}
					break;
					
				// GRUPPO PULSANTI 4 Exit
				case 4:
					switch (intAct) {
							// 1=Enter
						case 1:
							lbExit.Font = new Font(lbExit.Font.Name,12.0F,FontStyle.Bold,GraphicsUnit.Point);
							break;
							// 2=Leave
						case 2:
							lbExit.Font = new Font(lbExit.Font.Name,10.0F,FontStyle.Regular,GraphicsUnit.Point);
							break;
					}
					break;					
					
				// Gruppi o parti di Tab 2
				case 5:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnMoreDetails.ForeColor = Color.White;
							btnMoreDetails.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnMoreDetails.ForeColor = Color.White;
							btnMoreDetails.BackColor = Color.FromArgb(37,54,70);
							break;
					}
					break;
					
				case 6:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnViewTarget.ForeColor = Color.White;
							btnViewTarget.BackColor = Color.FromArgb(224,60,49);
							break;
						case 2:
							btnViewTarget.ForeColor = Color.Black;
							btnViewTarget.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
					
				case 7:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnPrintToPDF.ForeColor = Color.White;
							btnPrintToPDF.BackColor = Color.FromArgb(224,60,49);
							break;
						case 2:
							btnPrintToPDF.ForeColor = Color.Black ;
							btnPrintToPDF.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
					
				case 8:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnCloseDetails.ForeColor = Color.White;
							btnCloseDetails.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnCloseDetails.ForeColor = Color.Black;
							btnCloseDetails.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				case 12:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnFinalHitCriteria.ForeColor = Color.White;
							btnFinalHitCriteria.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnFinalHitCriteria.ForeColor = Color.Black;
							btnFinalHitCriteria.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				// Summary Reports
				case 13:
					switch (intAct) {
							// 1=Enter
						case 1:
							BtnProjectReport.ForeColor = Color.White;
							BtnProjectReport.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							BtnProjectReport.ForeColor = Color.Black;
							BtnProjectReport.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				case 14:
					switch (intAct) {
							// 1=Enter
						case 1:
							BtnPileReport.ForeColor = Color.White;
							BtnPileReport.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							BtnPileReport.ForeColor = Color.Black;
							BtnPileReport.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				case 15:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnPrintSG.ForeColor = Color.White;
							btnPrintSG.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnPrintSG.ForeColor = Color.Black;
							btnPrintSG.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				case 16:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnPrintDH.ForeColor = Color.White;
							btnPrintDH.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnPrintDH.ForeColor = Color.Black;
							btnPrintDH.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				// Tipologia di palo
				case 17:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnPiSave.ForeColor = Color.White;
							btnPiSave.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnPiSave.ForeColor = Color.Black;
							btnPiSave.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;
				case 18:
					switch (intAct) {
							// 1=Enter
						case 1:
							btnPiExit.ForeColor = Color.White;
							btnPiExit.BackColor = Color.FromArgb(224,60,49);
							break;
							// 2=Leave
						case 2:
							btnPiExit.ForeColor = Color.Black;
							btnPiExit.BackColor = Color.FromArgb(236,237,239);
							break;
					}
					break;

			} //End Switch intOb
		}
		
		/// <summary>
		/// The picture and the label of each navbar item call the same group, so hovering either
		/// one highlights the label.
		/// </summary>
		void PicImportMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(1,1);
		}
		void PicImportMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(1,2);
		}
		void LbImportDataMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(1,1);
		}
		void LbImportDataMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(1,2);
		}
		
		void PicSaveMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(2,1);
		}
		void PicSaveMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(2,2);
		}
		void LbSaveDataMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(2,1);
		}
		void LbSaveDataMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(2,2);
		}
		
		void PicSettingsMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(3,1);
		}
		void PicSettingsMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(3,2);
		}
		void LbSettingsMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(3,1);
		}
		void LbSettingsMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(3,2);
		}
		void PicExitMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(4,1);
		}
		void PicExitMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(4,2);
		}
		void LbExitMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(4,1);
		}
		void LbExitMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(4,2);
		}
		
		// More Details & View Target
		void BtnMoreDetailsMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(5,1);
		}
		void BtnMoreDetailsMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(5,2);
		}
		void BtnViewTargetMouseEnter(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(6,1);
		}
		void BtnViewTargetMouseLeave(object sender, EventArgs e)
		{
			buttonAndPictureAndLabelActions(6,2);
		}		
		
		#region Navbar
		void closeThisForm()
		{
			try {
				this.Close();
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void PicExitMouseClick(object sender, MouseEventArgs e)
		{
			closeThisForm();
		}
		void LbExitMouseClick(object sender, MouseEventArgs e)
		{
			closeThisForm();
		}
		/// <summary>
		/// Opens MoreDetails modally for the worksite whose index is in lbWorksiteInd_W. If that
		/// label is empty, as after clearDataTab2, int.Parse throws and the error is rethrown.
		/// </summary>
		void openSettinsForm()
		{
			int intWorkInd = 0;
			
			try {
				intWorkInd = int.Parse(lbWorksiteInd_W.Text);
				MoreDetails mrd2 = new MoreDetails(intWorkInd, this);
				mrd2.ShowDialog();
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void PicSettingsMouseClick(object sender, MouseEventArgs e)
		{
			openSettinsForm();
		}
		void LbSettingsMouseClick(object sender, MouseEventArgs e)
		{
			openSettinsForm();
		}
		#endregion
		
		#region Second Tab
		/// <summary>
		/// Acts only while boolEnableClear is true and only for tool types 1 to 4; a missing tool
		/// selection gives type 0, so nothing is reloaded. The period value passed on is -1 when
		/// the placeholder row added by fillCboPeriodTab2 is selected.
		/// </summary>
		void CboTab2PeriodSelectedIndexChanged(object sender, EventArgs e)
		{
			int intTool = 0;
			
			try {
				if (boolEnableClear) {
					if (cboTab2Tool.SelectedValue != null && !string.IsNullOrEmpty(cboTab2Tool.SelectedValue.ToString())) {
						intTool = GiveAToolType(int.Parse(cboTab2Tool.SelectedValue.ToString()));
					}
					if (intTool > 0 && intTool < 5) {
						fillDataviewTab2(int.Parse(lbWorksiteInd_W.Text.Trim()),
						                 int.Parse(cboTab2Mac.SelectedValue.ToString()),
						                 int.Parse(cboTab2Tool.SelectedValue.ToString()),
						                 intTool,
						                 int.Parse(cboTab2Period.SelectedValue.ToString()));
					}
				}
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Null or empty strings become "0"; a whitespace-only string is returned unchanged.
		/// </summary>
		string NonBlankValueOf(string strTestString)
		{
			if (!string.IsNullOrEmpty(strTestString)) {
				return strTestString;
			} else {
				return "0";
			}
		}
		/// <summary>
		/// Maps the tool's toolModel, trimmed and upper-cased, to 1 for SG, 2 for IH, 3 for TAD and
		/// 4 for DH. Any other model, a missing row or a missing database file gives 0.
		/// </summary>
		int GiveAToolType(int intToolInd)
		{
			string strSql = string.Empty;
			string strTlType = string.Empty;
			int intReturn = 0; // SG, IH, TAD, DH
			
			DataTable tblReturn = new DataTable();
			
			if(File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
				SQLiteDB DBConn = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
				strSql = "SELECT toolModel FROM tblTool WHERE toolInd = " + intToolInd + ";";
				tblReturn = DBConn.SqliteGetDataTable(strSql);
				if (tblReturn.Rows.Count > 0) {
					strTlType = tblReturn.Rows[0][0].ToString();
					if (strTlType.ToUpper().Trim() == "SG") {
						intReturn = 1;
					} else if (strTlType.ToUpper().Trim() == "IH") {
						intReturn = 2;
					} else if (strTlType.ToUpper().Trim() == "TAD") {
						intReturn = 3;
					} else if (strTlType.ToUpper().Trim() == "DH") {
						intReturn = 4;
					} else {
						intReturn = 0;
					}
				}
				
			}
			return intReturn;
		}
			
		/// <summary>
		/// Fills the machine combo for the worksite and cascades: the first machine row drives
		/// fillCboToolTab2, which in turn fills the periods for its first tool. With no machines,
		/// the tool and period combos keep their previous contents.
		/// </summary>
		void fillCboMachineTab2(int intWsInd, int intSelMac)
		{
			string strSql = string.Empty;
			DataTable tblReturn = new DataTable();
			try {
				cboTab2Mac.Items.Clear();
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDB DBConn = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					// The join keeps only machines assigned to the worksite, ordered by machine
					// index, so the first row holds the lowest machine index.
					strSql = "SELECT [tblWsMachine].*, [tblMachine].* FROM tblWsMachine, tblMachine WHERE tblWsMachine.[wsmWorksiteInd] = " + intWsInd + " " +
						"AND tblMachine.[machineInd] = tblWsMachine.[wsmMachineInd] ORDER BY tblWsMachine.[wsmMachineInd];";
					tblReturn = DBConn.SqliteGetDataTable(strSql);
					if (tblReturn.Rows.Count > 0) {
						cboTab2Mac.ValueMember = "machineInd";
						cboTab2Mac.DisplayMember = "machineName";
						cboTab2Mac.DataSource = tblReturn;
						
						fillCboToolTab2(intWsInd, int.Parse(tblReturn.Rows[0]["machineInd"].ToString().Trim()));
					}
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void fillCboToolTab2(int intWsInd, int intSelMac)
		{
			string strSql = string.Empty;
			DataTable tblReturn = new DataTable();
			try {
				
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDB DBConn = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					// Only tools linked to both the worksite and the given machine are listed,
					// lowest tool index first, and that first tool is passed on to fill the
					// periods.
					strSql = "SELECT [tblWsTool].*, [tblTool].* FROM tblWsTool, tblTool WHERE tblWsTool.[wstWorksiteInd] = " + intWsInd + " " +
						"AND tblWsTool.[wstMachineInd] = " + intSelMac + " AND tblTool.[toolInd] = tblWsTool.[wstToolInd] ORDER BY tblWsTool.[wstToolInd];";
					tblReturn = DBConn.SqliteGetDataTable(strSql);
					if (tblReturn.Rows.Count > 0) {
						cboTab2Tool.ValueMember = "toolInd";
						cboTab2Tool.DisplayMember = "toolName";
						cboTab2Tool.DataSource = tblReturn;
						
						fillCboPeriodTab2(intWsInd, intSelMac, int.Parse(tblReturn.Rows[0]["toolInd"].ToString().Trim()));
					}
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void fillCboPeriodTab2(int intWsInd, int intSelMac, int intSelTool)
		{
			try {
				
				string strSql = string.Empty;
				string strDate = string.Empty;
				DateTime tmpStart = new DateTime(1970,1,1);
				DateTime tmpEnd = new DateTime(1970,1,1);
				DataTable tblReturn = new DataTable();
				
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3")) {
					SQLiteDB DbConnection = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");
					
					// The empty DSTR column is added in the query so each row can carry a display
					// string built from its epoch start and end: two short dates joined by " - ".
					strSql =  "SELECT tblWsTime.*, '' as DSTR FROM tblWsTime WHERE tblWsTime.[wstmWorksiteInd] = " + intWsInd + 
					" AND tblWsTime.[wstmMachineInd] = " + intSelMac + " AND tblWsTime.[wstmToolInd] = " + intSelTool + " ORDER BY tblWsTime.[wstmStart];";
					
					tblReturn = DbConnection.SqliteGetDataTable(strSql);
					
					foreach (DataRow rW in tblReturn.Rows) {
						tmpStart = MainComm.fromEpoch(rW["wstmStart"].ToString());
						tmpEnd = MainComm.fromEpoch(rW["wstmEnd"].ToString());
						strDate = tmpStart.ToShortDateString() + " - " + tmpEnd.ToShortDateString();
						rW["DSTR"] = strDate.Trim();
					}
					
					// Periods are listed in start order, and the combo is bound only when at least
					// one exists.
					if (tblReturn.Rows.Count > 0) {
						cboTab2Period.ValueMember = "wstmTableInd";
						cboTab2Period.DisplayMember = "DSTR";
						cboTab2Period.DataSource = tblReturn;
						
						
						// The placeholder row is inserted at index 0 after the loop, so the date
						// formatting never runs on its empty start and end cells. Its value -1 and
						// its text from Main2Table row 25 make it the first entry, and it is
						// selected.
						DataRow dRow;
						dRow = tblReturn.NewRow();
						dRow["DSTR"] = Main2Table.Rows[25][1].ToString();
						dRow["wstmTableInd"] = -1;
						tblReturn.Rows.InsertAt(dRow, 0);
						cboTab2Period.SelectedIndex = 0;
					}
				}
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Only the form's direct child controls are visited, so controls inside containers such as
		/// tab pages are not reached. Text boxes and list views are emptied and only the two
		/// worksite labels are blanked. Combo boxes with items are unbound by clearing DataSource,
		/// while empty ones have Items cleared.
		/// </summary>
		void clearDataTab2()
		{
			try {
				foreach (Control c in this.Controls) {
					TextBox tB1 = c as TextBox;
					Label l1 = c as Label;
					ComboBox cB1 = c as ComboBox;
					ListView lv1 = c as ListView;
					if (tB1 != null) {
						tB1.Text = "";
					}
					if (l1 != null) {
						if (l1.Name == "lbWorksiteInd_W" || l1.Name == "lbWorksiteID_W") {
							l1.Text = "";
						}
					}
					if (cB1 != null) {
						if(cB1.Items.Count > 0) {
							cB1.DataSource = null;
						} else {
							cB1.Items.Clear();
						}
					}
					if (lv1 != null) {
						if (lv1.Items.Count > 0) {
							lv1.Items.Clear();
						}
					}
				}
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		#endregion
		
		#endregion
	}
}
