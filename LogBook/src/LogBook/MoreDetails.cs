/*
 * Shows and edits one row of tblWorksite in the SQLite file LogBookDB.db3 as a small dialog. A
 * constructor stores the worksiteInd key and an optional parent form, then loadDataToForm reads
 * registry settings, picks a language XML file, sets the caption and label texts from fixed row
 * positions, and fills the text boxes from the database. Save turns the text boxes back into an
 * UPDATE statement, with dates converted to integer timestamps, runs it, asks whichever parent
 * form was given to reload, and closes. Errors in loading or saving are rethrown as plain
 * Exceptions carrying only the original message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data;
using System.Data.SqlClient;

using System.ComponentModel;
using RWRegistery;
using EXELanguage;
using SQLiteDatabase;
using EXEFenmetiaData;
using CommonActions;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace LogBook
{
	/// <summary>
	/// Description of MoreDetails.
	/// </summary>
	public class MoreDetails : Form
	{
		#region form variables
		/// <summary>
		/// worksiteInd key used by both the SELECT in loadDataToForm and the UPDATE on save; set
		/// once by the constructor.
		/// </summary>
		private int sqlWS_IND = 0;
		private System.ComponentModel.IContainer components;
		
		private RWRegistery.RWRegistery MoreDetailsReg = new RWRegistery.RWRegistery();
		private EXELanguage.exeLanguage MoreDetailsExeLang = new EXELanguage.exeLanguage();
		private CommonActions.CommonActions MoreDetailsComm = new CommonActions.CommonActions();
		
		private System.Data.DataTable MoreDetailsTable = new System.Data.DataTable();
		private System.Data.DataTable MoreDetailsCommTable = new System.Data.DataTable();
		private System.Data.DataTable MoreDetailsData = new System.Data.DataTable();
		/// <summary>
		/// Receives the rows from Select() during loading; the form keeps it after loading.
		/// </summary>
		private System.Data.DataRow[] dataRow = new System.Data.DataRow[0];
		
		/// <summary>
		/// At most one parent handle is set, depending on the constructor used; the save handler
		/// checks each for null before refreshing it.
		/// </summary>
		private MainForm HandleToForm1;
		private MainForm2 HandleToForm2;
		#endregion
		#region From variables
		private System.Windows.Forms.Button btnMoreDetailSave;
		private System.Windows.Forms.Button btnMoreDetailsExit;
		private System.Windows.Forms.Label lbMDproject;
		private System.Windows.Forms.Label lbWorksiteID;
		private System.Windows.Forms.TextBox txtMDproject;
		private System.Windows.Forms.TextBox txtWorksiteID;
		private System.Windows.Forms.Label lbWorksiteName;
		private System.Windows.Forms.TextBox txtWorksiteName;
		private System.Windows.Forms.Label lbCustomerName;
		private System.Windows.Forms.TextBox txtCustomerName;
		private System.Windows.Forms.Label lbStartTime;
		private System.Windows.Forms.TextBox txtStartTime;
		private System.Windows.Forms.Label lbEndTime;
		private System.Windows.Forms.TextBox txtEndTime;
		#endregion
		#region 
		#region initialization
		/// <summary>
		/// InitializeComponent must run before loadDataToForm, because loading writes into the
		/// controls it creates.
		/// </summary>
		public MoreDetails(int wsind, MainForm frm1Handle)
		{
		 		InitializeComponent();
		 	
		 	sqlWS_IND = wsind;
		 	HandleToForm1 = frm1Handle;	
		 	loadDataToForm();
		}
		/// <summary>
		/// Passes a null MainForm, so saving refreshes no parent form.
		/// </summary>
		public MoreDetails(int wsind) : this(wsind, (MainForm)null)
		{
		}
		/// <summary>
		/// The chained constructor has already run loadDataToForm before HandleToForm2 is assigned;
		/// loading does not read either handle.
		/// </summary>
		public MoreDetails(int wsind, MainForm2 frm2Handle) : this(wsind, (MainForm)null)
		{
			HandleToForm2 = frm2Handle;
		}
		/// <summary>
		/// load data to form values from db 
		/// </summary>
		private void loadDataToForm() {
			// get settings from registry file
			MoreDetailsReg.checkRegister();
			// These reads fill the values used below: Vlangfile_path, Vdefault_lang and
			// Vdatabase_path.
			MoreDetailsReg.readFileDatabaseFile();
			MoreDetailsReg.readFileLanguagesFile();
			MoreDetailsReg.readDefaulLang();
			
			// check language
			MoreDetailsExeLang.xmlFilePath = MoreDetailsReg.Vlangfile_path;
						
			//check file paths
			if(MoreDetailsComm.checkRight(MoreDetailsExeLang.xmlFilePath.Trim(),1) != "\\") {
				// Appends a backslash when checkRight(...,1) does not return one, so the XML file
				// name can follow the folder path.
				MoreDetailsExeLang.xmlFilePath = MoreDetailsExeLang.xmlFilePath.Trim() + "\\";					
			}				
			//setup language
			switch (MoreDetailsReg.Vdefault_lang) {
				case (int)CommonActions.CommonActions.enuLang.FIN:
					MoreDetailsExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
					break;
				case (int)CommonActions.CommonActions.enuLang.ENG:
					MoreDetailsExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
			// Any language value other than FIN or ENG falls back to the English file.
			default :
					MoreDetailsExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
			}
	
			// Texts are taken by row position, with column 1 holding the text, so row order in the
			// XML groups must match the indexes used below.
			MoreDetailsTable = MoreDetailsExeLang.getTextGroup("FrmMoreDetails");
			MoreDetailsCommTable = MoreDetailsExeLang.getTextGroup("Common");
			
			//setup texts to form's language
			try {			
				// Row 0 is the caption and rows 1 to 6 are the labels; a group with fewer rows
				// throws, and the exception is rethrown.
				this.Text = MoreDetailsTable.Rows[0][1].ToString();
				
				// The exit and save captions come from rows 11 and 41 of the Common group.
				btnMoreDetailsExit.Text = MoreDetailsCommTable.Rows[11][1].ToString();	// button exit
				btnMoreDetailSave.Text = MoreDetailsCommTable.Rows[41][1].ToString();	// button save
				
				lbMDproject.Text = MoreDetailsTable.Rows[1][1].ToString();
				lbWorksiteID.Text = MoreDetailsTable.Rows[2][1].ToString();
				lbWorksiteName.Text = MoreDetailsTable.Rows[3][1].ToString();
				lbCustomerName.Text = MoreDetailsTable.Rows[4][1].ToString();
				lbStartTime.Text = MoreDetailsTable.Rows[5][1].ToString();
				lbEndTime.Text = MoreDetailsTable.Rows[6][1].ToString();						
			} catch (Exception err_lang) {
				throw new Exception(err_lang.Message);
			}		
			
			// load data to texboxes
			try {
				string strRegQueryLogPath = string.Empty;
				DateTime x = new DateTime(1970, 1, 1, 0, 0, 0);
				SQLiteDB sqlregs = new SQLiteDB(MoreDetailsReg.Vdatabase_path + "LogBookDB.db3");				

				// The key is an int, so concatenating it cannot change the query's shape.
				strRegQueryLogPath = "Select * FROM tblWorksite WHERE worksiteInd = " + sqlWS_IND.ToString();	
				MoreDetailsData = sqlregs.SqliteGetDataTable(strRegQueryLogPath);
				// With no matching row the text boxes stay empty and no error is raised.
				if(MoreDetailsData.Rows.Count > 0) {
					dataRow = MoreDetailsData.Select();
                       				// If several rows match, each overwrites the boxes, so the
                       				// last row's values remain.
                       				foreach (DataRow myRow in dataRow) {
                       					// A null or blank column shows "---"; saving without
                       					// editing writes that "---" back into the column.
                       					if(myRow["worksiteProject"] == DBNull.Value || myRow["worksiteProject"].ToString().Trim().Length < 1) {
                       						txtMDproject.Text = "---";
                       					} else {
                       						txtMDproject.Text = myRow["worksiteProject"].ToString();
                       					}
                       					if(myRow["worksiteID"] == DBNull.Value || myRow["worksiteID"].ToString().Trim().Length < 1) {
                       						txtWorksiteID.Text = "---";
                       					} else {
                       						txtWorksiteID.Text = myRow["worksiteID"].ToString();
                       					}
                       					if(myRow["worksiteName"] == DBNull.Value || myRow["worksiteName"].ToString().Trim().Length < 1) {
                       						txtWorksiteName.Text = "---";
                       					} else {
                       						txtWorksiteName.Text = myRow["worksiteName"].ToString();
                       					}
                       					if(myRow["worksiteCustomer"] == DBNull.Value || myRow["worksiteCustomer"].ToString().Trim().Length < 1) {
                       						txtCustomerName.Text = "---";
                       					} else {
                       						txtCustomerName.Text = myRow["worksiteCustomer"].ToString();
                       					}
                       					// Stored start and end values pass through fromEpoch and
                       					// are shown as short dates in the current culture, so any
                       					// time of day is dropped.
                       					x = MoreDetailsComm.fromEpoch(myRow["worksiteStart"].ToString());
                       					txtStartTime.Text = x.ToShortDateString();
                       					x = MoreDetailsComm.fromEpoch(myRow["worksiteEnd"].ToString());
                       					txtEndTime.Text = x.ToShortDateString();
                       				}
                     					
				}
			} catch(Exception err_db_read) {
				throw new Exception(err_db_read.Message);
			}
		}
		#endregion
		#region events
		
		void BtnMoreDetailsExitClick(object sender, EventArgs e)
		{				
			try {
				this.Close();
			} catch (Exception err_close) {
				throw new Exception(err_close.Message);
			}
		}
		
		void BtnMoreDetailSaveClick(object sender, EventArgs e)
		{
			int startTS = 0;
			int endTS = 0;
			string strRegQueryLogPath = string.Empty;
			string tmpWorksiteId = string.Empty;
			string tmpWorksiteName = string.Empty;
			string tmpCustName = string.Empty;
			string tmpProjectName = string.Empty;
			// Start and end share x, which begins at 1970-01-01. If neither text is a date, both
			// timestamps come from that default. If the start is a valid date but the end text is
			// "abc", endTS is computed from the start date and equals startTS.
			DateTime x = new DateTime(1970, 1, 1); //for dates
			
			
			try {
				// Doubling single quotes keeps a name like O'Brien valid inside the quoted SQL
				// literals of the UPDATE.
				tmpWorksiteName = txtWorksiteName.Text.Trim().Replace("'", "''");
				tmpProjectName = txtMDproject.Text.Trim().Replace("'", "''");
				tmpCustName = txtCustomerName.Text.Trim().Replace("'", "''");
				tmpWorksiteId = txtWorksiteID.Text.Trim().Replace("'", "''");
				
				// convert dates to timestamps
				if(MoreDetailsComm.IsDate(txtStartTime.Text.Trim())) {
					x = Convert.ToDateTime(txtStartTime.Text.Trim());
				}
				startTS = MoreDetailsComm.setEpochFromDate(x);
				
				if(MoreDetailsComm.IsDate(txtEndTime.Text.Trim())) {
					x = Convert.ToDateTime(txtEndTime.Text.Trim());
				}				
				endTS = MoreDetailsComm.setEpochFromDate(x);				
				
				// update db
				strRegQueryLogPath = "UPDATE tblWorksite SET worksiteID = '" + tmpWorksiteId + "', worksitename = '" + tmpWorksiteName +
					"', worksiteCustomer = '" + tmpCustName + "', worksiteProject = '" + tmpProjectName + 
					"', worksiteStart = " + startTS + ", " +
					"worksiteEnd = " + endTS + 
					" WHERE worksiteInd = " + sqlWS_IND + ";";
				
				// Opens the same database path used while loading, so the UPDATE hits the row that
				// was shown.
				SQLiteDB sqlregs = new SQLiteDB(MoreDetailsReg.Vdatabase_path + "LogBookDB.db3");
				sqlregs.SqliteExecuteNonQuery(strRegQueryLogPath);				
				
				// The parent reloads its worksite tab from the database, so it shows the saved
				// values.
				if(HandleToForm1 != null)
				HandleToForm1.loadWorksiteDataTab2(sqlWS_IND);				
				// A MainForm2 parent also rebuilds its final view for this worksite.
				if(HandleToForm2 != null) {
					HandleToForm2.loadWorksiteDataTab2(sqlWS_IND);
					HandleToForm2.fillFinalView(sqlWS_IND);
				}
				// Reached only after the UPDATE succeeds; if it throws, the dialog stays open and
				// the error is rethrown.
				Close();
			} catch (Exception err_db_save) {
				throw new Exception(err_db_save.Message);
			}
		}
		#endregion
		#region form's functions
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created containers; the fields and data tables declared
			// above are not disposed here.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreDetails));
			this.txtEndTime = new System.Windows.Forms.TextBox();
			this.lbEndTime = new System.Windows.Forms.Label();
			this.txtStartTime = new System.Windows.Forms.TextBox();
			this.lbStartTime = new System.Windows.Forms.Label();
			this.txtCustomerName = new System.Windows.Forms.TextBox();
			this.lbCustomerName = new System.Windows.Forms.Label();
			this.txtWorksiteName = new System.Windows.Forms.TextBox();
			this.lbWorksiteName = new System.Windows.Forms.Label();
			this.txtWorksiteID = new System.Windows.Forms.TextBox();
			this.txtMDproject = new System.Windows.Forms.TextBox();
			this.lbWorksiteID = new System.Windows.Forms.Label();
			this.lbMDproject = new System.Windows.Forms.Label();
			this.btnMoreDetailsExit = new System.Windows.Forms.Button();
			this.btnMoreDetailSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtEndTime
			// 
			this.txtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndTime.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEndTime.Location = new System.Drawing.Point(241, 145);
			this.txtEndTime.Name = "txtEndTime";
			this.txtEndTime.Size = new System.Drawing.Size(130, 22);
			this.txtEndTime.TabIndex = 28;
			// 
			// lbEndTime
			// 
			this.lbEndTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbEndTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbEndTime.ForeColor = System.Drawing.Color.White;
			this.lbEndTime.Location = new System.Drawing.Point(12, 145);
			this.lbEndTime.Name = "lbEndTime";
			this.lbEndTime.Size = new System.Drawing.Size(225, 23);
			this.lbEndTime.TabIndex = 33;
			this.lbEndTime.Text = "End time";
			this.lbEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtStartTime
			// 
			this.txtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtStartTime.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStartTime.Location = new System.Drawing.Point(241, 118);
			this.txtStartTime.Name = "txtStartTime";
			this.txtStartTime.Size = new System.Drawing.Size(130, 22);
			this.txtStartTime.TabIndex = 26;
			// 
			// lbStartTime
			// 
			this.lbStartTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbStartTime.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbStartTime.ForeColor = System.Drawing.Color.White;
			this.lbStartTime.Location = new System.Drawing.Point(12, 118);
			this.lbStartTime.Name = "lbStartTime";
			this.lbStartTime.Size = new System.Drawing.Size(225, 23);
			this.lbStartTime.TabIndex = 32;
			this.lbStartTime.Text = "Start time";
			this.lbStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomerName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCustomerName.Location = new System.Drawing.Point(241, 90);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Size = new System.Drawing.Size(332, 22);
			this.txtCustomerName.TabIndex = 25;
			// 
			// lbCustomerName
			// 
			this.lbCustomerName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbCustomerName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCustomerName.ForeColor = System.Drawing.Color.White;
			this.lbCustomerName.Location = new System.Drawing.Point(12, 90);
			this.lbCustomerName.Name = "lbCustomerName";
			this.lbCustomerName.Size = new System.Drawing.Size(225, 23);
			this.lbCustomerName.TabIndex = 31;
			this.lbCustomerName.Text = "Customer name";
			this.lbCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWorksiteName
			// 
			this.txtWorksiteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtWorksiteName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWorksiteName.Location = new System.Drawing.Point(241, 63);
			this.txtWorksiteName.Name = "txtWorksiteName";
			this.txtWorksiteName.Size = new System.Drawing.Size(332, 22);
			this.txtWorksiteName.TabIndex = 24;
			// 
			// lbWorksiteName
			// 
			this.lbWorksiteName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbWorksiteName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteName.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteName.Location = new System.Drawing.Point(12, 63);
			this.lbWorksiteName.Name = "lbWorksiteName";
			this.lbWorksiteName.Size = new System.Drawing.Size(225, 23);
			this.lbWorksiteName.TabIndex = 30;
			this.lbWorksiteName.Text = "Worksite name";
			this.lbWorksiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWorksiteID
			// 
			this.txtWorksiteID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtWorksiteID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWorksiteID.Location = new System.Drawing.Point(241, 36);
			this.txtWorksiteID.Name = "txtWorksiteID";
			this.txtWorksiteID.Size = new System.Drawing.Size(332, 22);
			this.txtWorksiteID.TabIndex = 23;
			// 
			// txtMDproject
			// 
			this.txtMDproject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMDproject.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMDproject.Location = new System.Drawing.Point(241, 9);
			this.txtMDproject.Name = "txtMDproject";
			this.txtMDproject.Size = new System.Drawing.Size(332, 22);
			this.txtMDproject.TabIndex = 22;
			// 
			// lbWorksiteID
			// 
			this.lbWorksiteID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbWorksiteID.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteID.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteID.Location = new System.Drawing.Point(12, 36);
			this.lbWorksiteID.Name = "lbWorksiteID";
			this.lbWorksiteID.Size = new System.Drawing.Size(225, 23);
			this.lbWorksiteID.TabIndex = 29;
			this.lbWorksiteID.Text = "Worksite ID";
			this.lbWorksiteID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMDproject
			// 
			this.lbMDproject.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(60)), ((System.Byte)(49)));
			this.lbMDproject.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMDproject.ForeColor = System.Drawing.Color.White;
			this.lbMDproject.Location = new System.Drawing.Point(12, 9);
			this.lbMDproject.Name = "lbMDproject";
			this.lbMDproject.Size = new System.Drawing.Size(225, 23);
			this.lbMDproject.TabIndex = 27;
			this.lbMDproject.Text = "Project name";
			this.lbMDproject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnMoreDetailsExit
			// 
			this.btnMoreDetailsExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMoreDetailsExit.Location = new System.Drawing.Point(502, 186);
			this.btnMoreDetailsExit.Name = "btnMoreDetailsExit";
			this.btnMoreDetailsExit.Size = new System.Drawing.Size(75, 25);
			this.btnMoreDetailsExit.TabIndex = 34;
			this.btnMoreDetailsExit.Text = "Exit";
			this.btnMoreDetailsExit.UseVisualStyleBackColor = true;
			this.btnMoreDetailsExit.Click += new System.EventHandler(this.BtnMoreDetailsExitClick);
			// 
			// btnMoreDetailSave
			// 
			this.btnMoreDetailSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMoreDetailSave.Location = new System.Drawing.Point(421, 186);
			this.btnMoreDetailSave.Name = "btnMoreDetailSave";
			this.btnMoreDetailSave.Size = new System.Drawing.Size(75, 25);
			this.btnMoreDetailSave.TabIndex = 35;
			this.btnMoreDetailSave.Text = "Save";
			this.btnMoreDetailSave.UseVisualStyleBackColor = true;
			this.btnMoreDetailSave.Click += new System.EventHandler(this.BtnMoreDetailSaveClick);
			// 
			// MoreDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(584, 217);
			this.Controls.Add(this.btnMoreDetailSave);
			this.Controls.Add(this.btnMoreDetailsExit);
			this.Controls.Add(this.txtEndTime);
			this.Controls.Add(this.lbEndTime);
			this.Controls.Add(this.txtStartTime);
			this.Controls.Add(this.lbStartTime);
			this.Controls.Add(this.txtCustomerName);
			this.Controls.Add(this.lbCustomerName);
			this.Controls.Add(this.txtWorksiteName);
			this.Controls.Add(this.lbWorksiteName);
			this.Controls.Add(this.txtWorksiteID);
			this.Controls.Add(this.txtMDproject);
			this.Controls.Add(this.lbWorksiteID);
			this.Controls.Add(this.lbMDproject);
			this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MoreDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "More details (edit)";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
		#endregion
	}
}
