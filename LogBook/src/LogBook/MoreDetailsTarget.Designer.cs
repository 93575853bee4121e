namespace LogBook
{
partial class MoreDetailsTarget
{
private System.ComponentModel.IContainer components = null;

protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
        {
        components.Dispose();
        }
    base.Dispose(disposing);
}

private void InitializeComponent()
{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreDetailsTarget));
    this.btnMoreDetailTargetSave = new System.Windows.Forms.Button();
    this.btnMoreDetailsTargetExit = new System.Windows.Forms.Button();
    this.btnMoreDetailTargetDelete = new System.Windows.Forms.Button();
    this.txtMD2project = new System.Windows.Forms.TextBox();
    this.lbMD2project = new System.Windows.Forms.Label();
    this.txtMD2WorksiteID = new System.Windows.Forms.TextBox();
    this.lbMD2WorksiteID = new System.Windows.Forms.Label();
    this.txtMD2WorksiteName = new System.Windows.Forms.TextBox();
    this.lbMD2WorksiteName = new System.Windows.Forms.Label();
    this.txtMD2DateAndTime = new System.Windows.Forms.TextBox();
    this.lbMD2DateAndTime = new System.Windows.Forms.Label();
    this.txtMD2TargetCode = new System.Windows.Forms.TextBox();
    this.lbMD2TargetCode = new System.Windows.Forms.Label();
    this.txtMD2TargetType = new System.Windows.Forms.TextBox();
    this.lbMD2TargetType = new System.Windows.Forms.Label();
    this.txtMD2OperatorName = new System.Windows.Forms.TextBox();
    this.lbMD2OperatorName = new System.Windows.Forms.Label();
    this.lbMD2SavaToAllTargets = new System.Windows.Forms.Label();
    this.chkMD2SaveToAllTargets = new System.Windows.Forms.CheckBox();
    this.lbMD2TargetNotes = new System.Windows.Forms.Label();
    this.txtMD2TargetNotes = new System.Windows.Forms.TextBox();
    this.pictureBox1 = new System.Windows.Forms.PictureBox();
    this.btnFinalBlowRules = new System.Windows.Forms.Button();
    this.pnlFinalBlowRules = new System.Windows.Forms.Panel();
    this.btnFinalBlowSave = new System.Windows.Forms.Button();
    this.btnFinalBlowExit = new System.Windows.Forms.Button();
    this.txtDepth = new System.Windows.Forms.TextBox();
    this.txtEnergy = new System.Windows.Forms.TextBox();
    this.txtHits = new System.Windows.Forms.TextBox();
    this.lbDepth = new System.Windows.Forms.Label();
    this.lbEnergy = new System.Windows.Forms.Label();
    this.pictureBox2 = new System.Windows.Forms.PictureBox();
    this.lbBlows = new System.Windows.Forms.Label();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
    this.pnlFinalBlowRules.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
    this.SuspendLayout();
    //
    // btnMoreDetailTargetSave
    //
    this.btnMoreDetailTargetSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnMoreDetailTargetSave.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnMoreDetailTargetSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnMoreDetailTargetSave.Location = new System.Drawing.Point(350, 510);
    this.btnMoreDetailTargetSave.Name = "btnMoreDetailTargetSave";
    this.btnMoreDetailTargetSave.Size = new System.Drawing.Size(75, 25);
    this.btnMoreDetailTargetSave.TabIndex = 37;
    this.btnMoreDetailTargetSave.Text = "Save";
    this.btnMoreDetailTargetSave.UseVisualStyleBackColor = false;
    this.btnMoreDetailTargetSave.Click += new System.EventHandler(this.BtnMoreDetailTargetSaveClick);
    this.btnMoreDetailTargetSave.Enter += new System.EventHandler(this.BtnMoreDetailTargetSaveEnter);
    this.btnMoreDetailTargetSave.Leave += new System.EventHandler(this.BtnMoreDetailTargetSaveLeave);
    this.btnMoreDetailTargetSave.MouseEnter += new System.EventHandler(this.BtnMoreDetailTargetSaveMouseEnter);
    this.btnMoreDetailTargetSave.MouseLeave += new System.EventHandler(this.BtnMoreDetailTargetSaveMouseLeave);
    //
    // btnMoreDetailsTargetExit
    //
    this.btnMoreDetailsTargetExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnMoreDetailsTargetExit.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnMoreDetailsTargetExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnMoreDetailsTargetExit.Location = new System.Drawing.Point(431, 510);
    this.btnMoreDetailsTargetExit.Name = "btnMoreDetailsTargetExit";
    this.btnMoreDetailsTargetExit.Size = new System.Drawing.Size(75, 25);
    this.btnMoreDetailsTargetExit.TabIndex = 36;
    this.btnMoreDetailsTargetExit.Text = "Exit";
    this.btnMoreDetailsTargetExit.UseVisualStyleBackColor = false;
    this.btnMoreDetailsTargetExit.Click += new System.EventHandler(this.BtnMoreDetailsTargetExitClick);
    this.btnMoreDetailsTargetExit.Enter += new System.EventHandler(this.BtnMoreDetailsTargetExitEnter);
    this.btnMoreDetailsTargetExit.Leave += new System.EventHandler(this.BtnMoreDetailsTargetExitLeave);
    this.btnMoreDetailsTargetExit.MouseEnter += new System.EventHandler(this.BtnMoreDetailsTargetExitMouseEnter);
    this.btnMoreDetailsTargetExit.MouseLeave += new System.EventHandler(this.BtnMoreDetailsTargetExitMouseLeave);
    //
    // btnMoreDetailTargetDelete
    //
    this.btnMoreDetailTargetDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnMoreDetailTargetDelete.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnMoreDetailTargetDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnMoreDetailTargetDelete.Location = new System.Drawing.Point(269, 510);
    this.btnMoreDetailTargetDelete.Name = "btnMoreDetailTargetDelete";
    this.btnMoreDetailTargetDelete.Size = new System.Drawing.Size(75, 25);
    this.btnMoreDetailTargetDelete.TabIndex = 38;
    this.btnMoreDetailTargetDelete.Text = "Delete";
    this.btnMoreDetailTargetDelete.UseVisualStyleBackColor = false;
    this.btnMoreDetailTargetDelete.Click += new System.EventHandler(this.BtnMoreDetailTargetDeleteClick);
    this.btnMoreDetailTargetDelete.Enter += new System.EventHandler(this.BtnMoreDetailTargetDeleteEnter);
    this.btnMoreDetailTargetDelete.Leave += new System.EventHandler(this.BtnMoreDetailTargetDeleteLeave);
    this.btnMoreDetailTargetDelete.MouseEnter += new System.EventHandler(this.BtnMoreDetailTargetDeleteMouseEnter);
    this.btnMoreDetailTargetDelete.MouseLeave += new System.EventHandler(this.BtnMoreDetailTargetDeleteMouseLeave);
    //
    // txtMD2project
    //
    this.txtMD2project.BackColor = System.Drawing.Color.White;
    this.txtMD2project.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2project.Enabled = false;
    this.txtMD2project.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2project.Location = new System.Drawing.Point(198, 96);
    this.txtMD2project.Name = "txtMD2project";
    this.txtMD2project.Size = new System.Drawing.Size(308, 25);
    this.txtMD2project.TabIndex = 39;
    //
    // lbMD2project
    //
    this.lbMD2project.BackColor = System.Drawing.Color.White;
    this.lbMD2project.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2project.ForeColor = System.Drawing.Color.Black;
    this.lbMD2project.Location = new System.Drawing.Point(23, 96);
    this.lbMD2project.Name = "lbMD2project";
    this.lbMD2project.Size = new System.Drawing.Size(169, 23);
    this.lbMD2project.TabIndex = 40;
    this.lbMD2project.Text = "Project name";
    this.lbMD2project.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2WorksiteID
    //
    this.txtMD2WorksiteID.BackColor = System.Drawing.Color.White;
    this.txtMD2WorksiteID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2WorksiteID.Enabled = false;
    this.txtMD2WorksiteID.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2WorksiteID.Location = new System.Drawing.Point(198, 124);
    this.txtMD2WorksiteID.Name = "txtMD2WorksiteID";
    this.txtMD2WorksiteID.Size = new System.Drawing.Size(308, 25);
    this.txtMD2WorksiteID.TabIndex = 41;
    //
    // lbMD2WorksiteID
    //
    this.lbMD2WorksiteID.BackColor = System.Drawing.Color.White;
    this.lbMD2WorksiteID.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2WorksiteID.ForeColor = System.Drawing.Color.Black;
    this.lbMD2WorksiteID.Location = new System.Drawing.Point(23, 124);
    this.lbMD2WorksiteID.Name = "lbMD2WorksiteID";
    this.lbMD2WorksiteID.Size = new System.Drawing.Size(169, 23);
    this.lbMD2WorksiteID.TabIndex = 42;
    this.lbMD2WorksiteID.Text = "Worksite ID";
    this.lbMD2WorksiteID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2WorksiteName
    //
    this.txtMD2WorksiteName.BackColor = System.Drawing.Color.White;
    this.txtMD2WorksiteName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2WorksiteName.Enabled = false;
    this.txtMD2WorksiteName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2WorksiteName.Location = new System.Drawing.Point(198, 152);
    this.txtMD2WorksiteName.Name = "txtMD2WorksiteName";
    this.txtMD2WorksiteName.Size = new System.Drawing.Size(308, 25);
    this.txtMD2WorksiteName.TabIndex = 43;
    //
    // lbMD2WorksiteName
    //
    this.lbMD2WorksiteName.BackColor = System.Drawing.Color.White;
    this.lbMD2WorksiteName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2WorksiteName.ForeColor = System.Drawing.Color.Black;
    this.lbMD2WorksiteName.Location = new System.Drawing.Point(23, 152);
    this.lbMD2WorksiteName.Name = "lbMD2WorksiteName";
    this.lbMD2WorksiteName.Size = new System.Drawing.Size(169, 23);
    this.lbMD2WorksiteName.TabIndex = 44;
    this.lbMD2WorksiteName.Text = "Worksite name";
    this.lbMD2WorksiteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2DateAndTime
    //
    this.txtMD2DateAndTime.BackColor = System.Drawing.Color.White;
    this.txtMD2DateAndTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2DateAndTime.Enabled = false;
    this.txtMD2DateAndTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2DateAndTime.Location = new System.Drawing.Point(198, 180);
    this.txtMD2DateAndTime.Name = "txtMD2DateAndTime";
    this.txtMD2DateAndTime.Size = new System.Drawing.Size(308, 25);
    this.txtMD2DateAndTime.TabIndex = 45;
    //
    // lbMD2DateAndTime
    //
    this.lbMD2DateAndTime.BackColor = System.Drawing.Color.White;
    this.lbMD2DateAndTime.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2DateAndTime.ForeColor = System.Drawing.Color.Black;
    this.lbMD2DateAndTime.Location = new System.Drawing.Point(23, 180);
    this.lbMD2DateAndTime.Name = "lbMD2DateAndTime";
    this.lbMD2DateAndTime.Size = new System.Drawing.Size(169, 23);
    this.lbMD2DateAndTime.TabIndex = 46;
    this.lbMD2DateAndTime.Text = "Date and time";
    this.lbMD2DateAndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2TargetCode
    //
    this.txtMD2TargetCode.BackColor = System.Drawing.Color.White;
    this.txtMD2TargetCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2TargetCode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2TargetCode.Location = new System.Drawing.Point(198, 208);
    this.txtMD2TargetCode.Name = "txtMD2TargetCode";
    this.txtMD2TargetCode.Size = new System.Drawing.Size(308, 25);
    this.txtMD2TargetCode.TabIndex = 47;
    //
    // lbMD2TargetCode
    //
    this.lbMD2TargetCode.BackColor = System.Drawing.Color.White;
    this.lbMD2TargetCode.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2TargetCode.ForeColor = System.Drawing.Color.Black;
    this.lbMD2TargetCode.Location = new System.Drawing.Point(23, 208);
    this.lbMD2TargetCode.Name = "lbMD2TargetCode";
    this.lbMD2TargetCode.Size = new System.Drawing.Size(169, 23);
    this.lbMD2TargetCode.TabIndex = 48;
    this.lbMD2TargetCode.Text = "Target code";
    this.lbMD2TargetCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2TargetType
    //
    this.txtMD2TargetType.BackColor = System.Drawing.Color.White;
    this.txtMD2TargetType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2TargetType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2TargetType.Location = new System.Drawing.Point(198, 236);
    this.txtMD2TargetType.Name = "txtMD2TargetType";
    this.txtMD2TargetType.Size = new System.Drawing.Size(308, 25);
    this.txtMD2TargetType.TabIndex = 49;
    //
    // lbMD2TargetType
    //
    this.lbMD2TargetType.BackColor = System.Drawing.Color.White;
    this.lbMD2TargetType.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2TargetType.ForeColor = System.Drawing.Color.Black;
    this.lbMD2TargetType.Location = new System.Drawing.Point(23, 236);
    this.lbMD2TargetType.Name = "lbMD2TargetType";
    this.lbMD2TargetType.Size = new System.Drawing.Size(169, 23);
    this.lbMD2TargetType.TabIndex = 50;
    this.lbMD2TargetType.Text = "Target type";
    this.lbMD2TargetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2OperatorName
    //
    this.txtMD2OperatorName.BackColor = System.Drawing.Color.White;
    this.txtMD2OperatorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2OperatorName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2OperatorName.Location = new System.Drawing.Point(198, 264);
    this.txtMD2OperatorName.Name = "txtMD2OperatorName";
    this.txtMD2OperatorName.Size = new System.Drawing.Size(308, 25);
    this.txtMD2OperatorName.TabIndex = 51;
    //
    // lbMD2OperatorName
    //
    this.lbMD2OperatorName.BackColor = System.Drawing.Color.White;
    this.lbMD2OperatorName.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2OperatorName.ForeColor = System.Drawing.Color.Black;
    this.lbMD2OperatorName.Location = new System.Drawing.Point(23, 264);
    this.lbMD2OperatorName.Name = "lbMD2OperatorName";
    this.lbMD2OperatorName.Size = new System.Drawing.Size(169, 23);
    this.lbMD2OperatorName.TabIndex = 52;
    this.lbMD2OperatorName.Text = "Operator name";
    this.lbMD2OperatorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // lbMD2SavaToAllTargets
    //
    this.lbMD2SavaToAllTargets.BackColor = System.Drawing.Color.White;
    this.lbMD2SavaToAllTargets.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2SavaToAllTargets.ForeColor = System.Drawing.Color.Black;
    this.lbMD2SavaToAllTargets.Location = new System.Drawing.Point(23, 292);
    this.lbMD2SavaToAllTargets.Name = "lbMD2SavaToAllTargets";
    this.lbMD2SavaToAllTargets.Size = new System.Drawing.Size(402, 23);
    this.lbMD2SavaToAllTargets.TabIndex = 54;
    this.lbMD2SavaToAllTargets.Text = "Save changes to all targets in this time period.";
    this.lbMD2SavaToAllTargets.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // chkMD2SaveToAllTargets
    //
    this.chkMD2SaveToAllTargets.BackColor = System.Drawing.Color.White;
    this.chkMD2SaveToAllTargets.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.chkMD2SaveToAllTargets.ForeColor = System.Drawing.Color.White;
    this.chkMD2SaveToAllTargets.Location = new System.Drawing.Point(431, 292);
    this.chkMD2SaveToAllTargets.Name = "chkMD2SaveToAllTargets";
    this.chkMD2SaveToAllTargets.RightToLeft = System.Windows.Forms.RightToLeft.No;
    this.chkMD2SaveToAllTargets.Size = new System.Drawing.Size(20, 23);
    this.chkMD2SaveToAllTargets.TabIndex = 53;
    this.chkMD2SaveToAllTargets.UseVisualStyleBackColor = false;
    //
    // lbMD2TargetNotes
    //
    this.lbMD2TargetNotes.BackColor = System.Drawing.Color.White;
    this.lbMD2TargetNotes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbMD2TargetNotes.ForeColor = System.Drawing.Color.Black;
    this.lbMD2TargetNotes.Location = new System.Drawing.Point(23, 326);
    this.lbMD2TargetNotes.Name = "lbMD2TargetNotes";
    this.lbMD2TargetNotes.Size = new System.Drawing.Size(438, 23);
    this.lbMD2TargetNotes.TabIndex = 55;
    this.lbMD2TargetNotes.Text = "Notes";
    this.lbMD2TargetNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // txtMD2TargetNotes
    //
    this.txtMD2TargetNotes.BackColor = System.Drawing.Color.White;
    this.txtMD2TargetNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtMD2TargetNotes.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtMD2TargetNotes.Location = new System.Drawing.Point(23, 352);
    this.txtMD2TargetNotes.MaxLength = 512;
    this.txtMD2TargetNotes.Multiline = true;
    this.txtMD2TargetNotes.Name = "txtMD2TargetNotes";
    this.txtMD2TargetNotes.Size = new System.Drawing.Size(483, 108);
    this.txtMD2TargetNotes.TabIndex = 56;
    //
    // pictureBox1
    //
    this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(224, 60, 49);
    this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
    this.pictureBox1.Location = new System.Drawing.Point(0, 0);
    this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
    this.pictureBox1.Name = "pictureBox1";
    this.pictureBox1.Size = new System.Drawing.Size(521, 78);
    this.pictureBox1.TabIndex = 57;
    this.pictureBox1.TabStop = false;
    //
    // btnFinalBlowRules
    //
    this.btnFinalBlowRules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnFinalBlowRules.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnFinalBlowRules.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnFinalBlowRules.Location = new System.Drawing.Point(112, 510);
    this.btnFinalBlowRules.Name = "btnFinalBlowRules";
    this.btnFinalBlowRules.Size = new System.Drawing.Size(151, 25);
    this.btnFinalBlowRules.TabIndex = 58;
    this.btnFinalBlowRules.Text = "Final hit rules";
    this.btnFinalBlowRules.UseVisualStyleBackColor = false;
    this.btnFinalBlowRules.Visible = false;
    this.btnFinalBlowRules.Click += new System.EventHandler(this.BtnFinalBlowRulesClick);
    this.btnFinalBlowRules.Enter += new System.EventHandler(this.BtnFinalBlowRulesEnter);
    this.btnFinalBlowRules.Leave += new System.EventHandler(this.BtnFinalBlowRulesLeave);
    this.btnFinalBlowRules.MouseEnter += new System.EventHandler(this.BtnFinalBlowRulesMouseEnter);
    this.btnFinalBlowRules.MouseLeave += new System.EventHandler(this.BtnFinalBlowRulesMouseLeave);
    //
    // pnlFinalBlowRules
    //
    this.pnlFinalBlowRules.BackColor = System.Drawing.Color.Gainsboro;
    this.pnlFinalBlowRules.Controls.Add(this.btnFinalBlowSave);
    this.pnlFinalBlowRules.Controls.Add(this.btnFinalBlowExit);
    this.pnlFinalBlowRules.Controls.Add(this.txtDepth);
    this.pnlFinalBlowRules.Controls.Add(this.txtEnergy);
    this.pnlFinalBlowRules.Controls.Add(this.txtHits);
    this.pnlFinalBlowRules.Controls.Add(this.lbDepth);
    this.pnlFinalBlowRules.Controls.Add(this.lbEnergy);
    this.pnlFinalBlowRules.Controls.Add(this.pictureBox2);
    this.pnlFinalBlowRules.Controls.Add(this.lbBlows);
    this.pnlFinalBlowRules.Location = new System.Drawing.Point(112, 208);
    this.pnlFinalBlowRules.Name = "pnlFinalBlowRules";
    this.pnlFinalBlowRules.Size = new System.Drawing.Size(232, 253);
    this.pnlFinalBlowRules.TabIndex = 59;
    this.pnlFinalBlowRules.Visible = false;
    //
    // btnFinalBlowSave
    //
    this.btnFinalBlowSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnFinalBlowSave.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnFinalBlowSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnFinalBlowSave.Location = new System.Drawing.Point(73, 225);
    this.btnFinalBlowSave.Name = "btnFinalBlowSave";
    this.btnFinalBlowSave.Size = new System.Drawing.Size(75, 25);
    this.btnFinalBlowSave.TabIndex = 51;
    this.btnFinalBlowSave.Text = "Save";
    this.btnFinalBlowSave.UseVisualStyleBackColor = false;
    this.btnFinalBlowSave.Click += new System.EventHandler(this.BtnFinalBlowSaveClick);
    this.btnFinalBlowSave.Enter += new System.EventHandler(this.BtnFinalBlowSaveEnter);
    this.btnFinalBlowSave.Leave += new System.EventHandler(this.BtnFinalBlowSaveLeave);
    this.btnFinalBlowSave.MouseEnter += new System.EventHandler(this.BtnFinalBlowSaveMouseEnter);
    this.btnFinalBlowSave.MouseLeave += new System.EventHandler(this.BtnFinalBlowSaveMouseLeave);
    //
    // btnFinalBlowExit
    //
    this.btnFinalBlowExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.btnFinalBlowExit.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
    this.btnFinalBlowExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btnFinalBlowExit.Location = new System.Drawing.Point(154, 225);
    this.btnFinalBlowExit.Name = "btnFinalBlowExit";
    this.btnFinalBlowExit.Size = new System.Drawing.Size(75, 25);
    this.btnFinalBlowExit.TabIndex = 50;
    this.btnFinalBlowExit.Text = "Exit";
    this.btnFinalBlowExit.UseVisualStyleBackColor = false;
    this.btnFinalBlowExit.Click += new System.EventHandler(this.BtnFinalBlowExitClick);
    this.btnFinalBlowExit.Enter += new System.EventHandler(this.BtnFinalBlowExitEnter);
    this.btnFinalBlowExit.Leave += new System.EventHandler(this.BtnFinalBlowExitLeave);
    this.btnFinalBlowExit.MouseEnter += new System.EventHandler(this.BtnFinalBlowExitMouseEnter);
    this.btnFinalBlowExit.MouseLeave += new System.EventHandler(this.BtnFinalBlowExitMouseLeave);
    //
    // txtDepth
    //
    this.txtDepth.BackColor = System.Drawing.Color.White;
    this.txtDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtDepth.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtDepth.Location = new System.Drawing.Point(115, 135);
    this.txtDepth.Name = "txtDepth";
    this.txtDepth.Size = new System.Drawing.Size(114, 25);
    this.txtDepth.TabIndex = 49;
    this.txtDepth.Leave += new System.EventHandler(this.TxtDepthLeave);
    //
    // txtEnergy
    //
    this.txtEnergy.BackColor = System.Drawing.Color.White;
    this.txtEnergy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtEnergy.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtEnergy.Location = new System.Drawing.Point(115, 102);
    this.txtEnergy.Name = "txtEnergy";
    this.txtEnergy.Size = new System.Drawing.Size(114, 25);
    this.txtEnergy.TabIndex = 48;
    this.txtEnergy.Leave += new System.EventHandler(this.TxtEnergyLeave);
    //
    // txtHits
    //
    this.txtHits.BackColor = System.Drawing.Color.White;
    this.txtHits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.txtHits.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.txtHits.Location = new System.Drawing.Point(115, 69);
    this.txtHits.Name = "txtHits";
    this.txtHits.Size = new System.Drawing.Size(114, 25);
    this.txtHits.TabIndex = 47;
    this.txtHits.Leave += new System.EventHandler(this.TxtHitsLeave);
    //
    // lbDepth
    //
    this.lbDepth.BackColor = System.Drawing.Color.Gainsboro;
    this.lbDepth.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbDepth.ForeColor = System.Drawing.Color.Black;
    this.lbDepth.Location = new System.Drawing.Point(7, 135);
    this.lbDepth.Name = "lbDepth";
    this.lbDepth.Size = new System.Drawing.Size(102, 23);
    this.lbDepth.TabIndex = 46;
    this.lbDepth.Text = "Depth";
    this.lbDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // lbEnergy
    //
    this.lbEnergy.BackColor = System.Drawing.Color.Gainsboro;
    this.lbEnergy.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbEnergy.ForeColor = System.Drawing.Color.Black;
    this.lbEnergy.Location = new System.Drawing.Point(7, 102);
    this.lbEnergy.Name = "lbEnergy";
    this.lbEnergy.Size = new System.Drawing.Size(102, 23);
    this.lbEnergy.TabIndex = 44;
    this.lbEnergy.Text = "Energy";
    this.lbEnergy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    //
    // pictureBox2
    //
    this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(224, 60, 49);
    this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
    this.pictureBox2.Location = new System.Drawing.Point(0, 0);
    this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
    this.pictureBox2.Name = "pictureBox2";
    this.pictureBox2.Size = new System.Drawing.Size(232, 64);
    this.pictureBox2.TabIndex = 43;
    this.pictureBox2.TabStop = false;
    //
    // lbBlows
    //
    this.lbBlows.BackColor = System.Drawing.Color.Gainsboro;
    this.lbBlows.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbBlows.ForeColor = System.Drawing.Color.Black;
    this.lbBlows.Location = new System.Drawing.Point(7, 69);
    this.lbBlows.Name = "lbBlows";
    this.lbBlows.Size = new System.Drawing.Size(102, 23);
    this.lbBlows.TabIndex = 41;
    this.lbBlows.Text = "Hits";
    this.lbBlows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.lbBlows.Click += new System.EventHandler(this.LbBlowsClick);
    //
    // MoreDetailsTarget
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.Color.White;
    this.ClientSize = new System.Drawing.Size(521, 547);
    this.Controls.Add(this.pnlFinalBlowRules);
    this.Controls.Add(this.btnFinalBlowRules);
    this.Controls.Add(this.pictureBox1);
    this.Controls.Add(this.txtMD2TargetNotes);
    this.Controls.Add(this.lbMD2TargetNotes);
    this.Controls.Add(this.lbMD2SavaToAllTargets);
    this.Controls.Add(this.chkMD2SaveToAllTargets);
    this.Controls.Add(this.txtMD2OperatorName);
    this.Controls.Add(this.lbMD2OperatorName);
    this.Controls.Add(this.txtMD2TargetType);
    this.Controls.Add(this.lbMD2TargetType);
    this.Controls.Add(this.txtMD2TargetCode);
    this.Controls.Add(this.lbMD2TargetCode);
    this.Controls.Add(this.txtMD2DateAndTime);
    this.Controls.Add(this.lbMD2DateAndTime);
    this.Controls.Add(this.txtMD2WorksiteName);
    this.Controls.Add(this.lbMD2WorksiteName);
    this.Controls.Add(this.txtMD2WorksiteID);
    this.Controls.Add(this.lbMD2WorksiteID);
    this.Controls.Add(this.txtMD2project);
    this.Controls.Add(this.lbMD2project);
    this.Controls.Add(this.btnMoreDetailTargetDelete);
    this.Controls.Add(this.btnMoreDetailTargetSave);
    this.Controls.Add(this.btnMoreDetailsTargetExit);
    this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "MoreDetailsTarget";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.Text = "MoreDetailsTarget";
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
    this.pnlFinalBlowRules.ResumeLayout(false);
    this.pnlFinalBlowRules.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
}

