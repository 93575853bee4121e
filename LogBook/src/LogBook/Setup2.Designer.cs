namespace LogBook {
	
	public partial class Setup2 : System.Windows.Forms.Form {
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setup2));
			this.lbCompanyContact = new System.Windows.Forms.Label();
			this.lbCompanyWWW = new System.Windows.Forms.Label();
			this.lbCompanyEmail = new System.Windows.Forms.Label();
			this.lbCompanyFax = new System.Windows.Forms.Label();
			this.lbCompanyPhone = new System.Windows.Forms.Label();
			this.lbCompanyCountry = new System.Windows.Forms.Label();
			this.lbCompanyZIP = new System.Windows.Forms.Label();
			this.lbCompanyLocality = new System.Windows.Forms.Label();
			this.lbCompanyAdd2 = new System.Windows.Forms.Label();
			this.lbCompanyAdd1 = new System.Windows.Forms.Label();
			this.lbCompanyComID = new System.Windows.Forms.Label();
			this.lbCompanyID = new System.Windows.Forms.Label();
			this.lbCompanyName = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbSetupSystem = new System.Windows.Forms.Label();
			this.lbSetupTools = new System.Windows.Forms.Label();
			this.lbSetupExcavators = new System.Windows.Forms.Label();
			this.lbSetupComapny = new System.Windows.Forms.Label();
			this.pnlSystemSettings = new System.Windows.Forms.Panel();
			this.txtDispTimePeriodEnd = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtDispTimePeriodStart = new System.Windows.Forms.TextBox();
			this.lbDispTimePeriod = new System.Windows.Forms.Label();
			this.lbAutomaticDownload = new System.Windows.Forms.Label();
			this.chkAutomaticDownload = new System.Windows.Forms.CheckBox();
			this.lbPrintPreview = new System.Windows.Forms.Label();
			this.chkPrintPreview = new System.Windows.Forms.CheckBox();
			this.txtFileExtension = new System.Windows.Forms.TextBox();
			this.lbFileExtension = new System.Windows.Forms.Label();
			this.cboDefaultLanguages = new System.Windows.Forms.ComboBox();
			this.lbDefaultLanguage = new System.Windows.Forms.Label();
			this.btnEditLanguageFileFolder = new System.Windows.Forms.Button();
			this.txtLanguageFileFolder = new System.Windows.Forms.TextBox();
			this.lbLanguageFileFolder = new System.Windows.Forms.Label();
			this.btnEditUSBStickPath = new System.Windows.Forms.Button();
			this.txtUSBStickPath = new System.Windows.Forms.TextBox();
			this.lbUSBStickPath = new System.Windows.Forms.Label();
			this.btnEditArchiveFolder = new System.Windows.Forms.Button();
			this.txtArchiveFolder = new System.Windows.Forms.TextBox();
			this.lbArchiveFolder = new System.Windows.Forms.Label();
			this.btnEditReportFolder = new System.Windows.Forms.Button();
			this.txtReportFolder = new System.Windows.Forms.TextBox();
			this.lbReportFolder = new System.Windows.Forms.Label();
			this.btnEditFileFolder = new System.Windows.Forms.Button();
			this.txtFileFolder = new System.Windows.Forms.TextBox();
			this.lbFileFolder = new System.Windows.Forms.Label();
			this.btnEditDatabaseFolder = new System.Windows.Forms.Button();
			this.txtDatabaseFolder = new System.Windows.Forms.TextBox();
			this.lbDatabaseFolder = new System.Windows.Forms.Label();
			this.txtApplicationFolder = new System.Windows.Forms.TextBox();
			this.lbApplicationFolder = new System.Windows.Forms.Label();
			this.btnCSetupsDefaults = new System.Windows.Forms.Button();
			this.btnCSetupsSave = new System.Windows.Forms.Button();
			this.pnlFenmetiaTools = new System.Windows.Forms.Panel();
			this.btnAttachmentoolAdd = new System.Windows.Forms.Button();
			this.btnAttachmentoolSave = new System.Windows.Forms.Button();
			this.btnAttachmentoolDelete = new System.Windows.Forms.Button();
			this.cboToolNames = new System.Windows.Forms.ComboBox();
			this.optToolActiveNo = new System.Windows.Forms.RadioButton();
			this.optToolActiveYes = new System.Windows.Forms.RadioButton();
			this.lbToolActive = new System.Windows.Forms.Label();
			this.txtToolHours = new System.Windows.Forms.TextBox();
			this.lbToolHours = new System.Windows.Forms.Label();
			this.txtToolService = new System.Windows.Forms.TextBox();
			this.lbToolService = new System.Windows.Forms.Label();
			this.txtToolYear = new System.Windows.Forms.TextBox();
			this.lbToolYear = new System.Windows.Forms.Label();
			this.txtToolModel = new System.Windows.Forms.TextBox();
			this.lbToolModel = new System.Windows.Forms.Label();
			this.cboToolOwnedBy = new System.Windows.Forms.ComboBox();
			this.lbToolOwnedBy = new System.Windows.Forms.Label();
			this.txtToolID = new System.Windows.Forms.TextBox();
			this.lbToolID = new System.Windows.Forms.Label();
			this.txtToolName = new System.Windows.Forms.TextBox();
			this.lbToolName = new System.Windows.Forms.Label();
			this.pnlExcavators = new System.Windows.Forms.Panel();
			this.txtMachineName = new System.Windows.Forms.TextBox();
			this.btnExcavatorAdd = new System.Windows.Forms.Button();
			this.btnExcavatorSave = new System.Windows.Forms.Button();
			this.btnExcavatorDelete = new System.Windows.Forms.Button();
			this.cboMachineNames = new System.Windows.Forms.ComboBox();
			this.optMachineActiveNo = new System.Windows.Forms.RadioButton();
			this.optMachineActiveYes = new System.Windows.Forms.RadioButton();
			this.lbMachineActive = new System.Windows.Forms.Label();
			this.txtMachineHours = new System.Windows.Forms.TextBox();
			this.lbMachineHours = new System.Windows.Forms.Label();
			this.txtMachineService = new System.Windows.Forms.TextBox();
			this.lbMachineService = new System.Windows.Forms.Label();
			this.txtMachineYear = new System.Windows.Forms.TextBox();
			this.lbMachineYear = new System.Windows.Forms.Label();
			this.txtMachineModel = new System.Windows.Forms.TextBox();
			this.lbMachineModel = new System.Windows.Forms.Label();
			this.cboMachineOwnedBy = new System.Windows.Forms.ComboBox();
			this.lbMachineOwnedBy = new System.Windows.Forms.Label();
			this.txtMachineID = new System.Windows.Forms.TextBox();
			this.lbMachineID = new System.Windows.Forms.Label();
			this.lbMachineName = new System.Windows.Forms.Label();
			this.pnlCompanyInformation = new System.Windows.Forms.Panel();
			this.btnAddCompanyLogo = new System.Windows.Forms.Button();
			this.btnSetupCompanySave = new System.Windows.Forms.Button();
			this.txtCompanyDBID = new System.Windows.Forms.TextBox();
			this.txtCompanyContact = new System.Windows.Forms.TextBox();
			this.txtCompanyWWW = new System.Windows.Forms.TextBox();
			this.txtCompanyEmail = new System.Windows.Forms.TextBox();
			this.txtCompanyFax = new System.Windows.Forms.TextBox();
			this.txtCompanyPhone = new System.Windows.Forms.TextBox();
			this.txtCompanyCountry = new System.Windows.Forms.TextBox();
			this.txtCompanyZIP = new System.Windows.Forms.TextBox();
			this.txtCompanyLocality = new System.Windows.Forms.TextBox();
			this.txtCompanyAdd2 = new System.Windows.Forms.TextBox();
			this.txtCompanyAdd1 = new System.Windows.Forms.TextBox();
			this.txtCompanyComID = new System.Windows.Forms.TextBox();
			this.txtCompanyID = new System.Windows.Forms.TextBox();
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lbSetupExit = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.pnlSystemSettings.SuspendLayout();
			this.pnlFenmetiaTools.SuspendLayout();
			this.pnlExcavators.SuspendLayout();
			this.pnlCompanyInformation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// lbCompanyContact
			// 
			this.lbCompanyContact.BackColor = System.Drawing.Color.White;
			this.lbCompanyContact.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyContact.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyContact.Location = new System.Drawing.Point(15, 349);
			this.lbCompanyContact.Name = "lbCompanyContact";
			this.lbCompanyContact.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyContact.TabIndex = 61;
			this.lbCompanyContact.Text = "Contact person";
			this.lbCompanyContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyWWW
			// 
			this.lbCompanyWWW.BackColor = System.Drawing.Color.White;
			this.lbCompanyWWW.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyWWW.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyWWW.Location = new System.Drawing.Point(15, 322);
			this.lbCompanyWWW.Name = "lbCompanyWWW";
			this.lbCompanyWWW.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyWWW.TabIndex = 60;
			this.lbCompanyWWW.Text = "WWW address";
			this.lbCompanyWWW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyEmail
			// 
			this.lbCompanyEmail.BackColor = System.Drawing.Color.White;
			this.lbCompanyEmail.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyEmail.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyEmail.Location = new System.Drawing.Point(15, 295);
			this.lbCompanyEmail.Name = "lbCompanyEmail";
			this.lbCompanyEmail.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyEmail.TabIndex = 59;
			this.lbCompanyEmail.Text = "Email address";
			this.lbCompanyEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyFax
			// 
			this.lbCompanyFax.BackColor = System.Drawing.Color.White;
			this.lbCompanyFax.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyFax.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyFax.Location = new System.Drawing.Point(15, 268);
			this.lbCompanyFax.Name = "lbCompanyFax";
			this.lbCompanyFax.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyFax.TabIndex = 58;
			this.lbCompanyFax.Text = "Fax number";
			this.lbCompanyFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyPhone
			// 
			this.lbCompanyPhone.BackColor = System.Drawing.Color.White;
			this.lbCompanyPhone.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyPhone.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyPhone.Location = new System.Drawing.Point(15, 241);
			this.lbCompanyPhone.Name = "lbCompanyPhone";
			this.lbCompanyPhone.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyPhone.TabIndex = 57;
			this.lbCompanyPhone.Text = "Phone number";
			this.lbCompanyPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyCountry
			// 
			this.lbCompanyCountry.BackColor = System.Drawing.Color.White;
			this.lbCompanyCountry.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyCountry.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyCountry.Location = new System.Drawing.Point(15, 214);
			this.lbCompanyCountry.Name = "lbCompanyCountry";
			this.lbCompanyCountry.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyCountry.TabIndex = 56;
			this.lbCompanyCountry.Text = "Country";
			this.lbCompanyCountry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyZIP
			// 
			this.lbCompanyZIP.BackColor = System.Drawing.Color.White;
			this.lbCompanyZIP.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyZIP.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyZIP.Location = new System.Drawing.Point(15, 187);
			this.lbCompanyZIP.Name = "lbCompanyZIP";
			this.lbCompanyZIP.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyZIP.TabIndex = 55;
			this.lbCompanyZIP.Text = "Postal code";
			this.lbCompanyZIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyLocality
			// 
			this.lbCompanyLocality.BackColor = System.Drawing.Color.White;
			this.lbCompanyLocality.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyLocality.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyLocality.Location = new System.Drawing.Point(15, 160);
			this.lbCompanyLocality.Name = "lbCompanyLocality";
			this.lbCompanyLocality.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyLocality.TabIndex = 54;
			this.lbCompanyLocality.Text = "Locality";
			this.lbCompanyLocality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyAdd2
			// 
			this.lbCompanyAdd2.BackColor = System.Drawing.Color.White;
			this.lbCompanyAdd2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyAdd2.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyAdd2.Location = new System.Drawing.Point(15, 133);
			this.lbCompanyAdd2.Name = "lbCompanyAdd2";
			this.lbCompanyAdd2.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyAdd2.TabIndex = 53;
			this.lbCompanyAdd2.Text = "Address 2";
			this.lbCompanyAdd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyAdd1
			// 
			this.lbCompanyAdd1.BackColor = System.Drawing.Color.White;
			this.lbCompanyAdd1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyAdd1.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyAdd1.Location = new System.Drawing.Point(15, 106);
			this.lbCompanyAdd1.Name = "lbCompanyAdd1";
			this.lbCompanyAdd1.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyAdd1.TabIndex = 52;
			this.lbCompanyAdd1.Text = "Address 1";
			this.lbCompanyAdd1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyComID
			// 
			this.lbCompanyComID.BackColor = System.Drawing.Color.White;
			this.lbCompanyComID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyComID.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyComID.Location = new System.Drawing.Point(15, 78);
			this.lbCompanyComID.Name = "lbCompanyComID";
			this.lbCompanyComID.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyComID.TabIndex = 51;
			this.lbCompanyComID.Text = "Commercial company ID";
			this.lbCompanyComID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyID
			// 
			this.lbCompanyID.BackColor = System.Drawing.Color.White;
			this.lbCompanyID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyID.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyID.Location = new System.Drawing.Point(15, 51);
			this.lbCompanyID.Name = "lbCompanyID";
			this.lbCompanyID.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyID.TabIndex = 44;
			this.lbCompanyID.Text = "Company ID";
			this.lbCompanyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbCompanyName
			// 
			this.lbCompanyName.BackColor = System.Drawing.Color.White;
			this.lbCompanyName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCompanyName.ForeColor = System.Drawing.Color.Black;
			this.lbCompanyName.Location = new System.Drawing.Point(15, 24);
			this.lbCompanyName.Name = "lbCompanyName";
			this.lbCompanyName.Size = new System.Drawing.Size(200, 23);
			this.lbCompanyName.TabIndex = 42;
			this.lbCompanyName.Text = "Company name";
			this.lbCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(801, 70);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.panel1.Controls.Add(this.lbSetupSystem);
			this.panel1.Controls.Add(this.lbSetupTools);
			this.panel1.Controls.Add(this.lbSetupExcavators);
			this.panel1.Controls.Add(this.lbSetupComapny);
			this.panel1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel1.ForeColor = System.Drawing.Color.Black;
			this.panel1.Location = new System.Drawing.Point(0, 70);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(225, 504);
			this.panel1.TabIndex = 1;
			// 
			// lbSetupSystem
			// 
			this.lbSetupSystem.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSetupSystem.ForeColor = System.Drawing.Color.White;
			this.lbSetupSystem.Location = new System.Drawing.Point(0, 99);
			this.lbSetupSystem.Name = "lbSetupSystem";
			this.lbSetupSystem.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.lbSetupSystem.Size = new System.Drawing.Size(225, 33);
			this.lbSetupSystem.TabIndex = 3;
			this.lbSetupSystem.Text = "System settings";
			this.lbSetupSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSetupSystem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbSetupSystemMouseClick);
			this.lbSetupSystem.MouseEnter += new System.EventHandler(this.LbSetupSystemMouseEnter);
			this.lbSetupSystem.MouseLeave += new System.EventHandler(this.LbSetupSystemMouseLeave);
			// 
			// lbSetupTools
			// 
			this.lbSetupTools.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSetupTools.ForeColor = System.Drawing.Color.White;
			this.lbSetupTools.Location = new System.Drawing.Point(0, 66);
			this.lbSetupTools.Name = "lbSetupTools";
			this.lbSetupTools.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.lbSetupTools.Size = new System.Drawing.Size(225, 33);
			this.lbSetupTools.TabIndex = 2;
			this.lbSetupTools.Text = "Fenmetia tools";
			this.lbSetupTools.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSetupTools.Click += new System.EventHandler(this.LbSetupToolsClick);
			this.lbSetupTools.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbSetupToolsMouseClick);
			this.lbSetupTools.MouseEnter += new System.EventHandler(this.LbSetupToolsMouseEnter);
			this.lbSetupTools.MouseLeave += new System.EventHandler(this.LbSetupToolsMouseLeave);
			// 
			// lbSetupExcavators
			// 
			this.lbSetupExcavators.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSetupExcavators.ForeColor = System.Drawing.Color.White;
			this.lbSetupExcavators.Location = new System.Drawing.Point(0, 33);
			this.lbSetupExcavators.Name = "lbSetupExcavators";
			this.lbSetupExcavators.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.lbSetupExcavators.Size = new System.Drawing.Size(225, 33);
			this.lbSetupExcavators.TabIndex = 1;
			this.lbSetupExcavators.Text = "Excavators";
			this.lbSetupExcavators.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSetupExcavators.Click += new System.EventHandler(this.LbSetupExcavatorsClick);
			this.lbSetupExcavators.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbSetupExcavatorsMouseClick);
			this.lbSetupExcavators.MouseEnter += new System.EventHandler(this.LbSetupExcavatorsMouseEnter);
			this.lbSetupExcavators.MouseLeave += new System.EventHandler(this.LbSetupExcavatorsMouseLeave);
			// 
			// lbSetupComapny
			// 
			this.lbSetupComapny.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSetupComapny.ForeColor = System.Drawing.Color.White;
			this.lbSetupComapny.Location = new System.Drawing.Point(0, 0);
			this.lbSetupComapny.Name = "lbSetupComapny";
			this.lbSetupComapny.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.lbSetupComapny.Size = new System.Drawing.Size(225, 33);
			this.lbSetupComapny.TabIndex = 0;
			this.lbSetupComapny.Text = "Company information";
			this.lbSetupComapny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSetupComapny.Click += new System.EventHandler(this.LbSetupComapnyClick);
			this.lbSetupComapny.Enter += new System.EventHandler(this.LbSetupComapnyEnter);
			this.lbSetupComapny.Leave += new System.EventHandler(this.LbSetupComapnyLeave);
			this.lbSetupComapny.MouseEnter += new System.EventHandler(this.LbSetupComapnyMouseEnter);
			this.lbSetupComapny.MouseLeave += new System.EventHandler(this.LbSetupComapnyMouseLeave);
			// 
			// pnlSystemSettings
			// 
			this.pnlSystemSettings.BackColor = System.Drawing.Color.White;
			this.pnlSystemSettings.Controls.Add(this.txtDispTimePeriodEnd);
			this.pnlSystemSettings.Controls.Add(this.label1);
			this.pnlSystemSettings.Controls.Add(this.txtDispTimePeriodStart);
			this.pnlSystemSettings.Controls.Add(this.lbDispTimePeriod);
			this.pnlSystemSettings.Controls.Add(this.lbAutomaticDownload);
			this.pnlSystemSettings.Controls.Add(this.chkAutomaticDownload);
			this.pnlSystemSettings.Controls.Add(this.lbPrintPreview);
			this.pnlSystemSettings.Controls.Add(this.chkPrintPreview);
			this.pnlSystemSettings.Controls.Add(this.txtFileExtension);
			this.pnlSystemSettings.Controls.Add(this.lbFileExtension);
			this.pnlSystemSettings.Controls.Add(this.cboDefaultLanguages);
			this.pnlSystemSettings.Controls.Add(this.lbDefaultLanguage);
			this.pnlSystemSettings.Controls.Add(this.btnEditLanguageFileFolder);
			this.pnlSystemSettings.Controls.Add(this.txtLanguageFileFolder);
			this.pnlSystemSettings.Controls.Add(this.lbLanguageFileFolder);
			this.pnlSystemSettings.Controls.Add(this.btnEditUSBStickPath);
			this.pnlSystemSettings.Controls.Add(this.txtUSBStickPath);
			this.pnlSystemSettings.Controls.Add(this.lbUSBStickPath);
			this.pnlSystemSettings.Controls.Add(this.btnEditArchiveFolder);
			this.pnlSystemSettings.Controls.Add(this.txtArchiveFolder);
			this.pnlSystemSettings.Controls.Add(this.lbArchiveFolder);
			this.pnlSystemSettings.Controls.Add(this.btnEditReportFolder);
			this.pnlSystemSettings.Controls.Add(this.txtReportFolder);
			this.pnlSystemSettings.Controls.Add(this.lbReportFolder);
			this.pnlSystemSettings.Controls.Add(this.btnEditFileFolder);
			this.pnlSystemSettings.Controls.Add(this.txtFileFolder);
			this.pnlSystemSettings.Controls.Add(this.lbFileFolder);
			this.pnlSystemSettings.Controls.Add(this.btnEditDatabaseFolder);
			this.pnlSystemSettings.Controls.Add(this.txtDatabaseFolder);
			this.pnlSystemSettings.Controls.Add(this.lbDatabaseFolder);
			this.pnlSystemSettings.Controls.Add(this.txtApplicationFolder);
			this.pnlSystemSettings.Controls.Add(this.lbApplicationFolder);
			this.pnlSystemSettings.Controls.Add(this.btnCSetupsDefaults);
			this.pnlSystemSettings.Controls.Add(this.btnCSetupsSave);
			this.pnlSystemSettings.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlSystemSettings.Location = new System.Drawing.Point(226, 71);
			this.pnlSystemSettings.Margin = new System.Windows.Forms.Padding(0);
			this.pnlSystemSettings.Name = "pnlSystemSettings";
			this.pnlSystemSettings.Size = new System.Drawing.Size(572, 499);
			this.pnlSystemSettings.TabIndex = 5;
			this.pnlSystemSettings.Visible = false;
			// 
			// txtDispTimePeriodEnd
			// 
			this.txtDispTimePeriodEnd.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtDispTimePeriodEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDispTimePeriodEnd.Location = new System.Drawing.Point(345, 323);
			this.txtDispTimePeriodEnd.Name = "txtDispTimePeriodEnd";
			this.txtDispTimePeriodEnd.Size = new System.Drawing.Size(87, 22);
			this.txtDispTimePeriodEnd.TabIndex = 69;
			this.txtDispTimePeriodEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(327, 322);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 23);
			this.label1.TabIndex = 68;
			this.label1.Text = "-";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtDispTimePeriodStart
			// 
			this.txtDispTimePeriodStart.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtDispTimePeriodStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDispTimePeriodStart.Location = new System.Drawing.Point(234, 323);
			this.txtDispTimePeriodStart.Name = "txtDispTimePeriodStart";
			this.txtDispTimePeriodStart.Size = new System.Drawing.Size(87, 22);
			this.txtDispTimePeriodStart.TabIndex = 67;
			this.txtDispTimePeriodStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lbDispTimePeriod
			// 
			this.lbDispTimePeriod.BackColor = System.Drawing.Color.White;
			this.lbDispTimePeriod.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDispTimePeriod.ForeColor = System.Drawing.Color.Black;
			this.lbDispTimePeriod.Location = new System.Drawing.Point(15, 322);
			this.lbDispTimePeriod.Name = "lbDispTimePeriod";
			this.lbDispTimePeriod.Size = new System.Drawing.Size(200, 23);
			this.lbDispTimePeriod.TabIndex = 66;
			this.lbDispTimePeriod.Text = "The displayed time period";
			this.lbDispTimePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAutomaticDownload
			// 
			this.lbAutomaticDownload.BackColor = System.Drawing.Color.White;
			this.lbAutomaticDownload.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAutomaticDownload.ForeColor = System.Drawing.Color.Black;
			this.lbAutomaticDownload.Location = new System.Drawing.Point(15, 295);
			this.lbAutomaticDownload.Name = "lbAutomaticDownload";
			this.lbAutomaticDownload.Size = new System.Drawing.Size(200, 23);
			this.lbAutomaticDownload.TabIndex = 65;
			this.lbAutomaticDownload.Text = "Automatic file download";
			this.lbAutomaticDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkAutomaticDownload
			// 
			this.chkAutomaticDownload.BackColor = System.Drawing.SystemColors.Control;
			this.chkAutomaticDownload.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAutomaticDownload.ForeColor = System.Drawing.Color.White;
			this.chkAutomaticDownload.Location = new System.Drawing.Point(234, 295);
			this.chkAutomaticDownload.Name = "chkAutomaticDownload";
			this.chkAutomaticDownload.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkAutomaticDownload.Size = new System.Drawing.Size(261, 23);
			this.chkAutomaticDownload.TabIndex = 64;
			this.chkAutomaticDownload.UseVisualStyleBackColor = false;
			// 
			// lbPrintPreview
			// 
			this.lbPrintPreview.BackColor = System.Drawing.Color.White;
			this.lbPrintPreview.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPrintPreview.ForeColor = System.Drawing.Color.Black;
			this.lbPrintPreview.Location = new System.Drawing.Point(15, 266);
			this.lbPrintPreview.Name = "lbPrintPreview";
			this.lbPrintPreview.Size = new System.Drawing.Size(200, 23);
			this.lbPrintPreview.TabIndex = 63;
			this.lbPrintPreview.Text = "Print preview";
			this.lbPrintPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkPrintPreview
			// 
			this.chkPrintPreview.BackColor = System.Drawing.SystemColors.Control;
			this.chkPrintPreview.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintPreview.ForeColor = System.Drawing.Color.White;
			this.chkPrintPreview.Location = new System.Drawing.Point(234, 266);
			this.chkPrintPreview.Name = "chkPrintPreview";
			this.chkPrintPreview.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPrintPreview.Size = new System.Drawing.Size(261, 23);
			this.chkPrintPreview.TabIndex = 62;
			this.chkPrintPreview.UseVisualStyleBackColor = false;
			// 
			// txtFileExtension
			// 
			this.txtFileExtension.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtFileExtension.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFileExtension.Location = new System.Drawing.Point(234, 239);
			this.txtFileExtension.Name = "txtFileExtension";
			this.txtFileExtension.Size = new System.Drawing.Size(261, 22);
			this.txtFileExtension.TabIndex = 61;
			// 
			// lbFileExtension
			// 
			this.lbFileExtension.BackColor = System.Drawing.Color.White;
			this.lbFileExtension.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbFileExtension.ForeColor = System.Drawing.Color.Black;
			this.lbFileExtension.Location = new System.Drawing.Point(15, 239);
			this.lbFileExtension.Name = "lbFileExtension";
			this.lbFileExtension.Size = new System.Drawing.Size(200, 23);
			this.lbFileExtension.TabIndex = 60;
			this.lbFileExtension.Text = "File extension";
			this.lbFileExtension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDefaultLanguages
			// 
			this.cboDefaultLanguages.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.cboDefaultLanguages.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboDefaultLanguages.FormattingEnabled = true;
			this.cboDefaultLanguages.Location = new System.Drawing.Point(234, 212);
			this.cboDefaultLanguages.Name = "cboDefaultLanguages";
			this.cboDefaultLanguages.Size = new System.Drawing.Size(261, 22);
			this.cboDefaultLanguages.TabIndex = 59;
			// 
			// lbDefaultLanguage
			// 
			this.lbDefaultLanguage.BackColor = System.Drawing.Color.White;
			this.lbDefaultLanguage.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDefaultLanguage.ForeColor = System.Drawing.Color.Black;
			this.lbDefaultLanguage.Location = new System.Drawing.Point(15, 212);
			this.lbDefaultLanguage.Name = "lbDefaultLanguage";
			this.lbDefaultLanguage.Size = new System.Drawing.Size(200, 23);
			this.lbDefaultLanguage.TabIndex = 58;
			this.lbDefaultLanguage.Text = "Default language";
			this.lbDefaultLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditLanguageFileFolder
			// 
			this.btnEditLanguageFileFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditLanguageFileFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditLanguageFileFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditLanguageFileFolder.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditLanguageFileFolder.Location = new System.Drawing.Point(499, 184);
			this.btnEditLanguageFileFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditLanguageFileFolder.Name = "btnEditLanguageFileFolder";
			this.btnEditLanguageFileFolder.Size = new System.Drawing.Size(67, 23);
			this.btnEditLanguageFileFolder.TabIndex = 57;
			this.btnEditLanguageFileFolder.Text = "Edit";
			this.btnEditLanguageFileFolder.UseVisualStyleBackColor = false;
			this.btnEditLanguageFileFolder.Click += new System.EventHandler(this.BtnEditLanguageFileFolderClick);
			this.btnEditLanguageFileFolder.Enter += new System.EventHandler(this.BtnEditLanguageFileFolderEnter);
			this.btnEditLanguageFileFolder.Leave += new System.EventHandler(this.BtnEditLanguageFileFolderLeave);
			this.btnEditLanguageFileFolder.MouseEnter += new System.EventHandler(this.BtnEditLanguageFileFolderMouseEnter);
			this.btnEditLanguageFileFolder.MouseLeave += new System.EventHandler(this.BtnEditLanguageFileFolderMouseLeave);
			// 
			// txtLanguageFileFolder
			// 
			this.txtLanguageFileFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtLanguageFileFolder.Enabled = false;
			this.txtLanguageFileFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLanguageFileFolder.Location = new System.Drawing.Point(234, 185);
			this.txtLanguageFileFolder.Name = "txtLanguageFileFolder";
			this.txtLanguageFileFolder.Size = new System.Drawing.Size(261, 22);
			this.txtLanguageFileFolder.TabIndex = 56;
			// 
			// lbLanguageFileFolder
			// 
			this.lbLanguageFileFolder.BackColor = System.Drawing.Color.White;
			this.lbLanguageFileFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLanguageFileFolder.ForeColor = System.Drawing.Color.Black;
			this.lbLanguageFileFolder.Location = new System.Drawing.Point(15, 185);
			this.lbLanguageFileFolder.Name = "lbLanguageFileFolder";
			this.lbLanguageFileFolder.Size = new System.Drawing.Size(200, 23);
			this.lbLanguageFileFolder.TabIndex = 55;
			this.lbLanguageFileFolder.Text = "Language file folder";
			this.lbLanguageFileFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditUSBStickPath
			// 
			this.btnEditUSBStickPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditUSBStickPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditUSBStickPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditUSBStickPath.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditUSBStickPath.Location = new System.Drawing.Point(499, 157);
			this.btnEditUSBStickPath.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditUSBStickPath.Name = "btnEditUSBStickPath";
			this.btnEditUSBStickPath.Size = new System.Drawing.Size(67, 23);
			this.btnEditUSBStickPath.TabIndex = 54;
			this.btnEditUSBStickPath.Text = "Edit";
			this.btnEditUSBStickPath.UseVisualStyleBackColor = false;
			this.btnEditUSBStickPath.Click += new System.EventHandler(this.BtnEditUSBStickPathClick);
			this.btnEditUSBStickPath.Enter += new System.EventHandler(this.BtnEditUSBStickPathEnter);
			this.btnEditUSBStickPath.Leave += new System.EventHandler(this.BtnEditUSBStickPathLeave);
			this.btnEditUSBStickPath.MouseEnter += new System.EventHandler(this.BtnEditUSBStickPathMouseEnter);
			this.btnEditUSBStickPath.MouseLeave += new System.EventHandler(this.BtnEditUSBStickPathMouseLeave);
			// 
			// txtUSBStickPath
			// 
			this.txtUSBStickPath.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtUSBStickPath.Enabled = false;
			this.txtUSBStickPath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUSBStickPath.Location = new System.Drawing.Point(234, 158);
			this.txtUSBStickPath.Name = "txtUSBStickPath";
			this.txtUSBStickPath.Size = new System.Drawing.Size(261, 22);
			this.txtUSBStickPath.TabIndex = 53;
			// 
			// lbUSBStickPath
			// 
			this.lbUSBStickPath.BackColor = System.Drawing.Color.White;
			this.lbUSBStickPath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbUSBStickPath.ForeColor = System.Drawing.Color.Black;
			this.lbUSBStickPath.Location = new System.Drawing.Point(15, 158);
			this.lbUSBStickPath.Name = "lbUSBStickPath";
			this.lbUSBStickPath.Size = new System.Drawing.Size(200, 23);
			this.lbUSBStickPath.TabIndex = 52;
			this.lbUSBStickPath.Text = "USB Stick path";
			this.lbUSBStickPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditArchiveFolder
			// 
			this.btnEditArchiveFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditArchiveFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditArchiveFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditArchiveFolder.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditArchiveFolder.Location = new System.Drawing.Point(499, 130);
			this.btnEditArchiveFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditArchiveFolder.Name = "btnEditArchiveFolder";
			this.btnEditArchiveFolder.Size = new System.Drawing.Size(67, 23);
			this.btnEditArchiveFolder.TabIndex = 51;
			this.btnEditArchiveFolder.Text = "Edit";
			this.btnEditArchiveFolder.UseVisualStyleBackColor = false;
			this.btnEditArchiveFolder.Click += new System.EventHandler(this.BtnEditArchiveFolderClick);
			this.btnEditArchiveFolder.Enter += new System.EventHandler(this.BtnEditArchiveFolderEnter);
			this.btnEditArchiveFolder.Leave += new System.EventHandler(this.BtnEditArchiveFolderLeave);
			this.btnEditArchiveFolder.MouseEnter += new System.EventHandler(this.BtnEditArchiveFolderMouseEnter);
			this.btnEditArchiveFolder.MouseLeave += new System.EventHandler(this.BtnEditArchiveFolderMouseLeave);
			// 
			// txtArchiveFolder
			// 
			this.txtArchiveFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtArchiveFolder.Enabled = false;
			this.txtArchiveFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtArchiveFolder.Location = new System.Drawing.Point(234, 131);
			this.txtArchiveFolder.Name = "txtArchiveFolder";
			this.txtArchiveFolder.Size = new System.Drawing.Size(261, 22);
			this.txtArchiveFolder.TabIndex = 50;
			// 
			// lbArchiveFolder
			// 
			this.lbArchiveFolder.BackColor = System.Drawing.Color.White;
			this.lbArchiveFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbArchiveFolder.ForeColor = System.Drawing.Color.Black;
			this.lbArchiveFolder.Location = new System.Drawing.Point(15, 131);
			this.lbArchiveFolder.Name = "lbArchiveFolder";
			this.lbArchiveFolder.Size = new System.Drawing.Size(200, 23);
			this.lbArchiveFolder.TabIndex = 49;
			this.lbArchiveFolder.Text = "Archive folder";
			this.lbArchiveFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditReportFolder
			// 
			this.btnEditReportFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditReportFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditReportFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditReportFolder.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditReportFolder.Location = new System.Drawing.Point(499, 103);
			this.btnEditReportFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditReportFolder.Name = "btnEditReportFolder";
			this.btnEditReportFolder.Size = new System.Drawing.Size(67, 23);
			this.btnEditReportFolder.TabIndex = 48;
			this.btnEditReportFolder.Text = "Edit";
			this.btnEditReportFolder.UseVisualStyleBackColor = false;
			this.btnEditReportFolder.Click += new System.EventHandler(this.BtnEditReportFolderClick);
			this.btnEditReportFolder.Enter += new System.EventHandler(this.BtnEditReportFolderEnter);
			this.btnEditReportFolder.Leave += new System.EventHandler(this.BtnEditReportFolderLeave);
			this.btnEditReportFolder.MouseEnter += new System.EventHandler(this.BtnEditReportFolderMouseEnter);
			this.btnEditReportFolder.MouseLeave += new System.EventHandler(this.BtnEditReportFolderMouseLeave);
			// 
			// txtReportFolder
			// 
			this.txtReportFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtReportFolder.Enabled = false;
			this.txtReportFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReportFolder.Location = new System.Drawing.Point(234, 103);
			this.txtReportFolder.Name = "txtReportFolder";
			this.txtReportFolder.Size = new System.Drawing.Size(261, 22);
			this.txtReportFolder.TabIndex = 47;
			// 
			// lbReportFolder
			// 
			this.lbReportFolder.BackColor = System.Drawing.Color.White;
			this.lbReportFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbReportFolder.ForeColor = System.Drawing.Color.Black;
			this.lbReportFolder.Location = new System.Drawing.Point(15, 103);
			this.lbReportFolder.Name = "lbReportFolder";
			this.lbReportFolder.Size = new System.Drawing.Size(200, 23);
			this.lbReportFolder.TabIndex = 46;
			this.lbReportFolder.Text = "Report folder";
			this.lbReportFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditFileFolder
			// 
			this.btnEditFileFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditFileFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditFileFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditFileFolder.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditFileFolder.Location = new System.Drawing.Point(499, 75);
			this.btnEditFileFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditFileFolder.Name = "btnEditFileFolder";
			this.btnEditFileFolder.Size = new System.Drawing.Size(67, 23);
			this.btnEditFileFolder.TabIndex = 45;
			this.btnEditFileFolder.Text = "Edit";
			this.btnEditFileFolder.UseVisualStyleBackColor = false;
			this.btnEditFileFolder.Click += new System.EventHandler(this.BtnEditFileFolderClick);
			this.btnEditFileFolder.Enter += new System.EventHandler(this.BtnEditFileFolderEnter);
			this.btnEditFileFolder.Leave += new System.EventHandler(this.BtnEditFileFolderLeave);
			this.btnEditFileFolder.MouseEnter += new System.EventHandler(this.BtnEditFileFolderMouseEnter);
			this.btnEditFileFolder.MouseLeave += new System.EventHandler(this.BtnEditFileFolderMouseLeave);
			// 
			// txtFileFolder
			// 
			this.txtFileFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtFileFolder.Enabled = false;
			this.txtFileFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFileFolder.Location = new System.Drawing.Point(234, 77);
			this.txtFileFolder.Name = "txtFileFolder";
			this.txtFileFolder.Size = new System.Drawing.Size(261, 22);
			this.txtFileFolder.TabIndex = 44;
			// 
			// lbFileFolder
			// 
			this.lbFileFolder.BackColor = System.Drawing.Color.White;
			this.lbFileFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbFileFolder.ForeColor = System.Drawing.Color.Black;
			this.lbFileFolder.Location = new System.Drawing.Point(15, 77);
			this.lbFileFolder.Name = "lbFileFolder";
			this.lbFileFolder.Size = new System.Drawing.Size(200, 23);
			this.lbFileFolder.TabIndex = 43;
			this.lbFileFolder.Text = "File folder";
			this.lbFileFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEditDatabaseFolder
			// 
			this.btnEditDatabaseFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEditDatabaseFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnEditDatabaseFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEditDatabaseFolder.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnEditDatabaseFolder.Location = new System.Drawing.Point(499, 49);
			this.btnEditDatabaseFolder.Margin = new System.Windows.Forms.Padding(0);
			this.btnEditDatabaseFolder.Name = "btnEditDatabaseFolder";
			this.btnEditDatabaseFolder.Size = new System.Drawing.Size(67, 23);
			this.btnEditDatabaseFolder.TabIndex = 42;
			this.btnEditDatabaseFolder.Text = "Edit";
			this.btnEditDatabaseFolder.UseVisualStyleBackColor = false;
			this.btnEditDatabaseFolder.Click += new System.EventHandler(this.BtnEditDatabaseFolderClick);
			this.btnEditDatabaseFolder.Enter += new System.EventHandler(this.BtnEditDatabaseFolderEnter);
			this.btnEditDatabaseFolder.Leave += new System.EventHandler(this.BtnEditDatabaseFolderLeave);
			this.btnEditDatabaseFolder.MouseEnter += new System.EventHandler(this.BtnEditDatabaseFolderMouseEnter);
			this.btnEditDatabaseFolder.MouseLeave += new System.EventHandler(this.BtnEditDatabaseFolderMouseLeave);
			// 
			// txtDatabaseFolder
			// 
			this.txtDatabaseFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtDatabaseFolder.Enabled = false;
			this.txtDatabaseFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDatabaseFolder.Location = new System.Drawing.Point(234, 50);
			this.txtDatabaseFolder.Name = "txtDatabaseFolder";
			this.txtDatabaseFolder.Size = new System.Drawing.Size(261, 22);
			this.txtDatabaseFolder.TabIndex = 41;
			// 
			// lbDatabaseFolder
			// 
			this.lbDatabaseFolder.BackColor = System.Drawing.Color.White;
			this.lbDatabaseFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDatabaseFolder.ForeColor = System.Drawing.Color.Black;
			this.lbDatabaseFolder.Location = new System.Drawing.Point(15, 50);
			this.lbDatabaseFolder.Name = "lbDatabaseFolder";
			this.lbDatabaseFolder.Size = new System.Drawing.Size(200, 23);
			this.lbDatabaseFolder.TabIndex = 40;
			this.lbDatabaseFolder.Text = "Database folder";
			this.lbDatabaseFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtApplicationFolder
			// 
			this.txtApplicationFolder.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtApplicationFolder.Enabled = false;
			this.txtApplicationFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtApplicationFolder.Location = new System.Drawing.Point(234, 24);
			this.txtApplicationFolder.Name = "txtApplicationFolder";
			this.txtApplicationFolder.Size = new System.Drawing.Size(332, 22);
			this.txtApplicationFolder.TabIndex = 39;
			// 
			// lbApplicationFolder
			// 
			this.lbApplicationFolder.BackColor = System.Drawing.Color.White;
			this.lbApplicationFolder.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbApplicationFolder.ForeColor = System.Drawing.Color.Black;
			this.lbApplicationFolder.Location = new System.Drawing.Point(15, 24);
			this.lbApplicationFolder.Name = "lbApplicationFolder";
			this.lbApplicationFolder.Size = new System.Drawing.Size(200, 23);
			this.lbApplicationFolder.TabIndex = 38;
			this.lbApplicationFolder.Text = "Application folder";
			this.lbApplicationFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCSetupsDefaults
			// 
			this.btnCSetupsDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCSetupsDefaults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnCSetupsDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCSetupsDefaults.Location = new System.Drawing.Point(360, 469);
			this.btnCSetupsDefaults.Name = "btnCSetupsDefaults";
			this.btnCSetupsDefaults.Size = new System.Drawing.Size(100, 23);
			this.btnCSetupsDefaults.TabIndex = 37;
			this.btnCSetupsDefaults.Text = "Defaults";
			this.btnCSetupsDefaults.UseVisualStyleBackColor = false;
			this.btnCSetupsDefaults.Click += new System.EventHandler(this.BtnCSetupsDefaultsClick);
			this.btnCSetupsDefaults.Enter += new System.EventHandler(this.BtnCSetupsDefaultsEnter);
			this.btnCSetupsDefaults.Leave += new System.EventHandler(this.BtnCSetupsDefaultsLeave);
			this.btnCSetupsDefaults.MouseEnter += new System.EventHandler(this.BtnCSetupsDefaultsMouseEnter);
			this.btnCSetupsDefaults.MouseLeave += new System.EventHandler(this.BtnCSetupsDefaultsMouseLeave);
			// 
			// btnCSetupsSave
			// 
			this.btnCSetupsSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCSetupsSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnCSetupsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCSetupsSave.Location = new System.Drawing.Point(466, 469);
			this.btnCSetupsSave.Name = "btnCSetupsSave";
			this.btnCSetupsSave.Size = new System.Drawing.Size(100, 23);
			this.btnCSetupsSave.TabIndex = 36;
			this.btnCSetupsSave.Text = "Save";
			this.btnCSetupsSave.UseVisualStyleBackColor = false;
			this.btnCSetupsSave.Click += new System.EventHandler(this.BtnCSetupsSaveClick);
			this.btnCSetupsSave.Enter += new System.EventHandler(this.BtnCSetupsSaveEnter);
			this.btnCSetupsSave.Leave += new System.EventHandler(this.BtnCSetupsSaveLeave);
			this.btnCSetupsSave.MouseEnter += new System.EventHandler(this.BtnCSetupsSaveMouseEnter);
			this.btnCSetupsSave.MouseLeave += new System.EventHandler(this.BtnCSetupsSaveMouseLeave);
			// 
			// pnlFenmetiaTools
			// 
			this.pnlFenmetiaTools.AutoScroll = true;
			this.pnlFenmetiaTools.BackColor = System.Drawing.Color.White;
			this.pnlFenmetiaTools.Controls.Add(this.btnAttachmentoolAdd);
			this.pnlFenmetiaTools.Controls.Add(this.btnAttachmentoolSave);
			this.pnlFenmetiaTools.Controls.Add(this.btnAttachmentoolDelete);
			this.pnlFenmetiaTools.Controls.Add(this.cboToolNames);
			this.pnlFenmetiaTools.Controls.Add(this.optToolActiveNo);
			this.pnlFenmetiaTools.Controls.Add(this.optToolActiveYes);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolActive);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolHours);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolHours);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolService);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolService);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolYear);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolYear);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolModel);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolModel);
			this.pnlFenmetiaTools.Controls.Add(this.cboToolOwnedBy);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolOwnedBy);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolID);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolID);
			this.pnlFenmetiaTools.Controls.Add(this.txtToolName);
			this.pnlFenmetiaTools.Controls.Add(this.lbToolName);
			this.pnlFenmetiaTools.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlFenmetiaTools.Location = new System.Drawing.Point(226, 72);
			this.pnlFenmetiaTools.Margin = new System.Windows.Forms.Padding(0);
			this.pnlFenmetiaTools.Name = "pnlFenmetiaTools";
			this.pnlFenmetiaTools.Size = new System.Drawing.Size(572, 499);
			this.pnlFenmetiaTools.TabIndex = 4;
			this.pnlFenmetiaTools.Visible = false;
			// 
			// btnAttachmentoolAdd
			// 
			this.btnAttachmentoolAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnAttachmentoolAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachmentoolAdd.Location = new System.Drawing.Point(314, 467);
			this.btnAttachmentoolAdd.Name = "btnAttachmentoolAdd";
			this.btnAttachmentoolAdd.Size = new System.Drawing.Size(100, 24);
			this.btnAttachmentoolAdd.TabIndex = 80;
			this.btnAttachmentoolAdd.Text = "Add";
			this.btnAttachmentoolAdd.UseVisualStyleBackColor = false;
			this.btnAttachmentoolAdd.Click += new System.EventHandler(this.BtnAttachmentoolAddClick);
			this.btnAttachmentoolAdd.Enter += new System.EventHandler(this.BtnAttachmentoolAddEnter);
			this.btnAttachmentoolAdd.Leave += new System.EventHandler(this.BtnAttachmentoolAddLeave);
			this.btnAttachmentoolAdd.MouseEnter += new System.EventHandler(this.BtnAttachmentoolAddMouseEnter);
			this.btnAttachmentoolAdd.MouseLeave += new System.EventHandler(this.BtnAttachmentoolAddMouseLeave);
			// 
			// btnAttachmentoolSave
			// 
			this.btnAttachmentoolSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnAttachmentoolSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachmentoolSave.Location = new System.Drawing.Point(423, 468);
			this.btnAttachmentoolSave.Name = "btnAttachmentoolSave";
			this.btnAttachmentoolSave.Size = new System.Drawing.Size(100, 24);
			this.btnAttachmentoolSave.TabIndex = 79;
			this.btnAttachmentoolSave.Text = "Save";
			this.btnAttachmentoolSave.UseVisualStyleBackColor = false;
			this.btnAttachmentoolSave.Click += new System.EventHandler(this.BtnAttachmentoolSaveClick);
			this.btnAttachmentoolSave.Enter += new System.EventHandler(this.BtnAttachmentoolSaveEnter);
			this.btnAttachmentoolSave.Leave += new System.EventHandler(this.BtnAttachmentoolSaveLeave);
			this.btnAttachmentoolSave.MouseEnter += new System.EventHandler(this.BtnAttachmentoolSaveMouseEnter);
			this.btnAttachmentoolSave.MouseLeave += new System.EventHandler(this.BtnAttachmentoolSaveMouseLeave);
			// 
			// btnAttachmentoolDelete
			// 
			this.btnAttachmentoolDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnAttachmentoolDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachmentoolDelete.Location = new System.Drawing.Point(205, 468);
			this.btnAttachmentoolDelete.Name = "btnAttachmentoolDelete";
			this.btnAttachmentoolDelete.Size = new System.Drawing.Size(100, 24);
			this.btnAttachmentoolDelete.TabIndex = 78;
			this.btnAttachmentoolDelete.Text = "Delete";
			this.btnAttachmentoolDelete.UseVisualStyleBackColor = false;
			this.btnAttachmentoolDelete.Click += new System.EventHandler(this.BtnAttachmentoolDeleteClick);
			this.btnAttachmentoolDelete.Enter += new System.EventHandler(this.BtnAttachmentoolDeleteEnter);
			this.btnAttachmentoolDelete.Leave += new System.EventHandler(this.BtnAttachmentoolDeleteLeave);
			this.btnAttachmentoolDelete.MouseEnter += new System.EventHandler(this.BtnAttachmentoolDeleteMouseEnter);
			this.btnAttachmentoolDelete.MouseLeave += new System.EventHandler(this.BtnAttachmentoolDeleteMouseLeave);
			// 
			// cboToolNames
			// 
			this.cboToolNames.BackColor = System.Drawing.Color.White;
			this.cboToolNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboToolNames.DropDownWidth = 173;
			this.cboToolNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboToolNames.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboToolNames.FormattingEnabled = true;
			this.cboToolNames.Location = new System.Drawing.Point(244, 24);
			this.cboToolNames.Margin = new System.Windows.Forms.Padding(0);
			this.cboToolNames.Name = "cboToolNames";
			this.cboToolNames.Size = new System.Drawing.Size(18, 26);
			this.cboToolNames.TabIndex = 77;
			this.cboToolNames.Visible = false;
			this.cboToolNames.SelectedIndexChanged += new System.EventHandler(this.CboToolNamesSelectedIndexChanged);
			// 
			// optToolActiveNo
			// 
			this.optToolActiveNo.BackColor = System.Drawing.Color.White;
			this.optToolActiveNo.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optToolActiveNo.Location = new System.Drawing.Point(314, 234);
			this.optToolActiveNo.Name = "optToolActiveNo";
			this.optToolActiveNo.Size = new System.Drawing.Size(62, 19);
			this.optToolActiveNo.TabIndex = 76;
			this.optToolActiveNo.TabStop = true;
			this.optToolActiveNo.Text = "No";
			this.optToolActiveNo.UseVisualStyleBackColor = false;
			this.optToolActiveNo.Visible = false;
			// 
			// optToolActiveYes
			// 
			this.optToolActiveYes.BackColor = System.Drawing.Color.White;
			this.optToolActiveYes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optToolActiveYes.Location = new System.Drawing.Point(246, 234);
			this.optToolActiveYes.Name = "optToolActiveYes";
			this.optToolActiveYes.Size = new System.Drawing.Size(62, 19);
			this.optToolActiveYes.TabIndex = 75;
			this.optToolActiveYes.TabStop = true;
			this.optToolActiveYes.Text = "Yes";
			this.optToolActiveYes.UseVisualStyleBackColor = false;
			this.optToolActiveYes.Visible = false;
			// 
			// lbToolActive
			// 
			this.lbToolActive.BackColor = System.Drawing.Color.White;
			this.lbToolActive.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolActive.ForeColor = System.Drawing.Color.Black;
			this.lbToolActive.Location = new System.Drawing.Point(15, 234);
			this.lbToolActive.Name = "lbToolActive";
			this.lbToolActive.Size = new System.Drawing.Size(200, 23);
			this.lbToolActive.TabIndex = 74;
			this.lbToolActive.Text = "Active";
			this.lbToolActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolActive.Visible = false;
			// 
			// txtToolHours
			// 
			this.txtToolHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolHours.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolHours.Location = new System.Drawing.Point(244, 188);
			this.txtToolHours.Name = "txtToolHours";
			this.txtToolHours.Size = new System.Drawing.Size(279, 25);
			this.txtToolHours.TabIndex = 72;
			this.txtToolHours.Visible = false;
			// 
			// lbToolHours
			// 
			this.lbToolHours.BackColor = System.Drawing.Color.White;
			this.lbToolHours.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolHours.ForeColor = System.Drawing.Color.Black;
			this.lbToolHours.Location = new System.Drawing.Point(15, 188);
			this.lbToolHours.Name = "lbToolHours";
			this.lbToolHours.Size = new System.Drawing.Size(200, 23);
			this.lbToolHours.TabIndex = 73;
			this.lbToolHours.Text = "Attachment hours";
			this.lbToolHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolHours.Visible = false;
			// 
			// txtToolService
			// 
			this.txtToolService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolService.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolService.Location = new System.Drawing.Point(244, 160);
			this.txtToolService.Name = "txtToolService";
			this.txtToolService.Size = new System.Drawing.Size(279, 25);
			this.txtToolService.TabIndex = 70;
			this.txtToolService.Visible = false;
			// 
			// lbToolService
			// 
			this.lbToolService.BackColor = System.Drawing.Color.White;
			this.lbToolService.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolService.ForeColor = System.Drawing.Color.Black;
			this.lbToolService.Location = new System.Drawing.Point(15, 160);
			this.lbToolService.Name = "lbToolService";
			this.lbToolService.Size = new System.Drawing.Size(200, 23);
			this.lbToolService.TabIndex = 71;
			this.lbToolService.Text = "Date of service";
			this.lbToolService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolService.Visible = false;
			// 
			// txtToolYear
			// 
			this.txtToolYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolYear.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolYear.Location = new System.Drawing.Point(244, 132);
			this.txtToolYear.Name = "txtToolYear";
			this.txtToolYear.Size = new System.Drawing.Size(279, 25);
			this.txtToolYear.TabIndex = 68;
			this.txtToolYear.Visible = false;
			// 
			// lbToolYear
			// 
			this.lbToolYear.BackColor = System.Drawing.Color.White;
			this.lbToolYear.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolYear.ForeColor = System.Drawing.Color.Black;
			this.lbToolYear.Location = new System.Drawing.Point(15, 132);
			this.lbToolYear.Name = "lbToolYear";
			this.lbToolYear.Size = new System.Drawing.Size(200, 23);
			this.lbToolYear.TabIndex = 69;
			this.lbToolYear.Text = "Model year";
			this.lbToolYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolYear.Visible = false;
			// 
			// txtToolModel
			// 
			this.txtToolModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolModel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolModel.Location = new System.Drawing.Point(244, 105);
			this.txtToolModel.Name = "txtToolModel";
			this.txtToolModel.Size = new System.Drawing.Size(279, 25);
			this.txtToolModel.TabIndex = 66;
			this.txtToolModel.Visible = false;
			this.txtToolModel.Enter += new System.EventHandler(this.TxtToolModelEnter);
			this.txtToolModel.Validating += new System.ComponentModel.CancelEventHandler(this.TxtToolModelValidating);
			this.txtToolModel.Validated += new System.EventHandler(this.TxtToolModelValidated);
			// 
			// lbToolModel
			// 
			this.lbToolModel.BackColor = System.Drawing.Color.White;
			this.lbToolModel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolModel.ForeColor = System.Drawing.Color.Black;
			this.lbToolModel.Location = new System.Drawing.Point(15, 105);
			this.lbToolModel.Name = "lbToolModel";
			this.lbToolModel.Size = new System.Drawing.Size(200, 23);
			this.lbToolModel.TabIndex = 67;
			this.lbToolModel.Text = "Attachment model";
			this.lbToolModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolModel.Visible = false;
			// 
			// cboToolOwnedBy
			// 
			this.cboToolOwnedBy.BackColor = System.Drawing.Color.White;
			this.cboToolOwnedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboToolOwnedBy.DropDownWidth = 173;
			this.cboToolOwnedBy.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboToolOwnedBy.FormattingEnabled = true;
			this.cboToolOwnedBy.Location = new System.Drawing.Point(244, 77);
			this.cboToolOwnedBy.Name = "cboToolOwnedBy";
			this.cboToolOwnedBy.Size = new System.Drawing.Size(278, 26);
			this.cboToolOwnedBy.TabIndex = 65;
			this.cboToolOwnedBy.Visible = false;
			// 
			// lbToolOwnedBy
			// 
			this.lbToolOwnedBy.BackColor = System.Drawing.Color.White;
			this.lbToolOwnedBy.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolOwnedBy.ForeColor = System.Drawing.Color.Black;
			this.lbToolOwnedBy.Location = new System.Drawing.Point(15, 77);
			this.lbToolOwnedBy.Name = "lbToolOwnedBy";
			this.lbToolOwnedBy.Size = new System.Drawing.Size(200, 23);
			this.lbToolOwnedBy.TabIndex = 64;
			this.lbToolOwnedBy.Text = "Owned by";
			this.lbToolOwnedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolOwnedBy.Visible = false;
			// 
			// txtToolID
			// 
			this.txtToolID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolID.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolID.Location = new System.Drawing.Point(244, 50);
			this.txtToolID.Name = "txtToolID";
			this.txtToolID.Size = new System.Drawing.Size(279, 25);
			this.txtToolID.TabIndex = 62;
			this.txtToolID.Visible = false;
			// 
			// lbToolID
			// 
			this.lbToolID.BackColor = System.Drawing.Color.White;
			this.lbToolID.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolID.ForeColor = System.Drawing.Color.Black;
			this.lbToolID.Location = new System.Drawing.Point(15, 50);
			this.lbToolID.Name = "lbToolID";
			this.lbToolID.Size = new System.Drawing.Size(200, 23);
			this.lbToolID.TabIndex = 63;
			this.lbToolID.Text = "Attachment ID";
			this.lbToolID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolID.Visible = false;
			// 
			// txtToolName
			// 
			this.txtToolName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToolName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtToolName.Location = new System.Drawing.Point(264, 24);
			this.txtToolName.Name = "txtToolName";
			this.txtToolName.Size = new System.Drawing.Size(154, 25);
			this.txtToolName.TabIndex = 60;
			this.txtToolName.Visible = false;
			// 
			// lbToolName
			// 
			this.lbToolName.BackColor = System.Drawing.Color.White;
			this.lbToolName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbToolName.ForeColor = System.Drawing.Color.Black;
			this.lbToolName.Location = new System.Drawing.Point(15, 24);
			this.lbToolName.Name = "lbToolName";
			this.lbToolName.Size = new System.Drawing.Size(200, 23);
			this.lbToolName.TabIndex = 61;
			this.lbToolName.Text = "Attachment name";
			this.lbToolName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbToolName.Visible = false;
			// 
			// pnlExcavators
			// 
			this.pnlExcavators.AutoScroll = true;
			this.pnlExcavators.BackColor = System.Drawing.Color.White;
			this.pnlExcavators.Controls.Add(this.txtMachineName);
			this.pnlExcavators.Controls.Add(this.btnExcavatorAdd);
			this.pnlExcavators.Controls.Add(this.btnExcavatorSave);
			this.pnlExcavators.Controls.Add(this.btnExcavatorDelete);
			this.pnlExcavators.Controls.Add(this.cboMachineNames);
			this.pnlExcavators.Controls.Add(this.optMachineActiveNo);
			this.pnlExcavators.Controls.Add(this.optMachineActiveYes);
			this.pnlExcavators.Controls.Add(this.lbMachineActive);
			this.pnlExcavators.Controls.Add(this.txtMachineHours);
			this.pnlExcavators.Controls.Add(this.lbMachineHours);
			this.pnlExcavators.Controls.Add(this.txtMachineService);
			this.pnlExcavators.Controls.Add(this.lbMachineService);
			this.pnlExcavators.Controls.Add(this.txtMachineYear);
			this.pnlExcavators.Controls.Add(this.lbMachineYear);
			this.pnlExcavators.Controls.Add(this.txtMachineModel);
			this.pnlExcavators.Controls.Add(this.lbMachineModel);
			this.pnlExcavators.Controls.Add(this.cboMachineOwnedBy);
			this.pnlExcavators.Controls.Add(this.lbMachineOwnedBy);
			this.pnlExcavators.Controls.Add(this.txtMachineID);
			this.pnlExcavators.Controls.Add(this.lbMachineID);
			this.pnlExcavators.Controls.Add(this.lbMachineName);
			this.pnlExcavators.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlExcavators.Location = new System.Drawing.Point(226, 71);
			this.pnlExcavators.Margin = new System.Windows.Forms.Padding(0);
			this.pnlExcavators.Name = "pnlExcavators";
			this.pnlExcavators.Size = new System.Drawing.Size(572, 499);
			this.pnlExcavators.TabIndex = 3;
			this.pnlExcavators.Visible = false;
			// 
			// txtMachineName
			// 
			this.txtMachineName.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineName.Location = new System.Drawing.Point(262, 24);
			this.txtMachineName.Name = "txtMachineName";
			this.txtMachineName.Size = new System.Drawing.Size(154, 22);
			this.txtMachineName.TabIndex = 67;
			this.txtMachineName.Visible = false;
			// 
			// btnExcavatorAdd
			// 
			this.btnExcavatorAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnExcavatorAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcavatorAdd.Location = new System.Drawing.Point(314, 467);
			this.btnExcavatorAdd.Name = "btnExcavatorAdd";
			this.btnExcavatorAdd.Size = new System.Drawing.Size(100, 24);
			this.btnExcavatorAdd.TabIndex = 66;
			this.btnExcavatorAdd.Text = "Add";
			this.btnExcavatorAdd.UseVisualStyleBackColor = false;
			this.btnExcavatorAdd.Click += new System.EventHandler(this.BtnExcavatorAddClick);
			this.btnExcavatorAdd.Enter += new System.EventHandler(this.BtnExcavatorAddEnter);
			this.btnExcavatorAdd.Leave += new System.EventHandler(this.BtnExcavatorAddLeave);
			this.btnExcavatorAdd.MouseEnter += new System.EventHandler(this.BtnExcavatorAddMouseEnter);
			this.btnExcavatorAdd.MouseLeave += new System.EventHandler(this.BtnExcavatorAddMouseLeave);
			// 
			// btnExcavatorSave
			// 
			this.btnExcavatorSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnExcavatorSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcavatorSave.Location = new System.Drawing.Point(423, 467);
			this.btnExcavatorSave.Name = "btnExcavatorSave";
			this.btnExcavatorSave.Size = new System.Drawing.Size(100, 24);
			this.btnExcavatorSave.TabIndex = 65;
			this.btnExcavatorSave.Text = "Save";
			this.btnExcavatorSave.UseVisualStyleBackColor = false;
			this.btnExcavatorSave.Click += new System.EventHandler(this.BtnExcavatorSaveClick);
			this.btnExcavatorSave.Enter += new System.EventHandler(this.BtnExcavatorSaveEnter);
			this.btnExcavatorSave.Leave += new System.EventHandler(this.BtnExcavatorSaveLeave);
			this.btnExcavatorSave.MouseEnter += new System.EventHandler(this.BtnExcavatorSaveMouseEnter);
			this.btnExcavatorSave.MouseLeave += new System.EventHandler(this.BtnExcavatorSaveMouseLeave);
			// 
			// btnExcavatorDelete
			// 
			this.btnExcavatorDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnExcavatorDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcavatorDelete.Location = new System.Drawing.Point(205, 467);
			this.btnExcavatorDelete.Name = "btnExcavatorDelete";
			this.btnExcavatorDelete.Size = new System.Drawing.Size(100, 24);
			this.btnExcavatorDelete.TabIndex = 64;
			this.btnExcavatorDelete.Text = "Delete";
			this.btnExcavatorDelete.UseVisualStyleBackColor = false;
			this.btnExcavatorDelete.Click += new System.EventHandler(this.BtnExcavatorDeleteClick);
			this.btnExcavatorDelete.Enter += new System.EventHandler(this.BtnExcavatorDeleteEnter);
			this.btnExcavatorDelete.Leave += new System.EventHandler(this.BtnExcavatorDeleteLeave);
			this.btnExcavatorDelete.MouseEnter += new System.EventHandler(this.BtnExcavatorDeleteMouseEnter);
			this.btnExcavatorDelete.MouseLeave += new System.EventHandler(this.BtnExcavatorDeleteMouseLeave);
			// 
			// cboMachineNames
			// 
			this.cboMachineNames.BackColor = System.Drawing.Color.White;
			this.cboMachineNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMachineNames.DropDownWidth = 173;
			this.cboMachineNames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboMachineNames.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMachineNames.FormattingEnabled = true;
			this.cboMachineNames.Location = new System.Drawing.Point(242, 23);
			this.cboMachineNames.Margin = new System.Windows.Forms.Padding(0);
			this.cboMachineNames.Name = "cboMachineNames";
			this.cboMachineNames.Size = new System.Drawing.Size(18, 26);
			this.cboMachineNames.TabIndex = 51;
			this.cboMachineNames.Visible = false;
			this.cboMachineNames.SelectedIndexChanged += new System.EventHandler(this.CboMachineNamesSelectedIndexChanged);
			// 
			// optMachineActiveNo
			// 
			this.optMachineActiveNo.BackColor = System.Drawing.Color.White;
			this.optMachineActiveNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optMachineActiveNo.Location = new System.Drawing.Point(314, 247);
			this.optMachineActiveNo.Name = "optMachineActiveNo";
			this.optMachineActiveNo.Size = new System.Drawing.Size(62, 20);
			this.optMachineActiveNo.TabIndex = 50;
			this.optMachineActiveNo.TabStop = true;
			this.optMachineActiveNo.Text = "No";
			this.optMachineActiveNo.UseVisualStyleBackColor = false;
			this.optMachineActiveNo.Visible = false;
			// 
			// optMachineActiveYes
			// 
			this.optMachineActiveYes.BackColor = System.Drawing.Color.White;
			this.optMachineActiveYes.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optMachineActiveYes.Location = new System.Drawing.Point(246, 247);
			this.optMachineActiveYes.Name = "optMachineActiveYes";
			this.optMachineActiveYes.Size = new System.Drawing.Size(62, 20);
			this.optMachineActiveYes.TabIndex = 49;
			this.optMachineActiveYes.TabStop = true;
			this.optMachineActiveYes.Text = "Yes";
			this.optMachineActiveYes.UseVisualStyleBackColor = false;
			this.optMachineActiveYes.Visible = false;
			// 
			// lbMachineActive
			// 
			this.lbMachineActive.BackColor = System.Drawing.Color.White;
			this.lbMachineActive.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineActive.ForeColor = System.Drawing.Color.Black;
			this.lbMachineActive.Location = new System.Drawing.Point(15, 247);
			this.lbMachineActive.Name = "lbMachineActive";
			this.lbMachineActive.Size = new System.Drawing.Size(200, 23);
			this.lbMachineActive.TabIndex = 48;
			this.lbMachineActive.Text = "Active";
			this.lbMachineActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineActive.Visible = false;
			// 
			// txtMachineHours
			// 
			this.txtMachineHours.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineHours.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineHours.Location = new System.Drawing.Point(244, 186);
			this.txtMachineHours.Name = "txtMachineHours";
			this.txtMachineHours.Size = new System.Drawing.Size(279, 22);
			this.txtMachineHours.TabIndex = 46;
			this.txtMachineHours.Visible = false;
			// 
			// lbMachineHours
			// 
			this.lbMachineHours.BackColor = System.Drawing.Color.White;
			this.lbMachineHours.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineHours.ForeColor = System.Drawing.Color.Black;
			this.lbMachineHours.Location = new System.Drawing.Point(15, 186);
			this.lbMachineHours.Name = "lbMachineHours";
			this.lbMachineHours.Size = new System.Drawing.Size(200, 23);
			this.lbMachineHours.TabIndex = 47;
			this.lbMachineHours.Text = "Machine hours";
			this.lbMachineHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineHours.Visible = false;
			// 
			// txtMachineService
			// 
			this.txtMachineService.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineService.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineService.Location = new System.Drawing.Point(244, 159);
			this.txtMachineService.Name = "txtMachineService";
			this.txtMachineService.Size = new System.Drawing.Size(279, 22);
			this.txtMachineService.TabIndex = 44;
			this.txtMachineService.Visible = false;
			// 
			// lbMachineService
			// 
			this.lbMachineService.BackColor = System.Drawing.Color.White;
			this.lbMachineService.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineService.ForeColor = System.Drawing.Color.Black;
			this.lbMachineService.Location = new System.Drawing.Point(15, 159);
			this.lbMachineService.Name = "lbMachineService";
			this.lbMachineService.Size = new System.Drawing.Size(200, 23);
			this.lbMachineService.TabIndex = 45;
			this.lbMachineService.Text = "Date of service";
			this.lbMachineService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineService.Visible = false;
			// 
			// txtMachineYear
			// 
			this.txtMachineYear.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineYear.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineYear.Location = new System.Drawing.Point(244, 132);
			this.txtMachineYear.Name = "txtMachineYear";
			this.txtMachineYear.Size = new System.Drawing.Size(279, 22);
			this.txtMachineYear.TabIndex = 42;
			this.txtMachineYear.Visible = false;
			// 
			// lbMachineYear
			// 
			this.lbMachineYear.BackColor = System.Drawing.Color.White;
			this.lbMachineYear.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineYear.ForeColor = System.Drawing.Color.Black;
			this.lbMachineYear.Location = new System.Drawing.Point(15, 132);
			this.lbMachineYear.Name = "lbMachineYear";
			this.lbMachineYear.Size = new System.Drawing.Size(200, 23);
			this.lbMachineYear.TabIndex = 43;
			this.lbMachineYear.Text = "Model year";
			this.lbMachineYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineYear.Visible = false;
			// 
			// txtMachineModel
			// 
			this.txtMachineModel.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineModel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineModel.Location = new System.Drawing.Point(244, 105);
			this.txtMachineModel.Name = "txtMachineModel";
			this.txtMachineModel.Size = new System.Drawing.Size(279, 22);
			this.txtMachineModel.TabIndex = 40;
			this.txtMachineModel.Visible = false;
			// 
			// lbMachineModel
			// 
			this.lbMachineModel.BackColor = System.Drawing.Color.White;
			this.lbMachineModel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineModel.ForeColor = System.Drawing.Color.Black;
			this.lbMachineModel.Location = new System.Drawing.Point(15, 105);
			this.lbMachineModel.Name = "lbMachineModel";
			this.lbMachineModel.Size = new System.Drawing.Size(200, 23);
			this.lbMachineModel.TabIndex = 41;
			this.lbMachineModel.Text = "Machine model";
			this.lbMachineModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineModel.Visible = false;
			// 
			// cboMachineOwnedBy
			// 
			this.cboMachineOwnedBy.BackColor = System.Drawing.Color.White;
			this.cboMachineOwnedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMachineOwnedBy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboMachineOwnedBy.FormattingEnabled = true;
			this.cboMachineOwnedBy.Location = new System.Drawing.Point(244, 77);
			this.cboMachineOwnedBy.Name = "cboMachineOwnedBy";
			this.cboMachineOwnedBy.Size = new System.Drawing.Size(279, 22);
			this.cboMachineOwnedBy.TabIndex = 39;
			this.cboMachineOwnedBy.Visible = false;
			// 
			// lbMachineOwnedBy
			// 
			this.lbMachineOwnedBy.BackColor = System.Drawing.Color.White;
			this.lbMachineOwnedBy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineOwnedBy.ForeColor = System.Drawing.Color.Black;
			this.lbMachineOwnedBy.Location = new System.Drawing.Point(15, 77);
			this.lbMachineOwnedBy.Name = "lbMachineOwnedBy";
			this.lbMachineOwnedBy.Size = new System.Drawing.Size(200, 23);
			this.lbMachineOwnedBy.TabIndex = 38;
			this.lbMachineOwnedBy.Text = "Owned by";
			this.lbMachineOwnedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineOwnedBy.Visible = false;
			// 
			// txtMachineID
			// 
			this.txtMachineID.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right));
			this.txtMachineID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMachineID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMachineID.Location = new System.Drawing.Point(244, 51);
			this.txtMachineID.Name = "txtMachineID";
			this.txtMachineID.Size = new System.Drawing.Size(279, 22);
			this.txtMachineID.TabIndex = 36;
			this.txtMachineID.Visible = false;
			// 
			// lbMachineID
			// 
			this.lbMachineID.BackColor = System.Drawing.Color.White;
			this.lbMachineID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineID.ForeColor = System.Drawing.Color.Black;
			this.lbMachineID.Location = new System.Drawing.Point(15, 51);
			this.lbMachineID.Name = "lbMachineID";
			this.lbMachineID.Size = new System.Drawing.Size(200, 23);
			this.lbMachineID.TabIndex = 37;
			this.lbMachineID.Text = "Machine ID";
			this.lbMachineID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineID.Visible = false;
			// 
			// lbMachineName
			// 
			this.lbMachineName.BackColor = System.Drawing.Color.White;
			this.lbMachineName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachineName.ForeColor = System.Drawing.Color.Black;
			this.lbMachineName.Location = new System.Drawing.Point(15, 24);
			this.lbMachineName.Name = "lbMachineName";
			this.lbMachineName.Size = new System.Drawing.Size(200, 23);
			this.lbMachineName.TabIndex = 35;
			this.lbMachineName.Text = "Machine name";
			this.lbMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMachineName.Visible = false;
			// 
			// pnlCompanyInformation
			// 
			this.pnlCompanyInformation.BackColor = System.Drawing.Color.White;
			this.pnlCompanyInformation.Controls.Add(this.btnAddCompanyLogo);
			this.pnlCompanyInformation.Controls.Add(this.btnSetupCompanySave);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyDBID);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyContact);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyContact);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyWWW);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyWWW);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyEmail);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyEmail);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyFax);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyFax);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyPhone);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyPhone);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyCountry);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyCountry);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyZIP);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyZIP);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyLocality);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyLocality);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyAdd2);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyAdd2);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyAdd1);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyAdd1);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyComID);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyComID);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyID);
			this.pnlCompanyInformation.Controls.Add(this.txtCompanyName);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyID);
			this.pnlCompanyInformation.Controls.Add(this.lbCompanyName);
			this.pnlCompanyInformation.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlCompanyInformation.Location = new System.Drawing.Point(226, 71);
			this.pnlCompanyInformation.Margin = new System.Windows.Forms.Padding(0);
			this.pnlCompanyInformation.Name = "pnlCompanyInformation";
			this.pnlCompanyInformation.Size = new System.Drawing.Size(572, 499);
			this.pnlCompanyInformation.TabIndex = 2;
			this.pnlCompanyInformation.Visible = false;
			// 
			// btnAddCompanyLogo
			// 
			this.btnAddCompanyLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnAddCompanyLogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddCompanyLogo.Location = new System.Drawing.Point(15, 391);
			this.btnAddCompanyLogo.Name = "btnAddCompanyLogo";
			this.btnAddCompanyLogo.Size = new System.Drawing.Size(200, 23);
			this.btnAddCompanyLogo.TabIndex = 64;
			this.btnAddCompanyLogo.Text = "Add company logo";
			this.btnAddCompanyLogo.UseVisualStyleBackColor = false;
			this.btnAddCompanyLogo.Click += new System.EventHandler(this.BtnAddCompanyLogoClick);
			this.btnAddCompanyLogo.Enter += new System.EventHandler(this.BtnAddCompanyLogoEnter);
			this.btnAddCompanyLogo.Leave += new System.EventHandler(this.BtnAddCompanyLogoLeave);
			this.btnAddCompanyLogo.MouseEnter += new System.EventHandler(this.BtnAddCompanyLogoMouseEnter);
			this.btnAddCompanyLogo.MouseLeave += new System.EventHandler(this.BtnAddCompanyLogoMouseLeave);
			// 
			// btnSetupCompanySave
			// 
			this.btnSetupCompanySave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
			this.btnSetupCompanySave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetupCompanySave.Location = new System.Drawing.Point(414, 468);
			this.btnSetupCompanySave.Name = "btnSetupCompanySave";
			this.btnSetupCompanySave.Size = new System.Drawing.Size(100, 23);
			this.btnSetupCompanySave.TabIndex = 63;
			this.btnSetupCompanySave.Text = "Save";
			this.btnSetupCompanySave.UseVisualStyleBackColor = false;
			this.btnSetupCompanySave.Click += new System.EventHandler(this.BtnSetupCompanySaveClick);
			this.btnSetupCompanySave.Enter += new System.EventHandler(this.BtnSetupCompanySaveEnter);
			this.btnSetupCompanySave.Leave += new System.EventHandler(this.BtnSetupCompanySaveLeave);
			this.btnSetupCompanySave.MouseEnter += new System.EventHandler(this.BtnSetupCompanyAddNewMouseEnter);
			this.btnSetupCompanySave.MouseLeave += new System.EventHandler(this.BtnSetupCompanyAddNewMouseLeave);
			// 
			// txtCompanyDBID
			// 
			this.txtCompanyDBID.Location = new System.Drawing.Point(414, 391);
			this.txtCompanyDBID.Name = "txtCompanyDBID";
			this.txtCompanyDBID.Size = new System.Drawing.Size(100, 21);
			this.txtCompanyDBID.TabIndex = 62;
			this.txtCompanyDBID.TabStop = false;
			this.txtCompanyDBID.Visible = false;
			// 
			// txtCompanyContact
			// 
			this.txtCompanyContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyContact.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyContact.Location = new System.Drawing.Point(235, 349);
			this.txtCompanyContact.Name = "txtCompanyContact";
			this.txtCompanyContact.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyContact.TabIndex = 50;
			// 
			// txtCompanyWWW
			// 
			this.txtCompanyWWW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyWWW.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyWWW.Location = new System.Drawing.Point(235, 322);
			this.txtCompanyWWW.Name = "txtCompanyWWW";
			this.txtCompanyWWW.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyWWW.TabIndex = 49;
			// 
			// txtCompanyEmail
			// 
			this.txtCompanyEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyEmail.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyEmail.Location = new System.Drawing.Point(235, 295);
			this.txtCompanyEmail.Name = "txtCompanyEmail";
			this.txtCompanyEmail.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyEmail.TabIndex = 48;
			// 
			// txtCompanyFax
			// 
			this.txtCompanyFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyFax.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyFax.Location = new System.Drawing.Point(235, 268);
			this.txtCompanyFax.Name = "txtCompanyFax";
			this.txtCompanyFax.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyFax.TabIndex = 47;
			// 
			// txtCompanyPhone
			// 
			this.txtCompanyPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyPhone.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyPhone.Location = new System.Drawing.Point(235, 241);
			this.txtCompanyPhone.Name = "txtCompanyPhone";
			this.txtCompanyPhone.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyPhone.TabIndex = 46;
			// 
			// txtCompanyCountry
			// 
			this.txtCompanyCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyCountry.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyCountry.Location = new System.Drawing.Point(235, 214);
			this.txtCompanyCountry.Name = "txtCompanyCountry";
			this.txtCompanyCountry.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyCountry.TabIndex = 45;
			// 
			// txtCompanyZIP
			// 
			this.txtCompanyZIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyZIP.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyZIP.Location = new System.Drawing.Point(235, 187);
			this.txtCompanyZIP.Name = "txtCompanyZIP";
			this.txtCompanyZIP.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyZIP.TabIndex = 43;
			// 
			// txtCompanyLocality
			// 
			this.txtCompanyLocality.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyLocality.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyLocality.Location = new System.Drawing.Point(235, 160);
			this.txtCompanyLocality.Name = "txtCompanyLocality";
			this.txtCompanyLocality.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyLocality.TabIndex = 41;
			// 
			// txtCompanyAdd2
			// 
			this.txtCompanyAdd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyAdd2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyAdd2.Location = new System.Drawing.Point(235, 133);
			this.txtCompanyAdd2.Name = "txtCompanyAdd2";
			this.txtCompanyAdd2.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyAdd2.TabIndex = 40;
			// 
			// txtCompanyAdd1
			// 
			this.txtCompanyAdd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyAdd1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyAdd1.Location = new System.Drawing.Point(235, 106);
			this.txtCompanyAdd1.Name = "txtCompanyAdd1";
			this.txtCompanyAdd1.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyAdd1.TabIndex = 39;
			// 
			// txtCompanyComID
			// 
			this.txtCompanyComID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyComID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyComID.Location = new System.Drawing.Point(235, 78);
			this.txtCompanyComID.Name = "txtCompanyComID";
			this.txtCompanyComID.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyComID.TabIndex = 38;
			// 
			// txtCompanyID
			// 
			this.txtCompanyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyID.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyID.Location = new System.Drawing.Point(235, 51);
			this.txtCompanyID.Name = "txtCompanyID";
			this.txtCompanyID.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyID.TabIndex = 37;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCompanyName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCompanyName.Location = new System.Drawing.Point(235, 24);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(279, 22);
			this.txtCompanyName.TabIndex = 36;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(691, 9);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(43, 50);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox2MouseClick);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.PictureBox2MouseEnter);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.PictureBox2MouseLeave);
			// 
			// lbSetupExit
			// 
			this.lbSetupExit.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSetupExit.ForeColor = System.Drawing.Color.White;
			this.lbSetupExit.Location = new System.Drawing.Point(736, 23);
			this.lbSetupExit.Name = "lbSetupExit";
			this.lbSetupExit.Size = new System.Drawing.Size(61, 23);
			this.lbSetupExit.TabIndex = 7;
			this.lbSetupExit.Text = "Exit";
			this.lbSetupExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbSetupExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbSetupExitMouseClick);
			this.lbSetupExit.MouseEnter += new System.EventHandler(this.LbSetupExitMouseEnter);
			this.lbSetupExit.MouseLeave += new System.EventHandler(this.LbSetupExitMouseLeave);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// Setup2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(801, 574);
			this.Controls.Add(this.lbSetupExit);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pnlFenmetiaTools);
			this.Controls.Add(this.pnlSystemSettings);
			this.Controls.Add(this.pnlCompanyInformation);
			this.Controls.Add(this.pnlExcavators);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Setup2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "M-Logbook";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup2FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.pnlSystemSettings.ResumeLayout(false);
			this.pnlSystemSettings.PerformLayout();
			this.pnlFenmetiaTools.ResumeLayout(false);
			this.pnlFenmetiaTools.PerformLayout();
			this.pnlExcavators.ResumeLayout(false);
			this.pnlExcavators.PerformLayout();
			this.pnlCompanyInformation.ResumeLayout(false);
			this.pnlCompanyInformation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
