/*
 * Supports the setup form's company, excavator and tool tabs. Rows are read from the LogBookDB.db3
 * SQLite file into the shared CompanyData, MachineData and ToolData tables. A chosen machine or
 * tool row is copied into fMachine or fTool and from there into the text boxes. Edits go back in
 * two steps: a doBefore...Update method copies the controls into fTool or fMachine, then
 * saveToolData or saveExcavatorData builds an UPDATE string from those fields.
 * fillMachineDatatable or fillToolDatatable must run before the combo boxes or the panel-fill
 * methods read the tables. Mouse enter and leave handlers all go through one switch that recolours
 * the hovered button.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace LogBook
{
	public partial class Setup2 : Form
	{

		#region ************************* GUI STYLE SETTINGS *************************

		/// <summary>
		/// Picks one button from three codes and recolours it. intPnl is the tab: 1 company, 2
		/// excavators, 3 tools, 4 folders and settings. intBtn is the button on that tab. intEorL
		/// is 1 when the pointer enters, giving a red background with white text, and 2 when it
		/// leaves, giving light grey with black text. For example, (2, 3, 1) turns btnExcavatorAdd
		/// red and (4, 7, 2) resets btnCSetupsSave. A code combination that is not listed matches
		/// no case and changes nothing.
		/// </summary>
		private void panelButtonActions(int intPnl, int intBtn, int intEorL) {
			
			switch (intPnl) {
				case 1:
					switch (intBtn) {
						case 1:  // btnSetupCompanySave
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnSetupCompanySave.BackColor = Color.FromArgb(224, 60, 49);
									btnSetupCompanySave.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnSetupCompanySave.BackColor = Color.FromArgb(236, 237, 239);
									btnSetupCompanySave.ForeColor = Color.Black;
									break;
							}
							break;
						case 2:  // btnAddCompanyLogo
							switch (intEorL) {
								case 1:  // onMouseEnter
									// The entered colour here has a red component of 244, where
									// the other buttons use 224.
									btnAddCompanyLogo.BackColor = Color.FromArgb(244, 60, 49);
									btnAddCompanyLogo.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnAddCompanyLogo.BackColor = Color.FromArgb(236, 237, 239);
									btnAddCompanyLogo.ForeColor = Color.Black;
									break;
							}
							break;
					}
					break;
				case 2:
					switch (intBtn) {
						case 1:  // btnExcavatorDelete
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnExcavatorDelete.BackColor = Color.FromArgb(224, 60, 49);
									btnExcavatorDelete.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnExcavatorDelete.BackColor = Color.FromArgb(236, 237, 239);
									btnExcavatorDelete.ForeColor = Color.Black;
									break;
							}
							break;
						case 2:  // btnExcavatorSave
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnExcavatorSave.BackColor = Color.FromArgb(224, 60, 49);
									btnExcavatorSave.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnExcavatorSave.BackColor = Color.FromArgb(236, 237, 239);
									btnExcavatorSave.ForeColor = Color.Black;
									break;
							}
							break;
						case 3:  // btnExcavatorAdd
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnExcavatorAdd.BackColor = Color.FromArgb(224, 60, 49);
									btnExcavatorAdd.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnExcavatorAdd.BackColor = Color.FromArgb(236, 237, 239);
									btnExcavatorAdd.ForeColor = Color.Black;
									break;
							}
							break;
					}
					break;
				// Panel 4 holds the folder, path and settings buttons, with button codes 1 to 8.
				case 3:
					switch (intBtn) {
						case 1:  // btnAttachmentoolDelete
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnAttachmentoolDelete.BackColor = Color.FromArgb(224, 60, 49);
									btnAttachmentoolDelete.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnAttachmentoolDelete.BackColor = Color.FromArgb(236, 237, 239);
									btnAttachmentoolDelete.ForeColor = Color.Black;
									break;
							}
							break;
						case 2:  // btnAttachmentoolSave
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnAttachmentoolSave.BackColor = Color.FromArgb(224, 60, 49);
									btnAttachmentoolSave.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnAttachmentoolSave.BackColor = Color.FromArgb(236, 237, 239);
									btnAttachmentoolSave.ForeColor = Color.Black;
									break;
							}
							break;
						case 3:  // btnAttachmentoolAdd
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnAttachmentoolAdd.BackColor = Color.FromArgb(224, 60, 49);
									btnAttachmentoolAdd.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnAttachmentoolAdd.BackColor = Color.FromArgb(236, 237, 239);
									btnAttachmentoolAdd.ForeColor = Color.Black;
									break;
							}
							break;
					}
					break;
				case 4:
					switch (intBtn) {
						case 1:  // btnEditDatabaseFolder
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditDatabaseFolder.BackColor = Color.FromArgb(224, 60, 49);
									btnEditDatabaseFolder.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditDatabaseFolder.BackColor = Color.FromArgb(236, 237, 239);
									btnEditDatabaseFolder.ForeColor = Color.Black;
									break;
							}
							break;
						case 2:  // btnEditFileFolder
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditFileFolder.BackColor = Color.FromArgb(224, 60, 49);
									btnEditFileFolder.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditFileFolder.BackColor = Color.FromArgb(236, 237, 239);
									btnEditFileFolder.ForeColor = Color.Black;
									break;
							}
							break;
						case 3:  // btnEditReportFolder
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditReportFolder.BackColor = Color.FromArgb(224, 60, 49);
									btnEditReportFolder.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditReportFolder.BackColor = Color.FromArgb(236, 237, 239);
									btnEditReportFolder.ForeColor = Color.Black;
									break;
							}
							break;
						case 4:  // btnEditArchiveFolder
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditArchiveFolder.BackColor = Color.FromArgb(224, 60, 49);
									btnEditArchiveFolder.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditArchiveFolder.BackColor = Color.FromArgb(236, 237, 239);
									btnEditArchiveFolder.ForeColor = Color.Black;
									break;
							}
							break;
						case 5:  // btnEditUSBStickPath
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditUSBStickPath.BackColor = Color.FromArgb(224, 60, 49);
									btnEditUSBStickPath.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditUSBStickPath.BackColor = Color.FromArgb(236, 237, 239);
									btnEditUSBStickPath.ForeColor = Color.Black;
									break;
							}
							break;
						case 6:  // btnEditLanguageFileFolder
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnEditLanguageFileFolder.BackColor = Color.FromArgb(224, 60, 49);
									btnEditLanguageFileFolder.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnEditLanguageFileFolder.BackColor = Color.FromArgb(236, 237, 239);
									btnEditLanguageFileFolder.ForeColor = Color.Black;
									break;
							}
							break;
						case 7:  // btnCSetupsSave
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnCSetupsSave.BackColor = Color.FromArgb(224, 60, 49);
									btnCSetupsSave.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnCSetupsSave.BackColor = Color.FromArgb(236, 237, 239);
									btnCSetupsSave.ForeColor = Color.Black;
									break;
							}
							break;
						case 8:  // btnCSetupsDefaults
							switch (intEorL) {
								case 1:  // onMouseEnter
									btnCSetupsDefaults.BackColor = Color.FromArgb(224, 60, 49);
									btnCSetupsDefaults.ForeColor = Color.White;
									break;
								case 2:  // onMouseLeave
									btnCSetupsDefaults.BackColor = Color.FromArgb(236, 237, 239);
									btnCSetupsDefaults.ForeColor = Color.Black;
									break;
							}
							break;
					}
					break;
			}
			
		}
		
		#endregion
		
		#region ************************* STRUCTURES *************************
		
		/// <summary>
		/// Copies the ToolData row whose toolInd equals intToolId into the fTool fields. The owner
		/// and active columns become ints and the service value becomes a short date string.
		/// ToolData must already be loaded by fillToolDatatable. If no row matches, fTool keeps
		/// whatever it held before. If several rows matched, each pass overwrites every field, so
		/// the last row wins.
		/// </summary>
		private void fillToolInformationPanelData(int intToolId) {
			if (ToolData.Rows.Count > 0) {
				// The filter is a DataTable expression built by concatenation, so intToolId 5
				// gives "toolInd = 5".
				DataRow[] settingdtrow = ToolData.Select("toolInd = " + intToolId);
				DateTime mDt = new DateTime(1970,1,1);

				foreach (DataRow row in settingdtrow)
				{
					mDt = new DateTime(1970,1,1);
					fTool.ID = row["toolID"].ToString();
					fTool.Name = row["toolName"].ToString();
					// int.Parse throws on an empty or non-numeric column; there is no catch here,
					// so the exception reaches the caller.
					fTool.OwnedBy = int.Parse(row["toolOwnBy"].ToString());
					fTool.Model = row["toolModel"].ToString();
					fTool.Year = row["toolYear"].ToString();
					// Setup2Comm.fromEpoch turns the stored service number into a DateTime.
					// ToShortDateString then formats it in the current culture, and saveToolData
					// later converts that text back.
					mDt = Setup2Comm.fromEpoch(row["toolService"].ToString());
					fTool.Service = mDt.ToShortDateString();
					fTool.Hour1 = row["toolHours1"].ToString();
					fTool.Hour2 = row["toolHours2"].ToString();
					fTool.Hour3 = row["toolHours3"].ToString();
					fTool.Hour4 = row["toolHours4"].ToString();
					fTool.Active = int.Parse(row["toolActive"].ToString());
				}		
			}
		}
		
		/// <summary>
		/// Machine counterpart of fillToolInformationPanelData. It reads MachineData, which
		/// fillMachineDatatable must have filled, and writes the matching machineInd row into
		/// fMachine.
		/// </summary>
		private void fillExcavatorInformationPanelData(int intExcavatorId) {
			if (MachineData.Rows.Count > 0) {
				DataRow[] settingdtrow = MachineData.Select("machineInd = " + intExcavatorId);
				DateTime mDt = new DateTime(1970,1,1);

				foreach (DataRow row in settingdtrow)
				{
					mDt = new DateTime(1970,1,1);
					fMachine.ID = row["machineID"].ToString();
					fMachine.Name = row["machineName"].ToString();
					fMachine.OwnedBy = int.Parse(row["machineOwnBy"].ToString());
					fMachine.Model = row["machineModel"].ToString();
					fMachine.Year = row["machineYear"].ToString();
					// The service column is stored as a number and shown as a date, the same as
					// for tools.
					mDt = Setup2Comm.fromEpoch(row["machineService"].ToString());
					fMachine.Service = mDt.ToShortDateString();
					fMachine.Hour1 = row["machineHours1"].ToString();
					fMachine.Hour2 = row["machineHours2"].ToString();
					fMachine.Hour3 = row["machineHours3"].ToString();
					fMachine.Hour4 = row["machineHours4"].ToString();
					fMachine.Active = int.Parse(row["machineActive"].ToString());
				}		
			}
		}
		
		/// <summary>
		/// Reloads CompanyData from tblCompany and copies the columns by position into the company
		/// text boxes. Column 0 goes to txtCompanyDBID, which panelDataViewSave later uses as the
		/// key of its UPDATE. Because the query is Select *, the mapping depends on the table's
		/// column order. With several company rows the boxes show the last one; with none, the
		/// boxes are left unchanged.
		/// </summary>
		private void fillCompanyInformationPanelData() {
			try {
				string strCommand = string.Empty;
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				strCommand = "Select * FROM tblCompany";
				CompanyData = sqLiteDB.SqliteGetDataTable(strCommand);

				if (CompanyData.Rows.Count > 0) {
					// dataRow is a class field; here it receives every row of CompanyData.
					dataRow = CompanyData.Select();

					foreach (DataRow drC in dataRow) {
						this.txtCompanyDBID.Text = drC[0].ToString();
						this.txtCompanyID.Text = drC[1].ToString();
						this.txtCompanyName.Text = drC[2].ToString();
						this.txtCompanyComID.Text = drC[3].ToString();
						this.txtCompanyAdd1.Text = drC[4].ToString();
						this.txtCompanyAdd2.Text = drC[5].ToString();
						this.txtCompanyLocality.Text = drC[6].ToString();
						this.txtCompanyZIP.Text = drC[7].ToString();
						this.txtCompanyCountry.Text = drC[8].ToString();
						this.txtCompanyPhone.Text = drC[9].ToString();
						this.txtCompanyFax.Text = drC[10].ToString();
						this.txtCompanyEmail.Text = drC[11].ToString();
						this.txtCompanyWWW.Text = drC[12].ToString();
						this.txtCompanyContact.Text = drC[13].ToString();
					}
				}
			} catch (Exception ex) {
			    // The caller receives a new plain Exception that carries only the original
			    // message.
			    throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Replaces the shared ToolData with every row of tblTool. fillToolInformationPanelData and
		/// the tool name combo box read from it.
		/// </summary>
		private void fillToolDatatable() {
			try {
				string strCommand = string.Empty;
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				strCommand = "Select * FROM tblTool";
				ToolData = sqLiteDB.SqliteGetDataTable(strCommand);

			} catch (Exception ex) {
			    throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Replaces the shared MachineData with every row of tblMachine.
		/// fillExcavatorInformationPanelData, the machine name combo box and the panel rebuild
		/// after add or delete rely on it.
		/// </summary>
		private void fillMachineDatatable() {
			try {
				string strCommand = string.Empty;
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				strCommand = "Select * FROM tblMachine";
				MachineData = sqLiteDB.SqliteGetDataTable(strCommand);

			} catch (Exception ex) {
			    throw new Exception(ex.Message);
			}
		}
		
		#endregion
		
		#region ************************* EVENTS TAB COMPANY SETUP *************************
		
		/// <summary>
		/// Despite the handler's name, hovering here recolours btnSetupCompanySave, which is code
		/// (1, 1) in panelButtonActions.
		/// </summary>
		private void BtnSetupCompanyAddNewMouseEnter(object sender, EventArgs e) {
			panelButtonActions(1, 1, 1);
		}
		
		private void BtnSetupCompanyAddNewMouseLeave(object sender, EventArgs e) {
			panelButtonActions(1, 1, 2);
		}
		
		/// <summary>
		/// Saves the company tab through panelDataViewSave with index 1, the only index that builds
		/// a statement there.
		/// </summary>
		private void BtnSetupCompanySaveClick(object sender, EventArgs e) {
			try {
				panelDataViewSave(1);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		#endregion
		
		#region ************************* FUNCTIONS ALL PANELS *************************
		
		/// <summary>
		/// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
		/// it's becomes it''s. A null value is returned as null.
		/// </summary>
		private static string sqlText(string strValue) {
			if (strValue == null) {
				return strValue;
			}
			return strValue.Replace("'", "''");
		}
		
		/// <summary>
		/// Binds one combo box chosen by intBox. Box 1 is the machine owner list and box 3 the tool
		/// owner list; both are reloaded from tblCompany, which also replaces CompanyData. Box 2
		/// holds machine names from MachineData and box 4 tool names from ToolData, and both tables
		/// must already be loaded. Each box first gets its Text from row 23, column 1 of
		/// Setup2CommTable, so that table needs at least 24 rows. A box is bound only when its
		/// table has rows, and any other intBox does nothing.
		/// </summary>
		private void fillCombobox(int intBox) {
			try {
				string strCommand = string.Empty;

				if (intBox == 1) { // tool and excavator company box
					cboMachineOwnedBy.Text = Setup2CommTable.Rows[23][1].ToString();
					SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
					strCommand = "Select * FROM tblCompany";
					CompanyData = sqLiteDB.SqliteGetDataTable(strCommand);

					if (CompanyData.Rows.Count > 0) {
						// companyInd as ValueMember matters twice: fillTextboxes... matches it
						// against OwnedBy, and doBefore...Update parses SelectedValue back into
						// OwnedBy.
						cboMachineOwnedBy.DataSource = CompanyData;
						cboMachineOwnedBy.ValueMember = "companyInd";
						cboMachineOwnedBy.DisplayMember = "companyName";
					}
				}
				if (intBox == 2) { // excavator name box
					cboMachineNames.Text = Setup2CommTable.Rows[23][1].ToString();
					try {
						if (MachineData.Rows.Count > 0) {
							cboMachineNames.DataSource = MachineData;
							cboMachineNames.ValueMember = "machineInd";
							cboMachineNames.DisplayMember = "machineName";
						
						}
					} catch (Exception ex) {
						throw new Exception(ex.Message);
					}
				}
				if (intBox == 3) {  // tools company box
					cboToolOwnedBy.Text = Setup2CommTable.Rows[23][1].ToString();
					SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
					strCommand = "Select * FROM tblCompany";
					CompanyData = sqLiteDB.SqliteGetDataTable(strCommand);
					
					if (CompanyData.Rows.Count > 0) {
						cboToolOwnedBy.DataSource = CompanyData;
						cboToolOwnedBy.ValueMember = "companyInd";
						cboToolOwnedBy.DisplayMember = "companyName";
					}
				}
				if (intBox == 4) {  // tools name box
					cboToolNames.Text = Setup2CommTable.Rows[23][1].ToString();
					// ToolData must be loaded first; if it is null, reading Rows throws and the
					// outer catch rethrows.
					if (ToolData.Rows.Count > 0) {
						cboToolNames.DataSource = ToolData;
						cboToolNames.ValueMember = "toolInd";
						cboToolNames.DisplayMember = "toolName";
					}
				}
				
			} catch (Exception ex) {
			    throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Builds and runs an UPDATE for the panel given by intPnlIndex. Only index 1, the company
		/// tab, fills strCommand. Each text box is trimmed and quote-escaped, and companyTimeStamp
		/// is set from Setup2Comm.getEpochNow. The row is chosen by txtCompanyDBID, so
		/// fillCompanyInformationPanelData must have filled it first; int.Parse throws if it is
		/// empty or not numeric.
		/// </summary>
		private void panelDataViewSave(int intPnlIndex) {

            try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				// COMPANY FORM
				if (intPnlIndex == 1) {
					strCommand = "UPDATE tblCompany SET companyID='" + sqlText(txtCompanyID.Text.Trim()) + "', " +
						" companyName = '" + sqlText(txtCompanyName.Text.Trim()) + "', " +
							" companyComID = '" + sqlText(txtCompanyComID.Text.Trim()) + "', " +
							" companyAdd1 = '" + sqlText(txtCompanyAdd1.Text.Trim()) + "', " +
							" companyAdd2 = '" + sqlText(txtCompanyAdd2.Text.Trim()) + "', " +
							" companyLocality = '" + sqlText(txtCompanyLocality.Text.Trim()) + "', " +
							" companyZip = '" + sqlText(txtCompanyZIP.Text.Trim()) + "', " +
							" companyCountry = '" + sqlText(txtCompanyCountry.Text.Trim()) + "', " +
							" companyPhone = '" + sqlText(txtCompanyPhone.Text.Trim()) + "', " +
							" companyFax = '" + sqlText(txtCompanyFax.Text.Trim()) + "', " +
							" companyEmail = '" + sqlText(txtCompanyEmail.Text.Trim()) + "', " +
							" companyWWW = '" + sqlText(txtCompanyWWW.Text.Trim()) + "', " +
							" companyContact = '" + sqlText(txtCompanyContact.Text.Trim()) + "', " +
							" companyTimeStamp = " + intTimeStamp + " " +
							" WHERE companyIND = " + int.Parse(txtCompanyDBID.Text) + ";";
				}
				// For any index other than 1, strCommand is still the empty string when it reaches
				// SqliteExecuteNonQuery.
				sqLiteDB.SqliteExecuteNonQuery(strCommand);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
			
		}
		
		/// <summary>
		/// Shows fTool in the tool controls, so call it after fillToolInformationPanelData. Only
		/// Hour1 is displayed. Active equal to 1 checks the Yes option; any other value checks No.
		/// </summary>
		private void fillTextboxesTools() {
			try {
				int index = 0;
				this.txtToolID.Text = fTool.ID;
				this.txtToolName.Text = fTool.Name;
				
				// index counts only the items that do not match, so when the match is the third
				// item, index is 2 and SelectedIndex becomes 2. If nothing matches, the current
				// selection stays. The cast to DataRowView assumes the box is bound to a
				// DataTable, as fillCombobox(3) does.
				foreach (DataRowView zeile in cboToolOwnedBy.Items) {
					if (zeile["companyInd"].ToString() == fTool.OwnedBy.ToString()) {
						cboToolOwnedBy.SelectedIndex = index;
					} else
						index += 1;
				}
				
				
				this.txtToolModel.Text = fTool.Model;
				this.txtToolYear.Text = fTool.Year;
				this.txtToolService.Text = fTool.Service;
				this.txtToolHours.Text = fTool.Hour1;
				
				if (fTool.Active == 1) {
					// One option is cleared before the other is set, so exactly one of the pair
					// ends up checked.
					optToolActiveNo.Checked = false;
					optToolActiveYes.Checked = true;
				} else {
					optToolActiveYes.Checked = false;
					optToolActiveNo.Checked = true;
				}
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Machine counterpart of fillTextboxesTools. It shows fMachine after
		/// fillExcavatorInformationPanelData and selects the owner whose companyInd equals
		/// fMachine.OwnedBy, counting the index the same way.
		/// </summary>
		private void fillTextboxesExcavator() {
			try {
				int index = 0;
				this.txtMachineName.Text = fMachine.Name;
				this.txtMachineID.Text = fMachine.ID;
				
				foreach (DataRowView zeile in cboMachineOwnedBy.Items) {
					if (zeile["companyInd"].ToString() == fMachine.OwnedBy.ToString()) {
						cboMachineOwnedBy.SelectedIndex = index;
					} else
						index += 1;
				}

				this.txtMachineModel.Text = fMachine.Model;
				this.txtMachineYear.Text = fMachine.Year;
				this.txtMachineService.Text = fMachine.Service;
				this.txtMachineHours.Text = fMachine.Hour1;
				
				if (fMachine.Active == 1) {
					optMachineActiveNo.Checked = false;
					optMachineActiveYes.Checked = true;
				} else {
					optMachineActiveYes.Checked = false;
					optMachineActiveNo.Checked = true;
				}

			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Writes fTool back to the tblTool row whose toolInd is intTool, stamping toolTimeStamp
		/// with the current epoch value. doBeforeToolUpdate must fill fTool first. The hour fields
		/// go through int.Parse, so an empty or non-numeric hours value throws before anything is
		/// written.
		/// </summary>
		private void saveToolData(int intTool) {
			
			DateTime dToolService = new DateTime(1970,1,1);
			
			try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				// The check reads the text box, but the conversion reads fTool.Service.
				// doBeforeToolUpdate copies one into the other, so they agree after it runs. If
				// the text is not a date, dToolService stays at 1970-01-01 when it goes to
				// setEpochFromDate.
				if (Setup2Comm.IsDate(txtToolService.Text.Trim())) {
					dToolService = System.Convert.ToDateTime(this.fTool.Service.Trim());
				}
				
				// Text values are trimmed and passed through sqlText; OwnedBy, the hours, Active
				// and the timestamp are inserted as plain numbers.
				strCommand = "UPDATE tblTool SET toolID = '" + sqlText(fTool.ID.Trim()) + "', toolName = '" + sqlText(fTool.Name.Trim()) + "', toolOwnBy = " + fTool.OwnedBy + ", " +
						"toolModel = '" + sqlText(fTool.Model.Trim()) + "', toolYear = '" + sqlText(fTool.Year.Trim()) + "', toolService = " + Setup2Comm.setEpochFromDate(dToolService) + ", " +
						"toolHours1 = " + int.Parse(fTool.Hour1.Trim()) + ", toolHours2 = " + int.Parse(fTool.Hour2.Trim()) + ", toolHours3 = " + int.Parse(fTool.Hour3.Trim()) + ", " +
						"toolHours1 = " + int.Parse(fTool.Hour1.Trim()) + ", toolActive = " + fTool.Active + ", " + 
						"toolTimeStamp = " + intTimeStamp + " " + 
						"WHERE toolInd = " + intTool + " ;";
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				sqLiteDB.SqliteExecuteNonQuery(strCommand);
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Machine counterpart of saveToolData. It writes fMachine to the tblMachine row whose
		/// machineInd is intMachine, after doBeforeMachineUpdate has filled fMachine.
		/// </summary>
		private void saveExcavatorData(int intMachine) {
			
			DateTime dMachineService = new DateTime(1970,1,1);
			
			try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				// As with tools, the date check reads txtMachineService and the conversion reads
				// fMachine.Service.
				if (Setup2Comm.IsDate(txtMachineService.Text.Trim())) {
					dMachineService = System.Convert.ToDateTime(this.fMachine.Service.Trim());
				}
				
				strCommand = "UPDATE tblMachine SET machineID = '" + sqlText(fMachine.ID.Trim()) + "', machineName = '" + sqlText(fMachine.Name.Trim()) + "', machineOwnBy = " + fMachine.OwnedBy + ", " +
					"machineModel = '" + sqlText(fMachine.Model.Trim()) + "', machineYear = '" + sqlText(fMachine.Year.Trim()) + "', machineService = " + Setup2Comm.setEpochFromDate(dMachineService) + ", " +
					"machineHours1 = " + int.Parse(fMachine.Hour1.Trim()) + ", machineHours2 = " + int.Parse(fMachine.Hour2.Trim()) + ", machineHours3 = " + int.Parse(fMachine.Hour3.Trim()) + ", " +
					"machineHours1 = " + int.Parse(fMachine.Hour1.Trim()) + ", machineActive = " + fMachine.Active + ", " + 
					"machineTimeStamp = " + intTimeStamp + " " + 
					"WHERE machineInd = " + intMachine + " ;";
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				sqLiteDB.SqliteExecuteNonQuery(strCommand);
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Copies the tool controls into fTool ahead of saveToolData. Text is trimmed, the owner
		/// comes from the combo box's SelectedValue, Hour2 to Hour4 are set to "0", and Active
		/// becomes 1 when the Yes option is checked and 0 otherwise.
		/// </summary>
		void doBeforeToolUpdate() {
			try {
				DateTime dToolService = new DateTime(1970,1,1);
				int intTimeStamp = Setup2Comm.getEpochNow();
				
				fTool.ID = this.txtToolID.Text.Trim();
				fTool.Name = this.txtToolName.Text.Trim();
				// The owner box must be bound by fillCombobox(3) with an item selected, so that
				// SelectedValue holds a numeric companyInd for int.Parse.
				fTool.OwnedBy = int.Parse(cboToolOwnedBy.SelectedValue.ToString());
				fTool.Model = this.txtToolModel.Text.Trim();
				fTool.Year = this.txtToolYear.Text.Trim();
				fTool.Service = this.txtToolService.Text.Trim();
				fTool.Hour1 = this.txtToolHours.Text.Trim();
				fTool.Hour2 = "0";
				fTool.Hour3 = "0";
				fTool.Hour4 = "0";
				
				if (this.optToolActiveYes.Checked) {
					fTool.Active = 1;
				} else {
					fTool.Active = 0;
				}
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Machine counterpart of doBeforeToolUpdate, filling fMachine from the machine controls
		/// before saveExcavatorData.
		/// </summary>
		void doBeforeMachineUpdate() {
			try {
				DateTime dMachineService = new DateTime(1970,1,1);
				int intTimeStamp = Setup2Comm.getEpochNow();
				
				fMachine.ID = this.txtMachineID.Text.Trim();
				fMachine.Name = this.txtMachineName.Text.Trim();
				// Needs cboMachineOwnedBy bound by fillCombobox(1) with a selected item, the same
				// as the tool owner box.
				fMachine.OwnedBy = int.Parse(cboMachineOwnedBy.SelectedValue.ToString());
				fMachine.Model = this.txtMachineModel.Text.Trim();
				fMachine.Year = this.txtMachineYear.Text.Trim();
				fMachine.Service = this.txtMachineService.Text.Trim();
				fMachine.Hour1 = this.txtMachineHours.Text.Trim();
				fMachine.Hour2 = "0";
				fMachine.Hour3 = "0";
				fMachine.Hour4 = "0";
				
				if (this.optMachineActiveYes.Checked) {
					fMachine.Active = 1;
				} else {
					fMachine.Active = 0;
				}
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		#endregion
		
		#region ************************* EVENTS TAB EXCAVATORS SETUP *************************

		void BtnExcavatorDeleteMouseEnter(object sender, EventArgs e)
		{
			panelButtonActions(2, 1, 1);
		}
		
		void BtnExcavatorDeleteMouseLeave(object sender, EventArgs e)
		{
			panelButtonActions(2, 1, 2);
		}
		
		/// <summary>
		/// Runs on every selection change, including changes raised while the box is being bound.
		/// </summary>
		void CboMachineNamesSelectedIndexChanged(object sender, EventArgs e)
		{
			int intMachineInd;
			// The value is used only when it parses to an int above 0. A null or non-numeric
			// SelectedValue, such as a whole row object seen before ValueMember is set, is
			// ignored.
			if (cboMachineNames.SelectedValue != null && int.TryParse(cboMachineNames.SelectedValue.ToString(), out intMachineInd) && intMachineInd > 0)
			{
			    // fMachine must be filled before fillTextboxesExcavator reads it, so these two
			    // calls keep this order.
			    fillExcavatorInformationPanelData( intMachineInd );
			    // fill the datafields
			    fillTextboxesExcavator();
			}
		}
		
		void BtnExcavatorSaveMouseEnter(object sender, EventArgs e)
		{
			panelButtonActions(2, 2, 1);
		}
		
		void BtnExcavatorSaveMouseLeave(object sender, EventArgs e)
		{
			panelButtonActions(2, 2, 2);
		}
		
		void BtnExcavatorAddMouseEnter(object sender, EventArgs e)
		{
			panelButtonActions(2, 3, 1);
		}
		
		void BtnExcavatorAddMouseLeave(object sender, EventArgs e)
		{
			panelButtonActions(2, 3, 2);
		}
		
		/// <summary>
		/// Saves the excavator rows shown on the panel, one UPDATE per position i, on one shared
		/// SQLiteDB object. The row updated is the one whose machineInd is carrierKeys[i].
		/// txtCarrierID goes to machineName, txtCarrierBrand to machineYear, txtCarrierModel to
		/// machineModel and txtEXMserial to machineID. Owner, service, hours and the active flag
		/// are not changed here.
		/// </summary>
		void BtnExcavatorSaveClick(object sender, EventArgs e)
		{
			string strCommand = string.Empty;
			string toolID = string.Empty;
			string toolName = string.Empty;
			string toolYear = string.Empty;
			string toolModel = string.Empty;
			
			try
			{
			    SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				// The text box arrays are indexed in parallel with carrierKeys, so each must hold
				// at least carrierKeys.Length entries.
				for (int i = 0; i < carrierKeys.Length; i++)
				{
				    toolName = txtCarrierID[i].Text.Trim();
				    toolYear = txtCarrierBrand[i].Text.Trim();
				    toolModel = txtCarrierModel[i].Text.Trim();
				    toolID = txtEXMserial[i].Text.Trim();
				    strCommand = "UPDATE tblMachine SET machineName = '" + sqlText(toolName) + "', machineYear = '" + sqlText(toolYear) + "', " +
					   "machineModel = '" + sqlText(toolModel) + "', machineID = '" + sqlText(toolID) + "' " +
					   "WHERE machineInd = " + carrierKeys[i] + ";";
				    sqLiteDB.SqliteExecuteNonQuery(strCommand);
				    
				    toolID = string.Empty;
				    toolName = string.Empty;
				    toolModel = string.Empty;
				    toolYear = string.Empty;
				}

			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Keeps tblMachine from being left empty. When the query returns no rows, it inserts a
		/// placeholder row: "----" in the text columns, owner 0, zero service and hours, inactive,
		/// and the current epoch timestamp. The add and delete handlers call it before reloading
		/// MachineData.
		/// </summary>
		void checkAndAddNoMachine() {
			try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				DataTable dt = new DataTable();
				
				strCommand = "Select * FROM tblMachine";
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				dt = sqLiteDB.SqliteGetDataTable(strCommand);
				
				// Rows.Count below 1 is the empty case; one or more existing rows skip the insert.
				if (dt.Rows.Count < 1) {
				    strCommand = "INSERT INTO tblMachine (machineID, machineName, machineOwnBy, machineModel, machineYear, machineService, machineHours1, machineHours2, machineHours3, machineHours4, machineActive, machineTimeStamp) " +
					"VALUES ('----', '----', 0, '----', '----', 0, 0, 0, 0, 0, 0, " + intTimeStamp + ")";
				    sqLiteDB.SqliteExecuteNonQuery(strCommand);
				}

			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Tool counterpart of checkAndAddNoMachine. The placeholder row it inserts into an empty
		/// tblTool is marked active (1).
		/// </summary>
		void checkAndAddNoTools() {
			try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				DataTable dt = new DataTable();
				
				strCommand = "Select * FROM tblTool";
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				dt = sqLiteDB.SqliteGetDataTable(strCommand);
				
				if (dt.Rows.Count < 1) {
				    strCommand = "INSERT INTO tblTool (toolID, toolName, toolOwnBy, toolModel, toolYear, toolService, toolHours1, toolHours2, toolHours3, toolHours4, toolActive, toolTimeStamp) " +
					"VALUES ('----', '----', 0, '----', '----', 0, 0, 0, 0, 0, 1, " + intTimeStamp + ")";
				    sqLiteDB.SqliteExecuteNonQuery(strCommand);
				}

			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Appends a placeholder machine with owner 1, active 1 and the current timestamp, then
		/// rebuilds the panel. The old controls are removed and the scroll reset to 0.
		/// checkAndAddNoMachine and fillMachineDatatable run before CreateAndFillMachineDataF2, and
		/// the panel then scrolls to its maximum.
		/// </summary>
		void BtnExcavatorAddClick(object sender, EventArgs e)
		{
			try {
				string strCommand = string.Empty;
				int intTimeStamp = Setup2Comm.getEpochNow();
				
				strCommand = "INSERT INTO tblMachine (machineID, machineName, machineOwnBy, machineModel, machineYear, machineService, machineHours1, machineHours2, machineHours3, machineHours4, machineActive, machineTimeStamp) " +
					"VALUES ('----', '----', 1, '----', '----', 0, 0, 0, 0, 0, 1, " + intTimeStamp + ")";
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				sqLiteDB.SqliteExecuteNonQuery(strCommand);
				
				removeAllControlsExcavatorPanel();
				this.pnlExcavators.VerticalScroll.Value = 0;
				
				// After the insert the table is not empty, so this call adds nothing here; it
				// keeps the same rebuild sequence as the delete handler.
				checkAndAddNoMachine();
				fillMachineDatatable();
				CreateAndFillMachineDataF2();
				this.pnlExcavators.VerticalScroll.Value = this.pnlExcavators.VerticalScroll.Maximum;
				
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Deletes every machine whose chkCarrierDel checkbox is ticked, matching checkboxes to
		/// carrierKeys by position. It then rebuilds the panel the same way as
		/// BtnExcavatorAddClick. If every row was deleted, checkAndAddNoMachine inserts a
		/// placeholder before MachineData is reloaded.
		/// </summary>
		void BtnExcavatorDeleteClick(object sender, EventArgs e)
		{
			string strCommand = string.Empty;
			try {
				SQLiteDatabase.SQLiteDB sqLiteDB = new SQLiteDatabase.SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
				for (int i = 0; i < carrierKeys.Length; i++) {
					// chkCarrierDel must hold at least carrierKeys.Length checkboxes in the same
					// order as the keys.
					if (chkCarrierDel[i].Checked)
					{
					    strCommand = "DELETE FROM tblMachine WHERE machineInd = " + carrierKeys[i].ToString();
					    sqLiteDB.SqliteExecuteNonQuery(strCommand);
					}
				}
				removeAllControlsExcavatorPanel();
				this.pnlExcavators.VerticalScroll.Value = 0;
				
				checkAndAddNoMachine();
				fillMachineDatatable();
				CreateAndFillMachineDataF2();
				this.pnlExcavators.VerticalScroll.Value = this.pnlExcavators.VerticalScroll.Maximum;

			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		/// <summary>
		/// Empty handler; clicking this control does nothing.
		/// </summary>
		void LbSetupExcavatorsClick(object sender, EventArgs e)
		{
			
		}

		#endregion

		#region ************************* EVENTS TAB TOOLS SETUP *************************

		/// <summary>
		/// Tool tab hover handlers use panel code 3: button 1 is the delete button and button 2 the
		/// save button.
		/// </summary>
		void BtnAttachmentoolDeleteMouseEnter(object sender, EventArgs e)
		{
			panelButtonActions(3, 1, 1);
		}
		
		void BtnAttachmentoolDeleteMouseLeave(object sender, EventArgs e)
		{
			panelButtonActions(3, 1, 2);
		}
		
		void BtnAttachmentoolSaveMouseEnter(object sender, EventArgs e)
		{
			panelButtonActions(3, 2, 1);
		}
		
		
		void BtnAttachmentoolSaveMouseLeave(object sender, EventArgs e)
		{
			panelButtonActions(3, 2, 2);
		}

		#endregion
	}
}