private System.Windows.Forms.Button btnFinalBlowExit;
private System.Windows.Forms.Button btnFinalBlowSave;
private System.Windows.Forms.PictureBox pictureBox2;
private System.Windows.Forms.Label lbEnergy;
private System.Windows.Forms.Label lbDepth;
private System.Windows.Forms.TextBox txtEnergy;
private System.Windows.Forms.TextBox txtDepth;
private System.Windows.Forms.Label lbBlows;
private System.Windows.Forms.TextBox txtHits;
private System.Windows.Forms.Panel pnlFinalBlowRules;
private System.Windows.Forms.Button btnFinalBlowRules;
private System.Windows.Forms.PictureBox pictureBox1;
private System.Windows.Forms.TextBox txtMD2TargetNotes;
private System.Windows.Forms.Label lbMD2TargetNotes;
private System.Windows.Forms.CheckBox chkMD2SaveToAllTargets;
private System.Windows.Forms.Label lbMD2SavaToAllTargets;
private System.Windows.Forms.Label lbMD2OperatorName;
private System.Windows.Forms.TextBox txtMD2OperatorName;
private System.Windows.Forms.Label lbMD2TargetType;
private System.Windows.Forms.TextBox txtMD2TargetType;
private System.Windows.Forms.Label lbMD2TargetCode;
private System.Windows.Forms.TextBox txtMD2TargetCode;
private System.Windows.Forms.Label lbMD2DateAndTime;
private System.Windows.Forms.TextBox txtMD2DateAndTime;
private System.Windows.Forms.Label lbMD2WorksiteName;
private System.Windows.Forms.TextBox txtMD2WorksiteName;
private System.Windows.Forms.Label lbMD2WorksiteID;
private System.Windows.Forms.TextBox txtMD2WorksiteID;
private System.Windows.Forms.Label lbMD2project;
private System.Windows.Forms.TextBox txtMD2project;
private System.Windows.Forms.Button btnMoreDetailTargetDelete;
private System.Windows.Forms.Button btnMoreDetailsTargetExit;
private System.Windows.Forms.Button btnMoreDetailTargetSave;
}
}
