/*
 * Drives the pile tab of the main form: hover handlers restyle buttons, a report button writes and
 * opens a PDF pile list, a right-click menu on lstNewView opens pile-set, edit or delete actions,
 * mouse moves show pile-set criteria tooltips, and a save button writes pile details. Most
 * handlers read the current worksite index by parsing lbWorksiteInd_W.Text, and the pile ID from
 * subitem 0 of the list rows. Menu entries are plain strings from Main2CommTable rows 81, 90 and
 * 80, and the click handler finds the chosen action by comparing against those same rows, so their
 * texts must stay distinct. Pile data is read and written in LogBookDB.db3 under
 * MainReg.Vdatabase_path through SQLiteDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using SQLiteDatabase;
using CommonActions;

namespace LogBook
{
	public partial class MainForm2 : Form
	{
		// Control Action methods...............
		// New view tab page
		void BtnPileReportMouseEnter(object sender, EventArgs e) {
			// Hover and focus handlers pass a control index and a state, 1 on enter and 2 on
			// leave; the SG, DH, PiSave and PiExit pairs below use indexes 15, 16, 17 and 18.
			buttonAndPictureAndLabelActions(14, 1);
		}
		void BtnPileReportMouseLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(14, 2);
		}
		/// <summary>
		/// SG and DH have both Enter (focus) and MouseEnter handlers making the same call, so
		/// keyboard focus and mouse hover give the same look.
		/// </summary>
		void BtnPrintSGEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(15, 1);
		}
		void BtnPrintSGLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(15, 2);
		}
		void BtnPrintSGMouseEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(15, 1);
		}
		void BtnPrintSGMouseLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(15, 2);
		}
		void BtnPrintDHEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(16, 1);
		}
		void BtnPrintDHLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(16, 2);
		}
		void BtnPrintDHMouseEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(16, 1);
		}
		void BtnPrintDHMouseLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(16, 2);
		}
		void TxtWorksiteNameTextChanged(object sender, EventArgs e) {

		}
		private void BtnPileReportClick(object sender, EventArgs e) {
			// Pile report maker..............
			string strTempFilename = string.Empty;
			int intPWsInd = 0;

			try {
				// A non-numeric label throws here and is caught below, before the progress display
				// is shown.
				intPWsInd = int.Parse(lbWorksiteInd_W.Text);
				// The progress display is started before the work; the continuation calls
				// stopAndRestetBar once the task ends, whether the task succeeded or threw.
				barVi = false;
				progAction.Visible = true;
				timer1.Start();
				// Nothing is generated when the database file is missing.
				if (File.Exists(MainReg.Vdatabase_path + "LogBookDB.db3") == true) {
					MainReg.readFileReportsFile();
					// first normal report.............................
					strTempFilename = "PL_" + lbWorksitename2.Text + "_" + DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToLongTimeString();
					// Spaces, colons, dots and slashes from the culture-formatted date and time
					// become underscores, so the name has no path separators; a worksite "Site 1"
					// at 10:05:30 gives a name ending "_10_05_30.pdf".
					strTempFilename = strTempFilename.Replace(" ", "_");
					strTempFilename = strTempFilename.Replace(":", "_");
					strTempFilename = strTempFilename.Replace(".", "_");
					strTempFilename = strTempFilename.Replace("/", "_");
					strTempFilename = strTempFilename.Replace("\\", "_");
					strTempFilename += ".pdf";
					// The reports path is simply prepended, so it must already end with a
					// directory separator.
					strTempFilename = MainReg.Vreports_path.Trim() + strTempFilename;

					// PrintPileList is built on a thread-pool task with margins 15, "A4", 1, the
					// worksite index and the path, and its PdfFileName is then passed to
					// Process.Start; exceptions in this task are not seen by the surrounding
					// catch.
					Task.Factory.StartNew(() => {
					                      	var mpl = new PrintPileList(15, 15, 15, 15, "A4", 1, intPWsInd, strTempFilename);
					                      	Process prc = new Process();
					                      	ProcessStartInfo strec = new ProcessStartInfo(mpl.PdfFileName);
					                      	prc.StartInfo = strec;
					                      	prc.Start();
					                      })
						.ContinueWith(prevTask => { stopAndRestetBar(); });
				}
			} catch(Exception ex) {
				// Rethrows as a plain Exception carrying only the message.
				throw new Exception(ex.Message);
			}
		}
		void LstNewViewMouseClick(object sender, MouseEventArgs e) {
			int intPSet = -1;
			try {
				// Right mouse click 
				if (e.Button == MouseButtons.Right && lstNewView.SelectedItems.Count > 0) {
					cmsFinalViewRow.Items.Clear();
					// Only the first selected row's subitem 14 (pile set) decides whether the
					// pile-set entry is offered.
					intPSet = int.Parse(lstNewView.SelectedItems[0].SubItems[14].Text);
					if(intPSet > 0) {
						cmsFinalViewRow.Items.Add(Main2CommTable.Rows[81][1].ToString()); // pile set
					}
					cmsFinalViewRow.Items.Add(Main2CommTable.Rows[90][1].ToString());
					cmsFinalViewRow.Items.Add(Main2CommTable.Rows[80][1].ToString()); // delete pile
					// The menu opens at the screen cursor position.
					cmsFinalViewRow.Show(Cursor.Position.X,Cursor.Position.Y);

				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a SQL string literal, e.g. A'1 becomes
		/// A''1; null is returned unchanged.
		/// </summary>
		static string escapeSqlText(string strValue) {
			return strValue == null ? strValue : strValue.Replace("'", "''");
		}
	
		/// <summary>
		/// Collects DELETE statements for one pile across the calculation, final view, pile
		/// information and target tables, then runs them together with SqliteExecuteTransaction;
		/// the pile ID is trimmed before escaping in every statement.
		/// </summary>
		void deleteSelectedPileFromProject(int intDWS_ind, string strDPile_ID){
			DataTable dt = new DataTable();
			string strSql;
			List<string> strLTemp = new List<string>();
			int intIndex;
			SQLiteDB MyDB = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");;
			try {
				this.Cursor = Cursors.WaitCursor;
				// delete status table.........
				strSql = "DELETE FROM tblCalculate1 WHERE caWorksiteInd = " +  intDWS_ind + " AND caPileId = '" + escapeSqlText(strDPile_ID.Trim()) + "';";
				strLTemp.Add(strSql);
				// Final View table........
				strSql = "DELETE FROM tblFinalView WHERE fvWorksiteInd = " + intDWS_ind + " AND fvPileId = '" + escapeSqlText(strDPile_ID.Trim()) + "';";
				strLTemp.Add(strSql);
				// Pile Information
				strSql = "DELETE FROM tblPileInformation WHERE wspiWorksiteInd = " + intDWS_ind + " AND wspiPileID = '" + escapeSqlText(strDPile_ID.Trim()) + "' AND wspiPileIDCountType = 1;";
				strLTemp.Add(strSql);

				// Tartget lists detail
				strSql = "Select * FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + intDWS_ind + " AND wswtID = '" + escapeSqlText(strDPile_ID.Trim()) + "' ORDER BY wswtTableInd;";
				// Target rows are read before their own delete is queued, because their column 0
				// index is needed to delete the final-blows and detail rows that belong to them.
				dt = MyDB.SqliteGetDataTable(strSql);
				if(dt.Rows.Count > 0) {
					for(int ij = 0;ij < dt.Rows.Count;ij ++){
						intIndex = int.Parse(dt.Rows[ij][0].ToString());
						// Indexes of zero or below are skipped; a non-integer in column 0 throws.
						if(intIndex > 0) {
							// First final blows......
							strSql = "DELETE FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + intDWS_ind + " AND wstfbTargetInd = " + intIndex + ";";
							strLTemp.Add(strSql);
							// And others......
							strSql = "DELETE FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intDWS_ind + " AND wstdTargetInd = " + intIndex + ";";
							strLTemp.Add(strSql);
						}
						intIndex = -1;
					}
				}
				dt.Clear();
				dt.Dispose();
				// Finally we can delete target lists
				strSql = "DELETE FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + intDWS_ind + " AND wswtID = '" + escapeSqlText(strDPile_ID.Trim()) + "';";
				// Queued last, after the statements that depend on its indexes.
				strLTemp.Add(strSql);



				// Transaction execution.........
				string[] str = strLTemp.ToArray();
				MyDB.SqliteExecuteTransaction(str);
				this.Cursor = Cursors.Default;
			} catch (Exception ex) {
				// The wait cursor is reset before rethrowing so the form is not left busy.
				this.Cursor = Cursors.Default;
				throw new Exception(ex.Message);
			}

		}

		void CmsFinalViewRowItemClicked(object sender, ToolStripItemClickedEventArgs e) {
			// Set the DH final set................
			ToolStripItem strTool = e.ClickedItem;
			int intWS = 0;
			int[] intPSet;
			string[] strPID;
			int ij = 0;

			// This branch trims both texts, while the delete and edit branches below trim only the
			// clicked text.
			if (strTool.Text.Trim() == Main2CommTable.Rows[81][1].ToString().Trim()) { // pile set found
				if (lstNewView.SelectedItems.Count > 0) {
					cmsFinalViewRow.Close();
					DialogResult res = MessageBox.Show(Main2Table.Rows[41][1].ToString(), "M-Logbook", MessageBoxButtons.YesNo);
					if (res == DialogResult.Yes) {
						intWS = int.Parse(lbWorksiteInd_W.Text);
						strPID = new string[lstNewView.SelectedItems.Count];
						intPSet = new int[lstNewView.SelectedItems.Count];
						// Rows with pile set above 0 are packed to the front of the arrays and the
						// arrays are then cut to that count; selections with sets 2, 0, 5 give
						// intPSet [2, 5] with the matching IDs.
						for (int ik = 0; ik < lstNewView.SelectedItems.Count; ik++) {
							if (int.Parse(lstNewView.SelectedItems[ik].SubItems[14].Text) > 0) {
								intPSet[ij] = int.Parse(lstNewView.SelectedItems[ik].SubItems[14].Text);
								strPID[ij] = lstNewView.SelectedItems[ik].SubItems[0].Text.Trim();
								ij++;
							}
						}
						Array.Resize(ref intPSet, ij);
						Array.Resize(ref strPID, ij);
						// FinalForm is shown modally, and only afterwards the list is cleared and
						// reloaded from fillFinalBlowsDataTable and fillFinalView.
						if(intWS > 0 && intPSet.Length > 0) {
							FinalForm mFlF = new FinalForm(intWS,intPSet,strPID);
							mFlF.ShowDialog();
							// Refresh list
							lstNewView.Items.Clear();
							this.Refresh();
							fillFinalBlowsDataTable(intWS);
							fillFinalView(intWS);
						}
					}
				}
			} else if (strTool.Text.Trim() == Main2CommTable.Rows[80][1].ToString()) { // delete pile(s) fom final view
				if (lstNewView.SelectedItems.Count > 0) {
					cmsFinalViewRow.Close();
					intWS = int.Parse(lbWorksiteInd_W.Text);
					// IDs are captured before the confirmation dialog.
					strPID = new string[lstNewView.SelectedItems.Count];
					for (int ik = 0; ik < lstNewView.SelectedItems.Count; ik++) {
						strPID[ik] = lstNewView.SelectedItems[ik].SubItems[0].Text.Trim();
					}
					DialogResult res = MessageBox.Show(Main2CommTable.Rows[82][1].ToString(), "M-Logbook", MessageBoxButtons.YesNo);
					if (res == DialogResult.Yes) {
						// Each pile is deleted in its own call; if one throws, piles before it
						// stay deleted and the list is not reloaded.
						for (int ik = 0;ik < strPID.Length;ik++){
							deleteSelectedPileFromProject(intWS,strPID[ik]);
						}
						// Refresh worksite data
						lstNewView.Items.Clear();
						fillFinalView(intWS);
					}

				}
			}else if (strTool.Text.Trim() == Main2CommTable.Rows[90][1].ToString()) {
				// Change pile information
				if(lstNewView.SelectedItems.Count > 0) {
					cmsFinalViewRow.Close();
					intWS = int.Parse(lbWorksiteInd_W.Text);
					strPID = new string[lstNewView.SelectedItems.Count];
					for (int ik = 0; ik < lstNewView.SelectedItems.Count; ik++) {
						strPID[ik] = lstNewView.SelectedItems[ik].SubItems[0].Text.Trim();
					}
					if(strPID.Length > 0) {
						changePileInformation(intWS,strPID);
					}
				}

			}
		}
		void changePileInformation(int intPI_WS,string[] strPI_ID){
			try {
				// Only centers and shows the edit panel; the IDs are checked for count, and
				// BtnPiSaveClick later reads the selection again from lstNewView.
				if(intPI_WS > 0 && strPI_ID.Length > 0) {
					// Centers horizontally, e.g. form width 1000 and panel width 400 give Left
					// 300.
					pnlPileInformation.Left = this.Width / 2 - pnlPileInformation.Width / 2;
					pnlPileInformation.Visible = true;
					pnlPileInformation.BringToFront();
					pnlPileInformation.Refresh();
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void LstNewViewMouseMove(object sender, MouseEventArgs e) {
			// DH set criterions..........
			DataTable dt = new DataTable();
			string strSql;
			string strTemp = "Test for DH Pile Set Criterion";
			string strPID = string.Empty;
			int intIndex = 0;
			// A database object is created on every mouse move event, hit or not.
			SQLiteDB MyDB = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");;
			tooltip.SetToolTip(lstNewView, "");
			tooltip.ReshowDelay = 200;
			lstNewView.ShowItemToolTips = true;
			ListViewItem MLVi = lstNewView.GetItemAt(e.X, e.Y);
			ListViewHitTestInfo hitTestInfo = lstNewView.HitTest(e.X, e.Y);

			if (MLVi != null && hitTestInfo.SubItem != null) { // HIT
				// Tooltips appear only for rows whose subitem 11 background is Red, DarkRed or
				// Green.
				if (MLVi.SubItems[11].BackColor == Color.Red || MLVi.SubItems[11].BackColor == Color.DarkRed || MLVi.SubItems[11].BackColor == Color.Green) {
					// Test criterion values...........
					intIndex = int.Parse(lbWorksiteInd_W.Text);
					strPID = MLVi.SubItems[0].Text.Trim();
					// O_X and O_Y hold the last position over such a row; the query runs only when
					// both X and Y differ from it, so a purely horizontal or vertical move does
					// not re-query.
					if (O_X != e.X && O_Y != e.Y) {
						// IFNULL turns missing criteria into 0.
						strSql = "SELECT IFNULL(fvPileSetCriHits,0) as cri1, IFNULL(fvPileSetCriEnergy,0) as cri2, IFNULL(fvPileSetCriDepth,0) as cri3 FROM tblFinalView WHERE fvWorksiteInd = " + intIndex + " AND fvPileId = '" + escapeSqlText(strPID.Trim()) + "';";
						dt = MyDB.SqliteGetDataTable(strSql);
						if (dt.Rows.Count > 0) {
							// Joins labels from Main2CommTable rows 87, 83, 84, 86, 85 and 71 with
							// the pile ID and the three criteria; with no row the default text is
							// shown.
							strTemp = Main2CommTable.Rows[87][1].ToString()+ " " +strPID + "   " + Main2CommTable.Rows[83][1].ToString() +":"+ dt.Rows[0]["cri1"].ToString() + " " + Main2CommTable.Rows[84][1].ToString() + " " + dt.Rows[0]["cri2"].ToString() +  Main2CommTable.Rows[86][1].ToString() + " " + Main2CommTable.Rows[85][1].ToString() + ":" + dt.Rows[0]["cri3"].ToString() + Main2CommTable.Rows[71][1].ToString();
						}
						// The tooltip is placed in form client coordinates and hides after 2000
						// ms.
						Point mse = this.PointToClient(Cursor.Position);
						tooltip.Show(strTemp, this, mse.X,mse.Y, 2000);

					}
					O_X = e.X;
					O_Y = e.Y;
				}
			}
		}
		void BtnPiExitEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(18, 1);
		}
		void BtnPiExitLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(18, 2);
		}
		void BtnPiExitMouseEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(18, 1);
		}
		void BtnPiExitMouseLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(18, 2);
		}
		void BtnPiSaveEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(17, 1);
		}
		void BtnPiSaveLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(17, 2);
		}
		void BtnPiSaveMouseEnter(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(17, 1);
		}
		void BtnPiSaveMouseLeave(object sender, EventArgs e) {
			buttonAndPictureAndLabelActions(17, 2);
		}
		void BtnPiExitClick(object sender, EventArgs e) {
			try {
				// Reloads with intHelpIndex rather than the label value, then hides the panel
				// without saving.
				loadWorksiteDataTab2(intHelpIndex);
				fillFinalView(intHelpIndex);
				pnlPileInformation.Visible = false;
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		void BtnPiSaveClick(object sender, EventArgs e) {
			// Pile Information update save
			int intWS_Ind = 0;
			int iRes = 0;
			int iTime;
			string strTemp = string.Empty;
			string strSql;
			string strPID = string.Empty;
			int intPDim = 0;
			int intPlen = 0;
			double dbPlen = 0;
			// The current culture's decimal separator decides how the length text is normalised.
			string decimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			List<string> strLTemp = new List<string>();
			DataTable dt = new DataTable();
			SQLiteDB MyDB = new SQLiteDB(MainReg.Vdatabase_path + "LogBookDB.db3");;
			try {
				intWS_Ind = int.Parse(lbWorksiteInd_W.Text);
				iTime = MainComm.getEpochNow();
				
				// replace decimal separator......
				if (decimalSeparator.Equals(",") == true) {
					// The text box itself is rewritten, e.g. "12.5" becomes "12,5" under a comma
					// culture, so the parse below uses the culture's separator.
					txtPiPileLenght.Text = txtPiPileLenght.Text.Replace(".", ",");
				}else if (decimalSeparator.Equals(".") == true) {
					txtPiPileLenght.Text = txtPiPileLenght.Text.Replace(",", ".");
				}
				// A failed parse leaves 0; the length is stored as an integer in hundredths, so
				// 12.5 becomes 1250 and extra decimals are truncated.
				double.TryParse(txtPiPileLenght.Text, out dbPlen);
				intPlen = (int)(dbPlen * 100);
				// A non-integer dimension is saved as 0.
				int.TryParse(txtPiPileDimension.Text, out intPDim);
				if (txtPiPileType.Text.Trim().Length > 0) {
					strTemp = txtPiPileType.Text.Trim();
				} else {
					strTemp = "";
				}
				if (lstNewView.SelectedItems.Count > 0) {
					for (int ij = 0; ij < lstNewView.SelectedItems.Count; ij++) {
						strPID = lstNewView.SelectedItems[ij].SubItems[0].Text.Trim();
						// COUNT always yields one row, so the loop below runs once per pile and
						// its value picks UPDATE or INSERT.
						strSql = "SELECT COUNT(wspiTableInd) as count1 FROM tblPileInformation WHERE wspiWorksiteInd = " + intWS_Ind + " AND wspiPileID = '" + escapeSqlText(strPID) + "';";
						dt = MyDB.SqliteGetDataTable(strSql);
						if (dt.Rows.Count > 0) {
							// update revisions
							iTime = MainComm.getEpochNow();
							for (int ik = 0; ik < dt.Rows.Count; ik++) {
								iRes = int.Parse(dt.Rows[ik][0].ToString());
								// An existing pile gets all its rows updated with count and count
								// type set to 1; a new pile is inserted with those values, zeros
								// and empty strings in the spare columns, and the same timestamp.
								if (iRes > 0) {
									// update
									strLTemp.Add("UPDATE tblPileInformation SET " + "wspiPileIDCount = 1,wspiPileIDCountType = 1,wspiPileType = '" + escapeSqlText(strTemp) + "', " + "wspiPileDim = " + intPDim + ", wspiPileLenght = " + intPlen + ", " + "wspiTimeStamp = " + iTime + " WHERE wspiWorksiteInd = " + intWS_Ind + " AND wspiPileID = '" + escapeSqlText(strPID) + "';");
								} else {
									// insert
									strLTemp.Add("INSERT INTO tblPileInformation (wspiWorksiteInd, wspiPileID,wspiPileIDCount,wspiPileIDCountType,wspiPileType,wspiPileDim,wspiPileLenght,wspiPileInfGene,wspiInt1,wspiInt2,wspiInt3,wspiInt4,wspiStr1,wspiStr2,wspiStr3,wspiStr4,wspiTimeStamp) VALUES(" +
									             intWS_Ind + ",'" + escapeSqlText(strPID) + "',1,1,'" + escapeSqlText(strTemp) + "',"+ intPDim + "," + intPlen + ",0,0,0,0,0,'','','','',"+iTime + ");");
								}
							}
						}
						// transaction exec...
						if (strLTemp.Count > 0) {
							// Each pile's statement runs on its own, and the list is cleared so
							// the next pile does not repeat it.
							MyDB.SqliteExecuteTransaction(strLTemp.ToArray());
							strLTemp.Clear();
						}
					}
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
	}
}
