/*
 * Runs a Windows form for browsing and editing machine records stored in the tblMachine table of a
 * SQLite file, whose folder comes from RWRegistery. The constructor wires change handlers and
 * calls loadDataToForm. That method sets captions from language XML tables, fills the owner combo
 * box from tblCompany, loads every machine row into MachineData and shows the first one.
 * Navigation copies one MachineData row into the fMachine struct and then into the controls, and
 * records its position in selInd. Saving runs the other way, from the controls to fMachine to an
 * UPDATE, while Add and Delete work on the database and then reload or reposition. The updateOK
 * flag is cleared during programmatic fills, so the Save button appears only after user edits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LogBook
{
	/// <summary>
	/// Every handler and helper below catches any exception and throws a new plain Exception
	/// carrying only the original message.
	/// </summary>
	public class Machine : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;			// Required designer variable.
		/// <summary>
		/// Supplies the database folder (Vdatabase_path), the language file folder and the default
		/// language index; loadDataToForm reads these before anything else uses them.
		/// </summary>
		private RWRegistery.RWRegistery MachineReg = new RWRegistery.RWRegistery();
		private EXELanguage.exeLanguage MachineExeLang = new EXELanguage.exeLanguage();
		private CommonActions.CommonActions MachineComm = new CommonActions.CommonActions();
		/// <summary>
		/// Rows of form-specific captions, read by position in the second column; the rows are used
		/// from index 0 to 8.
		/// </summary>
		private System.Data.DataTable MachineTable = new System.Data.DataTable();		
		/// <summary>
		/// Captions shared across forms, also indexed by row position; the button texts, the combo
		/// placeholder and the delete prompt all come from here.
		/// </summary>
		private System.Data.DataTable MachineCommTable = new System.Data.DataTable();
		/// <summary>
		/// Result of "Select * FROM tblCompany", bound as the owner combo's DataSource so that
		/// items are DataRowView objects with companyInd and companyName.
		/// </summary>
		private System.Data.DataTable CompanyData = new System.Data.DataTable();		
		/// <summary>
		/// Full copy of tblMachine, held in memory; navigation indexes into its Rows, and it is
		/// refetched after Add and Save.
		/// </summary>
		private System.Data.DataTable MachineData = new System.Data.DataTable();		// Table to Hold Machine Data
		private System.Data.DataRow[] dataRow = new System.Data.DataRow[0];
		/// <summary>
		/// When false, setUpdateOn hides Save instead of showing it. Every code path that fills
		/// controls clears it first and sets it again afterwards, so the TextChanged events fired
		/// by those fills do not count as edits.
		/// </summary>
		private bool updateOK;
		/// <summary>
		/// Index into MachineData.Rows of the record on screen; next and previous step from it, and
		/// delete removes that row.
		/// </summary>
		private int selInd;
		/// <summary>
		/// Buffer between a MachineData row and the controls; fields are strings except OwnedBy (a
		/// companyInd) and Active (1 means active).
		/// </summary>
		private Machine.stMachine fMachine;
		private System.Windows.Forms.RadioButton optMachineActiveNo;
		/// <summary>
		/// Hidden text box holding the machineInd key of the displayed row; save and delete read
		/// the key from here, and an empty table leaves it at "-1".
		/// </summary>
		private System.Windows.Forms.TextBox txtMachineIND;
		private System.Windows.Forms.RadioButton optMachineActiveYes;
		private System.Windows.Forms.Label lbMachineActive;
		private System.Windows.Forms.Label lbMachineHours;
		private System.Windows.Forms.TextBox txtMachineHours;
		private System.Windows.Forms.Label lbMachineService;
		private System.Windows.Forms.TextBox txtMachineService;
		private System.Windows.Forms.Label lbMachineYear;
		private System.Windows.Forms.TextBox txtMachineYear;
		private System.Windows.Forms.Label lbMachineModel;
		private System.Windows.Forms.TextBox txtMachineModel;
		private System.Windows.Forms.ComboBox cboMachineOwnedBy;
		private System.Windows.Forms.Label lbMachineOwnedBy;
		private System.Windows.Forms.Label lbMachineID;
		private System.Windows.Forms.TextBox txtMachineID;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnMachineAdd;
		private System.Windows.Forms.Button btnMachineLast;
		private System.Windows.Forms.Button btnMachineNext;
		private System.Windows.Forms.Button btnMachinePrevious;
		private System.Windows.Forms.Button btnMachineFirst;
		private System.Windows.Forms.Button btnMachineSave;
		private System.Windows.Forms.Label lbMachineName;
		private System.Windows.Forms.TextBox txtMachineName;
		private System.Windows.Forms.Button btnMachineExit;
		
		/// <summary>
		/// In-memory form of one tblMachine row; only Hour1 is shown on screen, and
		/// doBeforeMachineUpdate sets Hour2 to Hour4 to "0".
		/// </summary>
		internal struct stMachine
		{
			public string ID;
			public string Name;
			public int OwnedBy;
			public string Model;
			public string Year;
			public string Service;
			public string Hour1;
			public string Hour2;
			public string Hour3;
			public string Hour4;
			public int Active;
		}
		
		/// <summary>
		/// updateOK is still false while loadDataToForm fills the controls, so the handlers
		/// attached here leave Save hidden until loading ends.
		/// </summary>
		public Machine()
		{
			///
			/// Required for Windows Form Designer support
			///
			InitializeComponent();
			
			///
			/// Add Event Handlers for Changed Text
			///
			txtMachineID.TextChanged += new System.EventHandler(this.setUpdateOn);
			// All editable controls share setUpdateOn, so any change to text, owner or the active
			// choice shows Save, provided updateOK is true.
			txtMachineName.TextChanged += new System.EventHandler(this.setUpdateOn);
			txtMachineModel.TextChanged += new System.EventHandler(this.setUpdateOn);
			txtMachineYear.TextChanged += new System.EventHandler(this.setUpdateOn);
			txtMachineService.TextChanged += new System.EventHandler(this.setUpdateOn);
			txtMachineHours.TextChanged += new System.EventHandler(this.setUpdateOn);
			
			///
			/// Add Event Handlers for Changed Combobox
			///
			cboMachineOwnedBy.SelectedIndexChanged += new System.EventHandler(this.setUpdateOn);
			
			///
			/// Add Event Handlers for Changed Radiobutton
			///
			optMachineActiveYes.CheckedChanged += new System.EventHandler(this.setUpdateOn);
			optMachineActiveNo.CheckedChanged += new System.EventHandler(this.setUpdateOn);
			
			///
			/// Load Data from Database
			///
			this.loadDataToForm();
		}
			
		///
		/// Methods
		///
		private void loadDataToForm()
		{
			// The registry reads must come first, because the language path, language index and
			// database path used below are all taken from MachineReg.
			MachineReg.checkRegister();
			MachineReg.readFileDatabaseFile();
			MachineReg.readFileLanguagesFile();
			MachineReg.readDefaulLang();
			MachineExeLang.xmlFilePath = MachineReg.Vlangfile_path;
			int intDefault = 0;
			// Appends a backslash when checkRight does not return one, so that the folder path and
			// xmlFileName can be joined directly.
			if(MachineComm.checkRight(MachineExeLang.xmlFilePath.Trim(), 1) != "\\")
			{
				MachineExeLang.xmlFilePath = MachineExeLang.xmlFilePath.Trim() + "\\";
			}
			intDefault = MachineReg.Vdefault_lang;
			// The FIN enum value selects one XML file; ENG and any other stored index select the
			// same second file.
			switch(intDefault)
			{
		    	case (int)CommonActions.CommonActions.enuLang.FIN:
                	MachineExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                	break;
            	
				case (int)CommonActions.CommonActions.enuLang.ENG:
                	MachineExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                	break;
            	
				default:
                	MachineExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                	break;
				
        	}
			// getTextGroup needs both xmlFilePath and xmlFileName set, which is why it runs only
			// after the switch.
			MachineTable = MachineExeLang.getTextGroup("FrmMachine");
			MachineCommTable = MachineExeLang.getTextGroup("Common");
			try
			{
				///
				/// Set Language Text
				///
				this.Text = MachineTable.Rows[0][1].ToString();
				// Row indices are fixed positions in the language tables; if a table has fewer
				// rows, the indexer throws, the catch rethrows it and the form is not built.
				btnMachineExit.Text = MachineCommTable.Rows[11][1].ToString();
				btnMachineFirst.Text = MachineCommTable.Rows[53][1].ToString();
				btnMachinePrevious.Text = MachineCommTable.Rows[22][1].ToString();
				btnMachineNext.Text = MachineCommTable.Rows[20][1].ToString();
				btnMachineLast.Text = MachineCommTable.Rows[54][1].ToString();
				btnMachineAdd.Text = MachineCommTable.Rows[55][1].ToString();
				btnDelete.Text = MachineCommTable.Rows[31][1].ToString();
				btnMachineSave.Text = MachineCommTable.Rows[41][1].ToString();
				lbMachineName.Text = MachineTable.Rows[1][1].ToString();
				lbMachineID.Text = MachineTable.Rows[2][1].ToString();
				lbMachineOwnedBy.Text = MachineTable.Rows[3][1].ToString();
				lbMachineModel.Text = MachineTable.Rows[4][1].ToString();
				lbMachineYear.Text = MachineTable.Rows[5][1].ToString();
				lbMachineService.Text = MachineTable.Rows[6][1].ToString();
				lbMachineHours.Text = MachineTable.Rows[7][1].ToString();
				lbMachineActive.Text = MachineTable.Rows[8][1].ToString();
				optMachineActiveYes.Text = MachineCommTable.Rows[12][1].ToString();
				optMachineActiveNo.Text = MachineCommTable.Rows[13][1].ToString();
				
				///
				/// Load Data
				///
				
				emptyData();
				// Resets the buffer before any row is loaded, so that an empty tblMachine still
				// leaves fMachine with empty strings and zeros.
				fMachine.ID=string.Empty;
				fMachine.Name=string.Empty;
				fMachine.OwnedBy=0;
				fMachine.Model=string.Empty;
				fMachine.Year=string.Empty;
				fMachine.Service=string.Empty;
				fMachine.Hour1=string.Empty;
				fMachine.Hour2=string.Empty;
				fMachine.Hour3=string.Empty;
				fMachine.Hour4=string.Empty;
				fMachine.Active=0;
				// The combo must be bound before moveFirstMachine, because fillTextboxes selects
				// the owner by scanning the combo's DataRowView items.
				fillCombobox(1);
				fillMachineDatatable();
				moveFirstMachine();
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}
			// Set only after the first record is shown; from this point, user edits make Save
			// visible.
			updateOK=true;
		}
		
		///
		/// Clear Text Boxes
		///
		private void emptyData()
		{
			// Clears the visible fields and both radio buttons; callers reset updateOK first, so
			// these changes do not show Save.
			txtMachineIND.Text = string.Empty;
			txtMachineID.Text = string.Empty;
			txtMachineName.Text = string.Empty;
			txtMachineModel.Text = string.Empty;
			txtMachineYear.Text = string.Empty;
			txtMachineService.Text = string.Empty;
			txtMachineHours.Text = string.Empty;
			optMachineActiveYes.Checked = false;
			optMachineActiveNo.Checked = false;
		}
		
		///
		/// Fill Combobox
		///
		private void fillCombobox(int intBox)
		{
			// The intBox argument is not read. The combo is cleared, given placeholder text, and
			// then bound only when tblCompany returns rows.
			try
			{
				string strSQl = string.Empty;			// Set SQL Variable
				cboMachineOwnedBy.Items.Clear();		// CLear out the combo box
				cboMachineOwnedBy.Text = MachineCommTable.Rows[23][1].ToString();		// Set the default text
				SQLiteDatabase.SQLiteDB DBConn = new SQLiteDatabase.SQLiteDB(MachineReg.Vdatabase_path + "LogBookDB.db3");
				strSQl = "Select * FROM tblCompany";
				CompanyData = DBConn.SqliteGetDataTable(strSQl);
				if(CompanyData.Rows.Count > 0)
				{
					cboMachineOwnedBy.DataSource = CompanyData;
					cboMachineOwnedBy.ValueMember = "companyInd";
					cboMachineOwnedBy.DisplayMember = "companyName";
				}
				// Selecting index 0 gives SelectedValue a companyInd, which doBeforeMachineUpdate
				// needs when a record is saved before any owner is chosen.
				if(cboMachineOwnedBy.Items.Count > 0)
				{
               		cboMachineOwnedBy.SelectedIndex = 0;
				}
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}				
		}
		
		///
		/// Fill Textboxes
		///
		private void fillTextboxes()
		{					
			try
			{ 	
				int intCounter = 0;					
				///
				/// Fill Textboxes
				///
				txtMachineID.Text = fMachine.ID;
				txtMachineName.Text = fMachine.Name;
				// Finds the combo position whose companyInd matches fMachine.OwnedBy. With items
				// 3, 5 and 8 and OwnedBy 5, the counter goes 0 to 1 and index 1 is selected. If
				// nothing matches, the current selection stays.
				foreach(DataRowView dr in cboMachineOwnedBy.Items)
				{
					if(dr["companyInd"].ToString() == fMachine.OwnedBy.ToString())
					{
						cboMachineOwnedBy.SelectedIndex = intCounter;
					}
					else
					{
						intCounter++;
					}
				}
				txtMachineModel.Text = fMachine.Model;
				txtMachineYear.Text = fMachine.Year;
				txtMachineService.Text = fMachine.Service;
				// Only Hour1 has a text box; the other three hour values are kept in fMachine but
				// not displayed.
				txtMachineHours.Text = fMachine.Hour1;
				// Any Active value other than 1 checks No, so 0 and unexpected values both display
				// as inactive.
				if(fMachine.Active == 1)
				{
					optMachineActiveNo.Checked = false;
					optMachineActiveYes.Checked = true;
				}
				else
				{
					optMachineActiveYes.Checked = false;
					optMachineActiveNo.Checked = true;
				}
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}	
		}
		
		///
		/// Clear Datatable MachineData
		///
		private void clearMachineDataTable()
		{
			try
			{
				// Empties the rows but keeps the table object. The "-1" key stays in txtMachineIND
				// until a move method overwrites it with a real machineInd.
				MachineData.Clear();
				txtMachineIND.Text = "-1";
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}	
		}
		
		///
		/// Fill Datatable MachineData
		///
		private void fillMachineDatatable()
		{
			try
			{
				string strSQl = string.Empty;			// Set SQL Variable
				// Each database action opens its own SQLiteDB on Vdatabase_path plus the file
				// name, so the folder path must end with a separator.
				SQLiteDatabase.SQLiteDB DBConn = new SQLiteDatabase.SQLiteDB(MachineReg.Vdatabase_path + "LogBookDB.db3");
				strSQl = "Select * FROM tblMachine";
				// Replaces MachineData with a new table. selInd is not adjusted, so it points at
				// the same position in the reloaded rows.
				MachineData = DBConn.SqliteGetDataTable(strSQl);
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}
		}

		///
		/// Load First Machine
		///
		private void moveFirstMachine()
		{
			// moveFirstMachine, moveLastMachine, moveNextMachine and movePreviousMachine share one
			// pattern: clear updateOK, bounds-check the target index, copy the row into fMachine,
			// then call fillTextboxes and update selInd. With no target row, only updateOK
			// changes.
			updateOK=false;
			if(MachineData.Rows.Count > 0)
			{
				DateTime intTime = new DateTime(1970, 1, 1);
				emptyData();
				txtMachineIND.Text = MachineData.Rows[0]["machineInd"].ToString();
				fMachine.ID = MachineData.Rows[0]["machineID"].ToString();
				fMachine.Name = MachineData.Rows[0]["machineName"].ToString();
				// Convert.ToInt32 throws if machineOwnBy or machineActive is not an integer
				// string; the exception passes to the button handler, which rethrows it.
				fMachine.OwnedBy = Convert.ToInt32(MachineData.Rows[0]["machineOwnBy"].ToString());
				fMachine.Model = MachineData.Rows[0]["machineModel"].ToString();
				fMachine.Year = MachineData.Rows[0]["machineYear"].ToString();
				// The stored service value goes through fromEpoch and is shown with
				// ToShortDateString, so its text follows the current culture's short date format.
				intTime = MachineComm.fromEpoch(MachineData.Rows[0]["machineService"].ToString());
				fMachine.Service = intTime.ToShortDateString();
				fMachine.Hour1 = MachineData.Rows[0]["machineHours1"].ToString();
				fMachine.Hour2 = MachineData.Rows[0]["machineHours2"].ToString();
				fMachine.Hour3 = MachineData.Rows[0]["machineHours3"].ToString();
				fMachine.Hour4 = MachineData.Rows[0]["machineHours4"].ToString();
				fMachine.Active = Convert.ToInt32(MachineData.Rows[0]["machineActive"].ToString());
				fillTextboxes();
				// Set after fillTextboxes, so selInd changes only when the row loaded without an
				// exception.
				selInd = 0;
			}
			updateOK=true;
		}
		
		///
		/// Load Last Machine
		///
		private void moveLastMachine()
		{
			updateOK=false;
			if(MachineData.Rows.Count > 0)
			{
				DateTime intTime = new DateTime(1970, 1, 1);
				int intIND = 0;
				emptyData();
				// The last row is Count - 1; for example, 4 rows give index 3.
				intIND = MachineData.Rows.Count - 1;
				txtMachineIND.Text = MachineData.Rows[intIND]["machineInd"].ToString();
				fMachine.ID = MachineData.Rows[intIND]["machineID"].ToString();
				fMachine.Name = MachineData.Rows[intIND]["machineName"].ToString();
				fMachine.OwnedBy = Convert.ToInt32(MachineData.Rows[intIND]["machineOwnBy"].ToString());
				fMachine.Model = MachineData.Rows[intIND]["machineModel"].ToString();
				fMachine.Year = MachineData.Rows[intIND]["machineYear"].ToString();
				intTime = MachineComm.fromEpoch(MachineData.Rows[intIND]["machineService"].ToString());
				fMachine.Service = intTime.ToShortDateString();
				fMachine.Hour1 = MachineData.Rows[intIND]["machineHours1"].ToString();
				fMachine.Hour2 = MachineData.Rows[intIND]["machineHours2"].ToString();
				fMachine.Hour3 = MachineData.Rows[intIND]["machineHours3"].ToString();
				fMachine.Hour4 = MachineData.Rows[intIND]["machineHours4"].ToString();
				fMachine.Active = Convert.ToInt32(MachineData.Rows[intIND]["machineActive"].ToString());
				fillTextboxes();
				selInd = intIND;
			}
			updateOK=true;
		}
		
		///
		/// Load Next Machine
		///
		private void moveNextMachine()
		{
			// With selInd 2 and 3 rows, intTemp is 3, Rows.Count is not greater than 3, and the
			// display stays on index 2.
			int intTemp = selInd + 1;
			updateOK=false;
			if(MachineData.Rows.Count > intTemp)
			{
				DateTime intTime = new DateTime(1970, 1, 1);
				emptyData();
				txtMachineIND.Text = MachineData.Rows[intTemp]["machineInd"].ToString();
				fMachine.ID = MachineData.Rows[intTemp]["machineID"].ToString();
				fMachine.Name = MachineData.Rows[intTemp]["machineName"].ToString();
				fMachine.OwnedBy = Convert.ToInt32(MachineData.Rows[intTemp]["machineOwnBy"].ToString());
				fMachine.Model = MachineData.Rows[intTemp]["machineModel"].ToString();
				fMachine.Year = MachineData.Rows[intTemp]["machineYear"].ToString();
				intTime = MachineComm.fromEpoch(MachineData.Rows[intTemp]["machineService"].ToString());
				fMachine.Service = intTime.ToShortDateString();
				fMachine.Hour1 = MachineData.Rows[intTemp]["machineHours1"].ToString();
				fMachine.Hour2 = MachineData.Rows[intTemp]["machineHours2"].ToString();
				fMachine.Hour3 = MachineData.Rows[intTemp]["machineHours3"].ToString();
				fMachine.Hour4 = MachineData.Rows[intTemp]["machineHours4"].ToString();
				fMachine.Active = Convert.ToInt32(MachineData.Rows[intTemp]["machineActive"].ToString());
				fillTextboxes();
				selInd = intTemp;
			}
			updateOK=true;
		}

		///
		/// Load Previous Machine
		///
		private void movePreviousMachine()
		{
			// At selInd 0, intTemp is -1, which fails the check, so the first record stays on
			// screen.
			int intTemp = selInd - 1;
			updateOK=false;
			if(intTemp >= 0)
			{
				DateTime intTime = new DateTime(1970, 1, 1);
				emptyData();
				txtMachineIND.Text = MachineData.Rows[intTemp]["machineInd"].ToString();
				fMachine.ID = MachineData.Rows[intTemp]["machineID"].ToString();
				fMachine.Name = MachineData.Rows[intTemp]["machineName"].ToString();
				fMachine.OwnedBy = Convert.ToInt32(MachineData.Rows[intTemp]["machineOwnBy"].ToString());
				fMachine.Model = MachineData.Rows[intTemp]["machineModel"].ToString();
				fMachine.Year = MachineData.Rows[intTemp]["machineYear"].ToString();
				intTime = MachineComm.fromEpoch(MachineData.Rows[intTemp]["machineService"].ToString());
				fMachine.Service = intTime.ToShortDateString();
				fMachine.Hour1 = MachineData.Rows[intTemp]["machineHours1"].ToString();
				fMachine.Hour2 = MachineData.Rows[intTemp]["machineHours2"].ToString();
				fMachine.Hour3 = MachineData.Rows[intTemp]["machineHours3"].ToString();
				fMachine.Hour4 = MachineData.Rows[intTemp]["machineHours4"].ToString();
				fMachine.Active = Convert.ToInt32(MachineData.Rows[intTemp]["machineActive"].ToString());
				fillTextboxes();
				selInd = intTemp;
			}
			updateOK=true;
		}

        #region Delete Machine
        private void deleteMachine()
        {
            updateOK = false;
            // Prompt and caption come from rows 57 and 56 of the common table; anything except Yes
            // leaves data unchanged.
            DialogResult dlgRes = MessageBox.Show(MachineCommTable.Rows[57][1].ToString(),
            MachineCommTable.Rows[56][1].ToString(), MessageBoxButtons.YesNo);
            if (dlgRes == DialogResult.Yes)
            {
                if (selInd >= 0)
                {
                    // dr.Delete raises MachineData.RowDeleting, which runs beforeRowDelete and
                    // issues the SQL DELETE while txtMachineIND still holds this row's key.
                    // emptyData must therefore come after it.
                    DataRow dr = MachineData.Rows[selInd];
                    dr.Delete();
                    // AcceptChanges removes the deleted row from MachineData, so the remaining
                    // rows shift down and moveFirstMachine shows the new row 0.
                    dr.AcceptChanges();
                    emptyData();
                    selInd = -1;
                    moveFirstMachine();
                }
            }
            updateOK = true;
        }

        /// <summary>
        /// Deletes the database row whose key is in txtMachineIND; an empty box maps to key -100.
        /// </summary>
        private void beforeRowDelete(object sender, System.Data.DataRowChangeEventArgs e)
        {
            try
            {
                string strSQL = string.Empty;
                int intIND = 0;
                if (txtMachineIND.Text.Trim().Length > 0)
                {
                    intIND = Convert.ToInt32(txtMachineIND.Text);
                }
                else
                {
                    intIND = -100;
                }
                SQLiteDatabase.SQLiteDB DBConn = new SQLiteDatabase.SQLiteDB(MachineReg.Vdatabase_path + "LogBookDB.db3");
                strSQL = "DELETE FROM tblMachine WHERE machineInd = " + intIND.ToString();
                DBConn.SqliteExecuteNonQuery(strSQL);
            }
            catch (Exception exec)
            {
                throw (new System.Exception(exec.Message));
            }
        }
        #endregion Delete Machine
		
		#region Event Handlers
		#region Exit
		/// <summary>
		/// Closing the form ends the session; Dispose below frees the designer components.
		/// </summary>
		private void BtnMachineExitClick(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
		}
		#endregion Exit
		
		///
		/// Set Update Button Visibility
		///
		private void setUpdateOn(Object Sender, EventArgs e)
		{
			// Save visibility simply follows updateOK, so the same handler both reveals Save after
			// edits and keeps it hidden during programmatic fills.
			if(updateOK)
			{
				btnMachineSave.Visible=true;
			}
			else
			{
				btnMachineSave.Visible=false;
			}
		}

		#region Last
        private void BtnMachineLastClick(object sender, System.EventArgs e)
        {
			try
			{
				moveLastMachine();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
        }
        #endregion Last

		#region First
		private void BtnMachineFirstClick(object sender, System.EventArgs e)
        {
			try
			{
				moveFirstMachine();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
        }
        #endregion First

		#region Next
		private void BtnMachineNextClick(object sender, System.EventArgs e)
		{
			try
			{
				moveNextMachine();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
		}
		#endregion Next
		
		#region Previous
		private void BtnMachinePreviousClick(object sender, System.EventArgs e)
		{
			try
			{
				movePreviousMachine();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
		}
		#endregion Previous

        #region Delete
        private void BtnDeleteClick(object sender, System.EventArgs e)
        {
            try
            {
                // The handler is attached at the moment of each click, before deleteMachine calls
                // dr.Delete.
                MachineData.RowDeleting += new System.Data.DataRowChangeEventHandler(this.beforeRowDelete);
                deleteMachine();
            }
            catch (Exception exc)
            {
                throw (new System.Exception(exc.Message));
            }
        }
        #endregion Delete

        #region Add
        private void BtnMachineAddClick(object sender, System.EventArgs e)
        {
            try
            {
                // Inserts a placeholder record with "----" text, zero numbers, inactive, owner 0
                // and the current epoch as its timestamp. It then reloads and shows whichever row
                // the SELECT returns last.
                string strSQL = string.Empty;
                int intTime = 0;
                intTime = MachineComm.getEpochNow();
                strSQL = "INSERT INTO tblMachine (machineID, machineName, machineOwnBy, machineModel, machineYear, " +
                    "machineService, machineHours1, machineHours2, machineHours3, machineHours4, " +
                    "machineActive, machineTimeStamp) VALUES ('" +
                    "----', '----', 0, '----', '----', 0, 0, 0, 0, 0, " +
                    "0, " + intTime.ToString() + ")";

                SQLiteDatabase.SQLiteDB DBConn = new SQLiteDatabase.SQLiteDB(MachineReg.Vdatabase_path + "LogBookDB.db3");
                DBConn.SqliteExecuteNonQuery(strSQL);
                // Clearing before the refetch puts "-1" into txtMachineIND, which stays there if
                // the reload finds no rows.
                clearMachineDataTable();
                emptyData();
                fillMachineDatatable();
                moveLastMachine();
            }
            catch (Exception exc)
            {
                throw (new System.Exception(exc.Message));
            }
        }
        #endregion
		
		#region Save Machine
		/// 
		/// Save Machine record to database
		private int saveMachineData(int intMachine)
		{
			// Builds one UPDATE for the row keyed by intMachine from fMachine, so
			// doBeforeMachineUpdate must run first. The return value is whatever
			// SqliteExecuteNonQuery gives back.
			int intReturn=0;
			try
			{
				string strSQL = string.Empty;
				int intTime=0;
				DateTime intService = new DateTime(1970,1,1);
				intTime = MachineComm.getEpochNow();
				// If the service text is not a date by IsDate, the 1 January 1970 value
				// initialised above is passed to setEpochFromDate.
				if(MachineComm.IsDate(txtMachineService.Text.Trim()))
				{
					intService = Convert.ToDateTime(fMachine.Service.Trim());
				}
				// Text fields have single quotes doubled for the SQL literal. The hour fields go
				// through Convert.ToInt32, so non-numeric hours throw and no UPDATE runs.
				strSQL = "UPDATE tblMachine SET " +
					"machineID = '" + fMachine.ID.Trim().Replace("'", "''") + "', " +
					"machineName = '" + fMachine.Name.Trim().Replace("'", "''") + "', " +
        			"machineOwnBy = " + fMachine.OwnedBy + ", " +
        			"machineModel = '" + fMachine.Model.Trim().Replace("'", "''") + "', " +
        			"machineYear = '" + fMachine.Year.Trim().Replace("'", "''") + "', " +
        			"machineService = " + MachineComm.setEpochFromDate(intService) + ", " +
        			"machineHours1 = " + Convert.ToInt32(fMachine.Hour1.Trim()) + ", " +
        			"machineHours2 = " + Convert.ToInt32(fMachine.Hour2.Trim()) + ", " +
        			"machineHours3 = " + Convert.ToInt32(fMachine.Hour3.Trim()) + ", " +
        			"machineHours1 = " + Convert.ToInt32(fMachine.Hour1.Trim()) + ", " +
        			"machineActive = " + fMachine.Active + ", " +
        			"machineTimeStamp = " + intTime + " WHERE machineInd = " + intMachine + " ;";
				SQLiteDatabase.SQLiteDB DBConn = new SQLiteDatabase.SQLiteDB(MachineReg.Vdatabase_path + "LogBookDB.db3");
				intReturn = DBConn.SqliteExecuteNonQuery(strSQL);
				return(intReturn);
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
		}
		
		///
		/// Save Machine Button
		///
		private void BtnMachineSaveClick(object sender, System.EventArgs e)
		{
			try
			{
				// Order matters: controls are copied into fMachine, the UPDATE runs, and Save is
				// hidden only if both steps succeed.
				doBeforeMachineUpdate();
				saveMachineData(Convert.ToInt32(txtMachineIND.Text));
				btnMachineSave.Visible=false;
				// Refetches MachineData so that later navigation shows the saved values; the
				// record on screen is not reloaded.
				fillMachineDatatable();
			}
			catch (Exception exc)
			{
				throw(new System.Exception(exc.Message));
			}
		}
		
		///
		/// Read Machine Record from form
		///
		private void doBeforeMachineUpdate()
		{
			try
			{
				DateTime intTime = new DateTime(1970, 1, 1);
				int intEpoch = MachineComm.getEpochNow();
				fMachine.ID = txtMachineID.Text.Trim();
				fMachine.Name = txtMachineName.Text.Trim();
				// Needs a selected owner. SelectedValue is null when nothing is selected, and the
				// resulting exception is rethrown, so nothing is saved.
				fMachine.OwnedBy = Convert.ToInt32(cboMachineOwnedBy.SelectedValue.ToString());
				fMachine.Model = txtMachineModel.Text.Trim();
				fMachine.Year = txtMachineYear.Text.Trim();
				fMachine.Service = txtMachineService.Text.Trim();
				fMachine.Hour1 = txtMachineHours.Text.Trim();
				fMachine.Hour2 = "0";
				fMachine.Hour3 = "0";
				fMachine.Hour4 = "0";
				// Active becomes 1 only when Yes is checked; No checked, or neither checked, both
				// give 0.
				if(optMachineActiveYes.Checked)
				{
					fMachine.Active=1;
				}
				else
				{
					fMachine.Active=0;
				}
			}
			catch (Exception exec)
			{
				throw(new System.Exception(exec.Message));
			}
		}
		#endregion Save Machine
		#endregion Event Handlers

		#region Dispose
		 /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing)
        {
        	// Standard form disposal: designer components are freed only on explicit disposal, and
        	// the base Form always runs.
        	if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion Dispose

		#region Windows Form Designer generated code
		///
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Machine));
            this.btnMachineExit = new System.Windows.Forms.Button();
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.lbMachineName = new System.Windows.Forms.Label();
            this.btnMachineSave = new System.Windows.Forms.Button();
            this.btnMachineFirst = new System.Windows.Forms.Button();
            this.btnMachinePrevious = new System.Windows.Forms.Button();
            this.btnMachineNext = new System.Windows.Forms.Button();
            this.btnMachineLast = new System.Windows.Forms.Button();
            this.btnMachineAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtMachineID = new System.Windows.Forms.TextBox();
            this.lbMachineID = new System.Windows.Forms.Label();
            this.lbMachineOwnedBy = new System.Windows.Forms.Label();
            this.cboMachineOwnedBy = new System.Windows.Forms.ComboBox();
            this.txtMachineModel = new System.Windows.Forms.TextBox();
            this.lbMachineModel = new System.Windows.Forms.Label();
            this.txtMachineYear = new System.Windows.Forms.TextBox();
            this.lbMachineYear = new System.Windows.Forms.Label();
            this.txtMachineService = new System.Windows.Forms.TextBox();
            this.lbMachineService = new System.Windows.Forms.Label();
            this.txtMachineHours = new System.Windows.Forms.TextBox();
            this.lbMachineHours = new System.Windows.Forms.Label();
            this.lbMachineActive = new System.Windows.Forms.Label();
            this.optMachineActiveYes = new System.Windows.Forms.RadioButton();
            this.txtMachineIND = new System.Windows.Forms.TextBox();
            this.optMachineActiveNo = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnMachineExit
            // 
            this.btnMachineExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineExit.Location = new System.Drawing.Point(507, 405);
            this.btnMachineExit.Name = "btnMachineExit";
            this.btnMachineExit.Size = new System.Drawing.Size(75, 25);
            this.btnMachineExit.TabIndex = 1;
            this.btnMachineExit.Text = "Exit";
            this.btnMachineExit.UseVisualStyleBackColor = true;
            this.btnMachineExit.Click += new System.EventHandler(this.BtnMachineExitClick);
            // 
            // txtMachineName
            // 
            this.txtMachineName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineName.Location = new System.Drawing.Point(241, 9);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.Size = new System.Drawing.Size(332, 22);
            this.txtMachineName.TabIndex = 7;
            // 
            // lbMachineName
            // 
            this.lbMachineName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineName.ForeColor = System.Drawing.Color.White;
            this.lbMachineName.Location = new System.Drawing.Point(12, 9);
            this.lbMachineName.Name = "lbMachineName";
            this.lbMachineName.Size = new System.Drawing.Size(225, 23);
            this.lbMachineName.TabIndex = 8;
            this.lbMachineName.Text = "Machine name";
            this.lbMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMachineSave
            // 
            this.btnMachineSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineSave.Location = new System.Drawing.Point(507, 374);
            this.btnMachineSave.Name = "btnMachineSave";
            this.btnMachineSave.Size = new System.Drawing.Size(75, 25);
            this.btnMachineSave.TabIndex = 9;
            this.btnMachineSave.Text = "Save";
            this.btnMachineSave.UseVisualStyleBackColor = true;
            this.btnMachineSave.Visible = false;
            this.btnMachineSave.Click += new System.EventHandler(this.BtnMachineSaveClick);
            // 
            // btnMachineFirst
            // 
            this.btnMachineFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineFirst.Location = new System.Drawing.Point(4, 405);
            this.btnMachineFirst.Name = "btnMachineFirst";
            this.btnMachineFirst.Size = new System.Drawing.Size(90, 25);
            this.btnMachineFirst.TabIndex = 10;
            this.btnMachineFirst.Text = "First";
            this.btnMachineFirst.UseVisualStyleBackColor = true;
            this.btnMachineFirst.Click += new System.EventHandler(this.BtnMachineFirstClick);
            // 
            // btnMachinePrevious
            // 
            this.btnMachinePrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachinePrevious.Location = new System.Drawing.Point(93, 405);
            this.btnMachinePrevious.Name = "btnMachinePrevious";
            this.btnMachinePrevious.Size = new System.Drawing.Size(90, 25);
            this.btnMachinePrevious.TabIndex = 11;
            this.btnMachinePrevious.Text = "Previous";
            this.btnMachinePrevious.UseVisualStyleBackColor = true;
            this.btnMachinePrevious.Click += new System.EventHandler(this.BtnMachinePreviousClick);
            // 
            // btnMachineNext
            // 
            this.btnMachineNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineNext.Location = new System.Drawing.Point(182, 405);
            this.btnMachineNext.Name = "btnMachineNext";
            this.btnMachineNext.Size = new System.Drawing.Size(90, 25);
            this.btnMachineNext.TabIndex = 12;
            this.btnMachineNext.Text = "Next";
            this.btnMachineNext.UseVisualStyleBackColor = true;
            this.btnMachineNext.Click += new System.EventHandler(this.BtnMachineNextClick);
            // 
            // btnMachineLast
            // 
            this.btnMachineLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineLast.Location = new System.Drawing.Point(271, 405);
            this.btnMachineLast.Name = "btnMachineLast";
            this.btnMachineLast.Size = new System.Drawing.Size(90, 25);
            this.btnMachineLast.TabIndex = 13;
            this.btnMachineLast.Text = "Last";
            this.btnMachineLast.UseVisualStyleBackColor = true;
            this.btnMachineLast.Click += new System.EventHandler(this.BtnMachineLastClick);
            // 
            // btnMachineAdd
            // 
            this.btnMachineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMachineAdd.Location = new System.Drawing.Point(4, 374);
            this.btnMachineAdd.Name = "btnMachineAdd";
            this.btnMachineAdd.Size = new System.Drawing.Size(90, 25);
            this.btnMachineAdd.TabIndex = 14;
            this.btnMachineAdd.Text = "Add";
            this.btnMachineAdd.UseVisualStyleBackColor = true;
            this.btnMachineAdd.Click += new System.EventHandler(this.BtnMachineAddClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(271, 374);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // txtMachineID
            // 
            this.txtMachineID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineID.Location = new System.Drawing.Point(241, 36);
            this.txtMachineID.Name = "txtMachineID";
            this.txtMachineID.Size = new System.Drawing.Size(332, 22);
            this.txtMachineID.TabIndex = 16;
            // 
            // lbMachineID
            // 
            this.lbMachineID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineID.ForeColor = System.Drawing.Color.White;
            this.lbMachineID.Location = new System.Drawing.Point(12, 36);
            this.lbMachineID.Name = "lbMachineID";
            this.lbMachineID.Size = new System.Drawing.Size(225, 23);
            this.lbMachineID.TabIndex = 17;
            this.lbMachineID.Text = "Machine ID";
            this.lbMachineID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMachineOwnedBy
            // 
            this.lbMachineOwnedBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineOwnedBy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineOwnedBy.ForeColor = System.Drawing.Color.White;
            this.lbMachineOwnedBy.Location = new System.Drawing.Point(12, 62);
            this.lbMachineOwnedBy.Name = "lbMachineOwnedBy";
            this.lbMachineOwnedBy.Size = new System.Drawing.Size(225, 23);
            this.lbMachineOwnedBy.TabIndex = 19;
            this.lbMachineOwnedBy.Text = "Owned by";
            this.lbMachineOwnedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMachineOwnedBy
            // 
            this.cboMachineOwnedBy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMachineOwnedBy.FormattingEnabled = true;
            this.cboMachineOwnedBy.Location = new System.Drawing.Point(241, 62);
            this.cboMachineOwnedBy.Name = "cboMachineOwnedBy";
            this.cboMachineOwnedBy.Size = new System.Drawing.Size(332, 22);
            this.cboMachineOwnedBy.TabIndex = 20;
            // 
            // txtMachineModel
            // 
            this.txtMachineModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineModel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineModel.Location = new System.Drawing.Point(241, 90);
            this.txtMachineModel.Name = "txtMachineModel";
            this.txtMachineModel.Size = new System.Drawing.Size(332, 22);
            this.txtMachineModel.TabIndex = 21;
            // 
            // lbMachineModel
            // 
            this.lbMachineModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineModel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineModel.ForeColor = System.Drawing.Color.White;
            this.lbMachineModel.Location = new System.Drawing.Point(12, 90);
            this.lbMachineModel.Name = "lbMachineModel";
            this.lbMachineModel.Size = new System.Drawing.Size(225, 23);
            this.lbMachineModel.TabIndex = 22;
            this.lbMachineModel.Text = "Machine model";
            this.lbMachineModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMachineYear
            // 
            this.txtMachineYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineYear.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineYear.Location = new System.Drawing.Point(241, 117);
            this.txtMachineYear.Name = "txtMachineYear";
            this.txtMachineYear.Size = new System.Drawing.Size(332, 22);
            this.txtMachineYear.TabIndex = 23;
            // 
            // lbMachineYear
            // 
            this.lbMachineYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineYear.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineYear.ForeColor = System.Drawing.Color.White;
            this.lbMachineYear.Location = new System.Drawing.Point(12, 117);
            this.lbMachineYear.Name = "lbMachineYear";
            this.lbMachineYear.Size = new System.Drawing.Size(225, 23);
            this.lbMachineYear.TabIndex = 24;
            this.lbMachineYear.Text = "Model year";
            this.lbMachineYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMachineService
            // 
            this.txtMachineService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineService.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineService.Location = new System.Drawing.Point(241, 144);
            this.txtMachineService.Name = "txtMachineService";
            this.txtMachineService.Size = new System.Drawing.Size(332, 22);
            this.txtMachineService.TabIndex = 25;
            // 
            // lbMachineService
            // 
            this.lbMachineService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineService.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineService.ForeColor = System.Drawing.Color.White;
            this.lbMachineService.Location = new System.Drawing.Point(12, 144);
            this.lbMachineService.Name = "lbMachineService";
            this.lbMachineService.Size = new System.Drawing.Size(225, 23);
            this.lbMachineService.TabIndex = 26;
            this.lbMachineService.Text = "Date of service";
            this.lbMachineService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMachineHours
            // 
            this.txtMachineHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineHours.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineHours.Location = new System.Drawing.Point(241, 171);
            this.txtMachineHours.Name = "txtMachineHours";
            this.txtMachineHours.Size = new System.Drawing.Size(332, 22);
            this.txtMachineHours.TabIndex = 27;
            // 
            // lbMachineHours
            // 
            this.lbMachineHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineHours.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineHours.ForeColor = System.Drawing.Color.White;
            this.lbMachineHours.Location = new System.Drawing.Point(12, 171);
            this.lbMachineHours.Name = "lbMachineHours";
            this.lbMachineHours.Size = new System.Drawing.Size(225, 23);
            this.lbMachineHours.TabIndex = 28;
            this.lbMachineHours.Text = "Machine hours";
            this.lbMachineHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMachineActive
            // 
            this.lbMachineActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.lbMachineActive.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachineActive.ForeColor = System.Drawing.Color.White;
            this.lbMachineActive.Location = new System.Drawing.Point(12, 198);
            this.lbMachineActive.Name = "lbMachineActive";
            this.lbMachineActive.Size = new System.Drawing.Size(225, 23);
            this.lbMachineActive.TabIndex = 30;
            this.lbMachineActive.Text = "Active";
            this.lbMachineActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optMachineActiveYes
            // 
            this.optMachineActiveYes.BackColor = System.Drawing.Color.White;
            this.optMachineActiveYes.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMachineActiveYes.Location = new System.Drawing.Point(243, 198);
            this.optMachineActiveYes.Name = "optMachineActiveYes";
            this.optMachineActiveYes.Size = new System.Drawing.Size(62, 20);
            this.optMachineActiveYes.TabIndex = 31;
            this.optMachineActiveYes.TabStop = true;
            this.optMachineActiveYes.Text = "Yes";
            this.optMachineActiveYes.UseVisualStyleBackColor = false;
            // 
            // txtMachineIND
            // 
            this.txtMachineIND.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMachineIND.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMachineIND.Location = new System.Drawing.Point(4, 289);
            this.txtMachineIND.Name = "txtMachineIND";
            this.txtMachineIND.Size = new System.Drawing.Size(36, 21);
            this.txtMachineIND.TabIndex = 32;
            this.txtMachineIND.Visible = false;
            // 
            // optMachineActiveNo
            // 
            this.optMachineActiveNo.BackColor = System.Drawing.Color.White;
            this.optMachineActiveNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMachineActiveNo.Location = new System.Drawing.Point(311, 198);
            this.optMachineActiveNo.Name = "optMachineActiveNo";
            this.optMachineActiveNo.Size = new System.Drawing.Size(62, 20);
            this.optMachineActiveNo.TabIndex = 33;
            this.optMachineActiveNo.TabStop = true;
            this.optMachineActiveNo.Text = "No";
            this.optMachineActiveNo.UseVisualStyleBackColor = false;
            // 
            // Machine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(584, 442);
            this.Controls.Add(this.optMachineActiveNo);
            this.Controls.Add(this.txtMachineIND);
            this.Controls.Add(this.optMachineActiveYes);
            this.Controls.Add(this.lbMachineActive);
            this.Controls.Add(this.txtMachineHours);
            this.Controls.Add(this.lbMachineHours);
            this.Controls.Add(this.txtMachineService);
            this.Controls.Add(this.lbMachineService);
            this.Controls.Add(this.txtMachineYear);
            this.Controls.Add(this.lbMachineYear);
            this.Controls.Add(this.txtMachineModel);
            this.Controls.Add(this.lbMachineModel);
            this.Controls.Add(this.cboMachineOwnedBy);
            this.Controls.Add(this.lbMachineOwnedBy);
            this.Controls.Add(this.txtMachineID);
            this.Controls.Add(this.lbMachineID);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnMachineAdd);
            this.Controls.Add(this.btnMachineLast);
            this.Controls.Add(this.btnMachineNext);
            this.Controls.Add(this.btnMachinePrevious);
            this.Controls.Add(this.btnMachineFirst);
            this.Controls.Add(this.btnMachineSave);
            this.Controls.Add(this.txtMachineName);
            this.Controls.Add(this.lbMachineName);
            this.Controls.Add(this.btnMachineExit);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Machine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Machine";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion Windows Form Designer generated code
	}
}
