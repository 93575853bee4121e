namespace LogBook {
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm2 {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbWorkSiteEnd2 = new System.Windows.Forms.Label();
            this.lbWorksiteStart2 = new System.Windows.Forms.Label();
            this.lbWorksitename2 = new System.Windows.Forms.Label();
            this.lbClient = new System.Windows.Forms.Label();
            this.lbSiteNumber = new System.Windows.Forms.Label();
            this.lbCompanyData = new System.Windows.Forms.Label();
            this.lbCompany = new System.Windows.Forms.Label();
            this.BtnPileReport = new System.Windows.Forms.Button();
            this.BtnProjectReport = new System.Windows.Forms.Button();
            this.btnPrintDH = new System.Windows.Forms.Button();
            this.btnPrintSG = new System.Windows.Forms.Button();
            this.lbWorksiteEnd = new System.Windows.Forms.Label();
            this.lbWorksiteStart = new System.Windows.Forms.Label();
            this.lbWorksiteName = new System.Windows.Forms.Label();
            this.lbWorksiteID_W = new System.Windows.Forms.Label();
            this.lbWorksiteID_O = new System.Windows.Forms.Label();
            this.lbWorksiteInd_W = new System.Windows.Forms.Label();
            this.lbWorksiteInd_O = new System.Windows.Forms.Label();
            this.btnMoreDetails = new System.Windows.Forms.Button();
            this.btnPrintToPDF = new System.Windows.Forms.Button();
            this.btnViewTarget = new System.Windows.Forms.Button();
            this.pnlTargetDetails = new System.Windows.Forms.Panel();
            this.pnlPileInformation = new System.Windows.Forms.Panel();
            this.txtPiPileLenght = new System.Windows.Forms.TextBox();
            this.lbPiPileLenght = new System.Windows.Forms.Label();
            this.txtPiPileDimension = new System.Windows.Forms.TextBox();
            this.lbPiPileDimension = new System.Windows.Forms.Label();
            this.txtPiPileType = new System.Windows.Forms.TextBox();
            this.lbPiPileType = new System.Windows.Forms.Label();
            this.btnPiSave = new System.Windows.Forms.Button();
            this.btnPiExit = new System.Windows.Forms.Button();
            this.lbPiHeader1 = new System.Windows.Forms.Label();
            this.lstNewView = new System.Windows.Forms.ListView();
            this.lbDetailsCode_W = new System.Windows.Forms.Label();
            this.lbDetailsCode_O = new System.Windows.Forms.Label();
            this.lstTargetDetails = new System.Windows.Forms.ListView();
            this.lsWorkDetails = new System.Windows.Forms.ListView();
            this.btnCloseDetails = new System.Windows.Forms.Button();
            this.lbWorkPeriod = new System.Windows.Forms.Label();
            this.lbAttachmentTool = new System.Windows.Forms.Label();
            this.lbMachine = new System.Windows.Forms.Label();
            this.cboTab2Period = new System.Windows.Forms.ComboBox();
            this.cboTab2Tool = new System.Windows.Forms.ComboBox();
            this.cboTab2Mac = new System.Windows.Forms.ComboBox();
            this.picImport = new System.Windows.Forms.PictureBox();
            this.lbImportData = new System.Windows.Forms.Label();
            this.lbSaveData = new System.Windows.Forms.Label();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.lbSettings = new System.Windows.Forms.Label();
            this.picSettings = new System.Windows.Forms.PictureBox();
            this.lbExit = new System.Windows.Forms.Label();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.txtLimitLast = new System.Windows.Forms.TextBox();
            this.lbLimitLast = new System.Windows.Forms.Label();
            this.progAction = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnFinalHitCriteria = new System.Windows.Forms.Button();
            this.lbTest = new System.Windows.Forms.Label();
            this.cmsFinalViewRow = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTargetDetails.SuspendLayout();
            this.pnlPileInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(821, 71);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.panel1.Controls.Add(this.lbWorkSiteEnd2);
            this.panel1.Controls.Add(this.lbWorksiteStart2);
            this.panel1.Controls.Add(this.lbWorksitename2);
            this.panel1.Controls.Add(this.lbClient);
            this.panel1.Controls.Add(this.lbSiteNumber);
            this.panel1.Controls.Add(this.lbCompanyData);
            this.panel1.Controls.Add(this.lbCompany);
            this.panel1.Controls.Add(this.BtnPileReport);
            this.panel1.Controls.Add(this.BtnProjectReport);
            this.panel1.Controls.Add(this.btnPrintDH);
            this.panel1.Controls.Add(this.btnPrintSG);
            this.panel1.Controls.Add(this.lbWorksiteEnd);
            this.panel1.Controls.Add(this.lbWorksiteStart);
            this.panel1.Controls.Add(this.lbWorksiteName);
            this.panel1.Controls.Add(this.lbWorksiteID_W);
            this.panel1.Controls.Add(this.lbWorksiteID_O);
            this.panel1.Controls.Add(this.lbWorksiteInd_W);
            this.panel1.Controls.Add(this.lbWorksiteInd_O);
            this.panel1.Controls.Add(this.btnMoreDetails);
            this.panel1.Location = new System.Drawing.Point(0, 70);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 94);
            this.panel1.TabIndex = 1;
            // 
            // lbWorkSiteEnd2
            // 
            this.lbWorkSiteEnd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorkSiteEnd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorkSiteEnd2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorkSiteEnd2.ForeColor = System.Drawing.Color.White;
            this.lbWorkSiteEnd2.Location = new System.Drawing.Point(402, 68);
            this.lbWorkSiteEnd2.Name = "lbWorkSiteEnd2";
            this.lbWorkSiteEnd2.Size = new System.Drawing.Size(77, 21);
            this.lbWorkSiteEnd2.TabIndex = 53;
            this.lbWorkSiteEnd2.Text = "01.01.1970";
            this.lbWorkSiteEnd2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksiteStart2
            // 
            this.lbWorksiteStart2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteStart2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorksiteStart2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteStart2.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteStart2.Location = new System.Drawing.Point(402, 47);
            this.lbWorksiteStart2.Name = "lbWorksiteStart2";
            this.lbWorksiteStart2.Size = new System.Drawing.Size(77, 21);
            this.lbWorksiteStart2.TabIndex = 52;
            this.lbWorksiteStart2.Text = "01.01.1970";
            this.lbWorksiteStart2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksitename2
            // 
            this.lbWorksitename2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksitename2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorksitename2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksitename2.ForeColor = System.Drawing.Color.White;
            this.lbWorksitename2.Location = new System.Drawing.Point(120, 3);
            this.lbWorksitename2.Name = "lbWorksitename2";
            this.lbWorksitename2.Size = new System.Drawing.Size(188, 21);
            this.lbWorksitename2.TabIndex = 51;
            this.lbWorksitename2.Text = "Project";
            this.lbWorksitename2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbClient
            // 
            this.lbClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbClient.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClient.ForeColor = System.Drawing.Color.White;
            this.lbClient.Location = new System.Drawing.Point(120, 47);
            this.lbClient.Name = "lbClient";
            this.lbClient.Size = new System.Drawing.Size(188, 21);
            this.lbClient.TabIndex = 50;
            this.lbClient.Text = "Client";
            this.lbClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSiteNumber
            // 
            this.lbSiteNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbSiteNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbSiteNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSiteNumber.ForeColor = System.Drawing.Color.White;
            this.lbSiteNumber.Location = new System.Drawing.Point(120, 25);
            this.lbSiteNumber.Name = "lbSiteNumber";
            this.lbSiteNumber.Size = new System.Drawing.Size(188, 21);
            this.lbSiteNumber.TabIndex = 49;
            this.lbSiteNumber.Text = "Site number";
            this.lbSiteNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCompanyData
            // 
            this.lbCompanyData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbCompanyData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbCompanyData.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompanyData.ForeColor = System.Drawing.Color.White;
            this.lbCompanyData.Location = new System.Drawing.Point(120, 67);
            this.lbCompanyData.Name = "lbCompanyData";
            this.lbCompanyData.Size = new System.Drawing.Size(188, 21);
            this.lbCompanyData.TabIndex = 48;
            this.lbCompanyData.Text = "Company data";
            this.lbCompanyData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCompany
            // 
            this.lbCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbCompany.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompany.ForeColor = System.Drawing.Color.White;
            this.lbCompany.Location = new System.Drawing.Point(3, 65);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(111, 21);
            this.lbCompany.TabIndex = 47;
            this.lbCompany.Text = "Company";
            this.lbCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnPileReport
            // 
            this.BtnPileReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.BtnPileReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPileReport.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPileReport.Location = new System.Drawing.Point(660, 25);
            this.BtnPileReport.Name = "BtnPileReport";
            this.BtnPileReport.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BtnPileReport.Size = new System.Drawing.Size(146, 22);
            this.BtnPileReport.TabIndex = 3;
            this.BtnPileReport.Text = "Pile list";
            this.BtnPileReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPileReport.UseVisualStyleBackColor = false;
            this.BtnPileReport.Click += new System.EventHandler(this.BtnPileReportClick);
            this.BtnPileReport.Enter += new System.EventHandler(this.BtnPileReportEnter);
            this.BtnPileReport.Leave += new System.EventHandler(this.BtnPileReportLeave);
            this.BtnPileReport.MouseEnter += new System.EventHandler(this.BtnPileReportMouseEnter);
            this.BtnPileReport.MouseLeave += new System.EventHandler(this.BtnPileReportMouseLeave);
            // 
            // BtnProjectReport
            // 
            this.BtnProjectReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.BtnProjectReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnProjectReport.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnProjectReport.Location = new System.Drawing.Point(660, 3);
            this.BtnProjectReport.Name = "BtnProjectReport";
            this.BtnProjectReport.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BtnProjectReport.Size = new System.Drawing.Size(146, 22);
            this.BtnProjectReport.TabIndex = 2;
            this.BtnProjectReport.Text = "Project report";
            this.BtnProjectReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnProjectReport.UseVisualStyleBackColor = false;
            this.BtnProjectReport.Click += new System.EventHandler(this.BtnProjectReportClick);
            this.BtnProjectReport.Enter += new System.EventHandler(this.BtnProjectReportEnter);
            this.BtnProjectReport.Leave += new System.EventHandler(this.BtnProjectReportLeave);
            this.BtnProjectReport.MouseEnter += new System.EventHandler(this.BtnProjectReportMouseEnter);
            this.BtnProjectReport.MouseLeave += new System.EventHandler(this.BtnProjectReportMouseLeave);
            // 
            // btnPrintDH
            // 
            this.btnPrintDH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnPrintDH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintDH.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintDH.Location = new System.Drawing.Point(660, 69);
            this.btnPrintDH.Name = "btnPrintDH";
            this.btnPrintDH.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnPrintDH.Size = new System.Drawing.Size(146, 22);
            this.btnPrintDH.TabIndex = 5;
            this.btnPrintDH.Text = "Pile report (DH)";
            this.btnPrintDH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintDH.UseVisualStyleBackColor = false;
            this.btnPrintDH.Click += new System.EventHandler(this.BtnPrintDHClick);
            this.btnPrintDH.Enter += new System.EventHandler(this.BtnPrintDHEnter);
            this.btnPrintDH.Leave += new System.EventHandler(this.BtnPrintDHLeave);
            this.btnPrintDH.MouseEnter += new System.EventHandler(this.BtnPrintDHMouseEnter);
            this.btnPrintDH.MouseLeave += new System.EventHandler(this.BtnPrintDHMouseLeave);
            // 
            // btnPrintSG
            // 
            this.btnPrintSG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnPrintSG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSG.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSG.Location = new System.Drawing.Point(660, 47);
            this.btnPrintSG.Name = "btnPrintSG";
            this.btnPrintSG.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btnPrintSG.Size = new System.Drawing.Size(146, 22);
            this.btnPrintSG.TabIndex = 4;
            this.btnPrintSG.Text = "Pile report (SG)";
            this.btnPrintSG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintSG.UseVisualStyleBackColor = false;
            this.btnPrintSG.Click += new System.EventHandler(this.BtnPrintSGClick);
            this.btnPrintSG.Enter += new System.EventHandler(this.BtnPrintSGEnter);
            this.btnPrintSG.Leave += new System.EventHandler(this.BtnPrintSGLeave);
            this.btnPrintSG.MouseEnter += new System.EventHandler(this.BtnPrintSGMouseEnter);
            this.btnPrintSG.MouseLeave += new System.EventHandler(this.BtnPrintSGMouseLeave);
            // 
            // lbWorksiteEnd
            // 
            this.lbWorksiteEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteEnd.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteEnd.Location = new System.Drawing.Point(338, 65);
            this.lbWorksiteEnd.Name = "lbWorksiteEnd";
            this.lbWorksiteEnd.Size = new System.Drawing.Size(73, 21);
            this.lbWorksiteEnd.TabIndex = 42;
            this.lbWorksiteEnd.Text = "End date";
            this.lbWorksiteEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksiteStart
            // 
            this.lbWorksiteStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteStart.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteStart.Location = new System.Drawing.Point(338, 46);
            this.lbWorksiteStart.Name = "lbWorksiteStart";
            this.lbWorksiteStart.Size = new System.Drawing.Size(73, 21);
            this.lbWorksiteStart.TabIndex = 40;
            this.lbWorksiteStart.Text = "Start date";
            this.lbWorksiteStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksiteName
            // 
            this.lbWorksiteName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteName.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteName.Location = new System.Drawing.Point(3, 4);
            this.lbWorksiteName.Name = "lbWorksiteName";
            this.lbWorksiteName.Size = new System.Drawing.Size(111, 21);
            this.lbWorksiteName.TabIndex = 38;
            this.lbWorksiteName.Text = "Project";
            this.lbWorksiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksiteID_W
            // 
            this.lbWorksiteID_W.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteID_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorksiteID_W.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteID_W.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteID_W.Location = new System.Drawing.Point(513, 5);
            this.lbWorksiteID_W.Name = "lbWorksiteID_W";
            this.lbWorksiteID_W.Size = new System.Drawing.Size(114, 19);
            this.lbWorksiteID_W.TabIndex = 37;
            this.lbWorksiteID_W.Text = "00000000";
            this.lbWorksiteID_W.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWorksiteID_W.Visible = false;
            // 
            // lbWorksiteID_O
            // 
            this.lbWorksiteID_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteID_O.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteID_O.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteID_O.Location = new System.Drawing.Point(3, 25);
            this.lbWorksiteID_O.Name = "lbWorksiteID_O";
            this.lbWorksiteID_O.Size = new System.Drawing.Size(111, 21);
            this.lbWorksiteID_O.TabIndex = 36;
            this.lbWorksiteID_O.Text = "Site number";
            this.lbWorksiteID_O.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWorksiteInd_W
            // 
            this.lbWorksiteInd_W.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteInd_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbWorksiteInd_W.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteInd_W.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteInd_W.Location = new System.Drawing.Point(401, 6);
            this.lbWorksiteInd_W.Name = "lbWorksiteInd_W";
            this.lbWorksiteInd_W.Size = new System.Drawing.Size(114, 19);
            this.lbWorksiteInd_W.TabIndex = 35;
            this.lbWorksiteInd_W.Text = "00000000";
            this.lbWorksiteInd_W.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWorksiteInd_W.Visible = false;
            // 
            // lbWorksiteInd_O
            // 
            this.lbWorksiteInd_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.lbWorksiteInd_O.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorksiteInd_O.ForeColor = System.Drawing.Color.White;
            this.lbWorksiteInd_O.Location = new System.Drawing.Point(3, 46);
            this.lbWorksiteInd_O.Name = "lbWorksiteInd_O";
            this.lbWorksiteInd_O.Size = new System.Drawing.Size(111, 21);
            this.lbWorksiteInd_O.TabIndex = 34;
            this.lbWorksiteInd_O.Text = "Client";
            this.lbWorksiteInd_O.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMoreDetails
            // 
            this.btnMoreDetails.Enabled = false;
            this.btnMoreDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoreDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMoreDetails.ForeColor = System.Drawing.Color.White;
            this.btnMoreDetails.Location = new System.Drawing.Point(523, 65);
            this.btnMoreDetails.Name = "btnMoreDetails";
            this.btnMoreDetails.Size = new System.Drawing.Size(120, 26);
            this.btnMoreDetails.TabIndex = 4;
            this.btnMoreDetails.Text = "More details";
            this.btnMoreDetails.UseVisualStyleBackColor = true;
            this.btnMoreDetails.Visible = false;
            this.btnMoreDetails.Click += new System.EventHandler(this.BtnMoreDetailsClick);
            this.btnMoreDetails.Enter += new System.EventHandler(this.BtnMoreDetailsEnter);
            this.btnMoreDetails.Leave += new System.EventHandler(this.BtnMoreDetailsLeave);
            this.btnMoreDetails.MouseEnter += new System.EventHandler(this.BtnMoreDetailsMouseEnter);
            this.btnMoreDetails.MouseLeave += new System.EventHandler(this.BtnMoreDetailsMouseLeave);
            // 
            // btnPrintToPDF
            // 
            this.btnPrintToPDF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnPrintToPDF.Enabled = false;
            this.btnPrintToPDF.FlatAppearance.BorderSize = 0;
            this.btnPrintToPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintToPDF.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintToPDF.ForeColor = System.Drawing.Color.Black;
            this.btnPrintToPDF.Location = new System.Drawing.Point(682, 526);
            this.btnPrintToPDF.Name = "btnPrintToPDF";
            this.btnPrintToPDF.Size = new System.Drawing.Size(100, 23);
            this.btnPrintToPDF.TabIndex = 11;
            this.btnPrintToPDF.Text = "Print to PDF";
            this.btnPrintToPDF.UseVisualStyleBackColor = false;
            this.btnPrintToPDF.Visible = false;
            this.btnPrintToPDF.Click += new System.EventHandler(this.BtnPrintToPDFClick);
            this.btnPrintToPDF.Enter += new System.EventHandler(this.BtnPrintToPDFEnter);
            this.btnPrintToPDF.Leave += new System.EventHandler(this.BtnPrintToPDFLeave);
            this.btnPrintToPDF.MouseEnter += new System.EventHandler(this.BtnPrintToPDFMouseEnter);
            this.btnPrintToPDF.MouseLeave += new System.EventHandler(this.BtnPrintToPDFMouseLeave);
            // 
            // btnViewTarget
            // 
            this.btnViewTarget.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnViewTarget.Enabled = false;
            this.btnViewTarget.FlatAppearance.BorderSize = 0;
            this.btnViewTarget.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewTarget.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewTarget.ForeColor = System.Drawing.Color.Black;
            this.btnViewTarget.Location = new System.Drawing.Point(193, 526);
            this.btnViewTarget.Name = "btnViewTarget";
            this.btnViewTarget.Size = new System.Drawing.Size(100, 23);
            this.btnViewTarget.TabIndex = 9;
            this.btnViewTarget.Text = "View target";
            this.btnViewTarget.UseVisualStyleBackColor = false;
            this.btnViewTarget.Visible = false;
            this.btnViewTarget.Click += new System.EventHandler(this.BtnViewTargetClick);
            this.btnViewTarget.Enter += new System.EventHandler(this.BtnViewTargetEnter);
            this.btnViewTarget.Leave += new System.EventHandler(this.BtnViewTargetLeave);
            this.btnViewTarget.MouseEnter += new System.EventHandler(this.BtnViewTargetMouseEnter);
            this.btnViewTarget.MouseLeave += new System.EventHandler(this.BtnViewTargetMouseLeave);
            // 
            // pnlTargetDetails
            // 
            this.pnlTargetDetails.AutoScroll = true;
            this.pnlTargetDetails.BackColor = System.Drawing.Color.LightGray;
            this.pnlTargetDetails.Controls.Add(this.pnlPileInformation);
            this.pnlTargetDetails.Controls.Add(this.lstNewView);
            this.pnlTargetDetails.Controls.Add(this.lbDetailsCode_W);
            this.pnlTargetDetails.Controls.Add(this.lbDetailsCode_O);
            this.pnlTargetDetails.Controls.Add(this.lstTargetDetails);
            this.pnlTargetDetails.Controls.Add(this.lsWorkDetails);
            this.pnlTargetDetails.Location = new System.Drawing.Point(220, 203);
            this.pnlTargetDetails.Name = "pnlTargetDetails";
            this.pnlTargetDetails.Size = new System.Drawing.Size(800, 316);
            this.pnlTargetDetails.TabIndex = 43;
            this.pnlTargetDetails.Visible = false;
            // 
            // pnlPileInformation
            // 
            this.pnlPileInformation.BackColor = System.Drawing.Color.White;
            this.pnlPileInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPileInformation.Controls.Add(this.txtPiPileLenght);
            this.pnlPileInformation.Controls.Add(this.lbPiPileLenght);
            this.pnlPileInformation.Controls.Add(this.txtPiPileDimension);
            this.pnlPileInformation.Controls.Add(this.lbPiPileDimension);
            this.pnlPileInformation.Controls.Add(this.txtPiPileType);
            this.pnlPileInformation.Controls.Add(this.lbPiPileType);
            this.pnlPileInformation.Controls.Add(this.btnPiSave);
            this.pnlPileInformation.Controls.Add(this.btnPiExit);
            this.pnlPileInformation.Controls.Add(this.lbPiHeader1);
            this.pnlPileInformation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlPileInformation.Location = new System.Drawing.Point(3, 59);
            this.pnlPileInformation.Name = "pnlPileInformation";
            this.pnlPileInformation.Size = new System.Drawing.Size(301, 163);
            this.pnlPileInformation.TabIndex = 45;
            this.pnlPileInformation.Visible = false;
            // 
            // txtPiPileLenght
            // 
            this.txtPiPileLenght.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPiPileLenght.Location = new System.Drawing.Point(161, 84);
            this.txtPiPileLenght.Name = "txtPiPileLenght";
            this.txtPiPileLenght.Size = new System.Drawing.Size(78, 22);
            this.txtPiPileLenght.TabIndex = 78;
            // 
            // lbPiPileLenght
            // 
            this.lbPiPileLenght.BackColor = System.Drawing.Color.White;
            this.lbPiPileLenght.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPiPileLenght.ForeColor = System.Drawing.Color.Black;
            this.lbPiPileLenght.Location = new System.Drawing.Point(26, 82);
            this.lbPiPileLenght.Name = "lbPiPileLenght";
            this.lbPiPileLenght.Size = new System.Drawing.Size(130, 25);
            this.lbPiPileLenght.TabIndex = 77;
            this.lbPiPileLenght.Text = "Pile lenght D";
            this.lbPiPileLenght.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPiPileDimension
            // 
            this.txtPiPileDimension.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPiPileDimension.Location = new System.Drawing.Point(161, 58);
            this.txtPiPileDimension.Name = "txtPiPileDimension";
            this.txtPiPileDimension.Size = new System.Drawing.Size(78, 22);
            this.txtPiPileDimension.TabIndex = 76;
            // 
            // lbPiPileDimension
            // 
            this.lbPiPileDimension.BackColor = System.Drawing.Color.White;
            this.lbPiPileDimension.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPiPileDimension.ForeColor = System.Drawing.Color.Black;
            this.lbPiPileDimension.Location = new System.Drawing.Point(26, 56);
            this.lbPiPileDimension.Name = "lbPiPileDimension";
            this.lbPiPileDimension.Size = new System.Drawing.Size(132, 25);
            this.lbPiPileDimension.TabIndex = 75;
            this.lbPiPileDimension.Text = "Pile dimension (mm) D";
            this.lbPiPileDimension.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPiPileType
            // 
            this.txtPiPileType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPiPileType.Location = new System.Drawing.Point(161, 33);
            this.txtPiPileType.Name = "txtPiPileType";
            this.txtPiPileType.Size = new System.Drawing.Size(78, 22);
            this.txtPiPileType.TabIndex = 74;
            // 
            // lbPiPileType
            // 
            this.lbPiPileType.BackColor = System.Drawing.Color.White;
            this.lbPiPileType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPiPileType.ForeColor = System.Drawing.Color.Black;
            this.lbPiPileType.Location = new System.Drawing.Point(26, 31);
            this.lbPiPileType.Name = "lbPiPileType";
            this.lbPiPileType.Size = new System.Drawing.Size(132, 25);
            this.lbPiPileType.TabIndex = 73;
            this.lbPiPileType.Text = "Pile type D";
            this.lbPiPileType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPiSave
            // 
            this.btnPiSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnPiSave.FlatAppearance.BorderSize = 0;
            this.btnPiSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPiSave.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPiSave.ForeColor = System.Drawing.Color.Black;
            this.btnPiSave.Location = new System.Drawing.Point(135, 134);
            this.btnPiSave.Name = "btnPiSave";
            this.btnPiSave.Size = new System.Drawing.Size(77, 23);
            this.btnPiSave.TabIndex = 13;
            this.btnPiSave.Text = "Save D";
            this.btnPiSave.UseVisualStyleBackColor = false;
            this.btnPiSave.Click += new System.EventHandler(this.BtnPiSaveClick);
            this.btnPiSave.Enter += new System.EventHandler(this.BtnPiSaveEnter);
            this.btnPiSave.Leave += new System.EventHandler(this.BtnPiSaveLeave);
            this.btnPiSave.MouseEnter += new System.EventHandler(this.BtnPiSaveMouseEnter);
            this.btnPiSave.MouseLeave += new System.EventHandler(this.BtnPiSaveMouseLeave);
            // 
            // btnPiExit
            // 
            this.btnPiExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnPiExit.FlatAppearance.BorderSize = 0;
            this.btnPiExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPiExit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPiExit.ForeColor = System.Drawing.Color.Black;
            this.btnPiExit.Location = new System.Drawing.Point(218, 134);
            this.btnPiExit.Name = "btnPiExit";
            this.btnPiExit.Size = new System.Drawing.Size(77, 23);
            this.btnPiExit.TabIndex = 12;
            this.btnPiExit.Text = "Exit D";
            this.btnPiExit.UseVisualStyleBackColor = false;
            this.btnPiExit.Click += new System.EventHandler(this.BtnPiExitClick);
            this.btnPiExit.Enter += new System.EventHandler(this.BtnPiExitEnter);
            this.btnPiExit.Leave += new System.EventHandler(this.BtnPiExitLeave);
            this.btnPiExit.MouseEnter += new System.EventHandler(this.BtnPiExitMouseEnter);
            this.btnPiExit.MouseLeave += new System.EventHandler(this.BtnPiExitMouseLeave);
            // 
            // lbPiHeader1
            // 
            this.lbPiHeader1.BackColor = System.Drawing.Color.White;
            this.lbPiHeader1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPiHeader1.ForeColor = System.Drawing.Color.Black;
            this.lbPiHeader1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPiHeader1.Location = new System.Drawing.Point(16, 10);
            this.lbPiHeader1.Name = "lbPiHeader1";
            this.lbPiHeader1.Size = new System.Drawing.Size(275, 21);
            this.lbPiHeader1.TabIndex = 20;
            this.lbPiHeader1.Text = "Add pile information D";
            this.lbPiHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstNewView
            // 
            this.lstNewView.BackColor = System.Drawing.Color.White;
            this.lstNewView.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstNewView.ForeColor = System.Drawing.Color.Black;
            this.lstNewView.Location = new System.Drawing.Point(19, 6);
            this.lstNewView.Margin = new System.Windows.Forms.Padding(0);
            this.lstNewView.Name = "lstNewView";
            this.lstNewView.Size = new System.Drawing.Size(762, 304);
            this.lstNewView.TabIndex = 1;
            this.lstNewView.UseCompatibleStateImageBehavior = false;
            this.lstNewView.Visible = false;
            this.lstNewView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LstNewViewMouseClick);
            this.lstNewView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LstNewViewMouseMove);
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
            // lstTargetDetails
            // 
            this.lstTargetDetails.BackColor = System.Drawing.Color.White;
            this.lstTargetDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstTargetDetails.ForeColor = System.Drawing.Color.Black;
            this.lstTargetDetails.Location = new System.Drawing.Point(20, 32);
            this.lstTargetDetails.Margin = new System.Windows.Forms.Padding(0);
            this.lstTargetDetails.Name = "lstTargetDetails";
            this.lstTargetDetails.Size = new System.Drawing.Size(762, 304);
            this.lstTargetDetails.TabIndex = 30;
            this.lstTargetDetails.UseCompatibleStateImageBehavior = false;
            this.lstTargetDetails.Visible = false;
            this.lstTargetDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LstTargetDetailsMouseClick);
            // 
            // lsWorkDetails
            // 
            this.lsWorkDetails.BackColor = System.Drawing.Color.White;
            this.lsWorkDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsWorkDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsWorkDetails.ForeColor = System.Drawing.Color.Black;
            this.lsWorkDetails.Location = new System.Drawing.Point(20, 32);
            this.lsWorkDetails.Margin = new System.Windows.Forms.Padding(0);
            this.lsWorkDetails.Name = "lsWorkDetails";
            this.lsWorkDetails.Size = new System.Drawing.Size(762, 304);
            this.lsWorkDetails.TabIndex = 44;
            this.lsWorkDetails.UseCompatibleStateImageBehavior = false;
            this.lsWorkDetails.View = System.Windows.Forms.View.List;
            this.lsWorkDetails.Visible = false;
            this.lsWorkDetails.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.LsWorkDetailsDrawColumnHeader);
            this.lsWorkDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LsWorkDetailsMouseClick);
            // 
            // btnCloseDetails
            // 
            this.btnCloseDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnCloseDetails.Enabled = false;
            this.btnCloseDetails.FlatAppearance.BorderSize = 0;
            this.btnCloseDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseDetails.Location = new System.Drawing.Point(306, 526);
            this.btnCloseDetails.Name = "btnCloseDetails";
            this.btnCloseDetails.Size = new System.Drawing.Size(100, 23);
            this.btnCloseDetails.TabIndex = 10;
            this.btnCloseDetails.Text = "Close";
            this.btnCloseDetails.UseVisualStyleBackColor = false;
            this.btnCloseDetails.Visible = false;
            this.btnCloseDetails.Click += new System.EventHandler(this.BtnCloseDetailsClick);
            this.btnCloseDetails.Enter += new System.EventHandler(this.BtnCloseDetailsEnter);
            this.btnCloseDetails.Leave += new System.EventHandler(this.BtnCloseDetailsLeave);
            this.btnCloseDetails.MouseEnter += new System.EventHandler(this.BtnCloseDetailsMouseEnter);
            this.btnCloseDetails.MouseLeave += new System.EventHandler(this.BtnCloseDetailsMouseLeave);
            // 
            // lbWorkPeriod
            // 
            this.lbWorkPeriod.BackColor = System.Drawing.Color.White;
            this.lbWorkPeriod.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWorkPeriod.ForeColor = System.Drawing.Color.Black;
            this.lbWorkPeriod.Location = new System.Drawing.Point(555, 179);
            this.lbWorkPeriod.Name = "lbWorkPeriod";
            this.lbWorkPeriod.Size = new System.Drawing.Size(88, 21);
            this.lbWorkPeriod.TabIndex = 49;
            this.lbWorkPeriod.Text = "Working period";
            this.lbWorkPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbWorkPeriod.Visible = false;
            // 
            // lbAttachmentTool
            // 
            this.lbAttachmentTool.BackColor = System.Drawing.Color.White;
            this.lbAttachmentTool.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAttachmentTool.ForeColor = System.Drawing.Color.Black;
            this.lbAttachmentTool.Location = new System.Drawing.Point(290, 179);
            this.lbAttachmentTool.Name = "lbAttachmentTool";
            this.lbAttachmentTool.Size = new System.Drawing.Size(90, 21);
            this.lbAttachmentTool.TabIndex = 48;
            this.lbAttachmentTool.Text = "Attachment tool";
            this.lbAttachmentTool.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAttachmentTool.Visible = false;
            // 
            // lbMachine
            // 
            this.lbMachine.BackColor = System.Drawing.Color.White;
            this.lbMachine.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMachine.ForeColor = System.Drawing.Color.Black;
            this.lbMachine.Location = new System.Drawing.Point(14, 179);
            this.lbMachine.Name = "lbMachine";
            this.lbMachine.Size = new System.Drawing.Size(58, 21);
            this.lbMachine.TabIndex = 47;
            this.lbMachine.Text = "Machine";
            this.lbMachine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMachine.Visible = false;
            // 
            // cboTab2Period
            // 
            this.cboTab2Period.BackColor = System.Drawing.Color.White;
            this.cboTab2Period.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Period.Enabled = false;
            this.cboTab2Period.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboTab2Period.FormattingEnabled = true;
            this.cboTab2Period.Location = new System.Drawing.Point(648, 179);
            this.cboTab2Period.Name = "cboTab2Period";
            this.cboTab2Period.Size = new System.Drawing.Size(134, 22);
            this.cboTab2Period.TabIndex = 7;
            this.cboTab2Period.Visible = false;
            this.cboTab2Period.SelectedIndexChanged += new System.EventHandler(this.CboTab2PeriodSelectedIndexChanged);
            // 
            // cboTab2Tool
            // 
            this.cboTab2Tool.BackColor = System.Drawing.Color.White;
            this.cboTab2Tool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Tool.Enabled = false;
            this.cboTab2Tool.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboTab2Tool.FormattingEnabled = true;
            this.cboTab2Tool.Location = new System.Drawing.Point(385, 179);
            this.cboTab2Tool.Name = "cboTab2Tool";
            this.cboTab2Tool.Size = new System.Drawing.Size(130, 22);
            this.cboTab2Tool.TabIndex = 6;
            this.cboTab2Tool.Visible = false;
            this.cboTab2Tool.SelectedIndexChanged += new System.EventHandler(this.CboTab2ToolSelectedIndexChanged);
            // 
            // cboTab2Mac
            // 
            this.cboTab2Mac.BackColor = System.Drawing.Color.White;
            this.cboTab2Mac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTab2Mac.Enabled = false;
            this.cboTab2Mac.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboTab2Mac.FormattingEnabled = true;
            this.cboTab2Mac.Location = new System.Drawing.Point(77, 179);
            this.cboTab2Mac.Name = "cboTab2Mac";
            this.cboTab2Mac.Size = new System.Drawing.Size(159, 22);
            this.cboTab2Mac.TabIndex = 5;
            this.cboTab2Mac.Visible = false;
            this.cboTab2Mac.SelectedIndexChanged += new System.EventHandler(this.CboTab2MacSelectedIndexChanged);
            // 
            // picImport
            // 
            this.picImport.Image = ((System.Drawing.Image)(resources.GetObject("picImport.Image")));
            this.picImport.Location = new System.Drawing.Point(368, 11);
            this.picImport.Name = "picImport";
            this.picImport.Size = new System.Drawing.Size(37, 39);
            this.picImport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImport.TabIndex = 50;
            this.picImport.TabStop = false;
            this.picImport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicImportMouseClick);
            this.picImport.MouseEnter += new System.EventHandler(this.PicImportMouseEnter);
            this.picImport.MouseLeave += new System.EventHandler(this.PicImportMouseLeave);
            // 
            // lbImportData
            // 
            this.lbImportData.BackColor = System.Drawing.Color.White;
            this.lbImportData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbImportData.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbImportData.ForeColor = System.Drawing.Color.White;
            this.lbImportData.Location = new System.Drawing.Point(405, 21);
            this.lbImportData.Name = "lbImportData";
            this.lbImportData.Size = new System.Drawing.Size(95, 21);
            this.lbImportData.TabIndex = 8;
            this.lbImportData.Text = "Import data";
            this.lbImportData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbImportData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbImportDataMouseClick);
            this.lbImportData.MouseEnter += new System.EventHandler(this.LbImportDataMouseEnter);
            this.lbImportData.MouseLeave += new System.EventHandler(this.LbImportDataMouseLeave);
            // 
            // lbSaveData
            // 
            this.lbSaveData.BackColor = System.Drawing.Color.White;
            this.lbSaveData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSaveData.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSaveData.ForeColor = System.Drawing.Color.White;
            this.lbSaveData.Location = new System.Drawing.Point(204, 21);
            this.lbSaveData.Name = "lbSaveData";
            this.lbSaveData.Size = new System.Drawing.Size(61, 21);
            this.lbSaveData.TabIndex = 53;
            this.lbSaveData.Text = "Save";
            this.lbSaveData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSaveData.Visible = false;
            this.lbSaveData.Click += new System.EventHandler(this.LbSaveDataClick);
            this.lbSaveData.MouseEnter += new System.EventHandler(this.LbSaveDataMouseEnter);
            this.lbSaveData.MouseLeave += new System.EventHandler(this.LbSaveDataMouseLeave);
            // 
            // picSave
            // 
            this.picSave.Image = ((System.Drawing.Image)(resources.GetObject("picSave.Image")));
            this.picSave.Location = new System.Drawing.Point(167, 13);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(37, 39);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSave.TabIndex = 52;
            this.picSave.TabStop = false;
            this.picSave.Visible = false;
            this.picSave.Click += new System.EventHandler(this.PicSaveClick);
            this.picSave.MouseEnter += new System.EventHandler(this.PicSaveMouseEnter);
            this.picSave.MouseLeave += new System.EventHandler(this.PicSaveMouseLeave);
            // 
            // lbSettings
            // 
            this.lbSettings.BackColor = System.Drawing.Color.White;
            this.lbSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSettings.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSettings.ForeColor = System.Drawing.Color.White;
            this.lbSettings.Location = new System.Drawing.Point(539, 21);
            this.lbSettings.Name = "lbSettings";
            this.lbSettings.Size = new System.Drawing.Size(162, 21);
            this.lbSettings.TabIndex = 7;
            this.lbSettings.Text = "Settings";
            this.lbSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbSettingsMouseClick);
            this.lbSettings.MouseEnter += new System.EventHandler(this.LbSettingsMouseEnter);
            this.lbSettings.MouseLeave += new System.EventHandler(this.LbSettingsMouseLeave);
            // 
            // picSettings
            // 
            this.picSettings.Image = ((System.Drawing.Image)(resources.GetObject("picSettings.Image")));
            this.picSettings.Location = new System.Drawing.Point(502, 13);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(37, 39);
            this.picSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSettings.TabIndex = 54;
            this.picSettings.TabStop = false;
            this.picSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicSettingsMouseClick);
            this.picSettings.MouseEnter += new System.EventHandler(this.PicSettingsMouseEnter);
            this.picSettings.MouseLeave += new System.EventHandler(this.PicSettingsMouseLeave);
            // 
            // lbExit
            // 
            this.lbExit.BackColor = System.Drawing.Color.White;
            this.lbExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbExit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExit.ForeColor = System.Drawing.Color.White;
            this.lbExit.Location = new System.Drawing.Point(740, 21);
            this.lbExit.Name = "lbExit";
            this.lbExit.Size = new System.Drawing.Size(66, 21);
            this.lbExit.TabIndex = 6;
            this.lbExit.Text = "Exit";
            this.lbExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbExitMouseClick);
            this.lbExit.MouseEnter += new System.EventHandler(this.LbExitMouseEnter);
            this.lbExit.MouseLeave += new System.EventHandler(this.LbExitMouseLeave);
            // 
            // picExit
            // 
            this.picExit.Image = ((System.Drawing.Image)(resources.GetObject("picExit.Image")));
            this.picExit.Location = new System.Drawing.Point(703, 13);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(37, 39);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picExit.TabIndex = 56;
            this.picExit.TabStop = false;
            this.picExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicExitMouseClick);
            this.picExit.MouseEnter += new System.EventHandler(this.PicExitMouseEnter);
            this.picExit.MouseLeave += new System.EventHandler(this.PicExitMouseLeave);
            // 
            // txtLimitLast
            // 
            this.txtLimitLast.BackColor = System.Drawing.Color.White;
            this.txtLimitLast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLimitLast.Location = new System.Drawing.Point(120, 526);
            this.txtLimitLast.Name = "txtLimitLast";
            this.txtLimitLast.Size = new System.Drawing.Size(67, 20);
            this.txtLimitLast.TabIndex = 8;
            this.txtLimitLast.Text = "0";
            this.txtLimitLast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLimitLast.Visible = false;
            // 
            // lbLimitLast
            // 
            this.lbLimitLast.BackColor = System.Drawing.Color.White;
            this.lbLimitLast.Enabled = false;
            this.lbLimitLast.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLimitLast.ForeColor = System.Drawing.Color.Black;
            this.lbLimitLast.Location = new System.Drawing.Point(14, 526);
            this.lbLimitLast.Name = "lbLimitLast";
            this.lbLimitLast.Size = new System.Drawing.Size(106, 21);
            this.lbLimitLast.TabIndex = 58;
            this.lbLimitLast.Text = "From the last";
            this.lbLimitLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLimitLast.Visible = false;
            // 
            // progAction
            // 
            this.progAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progAction.Cursor = System.Windows.Forms.Cursors.Default;
            this.progAction.Enabled = false;
            this.progAction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(91)))), ((int)(((byte)(28)))));
            this.progAction.Location = new System.Drawing.Point(401, 57);
            this.progAction.Name = "progAction";
            this.progAction.Size = new System.Drawing.Size(405, 8);
            this.progAction.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progAction.TabIndex = 60;
            this.progAction.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // btnFinalHitCriteria
            // 
            this.btnFinalHitCriteria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnFinalHitCriteria.Enabled = false;
            this.btnFinalHitCriteria.FlatAppearance.BorderSize = 0;
            this.btnFinalHitCriteria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinalHitCriteria.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinalHitCriteria.ForeColor = System.Drawing.Color.Black;
            this.btnFinalHitCriteria.Location = new System.Drawing.Point(550, 526);
            this.btnFinalHitCriteria.Name = "btnFinalHitCriteria";
            this.btnFinalHitCriteria.Size = new System.Drawing.Size(121, 23);
            this.btnFinalHitCriteria.TabIndex = 61;
            this.btnFinalHitCriteria.Text = "Final hit criterion";
            this.btnFinalHitCriteria.UseVisualStyleBackColor = false;
            this.btnFinalHitCriteria.Visible = false;
            this.btnFinalHitCriteria.Click += new System.EventHandler(this.BtnFinalHitCriteriaClick);
            this.btnFinalHitCriteria.Enter += new System.EventHandler(this.BtnFinalHitCriteriaEnter);
            this.btnFinalHitCriteria.Leave += new System.EventHandler(this.BtnFinalHitCriteriaLeave);
            this.btnFinalHitCriteria.MouseEnter += new System.EventHandler(this.BtnFinalHitCriteriaMouseEnter);
            this.btnFinalHitCriteria.MouseLeave += new System.EventHandler(this.BtnFinalHitCriteriaMouseLeave);
            // 
            // lbTest
            // 
            this.lbTest.AutoSize = true;
            this.lbTest.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTest.Location = new System.Drawing.Point(171, 9);
            this.lbTest.Name = "lbTest";
            this.lbTest.Size = new System.Drawing.Size(37, 13);
            this.lbTest.TabIndex = 62;
            this.lbTest.Text = "label1";
            this.lbTest.Visible = false;
            // 
            // cmsFinalViewRow
            // 
            this.cmsFinalViewRow.Name = "cmsFinalViewRow";
            this.cmsFinalViewRow.Size = new System.Drawing.Size(61, 4);
            this.cmsFinalViewRow.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmsFinalViewRowItemClicked);
            // 
            // MainForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 573);
            this.Controls.Add(this.lbTest);
            this.Controls.Add(this.btnFinalHitCriteria);
            this.Controls.Add(this.progAction);
            this.Controls.Add(this.btnCloseDetails);
            this.Controls.Add(this.txtLimitLast);
            this.Controls.Add(this.lbLimitLast);
            this.Controls.Add(this.lbExit);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.lbSettings);
            this.Controls.Add(this.picSettings);
            this.Controls.Add(this.lbSaveData);
            this.Controls.Add(this.picSave);
            this.Controls.Add(this.lbImportData);
            this.Controls.Add(this.picImport);
            this.Controls.Add(this.lbWorkPeriod);
            this.Controls.Add(this.lbAttachmentTool);
            this.Controls.Add(this.lbMachine);
            this.Controls.Add(this.cboTab2Period);
            this.Controls.Add(this.cboTab2Tool);
            this.Controls.Add(this.cboTab2Mac);
            this.Controls.Add(this.btnViewTarget);
            this.Controls.Add(this.btnPrintToPDF);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlTargetDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "M-Logbook_X";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlTargetDetails.ResumeLayout(false);
            this.pnlPileInformation.ResumeLayout(false);
            this.pnlPileInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
