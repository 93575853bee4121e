namespace LogBook
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.commonSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.companyInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.machineInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attachmentToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnMainExit = new System.Windows.Forms.Button();
			this.tabMainForm = new System.Windows.Forms.TabControl();
			this.tabMainPage1 = new System.Windows.Forms.TabPage();
			this.lbTimePeriodTxt = new System.Windows.Forms.Label();
			this.lbTimePeriod = new System.Windows.Forms.Label();
			this.btnMainOpen = new System.Windows.Forms.Button();
			this.lstWiewMain1 = new System.Windows.Forms.ListView();
			this.tabMainPage2 = new System.Windows.Forms.TabPage();
			this.btnMoreDetails = new System.Windows.Forms.Button();
			this.btnPrint01 = new System.Windows.Forms.Button();
			this.txtLimitLast = new System.Windows.Forms.TextBox();
			this.lbLimitLast = new System.Windows.Forms.Label();
			this.btnTab2ShowDetails = new System.Windows.Forms.Button();
			this.pnlTargetDetails = new System.Windows.Forms.Panel();
			this.lstTargetDetails = new System.Windows.Forms.ListView();
			this.btnCloseDetails = new System.Windows.Forms.Button();
			this.lbDetailsCode_W = new System.Windows.Forms.Label();
			this.lbDetailsCode_O = new System.Windows.Forms.Label();
			this.lsWorkDetails = new System.Windows.Forms.ListView();
			this.lbWorkPeriod = new System.Windows.Forms.Label();
			this.lbAttachmentTool = new System.Windows.Forms.Label();
			this.lbMachine = new System.Windows.Forms.Label();
			this.cboTab2Period = new System.Windows.Forms.ComboBox();
			this.cboTab2Tool = new System.Windows.Forms.ComboBox();
			this.cboTab2Mac = new System.Windows.Forms.ComboBox();
			this.txtWorksiteEnd = new System.Windows.Forms.TextBox();
			this.lbWorksiteEnd = new System.Windows.Forms.Label();
			this.txtWorksiteStart = new System.Windows.Forms.TextBox();
			this.lbWorksiteStart = new System.Windows.Forms.Label();
			this.txtWorksiteName = new System.Windows.Forms.TextBox();
			this.lbWorksiteName = new System.Windows.Forms.Label();
			this.lbWorksiteID_W = new System.Windows.Forms.Label();
			this.lbWorksiteID_O = new System.Windows.Forms.Label();
			this.lbWorksiteInd_W = new System.Windows.Forms.Label();
			this.lbWorksiteInd_O = new System.Windows.Forms.Label();
			this.tabMainPage3 = new System.Windows.Forms.TabPage();
			this.pnlFile1 = new System.Windows.Forms.Panel();
			this.btnCloseFileView = new System.Windows.Forms.Button();
			this.lbFileData = new System.Windows.Forms.Label();
			this.rtxtFile1 = new System.Windows.Forms.RichTextBox();
			this.btnFileArchive = new System.Windows.Forms.Button();
			this.btnFileLoad = new System.Windows.Forms.Button();
			this.btnFileDelete = new System.Windows.Forms.Button();
			this.btnFileExtract = new System.Windows.Forms.Button();
			this.btnFileView = new System.Windows.Forms.Button();
			this.lbNewFiles = new System.Windows.Forms.Label();
			this.lstFileList = new System.Windows.Forms.ListView();
			this.progAction = new System.Windows.Forms.ProgressBar();
			this.timerProg = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			this.tabMainForm.SuspendLayout();
			this.tabMainPage1.SuspendLayout();
			this.tabMainPage2.SuspendLayout();
			this.pnlTargetDetails.SuspendLayout();
			this.tabMainPage3.SuspendLayout();
			this.pnlFile1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem,
									this.setupToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(784, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.closeToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
			// 
			// setupToolStripMenuItem
			// 
			this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.commonSetupToolStripMenuItem,
									this.companyInformationToolStripMenuItem,
									this.machineInformationToolStripMenuItem,
									this.attachmentToolsToolStripMenuItem});
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.setupToolStripMenuItem.Text = "Setups";
			// 
			// commonSetupToolStripMenuItem
			// 
			this.commonSetupToolStripMenuItem.Name = "commonSetupToolStripMenuItem";
			this.commonSetupToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.commonSetupToolStripMenuItem.Text = "Common setups";
			this.commonSetupToolStripMenuItem.Click += new System.EventHandler(this.CommonSetupToolStripMenuItemClick);
			// 
			// companyInformationToolStripMenuItem
			// 
			this.companyInformationToolStripMenuItem.Name = "companyInformationToolStripMenuItem";
			this.companyInformationToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.companyInformationToolStripMenuItem.Text = "Company information";
			this.companyInformationToolStripMenuItem.Click += new System.EventHandler(this.CompanyInformationToolStripMenuItemClick);
			// 
			// machineInformationToolStripMenuItem
			// 
			this.machineInformationToolStripMenuItem.Name = "machineInformationToolStripMenuItem";
			this.machineInformationToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.machineInformationToolStripMenuItem.Text = "Machine information";
			this.machineInformationToolStripMenuItem.Click += new System.EventHandler(this.MachineInformationToolStripMenuItemClick);
			// 
			// attachmentToolsToolStripMenuItem
			// 
			this.attachmentToolsToolStripMenuItem.Name = "attachmentToolsToolStripMenuItem";
			this.attachmentToolsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.attachmentToolsToolStripMenuItem.Text = "Attachment tools";
			this.attachmentToolsToolStripMenuItem.Click += new System.EventHandler(this.AttachmentToolsToolStripMenuItemClick);
			// 
			// btnMainExit
			// 
			this.btnMainExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMainExit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnMainExit.Location = new System.Drawing.Point(701, 523);
			this.btnMainExit.Name = "btnMainExit";
			this.btnMainExit.Size = new System.Drawing.Size(75, 23);
			this.btnMainExit.TabIndex = 1;
			this.btnMainExit.Text = "Exit";
			this.btnMainExit.UseVisualStyleBackColor = true;
			this.btnMainExit.Click += new System.EventHandler(this.BtnMainExitClick);
			// 
			// tabMainForm
			// 
			this.tabMainForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.tabMainForm.Controls.Add(this.tabMainPage1);
			this.tabMainForm.Controls.Add(this.tabMainPage2);
			this.tabMainForm.Controls.Add(this.tabMainPage3);
			this.tabMainForm.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabMainForm.Location = new System.Drawing.Point(-1, 22);
			this.tabMainForm.Name = "tabMainForm";
			this.tabMainForm.SelectedIndex = 0;
			this.tabMainForm.Size = new System.Drawing.Size(787, 495);
			this.tabMainForm.TabIndex = 2;
			// 
			// tabMainPage1
			// 
			this.tabMainPage1.BackColor = System.Drawing.Color.Gainsboro;
			this.tabMainPage1.Controls.Add(this.lbTimePeriodTxt);
			this.tabMainPage1.Controls.Add(this.lbTimePeriod);
			this.tabMainPage1.Controls.Add(this.btnMainOpen);
			this.tabMainPage1.Controls.Add(this.lstWiewMain1);
			this.tabMainPage1.Location = new System.Drawing.Point(4, 23);
			this.tabMainPage1.Name = "tabMainPage1";
			this.tabMainPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabMainPage1.Size = new System.Drawing.Size(779, 468);
			this.tabMainPage1.TabIndex = 0;
			this.tabMainPage1.Text = "Worksite list";
			this.tabMainPage1.Enter += new System.EventHandler(this.TabMainPage1Enter);
			// 
			// lbTimePeriodTxt
			// 
			this.lbTimePeriodTxt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbTimePeriodTxt.Location = new System.Drawing.Point(0, 445);
			this.lbTimePeriodTxt.Name = "lbTimePeriodTxt";
			this.lbTimePeriodTxt.Size = new System.Drawing.Size(160, 20);
			this.lbTimePeriodTxt.TabIndex = 4;
			this.lbTimePeriodTxt.Text = "The displayed time period:";
			this.lbTimePeriodTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTimePeriod
			// 
			this.lbTimePeriod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbTimePeriod.Location = new System.Drawing.Point(164, 445);
			this.lbTimePeriod.Name = "lbTimePeriod";
			this.lbTimePeriod.Size = new System.Drawing.Size(206, 20);
			this.lbTimePeriod.TabIndex = 3;
			this.lbTimePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnMainOpen
			// 
			this.btnMainOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMainOpen.Location = new System.Drawing.Point(698, 445);
			this.btnMainOpen.Name = "btnMainOpen";
			this.btnMainOpen.Size = new System.Drawing.Size(75, 23);
			this.btnMainOpen.TabIndex = 2;
			this.btnMainOpen.Text = "Open";
			this.btnMainOpen.UseVisualStyleBackColor = true;
			this.btnMainOpen.Click += new System.EventHandler(this.BtnMainOpenClick);
			// 
			// lstWiewMain1
			// 
			this.lstWiewMain1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lstWiewMain1.BackColor = System.Drawing.Color.White;
			this.lstWiewMain1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstWiewMain1.Location = new System.Drawing.Point(0, 3);
			this.lstWiewMain1.Name = "lstWiewMain1";
			this.lstWiewMain1.Size = new System.Drawing.Size(772, 437);
			this.lstWiewMain1.TabIndex = 0;
			this.lstWiewMain1.UseCompatibleStateImageBehavior = false;
			this.lstWiewMain1.View = System.Windows.Forms.View.Details;
			this.lstWiewMain1.SelectedIndexChanged += new System.EventHandler(this.LstWiewMain1SelectedIndexChanged);
			this.lstWiewMain1.DoubleClick += new System.EventHandler(this.LstWiewMain1DoubleClick);
			// 
			// tabMainPage2
			// 
			this.tabMainPage2.BackColor = System.Drawing.Color.Gainsboro;
			this.tabMainPage2.Controls.Add(this.btnMoreDetails);
			this.tabMainPage2.Controls.Add(this.btnPrint01);
			this.tabMainPage2.Controls.Add(this.txtLimitLast);
			this.tabMainPage2.Controls.Add(this.lbLimitLast);
			this.tabMainPage2.Controls.Add(this.btnTab2ShowDetails);
			this.tabMainPage2.Controls.Add(this.pnlTargetDetails);
			this.tabMainPage2.Controls.Add(this.lsWorkDetails);
			this.tabMainPage2.Controls.Add(this.lbWorkPeriod);
			this.tabMainPage2.Controls.Add(this.lbAttachmentTool);
			this.tabMainPage2.Controls.Add(this.lbMachine);
			this.tabMainPage2.Controls.Add(this.cboTab2Period);
			this.tabMainPage2.Controls.Add(this.cboTab2Tool);
			this.tabMainPage2.Controls.Add(this.cboTab2Mac);
			this.tabMainPage2.Controls.Add(this.txtWorksiteEnd);
			this.tabMainPage2.Controls.Add(this.lbWorksiteEnd);
			this.tabMainPage2.Controls.Add(this.txtWorksiteStart);
			this.tabMainPage2.Controls.Add(this.lbWorksiteStart);
			this.tabMainPage2.Controls.Add(this.txtWorksiteName);
			this.tabMainPage2.Controls.Add(this.lbWorksiteName);
			this.tabMainPage2.Controls.Add(this.lbWorksiteID_W);
			this.tabMainPage2.Controls.Add(this.lbWorksiteID_O);
			this.tabMainPage2.Controls.Add(this.lbWorksiteInd_W);
			this.tabMainPage2.Controls.Add(this.lbWorksiteInd_O);
			this.tabMainPage2.Location = new System.Drawing.Point(4, 23);
			this.tabMainPage2.Name = "tabMainPage2";
			this.tabMainPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabMainPage2.Size = new System.Drawing.Size(779, 468);
			this.tabMainPage2.TabIndex = 1;
			this.tabMainPage2.Text = "Worksite details and prints";
			this.tabMainPage2.Enter += new System.EventHandler(this.TabMainPage2Enter);
			this.tabMainPage2.Leave += new System.EventHandler(this.TabMainPage2Leave);
			// 
			// btnMoreDetails
			// 
			this.btnMoreDetails.Location = new System.Drawing.Point(420, 30);
			this.btnMoreDetails.Name = "btnMoreDetails";
			this.btnMoreDetails.Size = new System.Drawing.Size(120, 21);
			this.btnMoreDetails.TabIndex = 32;
			this.btnMoreDetails.Text = "More details";
			this.btnMoreDetails.UseVisualStyleBackColor = true;
			this.btnMoreDetails.Click += new System.EventHandler(this.BtnMoreDetailsClick);
			// 
			// btnPrint01
			// 
			this.btnPrint01.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrint01.Location = new System.Drawing.Point(341, 443);
			this.btnPrint01.Name = "btnPrint01";
			this.btnPrint01.Size = new System.Drawing.Size(118, 23);
			this.btnPrint01.TabIndex = 31;
			this.btnPrint01.Text = "Print target(s)";
			this.btnPrint01.UseVisualStyleBackColor = true;
			this.btnPrint01.Click += new System.EventHandler(this.BtnPrint01Click);
			// 
			// txtLimitLast
			// 
			this.txtLimitLast.BackColor = System.Drawing.Color.White;
			this.txtLimitLast.Location = new System.Drawing.Point(133, 443);
			this.txtLimitLast.Name = "txtLimitLast";
			this.txtLimitLast.Size = new System.Drawing.Size(77, 22);
			this.txtLimitLast.TabIndex = 30;
			this.txtLimitLast.Text = "0";
			this.txtLimitLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lbLimitLast
			// 
			this.lbLimitLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbLimitLast.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLimitLast.ForeColor = System.Drawing.Color.White;
			this.lbLimitLast.Location = new System.Drawing.Point(216, 443);
			this.lbLimitLast.Name = "lbLimitLast";
			this.lbLimitLast.Size = new System.Drawing.Size(119, 21);
			this.lbLimitLast.TabIndex = 29;
			this.lbLimitLast.Text = "From the last";
			this.lbLimitLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnTab2ShowDetails
			// 
			this.btnTab2ShowDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTab2ShowDetails.Location = new System.Drawing.Point(9, 443);
			this.btnTab2ShowDetails.Name = "btnTab2ShowDetails";
			this.btnTab2ShowDetails.Size = new System.Drawing.Size(118, 23);
			this.btnTab2ShowDetails.TabIndex = 28;
			this.btnTab2ShowDetails.Text = "View target details";
			this.btnTab2ShowDetails.UseVisualStyleBackColor = true;
			this.btnTab2ShowDetails.Click += new System.EventHandler(this.BtnTab2ShowDetailsClick);
			// 
			// pnlTargetDetails
			// 
			this.pnlTargetDetails.BackColor = System.Drawing.Color.LightGray;
			this.pnlTargetDetails.Controls.Add(this.lstTargetDetails);
			this.pnlTargetDetails.Controls.Add(this.btnCloseDetails);
			this.pnlTargetDetails.Controls.Add(this.lbDetailsCode_W);
			this.pnlTargetDetails.Controls.Add(this.lbDetailsCode_O);
			this.pnlTargetDetails.Location = new System.Drawing.Point(36, 145);
			this.pnlTargetDetails.Name = "pnlTargetDetails";
			this.pnlTargetDetails.Size = new System.Drawing.Size(767, 380);
			this.pnlTargetDetails.TabIndex = 27;
			this.pnlTargetDetails.Visible = false;
			// 
			// lstTargetDetails
			// 
			this.lstTargetDetails.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstTargetDetails.Location = new System.Drawing.Point(0, 32);
			this.lstTargetDetails.Name = "lstTargetDetails";
			this.lstTargetDetails.Size = new System.Drawing.Size(766, 306);
			this.lstTargetDetails.TabIndex = 30;
			this.lstTargetDetails.UseCompatibleStateImageBehavior = false;
			// 
			// btnCloseDetails
			// 
			this.btnCloseDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCloseDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCloseDetails.Location = new System.Drawing.Point(683, 345);
			this.btnCloseDetails.Name = "btnCloseDetails";
			this.btnCloseDetails.Size = new System.Drawing.Size(77, 23);
			this.btnCloseDetails.TabIndex = 29;
			this.btnCloseDetails.Text = "Close";
			this.btnCloseDetails.UseVisualStyleBackColor = true;
			this.btnCloseDetails.Click += new System.EventHandler(this.BtnCloseDetailsClick);
			// 
			// lbDetailsCode_W
			// 
			this.lbDetailsCode_W.BackColor = System.Drawing.Color.White;
			this.lbDetailsCode_W.Location = new System.Drawing.Point(125, 12);
			this.lbDetailsCode_W.Name = "lbDetailsCode_W";
			this.lbDetailsCode_W.Size = new System.Drawing.Size(77, 19);
			this.lbDetailsCode_W.TabIndex = 20;
			this.lbDetailsCode_W.Text = "0";
			this.lbDetailsCode_W.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbDetailsCode_W.Visible = false;
			// 
			// lbDetailsCode_O
			// 
			this.lbDetailsCode_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbDetailsCode_O.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDetailsCode_O.ForeColor = System.Drawing.Color.White;
			this.lbDetailsCode_O.Location = new System.Drawing.Point(0, 10);
			this.lbDetailsCode_O.Name = "lbDetailsCode_O";
			this.lbDetailsCode_O.Size = new System.Drawing.Size(119, 21);
			this.lbDetailsCode_O.TabIndex = 19;
			this.lbDetailsCode_O.Text = "Code";
			this.lbDetailsCode_O.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbDetailsCode_O.Visible = false;
			// 
			// lsWorkDetails
			// 
			this.lsWorkDetails.BackColor = System.Drawing.Color.White;
			this.lsWorkDetails.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lsWorkDetails.Location = new System.Drawing.Point(9, 109);
			this.lsWorkDetails.Name = "lsWorkDetails";
			this.lsWorkDetails.Size = new System.Drawing.Size(764, 330);
			this.lsWorkDetails.TabIndex = 26;
			this.lsWorkDetails.UseCompatibleStateImageBehavior = false;
			this.lsWorkDetails.SelectedIndexChanged += new System.EventHandler(this.LsWorkDetailsSelectedIndexChanged);
			this.lsWorkDetails.DoubleClick += new System.EventHandler(this.LsWorkDetailsDoubleClick);
			this.lsWorkDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LsWorkDetailsMouseClick);
			// 
			// lbWorkPeriod
			// 
			this.lbWorkPeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorkPeriod.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorkPeriod.ForeColor = System.Drawing.Color.White;
			this.lbWorkPeriod.Location = new System.Drawing.Point(420, 58);
			this.lbWorkPeriod.Name = "lbWorkPeriod";
			this.lbWorkPeriod.Size = new System.Drawing.Size(353, 21);
			this.lbWorkPeriod.TabIndex = 25;
			this.lbWorkPeriod.Text = "Working period";
			this.lbWorkPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAttachmentTool
			// 
			this.lbAttachmentTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbAttachmentTool.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAttachmentTool.ForeColor = System.Drawing.Color.White;
			this.lbAttachmentTool.Location = new System.Drawing.Point(214, 58);
			this.lbAttachmentTool.Name = "lbAttachmentTool";
			this.lbAttachmentTool.Size = new System.Drawing.Size(201, 21);
			this.lbAttachmentTool.TabIndex = 24;
			this.lbAttachmentTool.Text = "Attachment tool";
			this.lbAttachmentTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMachine
			// 
			this.lbMachine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbMachine.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMachine.ForeColor = System.Drawing.Color.White;
			this.lbMachine.Location = new System.Drawing.Point(9, 58);
			this.lbMachine.Name = "lbMachine";
			this.lbMachine.Size = new System.Drawing.Size(201, 21);
			this.lbMachine.TabIndex = 23;
			this.lbMachine.Text = "Machine";
			this.lbMachine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTab2Period
			// 
			this.cboTab2Period.FormattingEnabled = true;
			this.cboTab2Period.Location = new System.Drawing.Point(420, 80);
			this.cboTab2Period.Name = "cboTab2Period";
			this.cboTab2Period.Size = new System.Drawing.Size(353, 22);
			this.cboTab2Period.TabIndex = 22;
			this.cboTab2Period.SelectedIndexChanged += new System.EventHandler(this.CboTab2PeriodSelectedIndexChanged);
			// 
			// cboTab2Tool
			// 
			this.cboTab2Tool.FormattingEnabled = true;
			this.cboTab2Tool.Location = new System.Drawing.Point(214, 80);
			this.cboTab2Tool.Name = "cboTab2Tool";
			this.cboTab2Tool.Size = new System.Drawing.Size(202, 22);
			this.cboTab2Tool.TabIndex = 21;
			this.cboTab2Tool.SelectedIndexChanged += new System.EventHandler(this.CboTab2ToolSelectedIndexChanged);
			// 
			// cboTab2Mac
			// 
			this.cboTab2Mac.FormattingEnabled = true;
			this.cboTab2Mac.Location = new System.Drawing.Point(9, 80);
			this.cboTab2Mac.Name = "cboTab2Mac";
			this.cboTab2Mac.Size = new System.Drawing.Size(201, 22);
			this.cboTab2Mac.TabIndex = 20;
			this.cboTab2Mac.SelectedIndexChanged += new System.EventHandler(this.CboTab2MacSelectedIndexChanged);
			// 
			// txtWorksiteEnd
			// 
			this.txtWorksiteEnd.BackColor = System.Drawing.Color.White;
			this.txtWorksiteEnd.Enabled = false;
			this.txtWorksiteEnd.Location = new System.Drawing.Point(339, 30);
			this.txtWorksiteEnd.Name = "txtWorksiteEnd";
			this.txtWorksiteEnd.Size = new System.Drawing.Size(77, 22);
			this.txtWorksiteEnd.TabIndex = 19;
			// 
			// lbWorksiteEnd
			// 
			this.lbWorksiteEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorksiteEnd.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteEnd.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteEnd.Location = new System.Drawing.Point(214, 30);
			this.lbWorksiteEnd.Name = "lbWorksiteEnd";
			this.lbWorksiteEnd.Size = new System.Drawing.Size(119, 21);
			this.lbWorksiteEnd.TabIndex = 18;
			this.lbWorksiteEnd.Text = "Worksite end";
			this.lbWorksiteEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWorksiteStart
			// 
			this.txtWorksiteStart.BackColor = System.Drawing.Color.White;
			this.txtWorksiteStart.Enabled = false;
			this.txtWorksiteStart.Location = new System.Drawing.Point(133, 30);
			this.txtWorksiteStart.Name = "txtWorksiteStart";
			this.txtWorksiteStart.Size = new System.Drawing.Size(77, 22);
			this.txtWorksiteStart.TabIndex = 17;
			// 
			// lbWorksiteStart
			// 
			this.lbWorksiteStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorksiteStart.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteStart.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteStart.Location = new System.Drawing.Point(9, 30);
			this.lbWorksiteStart.Name = "lbWorksiteStart";
			this.lbWorksiteStart.Size = new System.Drawing.Size(119, 21);
			this.lbWorksiteStart.TabIndex = 16;
			this.lbWorksiteStart.Text = "Worksite start";
			this.lbWorksiteStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWorksiteName
			// 
			this.txtWorksiteName.BackColor = System.Drawing.Color.White;
			this.txtWorksiteName.Enabled = false;
			this.txtWorksiteName.Location = new System.Drawing.Point(544, 6);
			this.txtWorksiteName.Name = "txtWorksiteName";
			this.txtWorksiteName.Size = new System.Drawing.Size(229, 22);
			this.txtWorksiteName.TabIndex = 15;
			// 
			// lbWorksiteName
			// 
			this.lbWorksiteName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorksiteName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteName.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteName.Location = new System.Drawing.Point(420, 6);
			this.lbWorksiteName.Name = "lbWorksiteName";
			this.lbWorksiteName.Size = new System.Drawing.Size(120, 21);
			this.lbWorksiteName.TabIndex = 14;
			this.lbWorksiteName.Text = "Worksite name";
			this.lbWorksiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWorksiteID_W
			// 
			this.lbWorksiteID_W.BackColor = System.Drawing.Color.White;
			this.lbWorksiteID_W.Location = new System.Drawing.Point(339, 6);
			this.lbWorksiteID_W.Name = "lbWorksiteID_W";
			this.lbWorksiteID_W.Size = new System.Drawing.Size(77, 19);
			this.lbWorksiteID_W.TabIndex = 13;
			this.lbWorksiteID_W.Text = "00000000";
			this.lbWorksiteID_W.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbWorksiteID_O
			// 
			this.lbWorksiteID_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorksiteID_O.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteID_O.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteID_O.Location = new System.Drawing.Point(214, 6);
			this.lbWorksiteID_O.Name = "lbWorksiteID_O";
			this.lbWorksiteID_O.Size = new System.Drawing.Size(119, 21);
			this.lbWorksiteID_O.TabIndex = 12;
			this.lbWorksiteID_O.Text = "Worksite ID";
			this.lbWorksiteID_O.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWorksiteInd_W
			// 
			this.lbWorksiteInd_W.BackColor = System.Drawing.Color.White;
			this.lbWorksiteInd_W.Location = new System.Drawing.Point(133, 5);
			this.lbWorksiteInd_W.Name = "lbWorksiteInd_W";
			this.lbWorksiteInd_W.Size = new System.Drawing.Size(77, 19);
			this.lbWorksiteInd_W.TabIndex = 11;
			this.lbWorksiteInd_W.Text = "00000000";
			this.lbWorksiteInd_W.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbWorksiteInd_O
			// 
			this.lbWorksiteInd_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbWorksiteInd_O.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbWorksiteInd_O.ForeColor = System.Drawing.Color.White;
			this.lbWorksiteInd_O.Location = new System.Drawing.Point(9, 3);
			this.lbWorksiteInd_O.Name = "lbWorksiteInd_O";
			this.lbWorksiteInd_O.Size = new System.Drawing.Size(119, 21);
			this.lbWorksiteInd_O.TabIndex = 10;
			this.lbWorksiteInd_O.Text = "Worksite index";
			this.lbWorksiteInd_O.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabMainPage3
			// 
			this.tabMainPage3.BackColor = System.Drawing.Color.Gainsboro;
			this.tabMainPage3.Controls.Add(this.pnlFile1);
			this.tabMainPage3.Controls.Add(this.btnFileArchive);
			this.tabMainPage3.Controls.Add(this.btnFileLoad);
			this.tabMainPage3.Controls.Add(this.btnFileDelete);
			this.tabMainPage3.Controls.Add(this.btnFileExtract);
			this.tabMainPage3.Controls.Add(this.btnFileView);
			this.tabMainPage3.Controls.Add(this.lbNewFiles);
			this.tabMainPage3.Controls.Add(this.lstFileList);
			this.tabMainPage3.Location = new System.Drawing.Point(4, 23);
			this.tabMainPage3.Name = "tabMainPage3";
			this.tabMainPage3.Size = new System.Drawing.Size(779, 468);
			this.tabMainPage3.TabIndex = 2;
			this.tabMainPage3.Text = "File management";
			this.tabMainPage3.Enter += new System.EventHandler(this.TabMainPage3Enter);
			// 
			// pnlFile1
			// 
			this.pnlFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left)));
			this.pnlFile1.Controls.Add(this.btnCloseFileView);
			this.pnlFile1.Controls.Add(this.lbFileData);
			this.pnlFile1.Controls.Add(this.rtxtFile1);
			this.pnlFile1.Location = new System.Drawing.Point(357, 6);
			this.pnlFile1.Name = "pnlFile1";
			this.pnlFile1.Size = new System.Drawing.Size(412, 452);
			this.pnlFile1.TabIndex = 21;
			this.pnlFile1.Visible = false;
			// 
			// btnCloseFileView
			// 
			this.btnCloseFileView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCloseFileView.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCloseFileView.Location = new System.Drawing.Point(299, 400);
			this.btnCloseFileView.Name = "btnCloseFileView";
			this.btnCloseFileView.Size = new System.Drawing.Size(110, 23);
			this.btnCloseFileView.TabIndex = 19;
			this.btnCloseFileView.Text = "Close";
			this.btnCloseFileView.UseVisualStyleBackColor = true;
			this.btnCloseFileView.Click += new System.EventHandler(this.BtnCloseFileViewClick);
			// 
			// lbFileData
			// 
			this.lbFileData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbFileData.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbFileData.ForeColor = System.Drawing.Color.White;
			this.lbFileData.Location = new System.Drawing.Point(3, 0);
			this.lbFileData.Name = "lbFileData";
			this.lbFileData.Size = new System.Drawing.Size(406, 21);
			this.lbFileData.TabIndex = 10;
			this.lbFileData.Text = "New files from machines";
			this.lbFileData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rtxtFile1
			// 
			this.rtxtFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left)));
			this.rtxtFile1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.rtxtFile1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtxtFile1.Location = new System.Drawing.Point(3, 24);
			this.rtxtFile1.Name = "rtxtFile1";
			this.rtxtFile1.ReadOnly = true;
			this.rtxtFile1.Size = new System.Drawing.Size(406, 371);
			this.rtxtFile1.TabIndex = 0;
			this.rtxtFile1.Text = "";
			// 
			// btnFileArchive
			// 
			this.btnFileArchive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFileArchive.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFileArchive.Location = new System.Drawing.Point(125, 435);
			this.btnFileArchive.Name = "btnFileArchive";
			this.btnFileArchive.Size = new System.Drawing.Size(110, 23);
			this.btnFileArchive.TabIndex = 20;
			this.btnFileArchive.Text = "Archive";
			this.btnFileArchive.UseVisualStyleBackColor = true;
			this.btnFileArchive.Click += new System.EventHandler(this.BtnFileArchiveClick);
			// 
			// btnFileLoad
			// 
			this.btnFileLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFileLoad.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFileLoad.Location = new System.Drawing.Point(9, 435);
			this.btnFileLoad.Name = "btnFileLoad";
			this.btnFileLoad.Size = new System.Drawing.Size(110, 23);
			this.btnFileLoad.TabIndex = 19;
			this.btnFileLoad.Text = "Load from USB";
			this.btnFileLoad.UseVisualStyleBackColor = true;
			this.btnFileLoad.Click += new System.EventHandler(this.BtnFileLoadClick);
			// 
			// btnFileDelete
			// 
			this.btnFileDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFileDelete.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFileDelete.Location = new System.Drawing.Point(241, 406);
			this.btnFileDelete.Name = "btnFileDelete";
			this.btnFileDelete.Size = new System.Drawing.Size(110, 23);
			this.btnFileDelete.TabIndex = 18;
			this.btnFileDelete.Text = "Delete";
			this.btnFileDelete.UseVisualStyleBackColor = true;
			this.btnFileDelete.Click += new System.EventHandler(this.BtnFileDeleteClick);
			// 
			// btnFileExtract
			// 
			this.btnFileExtract.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFileExtract.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFileExtract.Location = new System.Drawing.Point(125, 406);
			this.btnFileExtract.Name = "btnFileExtract";
			this.btnFileExtract.Size = new System.Drawing.Size(110, 23);
			this.btnFileExtract.TabIndex = 17;
			this.btnFileExtract.Text = "Extract";
			this.btnFileExtract.UseVisualStyleBackColor = true;
			this.btnFileExtract.Click += new System.EventHandler(this.BtnFileExtractClick);
			// 
			// btnFileView
			// 
			this.btnFileView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFileView.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFileView.Location = new System.Drawing.Point(9, 406);
			this.btnFileView.Name = "btnFileView";
			this.btnFileView.Size = new System.Drawing.Size(110, 23);
			this.btnFileView.TabIndex = 16;
			this.btnFileView.Text = "View";
			this.btnFileView.UseVisualStyleBackColor = true;
			this.btnFileView.Click += new System.EventHandler(this.BtnFileViewClick);
			// 
			// lbNewFiles
			// 
			this.lbNewFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
			this.lbNewFiles.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbNewFiles.ForeColor = System.Drawing.Color.White;
			this.lbNewFiles.Location = new System.Drawing.Point(9, 6);
			this.lbNewFiles.Name = "lbNewFiles";
			this.lbNewFiles.Size = new System.Drawing.Size(342, 21);
			this.lbNewFiles.TabIndex = 9;
			this.lbNewFiles.Text = "New files from machines";
			this.lbNewFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lstFileList
			// 
			this.lstFileList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
									| System.Windows.Forms.AnchorStyles.Left)));
			this.lstFileList.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstFileList.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstFileList.Location = new System.Drawing.Point(9, 30);
			this.lstFileList.Name = "lstFileList";
			this.lstFileList.Size = new System.Drawing.Size(342, 371);
			this.lstFileList.TabIndex = 0;
			this.lstFileList.UseCompatibleStateImageBehavior = false;
			this.lstFileList.DoubleClick += new System.EventHandler(this.LstFileListDoubleClick);
			// 
			// progAction
			// 
			this.progAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.progAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(91)))), ((int)(((byte)(28)))));
			this.progAction.Location = new System.Drawing.Point(3, 523);
			this.progAction.MarqueeAnimationSpeed = 50;
			this.progAction.Name = "progAction";
			this.progAction.Size = new System.Drawing.Size(692, 23);
			this.progAction.Step = 1;
			this.progAction.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progAction.TabIndex = 3;
			this.progAction.Visible = false;
			// 
			// timerProg
			// 
			this.timerProg.Enabled = true;
			this.timerProg.Interval = 50;
			this.timerProg.Tick += new System.EventHandler(this.TimerProgTick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.ClientSize = new System.Drawing.Size(784, 559);
			this.Controls.Add(this.progAction);
			this.Controls.Add(this.tabMainForm);
			this.Controls.Add(this.btnMainExit);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "M-LogBook";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabMainForm.ResumeLayout(false);
			this.tabMainPage1.ResumeLayout(false);
			this.tabMainPage2.ResumeLayout(false);
			this.tabMainPage2.PerformLayout();
			this.pnlTargetDetails.ResumeLayout(false);
			this.tabMainPage3.ResumeLayout(false);
			this.pnlFile1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label lbTimePeriodTxt;
		private System.Windows.Forms.Label lbTimePeriod;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.Button btnMoreDetails;
		private System.Windows.Forms.Button btnMainOpen;
		private System.Windows.Forms.Timer timerProg;
		private System.Windows.Forms.ProgressBar progAction;
		private System.Windows.Forms.Button btnPrint01;
		private System.Windows.Forms.Label lbLimitLast;
		private System.Windows.Forms.TextBox txtLimitLast;
		private System.Windows.Forms.ListView lstTargetDetails;
		private System.Windows.Forms.Label lbDetailsCode_O;
		private System.Windows.Forms.Label lbDetailsCode_W;
		private System.Windows.Forms.Button btnCloseDetails;
		private System.Windows.Forms.Button btnTab2ShowDetails;
		private System.Windows.Forms.Panel pnlTargetDetails;
		private System.Windows.Forms.ListView lsWorkDetails;
		private System.Windows.Forms.ComboBox cboTab2Mac;
		private System.Windows.Forms.ComboBox cboTab2Tool;
		private System.Windows.Forms.ComboBox cboTab2Period;
		private System.Windows.Forms.Label lbMachine;
		private System.Windows.Forms.Label lbAttachmentTool;
		private System.Windows.Forms.Label lbWorkPeriod;
		private System.Windows.Forms.Label lbWorksiteID_O;
		private System.Windows.Forms.Label lbWorksiteID_W;
		private System.Windows.Forms.Label lbWorksiteName;
		private System.Windows.Forms.TextBox txtWorksiteName;
		private System.Windows.Forms.Label lbWorksiteStart;
		private System.Windows.Forms.TextBox txtWorksiteStart;
		private System.Windows.Forms.Label lbWorksiteEnd;
		private System.Windows.Forms.TextBox txtWorksiteEnd;
		private System.Windows.Forms.Label lbWorksiteInd_W;
		private System.Windows.Forms.Label lbWorksiteInd_O;
		private System.Windows.Forms.Button btnCloseFileView;
		private System.Windows.Forms.Label lbFileData;
		private System.Windows.Forms.RichTextBox rtxtFile1;
		private System.Windows.Forms.Panel pnlFile1;
		private System.Windows.Forms.Button btnFileLoad;
		private System.Windows.Forms.Button btnFileArchive;
		private System.Windows.Forms.Button btnFileExtract;
		private System.Windows.Forms.Button btnFileDelete;
		private System.Windows.Forms.Button btnFileView;
		private System.Windows.Forms.Label lbNewFiles;
		private System.Windows.Forms.ListView lstFileList;
		private System.Windows.Forms.ListView lstWiewMain1;
		private System.Windows.Forms.TabPage tabMainPage3;
		private System.Windows.Forms.TabPage tabMainPage2;
		private System.Windows.Forms.TabPage tabMainPage1;
		private System.Windows.Forms.TabControl tabMainForm;
		private System.Windows.Forms.ToolStripMenuItem attachmentToolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem companyInformationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem machineInformationToolStripMenuItem;
		private System.Windows.Forms.Button btnMainExit;
		private System.Windows.Forms.ToolStripMenuItem commonSetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.MenuStrip menuStrip1;
	}
}
