/*
 * Runs the start window of a Windows Forms app: three clickable tiles (new project, open project,
 * settings) and an exit label over a top banner. The constructor builds the controls, reads
 * registry settings and a language XML into two DataTables, takes label texts from them by row
 * position, and resets every tile to its idle look. Hover or focus on a tile routes to its mouseE_
 * routine, which first resets the other two tiles, and leaving routes to mouseL_. Clicks open
 * modal dialogs; a confirmed new project first inserts a worksite row into a SQLite file. Closing
 * this window exits the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using System.Reflection;
using System.IO;

namespace LogBook
{
    /// <summary>
    /// Description of StartForm.
    /// </summary>
    public class StartForm : Form
    {
		/// <summary>
		/// Owns imageList1, so Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbPanel3_3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lbStartExit;
		private System.Windows.Forms.Label lbMLogbook;
		private System.Windows.Forms.PictureBox picSettings;
		private System.Windows.Forms.Label lbPanel3_1;
		private System.Windows.Forms.Label lbPanel3_2;
		private System.Windows.Forms.Panel pnlSettings;
		private System.Windows.Forms.PictureBox picOpenProject;
		private System.Windows.Forms.Label lbPanel2_1;
		private System.Windows.Forms.Label lbPanel2_2;
		private System.Windows.Forms.Panel pnlOpenProject;
		private System.Windows.Forms.Label lbPanel1_1;
		private System.Windows.Forms.Label lbPanel1_2;
		private System.Windows.Forms.PictureBox picNewProject;
		private System.Windows.Forms.Panel pnlNewProject;
		/// <summary>
		/// Holds three icon pairs, one pair per tile: even index is the idle icon (0, 2, 4) and odd
		/// index is the highlighted one (1, 3, 5), matching the key names set in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.PictureBox pictureBox1;

        public StartForm()
        {
            InitializeComponent();
            
			// Runs before any icon is read from this list by the tile routines called below.
			imageList1.ColorDepth = ColorDepth.Depth32Bit;   
			
			// Must run after InitializeComponent because it writes into the labels; it throws if a
			// language group has too few rows.
			loadDataToForm();
			
			// Making the banner picture the parent lets a Transparent back colour show the banner
			// image instead of the white form. Because pictureBox1 sits at (0,0), the label's
			// location does not change.
			lbMLogbook.Parent = pictureBox1;
			lbMLogbook.BackColor = Color.Transparent;
			lbMLogbook.ForeColor = Color.White;
			
			// The designer gives the tile pictures no image, so these calls load the idle icons
			// and colours for all three tiles.
			mouseL_Panel1();
			mouseL_Panel2();
			mouseL_Panel3();

			// Requests focus for the first tile; focus arriving on a tile panel fires its Enter
			// handler, which highlights it.
			pnlNewProject.Select();
        }

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places three 184x224 tiles at x = 78, 306 and 540, each holding a picture, a bold title
		/// label and a description label. Tab indexes 1 to 3 with TabStop let the keyboard move
		/// between tiles, firing Enter and Leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnlNewProject = new System.Windows.Forms.Panel();
			this.lbPanel1_2 = new System.Windows.Forms.Label();
			this.lbPanel1_1 = new System.Windows.Forms.Label();
			this.picNewProject = new System.Windows.Forms.PictureBox();
			this.pnlOpenProject = new System.Windows.Forms.Panel();
			this.lbPanel2_2 = new System.Windows.Forms.Label();
			this.lbPanel2_1 = new System.Windows.Forms.Label();
			this.picOpenProject = new System.Windows.Forms.PictureBox();
			this.pnlSettings = new System.Windows.Forms.Panel();
			this.lbPanel3_3 = new System.Windows.Forms.Label();
			this.lbPanel3_2 = new System.Windows.Forms.Label();
			this.lbPanel3_1 = new System.Windows.Forms.Label();
			this.picSettings = new System.Windows.Forms.PictureBox();
			this.lbMLogbook = new System.Windows.Forms.Label();
			this.lbStartExit = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlNewProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNewProject)).BeginInit();
			this.pnlOpenProject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picOpenProject)).BeginInit();
			this.pnlSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(800, 70);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "logbook-icon_new-r.png");
			this.imageList1.Images.SetKeyName(1, "logbook-icon_new-w.png");
			this.imageList1.Images.SetKeyName(2, "logbook-icon_open-r.png");
			this.imageList1.Images.SetKeyName(3, "logbook-icon_open-w.png");
			this.imageList1.Images.SetKeyName(4, "logbook-icon_settings-r.png");
			this.imageList1.Images.SetKeyName(5, "logbook-icon_settings-w.png");
			// 
			// pnlNewProject
			// 
			this.pnlNewProject.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.pnlNewProject.Controls.Add(this.lbPanel1_2);
			this.pnlNewProject.Controls.Add(this.lbPanel1_1);
			this.pnlNewProject.Controls.Add(this.picNewProject);
			this.pnlNewProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlNewProject.Location = new System.Drawing.Point(78, 133);
			this.pnlNewProject.Name = "pnlNewProject";
			this.pnlNewProject.Size = new System.Drawing.Size(184, 224);
			this.pnlNewProject.TabIndex = 1;
			this.pnlNewProject.TabStop = true;
			this.pnlNewProject.Enter += new System.EventHandler(this.PnlNewProjectEnter);
			this.pnlNewProject.Leave += new System.EventHandler(this.PnlNewProjectLeave);
			this.pnlNewProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PnlNewProjectMouseClick);
			this.pnlNewProject.MouseEnter += new System.EventHandler(this.PnlNewProjectMouseEnter);
			this.pnlNewProject.MouseLeave += new System.EventHandler(this.PnlNewProjectMouseLeave);
			// 
			// lbPanel1_2
			// 
			this.lbPanel1_2.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel1_2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel1_2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lbPanel1_2.Location = new System.Drawing.Point(18, 121);
			this.lbPanel1_2.Name = "lbPanel1_2";
			this.lbPanel1_2.Size = new System.Drawing.Size(147, 53);
			this.lbPanel1_2.TabIndex = 2;
			this.lbPanel1_2.Text = "Load data from USB or start a blank project";
			this.lbPanel1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbPanel1_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel1_2MouseClick);
			this.lbPanel1_2.MouseEnter += new System.EventHandler(this.LbPanel1_2MouseEnter);
			this.lbPanel1_2.MouseLeave += new System.EventHandler(this.LbPanel1_2MouseLeave);
			// 
			// lbPanel1_1
			// 
			this.lbPanel1_1.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel1_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel1_1.Location = new System.Drawing.Point(18, 97);
			this.lbPanel1_1.Name = "lbPanel1_1";
			this.lbPanel1_1.Size = new System.Drawing.Size(147, 23);
			this.lbPanel1_1.TabIndex = 1;
			this.lbPanel1_1.Text = "New project";
			this.lbPanel1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPanel1_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel1_1MouseClick);
			this.lbPanel1_1.MouseEnter += new System.EventHandler(this.LbPanel1_1MouseEnter);
			this.lbPanel1_1.MouseLeave += new System.EventHandler(this.LbPanel1_1MouseLeave);
			// 
			// picNewProject
			// 
			this.picNewProject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picNewProject.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.picNewProject.Location = new System.Drawing.Point(18, 9);
			this.picNewProject.Name = "picNewProject";
			this.picNewProject.Size = new System.Drawing.Size(147, 79);
			this.picNewProject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picNewProject.TabIndex = 0;
			this.picNewProject.TabStop = false;
			this.picNewProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicNewProjectMouseClick);
			this.picNewProject.MouseEnter += new System.EventHandler(this.PicBoxNewProjectMouseEnter);
			this.picNewProject.MouseLeave += new System.EventHandler(this.PicBoxNewProjectMouseLeave);
			// 
			// pnlOpenProject
			// 
			this.pnlOpenProject.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.pnlOpenProject.Controls.Add(this.lbPanel2_2);
			this.pnlOpenProject.Controls.Add(this.lbPanel2_1);
			this.pnlOpenProject.Controls.Add(this.picOpenProject);
			this.pnlOpenProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlOpenProject.Location = new System.Drawing.Point(306, 133);
			this.pnlOpenProject.Name = "pnlOpenProject";
			this.pnlOpenProject.Size = new System.Drawing.Size(184, 224);
			this.pnlOpenProject.TabIndex = 2;
			this.pnlOpenProject.TabStop = true;
			this.pnlOpenProject.Enter += new System.EventHandler(this.PnlOpenProjectEnter);
			this.pnlOpenProject.Leave += new System.EventHandler(this.PnlOpenProjectLeave);
			this.pnlOpenProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PnlOpenProjectMouseClick);
			this.pnlOpenProject.MouseEnter += new System.EventHandler(this.PnlOpenProjectMouseEnter);
			this.pnlOpenProject.MouseLeave += new System.EventHandler(this.PnlOpenProjectMouseLeave);
			// 
			// lbPanel2_2
			// 
			this.lbPanel2_2.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel2_2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel2_2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lbPanel2_2.Location = new System.Drawing.Point(18, 121);
			this.lbPanel2_2.Name = "lbPanel2_2";
			this.lbPanel2_2.Size = new System.Drawing.Size(147, 53);
			this.lbPanel2_2.TabIndex = 2;
			this.lbPanel2_2.Text = "Open existing project";
			this.lbPanel2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbPanel2_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel2_2MouseClick);
			this.lbPanel2_2.MouseEnter += new System.EventHandler(this.LbPanel2_2MouseEnter);
			this.lbPanel2_2.MouseLeave += new System.EventHandler(this.LbPanel2_2MouseLeave);
			// 
			// lbPanel2_1
			// 
			this.lbPanel2_1.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel2_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel2_1.Location = new System.Drawing.Point(18, 97);
			this.lbPanel2_1.Name = "lbPanel2_1";
			this.lbPanel2_1.Size = new System.Drawing.Size(147, 23);
			this.lbPanel2_1.TabIndex = 1;
			this.lbPanel2_1.Text = "Open project";
			this.lbPanel2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPanel2_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel2_1MouseClick);
			this.lbPanel2_1.MouseEnter += new System.EventHandler(this.LbPanel2_1MouseEnter);
			this.lbPanel2_1.MouseLeave += new System.EventHandler(this.LbPanel2_1MouseLeave);
			// 
			// picOpenProject
			// 
			this.picOpenProject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picOpenProject.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.picOpenProject.Location = new System.Drawing.Point(18, 9);
			this.picOpenProject.Name = "picOpenProject";
			this.picOpenProject.Size = new System.Drawing.Size(147, 79);
			this.picOpenProject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picOpenProject.TabIndex = 0;
			this.picOpenProject.TabStop = false;
			this.picOpenProject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicOpenProjectMouseClick);
			this.picOpenProject.MouseEnter += new System.EventHandler(this.PicOpenProjectMouseEnter);
			this.picOpenProject.MouseLeave += new System.EventHandler(this.PicOpenProjectMouseLeave);
			// 
			// pnlSettings
			// 
			this.pnlSettings.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.pnlSettings.Controls.Add(this.lbPanel3_3);
			this.pnlSettings.Controls.Add(this.lbPanel3_2);
			this.pnlSettings.Controls.Add(this.lbPanel3_1);
			this.pnlSettings.Controls.Add(this.picSettings);
			this.pnlSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlSettings.Location = new System.Drawing.Point(540, 133);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.Size = new System.Drawing.Size(184, 224);
			this.pnlSettings.TabIndex = 3;
			this.pnlSettings.TabStop = true;
			this.pnlSettings.Enter += new System.EventHandler(this.PnlSettingsEnter);
			this.pnlSettings.Leave += new System.EventHandler(this.PnlSettingsLeave);
			this.pnlSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PnlSettingsMouseClick);
			this.pnlSettings.MouseEnter += new System.EventHandler(this.PnlSettingsMouseEnter);
			this.pnlSettings.MouseLeave += new System.EventHandler(this.PnlSettingsMouseLeave);
			// 
			// lbPanel3_3
			// 
			this.lbPanel3_3.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel3_3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel3_3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lbPanel3_3.Location = new System.Drawing.Point(18, 174);
			this.lbPanel3_3.Name = "lbPanel3_3";
			this.lbPanel3_3.Size = new System.Drawing.Size(147, 25);
			this.lbPanel3_3.TabIndex = 3;
			this.lbPanel3_3.Text = "System settings";
			this.lbPanel3_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbPanel3_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel3_3MouseClick);
			this.lbPanel3_3.MouseEnter += new System.EventHandler(this.LbPanel3_3MouseEnter);
			this.lbPanel3_3.MouseLeave += new System.EventHandler(this.LbPanel3_3MouseLeave);
			// 
			// lbPanel3_2
			// 
			this.lbPanel3_2.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel3_2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel3_2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lbPanel3_2.Location = new System.Drawing.Point(18, 121);
			this.lbPanel3_2.Name = "lbPanel3_2";
			this.lbPanel3_2.Size = new System.Drawing.Size(147, 53);
			this.lbPanel3_2.TabIndex = 2;
			this.lbPanel3_2.Text = "Machine or attachment info and system settings";
			this.lbPanel3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbPanel3_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel3_2MouseClick);
			this.lbPanel3_2.MouseEnter += new System.EventHandler(this.LbPanel3_2MouseEnter);
			this.lbPanel3_2.MouseLeave += new System.EventHandler(this.LbPanel3_2MouseLeave);
			// 
			// lbPanel3_1
			// 
			this.lbPanel3_1.BackColor = System.Drawing.Color.Transparent;
			this.lbPanel3_1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPanel3_1.Location = new System.Drawing.Point(18, 97);
			this.lbPanel3_1.Name = "lbPanel3_1";
			this.lbPanel3_1.Size = new System.Drawing.Size(147, 23);
			this.lbPanel3_1.TabIndex = 1;
			this.lbPanel3_1.Text = "Settings";
			this.lbPanel3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbPanel3_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbPanel3_1MouseClick);
			this.lbPanel3_1.MouseEnter += new System.EventHandler(this.LbPanel3_1MouseEnter);
			// 
			// picSettings
			// 
			this.picSettings.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.picSettings.BackColor = System.Drawing.Color.FromArgb(236, 237, 239);
			this.picSettings.Location = new System.Drawing.Point(18, 9);
			this.picSettings.Name = "picSettings";
			this.picSettings.Size = new System.Drawing.Size(147, 79);
			this.picSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picSettings.TabIndex = 0;
			this.picSettings.TabStop = false;
			this.picSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PicSettingsMouseClick);
			this.picSettings.MouseEnter += new System.EventHandler(this.PicSettingsMouseEnter);
			this.picSettings.MouseLeave += new System.EventHandler(this.PicSettingsMouseLeave);
			// 
			// lbMLogbook
			// 
			this.lbMLogbook.BackColor = System.Drawing.Color.Transparent;
			this.lbMLogbook.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMLogbook.Location = new System.Drawing.Point(606, 21);
			this.lbMLogbook.Name = "lbMLogbook";
			this.lbMLogbook.Size = new System.Drawing.Size(83, 23);
			this.lbMLogbook.TabIndex = 4;
			this.lbMLogbook.Text = "M-Logbook";
			this.lbMLogbook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbStartExit
			// 
			this.lbStartExit.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbStartExit.ForeColor = System.Drawing.Color.White;
			this.lbStartExit.Location = new System.Drawing.Point(737, 21);
			this.lbStartExit.Name = "lbStartExit";
			this.lbStartExit.Size = new System.Drawing.Size(61, 23);
			this.lbStartExit.TabIndex = 9;
			this.lbStartExit.Text = "Exit";
			this.lbStartExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbStartExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LbStartExitMouseClick);
			this.lbStartExit.MouseEnter += new System.EventHandler(this.LbStartExitMouseEnter);
			this.lbStartExit.MouseLeave += new System.EventHandler(this.LbStartExitMouseLeave);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(692, 8);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(43, 50);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 8;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox2MouseClick);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.PictureBox2MouseEnter);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.PictureBox2MouseLeave);
			// 
			// StartForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(800, 423);
			this.Controls.Add(this.lbStartExit);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lbMLogbook);
			this.Controls.Add(this.pnlSettings);
			this.Controls.Add(this.pnlOpenProject);
			this.Controls.Add(this.pnlNewProject);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "StartForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "M-Logbook";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StartFormFormClosed);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlNewProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picNewProject)).EndInit();
			this.pnlOpenProject.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picOpenProject)).EndInit();
			this.pnlSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}

		#region TOP_PANEL

		/// <summary>
		/// Focus Enter and Leave share the hover routines, so tabbing shows the same highlight as
		/// the mouse.
		/// </summary>
		void PnlNewProjectEnter(object sender, System.EventArgs e){mouseE_Panel1();}
		void PnlNewProjectLeave(object sender, System.EventArgs e){mouseL_Panel1();}
		void PnlNewProjectMouseEnter(object sender, System.EventArgs e){mouseE_Panel1();}
		void PnlNewProjectMouseLeave(object sender, System.EventArgs e){mouseL_Panel1();}
		/// <summary>
		/// Application.Exit ends the whole message loop, so closing this window also closes any
		/// other open forms.
		/// </summary>
		void StartFormFormClosed(object sender, FormClosedEventArgs e)
		{
    		try
				{
                    Application.Exit();
    				}
    			catch (Exception )
    				{throw;}
		}
		void PicBoxNewProjectMouseEnter(object sender, System.EventArgs e){mouseE_Panel1();}

		/// <summary>
		/// Mouse Enter event action for the top panel (pnlNewProject)
		/// </summary>
		private void mouseE_Panel1(){
			// Moving the pointer from a panel onto one of its child controls fires the panel's
			// MouseLeave and then the child's MouseEnter; the children carry handlers too, so the
			// tile is re-highlighted. Resetting the other tiles first leaves at most this tile
			// highlighted.
			try
			{
			mouseL_Panel2();
			mouseL_Panel3();
			pnlNewProject.BackColor = Color.FromArgb(224,60,49);
			picNewProject.BackColor = Color.FromArgb(224,60,49);
			picNewProject.Image = imageList1.Images[1];
			lbPanel1_1.ForeColor = Color.White;
			lbPanel1_2.ForeColor = Color.White;
			}catch (Exception ){}
		}

		/// <summary>
		/// Mouse Leave event action for the top panel (pnlNewProject)
		/// </summary>
		private void mouseL_Panel1(){
			try
			{
			// The idle grey repeats the designer's back colour, so an idle tile looks like the
			// initial layout.
			pnlNewProject.BackColor = Color.FromArgb(236,237,239);
			picNewProject.BackColor = Color.FromArgb(236,237,239);
			picNewProject.Image = imageList1.Images[0];
			lbPanel1_1.ForeColor = Color.Black;
			lbPanel1_2.ForeColor = Color.Black;
			}catch (Exception ){}
		}
		#endregion

		#region MIDDLE_PANEL
		/// <summary>
		/// Same pattern as mouseE_Panel1 for the open-project tile, using highlighted icon 3.
		/// </summary>
		private void mouseE_Panel2(){
			try
			{
				mouseL_Panel1();
				mouseL_Panel3();
				pnlOpenProject.BackColor = Color.FromArgb(224,60,49);
				picOpenProject.BackColor = Color.FromArgb(224,60,49);
				picOpenProject.Image = imageList1.Images[3];
				lbPanel2_1.ForeColor = Color.White;
				lbPanel2_2.ForeColor = Color.White;
			}catch (Exception ){}
		}
	
		/// <summary>
		/// Restores the open-project tile to idle with icon 2.
		/// </summary>
		private void mouseL_Panel2(){
			try
			{
				pnlOpenProject.BackColor = Color.FromArgb(236,237,239);
				picOpenProject.BackColor = Color.FromArgb(236,237,239);
				picOpenProject.Image = imageList1.Images[2];
				lbPanel2_1.ForeColor = Color.Black;
				lbPanel2_2.ForeColor = Color.Black;
			}catch (Exception ){}
		}
		#endregion

		#region BOTTOM_PANEL
		/// <summary>
		/// Settings tile highlight; it has a third label, so three captions turn white.
		/// </summary>
		private void mouseE_Panel3(){
			try
			{
				mouseL_Panel1();
				mouseL_Panel2();
				pnlSettings.BackColor = Color.FromArgb(224,60,49);
				picSettings.BackColor = Color.FromArgb(224,60,49);
				picSettings.Image = imageList1.Images[5];
				lbPanel3_1.ForeColor = Color.White;
				lbPanel3_2.ForeColor = Color.White;
				lbPanel3_3.ForeColor = Color.White;
			}catch (Exception ){}
		}
		
		/// <summary>
		/// Restores the settings tile to idle with icon 4 and all three captions black.
		/// </summary>
		private void mouseL_Panel3(){
			try
			{
				pnlSettings.BackColor = Color.FromArgb(236,237,239);
				picSettings.BackColor = Color.FromArgb(236,237,239);
				picSettings.Image = imageList1.Images[4];
				lbPanel3_1.ForeColor = Color.Black;
				lbPanel3_2.ForeColor = Color.Black;
				lbPanel3_3.ForeColor = Color.Black;
			}catch (Exception ){}

		}
		#endregion
		
		void PicBoxNewProjectMouseLeave(object sender, System.EventArgs e){mouseL_Panel1();}
		/// <summary>
		/// Asks for confirmation with texts from the Common group: row 76 is the message and row 75
		/// the caption, in MessageBox.Show argument order. Only Yes creates a project.
		/// </summary>
		void PnlNewProjectMouseClick(object sender, MouseEventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(StartCommTable.Rows[76][1].ToString(), StartCommTable.Rows[75][1].ToString(), MessageBoxButtons.YesNo);
			if(dialogResult == DialogResult.Yes)
			{
				createNewBlankProject();
			}
		}
		void PnlOpenProjectMouseEnter(object sender, System.EventArgs e){mouseE_Panel2();}
		void PnlOpenProjectMouseLeave(object sender, System.EventArgs e){mouseL_Panel2();}
		void LbPanel1_1MouseEnter(object sender, System.EventArgs e){mouseE_Panel1();}
		void LbPanel1_1MouseLeave(object sender, System.EventArgs e){mouseL_Panel1();}
		void LbPanel1_2MouseEnter(object sender, System.EventArgs e){mouseE_Panel1();}
		void LbPanel1_2MouseLeave(object sender, System.EventArgs e){mouseL_Panel1();}
		void PicOpenProjectMouseEnter(object sender, System.EventArgs e){mouseE_Panel2();}
		void PicOpenProjectMouseLeave(object sender, System.EventArgs e){mouseL_Panel2();}
		void LbPanel2_1MouseEnter(object sender, System.EventArgs e){mouseE_Panel2();}
		void LbPanel2_1MouseLeave(object sender, System.EventArgs e){mouseL_Panel2();}
		void LbPanel2_2MouseEnter(object sender, System.EventArgs e){mouseE_Panel2();}
		void LbPanel2_2MouseLeave(object sender, System.EventArgs e){mouseL_Panel2();}
		void PnlOpenProjectEnter(object sender, System.EventArgs e){mouseE_Panel2();}
		void PnlOpenProjectLeave(object sender, System.EventArgs e){mouseL_Panel2();}
		void PnlSettingsMouseEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void PnlSettingsMouseLeave(object sender, System.EventArgs e){mouseL_Panel3();}
		void PnlSettingsEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void PnlSettingsLeave(object sender, System.EventArgs e){mouseL_Panel3();}
		void PicSettingsMouseEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void PicSettingsMouseLeave(object sender, System.EventArgs e){mouseL_Panel3();}
		void LbPanel3_1MouseEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void LbPanel3_2MouseEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void LbPanel3_2MouseLeave(object sender, System.EventArgs e){mouseL_Panel3();}

		/// <summary>
		/// Rows of the "FrmStartForm" language group; column 1 holds the text, and rows are read by
		/// position.
		/// </summary>
		DataTable StartTable = new DataTable();
		DataTable StartCommTable = new DataTable();
		/// <summary>
		/// Keeps the registry values read in loadDataToForm; createNewBlankProject later reads the
		/// database path from it.
		/// </summary>
		RWRegistery.RWRegistery StartReg = new  RWRegistery.RWRegistery();
		EXELanguage.exeLanguage StartExeLang = new EXELanguage.exeLanguage();
		CommonActions.CommonActions StartComm = new CommonActions.CommonActions();

        private void loadDataToForm()
        {

			string lcAssyVersionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();

			// Check/Open Register 
			StartReg.checkRegister();
			// These reads come after checkRegister in the same sequence, which the later code
			// relies on for filled Vlangfile_path, Vdefault_lang and Vdatabase_path.
			StartReg.readDefaulLang();
			StartReg.readFileDatabaseFile();
			StartReg.readFileLanguagesFile();
			StartReg.readFilePathFile();
			StartReg.readFileArchivesFile();
			StartReg.readDateStart();
			StartReg.readDateEnd();
			
			//Languages
			StartExeLang.xmlFilePath = StartReg.Vlangfile_path;
			// Appends a backslash when checkRight(…,1) of the trimmed path is not a backslash, so
			// joining the folder and file name keeps a separator, e.g. "C:\Lang" becomes
			// "C:\Lang\".
			if(StartComm.checkRight(StartExeLang.xmlFilePath.Trim(),1) != @"\")
			{
				StartExeLang.xmlFilePath = StartExeLang.xmlFilePath.Trim() + @"\";
			}
			// Any language value other than the two listed falls back to the English file.
			switch (StartReg.Vdefault_lang)
			{
				case (int)CommonActions.CommonActions.enuLang.FIN:
					StartExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
					break;
				case (int)CommonActions.CommonActions.enuLang.ENG:
					StartExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
				default:
					StartExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
			}
			// Both groups need xmlFilePath and xmlFileName to be set first.
			StartTable = StartExeLang.getTextGroup("FrmStartForm");
			StartCommTable = StartExeLang.getTextGroup("Common");

			try
            {
                // Same banner-transparency reparenting as for lbMLogbook, applied to the exit icon
                // and label.
                pictureBox2.Parent = pictureBox1;
                lbStartExit.Parent = pictureBox1;
                pictureBox2.BackColor = Color.Transparent;
                lbStartExit.BackColor = Color.Transparent;
                this.Text = StartTable.Rows[0][1].ToString()+" v."+lcAssyVersionNumber;
                
            	// Rows 1 to 7 map in order to the tile titles and descriptions; reordering entries
            	// in the XML group shifts which label gets which text.
            	lbPanel1_1.Text = StartTable.Rows[1][1].ToString();
                lbPanel1_2.Text = StartTable.Rows[2][1].ToString();
                lbPanel2_1.Text = StartTable.Rows[3][1].ToString();
                lbPanel2_2.Text = StartTable.Rows[4][1].ToString();
                lbPanel3_1.Text = StartTable.Rows[5][1].ToString();
                lbPanel3_2.Text = StartTable.Rows[6][1].ToString();
                lbPanel3_3.Text = StartTable.Rows[7][1].ToString();
                
                lbStartExit.Text = StartCommTable.Rows[11][1].ToString();
            } 
			catch (Exception ex)
            {
            	// Any failure here, such as a group with too few rows, leaves the constructor as a
            	// plain Exception carrying only the original message.
            	throw new Exception(ex.Message);
            }

        }

        void PnlSettingsMouseClick(object sender, MouseEventArgs e){showSetupWindow();}
		private void showMMForm()
		{
			try
			{
                // Shows MiniMenu modally, passing this window's outer width and height; errors are
                // swallowed.
                MiniMenu MMF2 = new MiniMenu(this.Width, this.Height);
                MMF2.ShowDialog();
			}
			catch (Exception ){}
		
		}

		/// <summary>
		/// Shows the setup dialog modally; errors are swallowed, so a failed open does nothing
		/// visible.
		/// </summary>
		private void showSetupWindow()
		{
			try
			{
				Setup2 SetupForm2 = new Setup2();
				SetupForm2.ShowDialog();
			}
			catch (Exception ){}
		}
		void PicSettingsMouseClick(object sender, MouseEventArgs e){showSetupWindow();}
		void LbPanel3_1MouseClick(object sender, MouseEventArgs e){showSetupWindow();}
		void LbPanel3_2MouseClick(object sender, MouseEventArgs e){showSetupWindow();}
		
		
		/// <summary>
		/// The exit icon and label share one hover look: 12pt bold on enter, back to the designer's
		/// 10pt regular on leave.
		/// </summary>
		void PictureBox2MouseEnter(object sender, System.EventArgs e){lbStartExit.Font = new Font(lbStartExit.Font.Name,12,FontStyle.Bold,GraphicsUnit.Point);}
		void PictureBox2MouseLeave(object sender, System.EventArgs e){lbStartExit.Font = new Font(lbStartExit.Font.Name,10,FontStyle.Regular,GraphicsUnit.Point);}
		void LbStartExitMouseEnter(object sender, System.EventArgs e){lbStartExit.Font = new Font(lbStartExit.Font.Name,12,FontStyle.Bold,GraphicsUnit.Point);}
		void LbStartExitMouseLeave(object sender, System.EventArgs e){lbStartExit.Font = new Font(lbStartExit.Font.Name,10,FontStyle.Regular,GraphicsUnit.Point);}
		/// <summary>
		/// Close raises FormClosed, whose handler calls Application.Exit.
		/// </summary>
		void PictureBox2MouseClick(object sender, MouseEventArgs e){
			try
			{
				Close();
			}
			catch (Exception ex)
			{throw new Exception (ex.Message);}
		}
		void LbStartExitMouseClick(object sender, MouseEventArgs e){
			try
			{
				Close();
			}
			catch (Exception ex)
			{throw new Exception (ex.Message);}
		}

		void LbPanel1_2MouseClick(object sender, MouseEventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(StartCommTable.Rows[76][1].ToString(), StartCommTable.Rows[75][1].ToString(), MessageBoxButtons.YesNo);
			if(dialogResult == DialogResult.Yes)
			{
				createNewBlankProject();
			}
		}
		void LbPanel1_1MouseClick(object sender, MouseEventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(StartCommTable.Rows[76][1].ToString(), StartCommTable.Rows[75][1].ToString(), MessageBoxButtons.YesNo);
			if(dialogResult == DialogResult.Yes)
			{
				createNewBlankProject();
			}
		}
		void PicNewProjectMouseClick(object sender, MouseEventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(StartCommTable.Rows[76][1].ToString(), StartCommTable.Rows[75][1].ToString(), MessageBoxButtons.YesNo);
			if(dialogResult == DialogResult.Yes)
			{
				createNewBlankProject();
			}
		}
		/// <summary>
		/// Both the panel and its children open the same dialog.
		/// </summary>
		void PnlOpenProjectMouseClick(object sender, MouseEventArgs e){openMainForm2(17);}
		void PicOpenProjectMouseClick(object sender, MouseEventArgs e){openMainForm2(17);}
		/// <summary>
		/// Shows TreeViewForm modally, so the start window waits until it closes.
		/// </summary>
		private void openMainForm2(int intProjectIndex)
		{
			try
			{
				TreeViewForm MainF2 = new TreeViewForm();
				MainF2.ShowDialog();
			}
			catch (Exception ex)
			{throw new Exception (ex.Message);}
		}
		void LbPanel2_1MouseClick(object sender, MouseEventArgs e){openMainForm2(17);}
		void LbPanel2_2MouseClick(object sender, MouseEventArgs e){openMainForm2(17);}
		void LbPanel3_3MouseEnter(object sender, System.EventArgs e){mouseE_Panel3();}
		void LbPanel3_3MouseLeave(object sender, System.EventArgs e){mouseL_Panel3();}
		void LbPanel3_3MouseClick(object sender, MouseEventArgs e){showSetupWindow();}

		/// <summary>
		/// Creates a worksite row and opens MoreDetails for it. If the database file is missing,
		/// nothing is inserted, lcIndex stays -1, and MoreDetails still opens with -1.
		/// </summary>
		private void createNewBlankProject()
		{
			try
			{
                DataTable lcTable = new DataTable();
                string lcSQL = string.Empty;
                // The ID embeds the current time in the culture's default format, e.g. "ID:
                // 05.03.2024 14:02:11".
                string lcNewID = "ID: "+DateTime.Now.ToString();
                int lcIndex = -1;

                SQLiteDatabase.SQLiteDB dbLogBook;
				// Vdatabase_path is joined with no separator added, so it must already end with
				// one.
				if(System.IO.File.Exists(StartReg.Vdatabase_path + "LogBookDB.db3")){
                    dbLogBook = new SQLiteDatabase.SQLiteDB(StartReg.Vdatabase_path + "LogBookDB.db3");
                    // Doubling single quotes keeps the ID's text inside the SQL string literal.
                    lcSQL = "INSERT INTO tblWorksite (worksiteID, worksiteName, worksiteOwnBy) VALUES('"+lcNewID.Replace("'", "''")+"','----',1);";
					dbLogBook.SqliteExecuteNonQuery(lcSQL);

                    // The row with the largest worksiteInd is taken as the one just inserted.
                    lcSQL = "SELECT worksiteInd FROM tblWorksite WHERE worksiteInd = (SELECT MAX(worksiteInd) FROM tblWorksite);";
					lcTable = dbLogBook.SqliteGetDataTable(lcSQL);
				}
				
				// With one row returned, the loop sets lcIndex once; int.Parse throws on a
				// non-numeric value, which the catch rethrows.
				if(lcTable.Rows.Count > 0)
					foreach (DataRow row in lcTable.Rows) {
                        lcIndex = int.Parse(row["worksiteInd"].ToString());
                    }

                MoreDetails MDF2 = new MoreDetails(lcIndex);		//ID of the worksite is sended
                MDF2.ShowDialog();
                
			}
			catch (Exception ex)
			{
				throw new Exception (ex.Message);
			}
		}
    }
}
