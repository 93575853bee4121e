/*
 * Shows a borderless, semi-transparent start menu whose centred panel offers importing data,
 * creating a blank project or cancelling. The constructor sizes the form, centres the panel and
 * loads the localized texts from a language XML file chosen through registry settings. The
 * "FrmMiniMenu" table it loads stays in MMTable, and hover and focus changes read its rows by
 * fixed index to swap the two labels. Import and blank-project both end by reading the highest
 * worksiteInd from LogBookDB.db3 under the registry's database path, hiding this menu, showing
 * MainForm2 modally with that index and then closing the menu.
 */
namespace LogBook
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System.IO;
    using SQLiteDatabase;  //needed for database operations
    using EXELanguage;
	
	public class MiniMenu : Form
	{
        private IContainer components;
        private Panel panel1;
        private Label lbMMText2;
        private Label lbMMText1;
        private Button btnMMImport;
        private Button btnMMBlankProject;
        private Button btnMMCancel;

        RWRegistery.RWRegistery MMReg = new RWRegistery.RWRegistery();
        EXELanguage.exeLanguage MMExeLang = new EXELanguage.exeLanguage();
        CommonActions.CommonActions MMComm = new CommonActions.CommonActions();
        /// <summary>
        /// Filled once by loadDataToForm; column 1 of its rows holds the texts, with rows 0 and 7
        /// the resting label texts, rows 1-3 and 8-10 the hover texts for the three buttons, and
        /// rows 4-6 the button captions.
        /// </summary>
        DataTable MMTable = new DataTable();
        DataTable MMCommTable = new DataTable();

		public MiniMenu(int intW, int intH)
		{
            InitializeComponent();
            this.Width = intW;
            this.Height = intH;
            // Must follow InitializeComponent, which creates panel1; the form has no border, so
            // with a size of 816 x 462 the 363 x 146 panel lands at (816-363)/2 = 226 and
            // (462-146)/2 = 158.
            panel1.Left = (this.ClientSize.Width - panel1.Width) / 2;
            panel1.Top = (this.ClientSize.Height - panel1.Height) / 2;
            loadDataToForm();
		}

        private void loadDataToForm()
        {
            // The registry reads run before the language path is used, because Vlangfile_path and
            // Vdefault_lang are only read from these calls.
            MMReg.checkRegister();
            MMReg.readFileDatabaseFile();
            MMReg.readFileLanguagesFile();
            MMReg.readDefaulLang();

            MMExeLang.xmlFilePath = MMReg.Vlangfile_path;

            // Appends a backslash only when the trimmed path lacks one, so the file name set below
            // can be joined straight onto it.
            if (MMComm.checkRight(MMExeLang.xmlFilePath.Trim(), 1) != "\\")
            {
                MMExeLang.xmlFilePath = MMExeLang.xmlFilePath.Trim() + "\\";
            }

            // Any language value other than the Finnish one falls back to the English file.
            switch (MMReg.Vdefault_lang)
            {
                case (int)CommonActions.CommonActions.enuLang.FIN:
                    MMExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                    break;
                case (int)CommonActions.CommonActions.enuLang.ENG:
                    MMExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;

                default:
                    MMExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
            }

            MMTable = MMExeLang.getTextGroup("FrmMiniMenu");
            MMCommTable = MMExeLang.getTextGroup("Common");

            try
            {
                // Indexing throws if the language file has fewer than 11 rows in this group, and
                // the catch then rethrows a plain Exception carrying only the message.
                btnMMImport.Text = MMTable.Rows[4][1].ToString();
                btnMMBlankProject.Text = MMTable.Rows[5][1].ToString();
                btnMMCancel.Text = MMTable.Rows[6][1].ToString();
                lbMMText1.Text = MMTable.Rows[0][1].ToString();
                lbMMText2.Text = MMTable.Rows[7][1].ToString();


            }
            catch (Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="intBtn"></param>
        /// <param name="intEorL"></param>
        private void buttonAndLabelActions(int intBtn, int intEorL)
        {
            //buttons color
            switch (intBtn)
            {
                // intBtn picks the button (1 import, 2 blank project, 3 cancel) and intEorL picks
                // entering (1) or leaving (2); any other value changes nothing.
                case 1: 
                    switch (intEorL)
                    {
                        //Mouse enters
                        case 1: 
                            btnMMImport.BackColor = Color.FromArgb(224, 60, 49);
                            btnMMImport.ForeColor = Color.White;
                            // While a button is highlighted, the labels show that button's own
                            // texts from MMTable; leaving restores rows 0 and 7.
                            lbMMText1.Text = MMTable.Rows[1][1].ToString();
                            lbMMText2.Text = MMTable.Rows[8][1].ToString();
                            break;
                        //Mouse leaves
                        case 2: 
                            btnMMImport.BackColor = Color.FromArgb(83, 86, 91);
                            btnMMImport.ForeColor = Color.White;
                            lbMMText1.Text = MMTable.Rows[0][1].ToString();
                            lbMMText2.Text = MMTable.Rows[7][1].ToString();
                            break;

                        default:
                            break;
                    }
                    break;
                case 2:
                    switch (intEorL)
                    {
                        //Mouse enters 
                        case 1:
                            btnMMBlankProject.BackColor = Color.FromArgb(224, 60, 49);
                            btnMMBlankProject.ForeColor = Color.White;
                            lbMMText1.Text = MMTable.Rows[2][1].ToString();
                            lbMMText2.Text = MMTable.Rows[9][1].ToString();
                            break;
                        //Mouse leaves
                        case 2:
                            btnMMBlankProject.BackColor = Color.FromArgb(83, 86, 91);
                            btnMMBlankProject.ForeColor = Color.White;
                            lbMMText1.Text = MMTable.Rows[0][1].ToString();
                            lbMMText2.Text = MMTable.Rows[7][1].ToString();
                            break;

                        default:
                            break;
                    }
                    break;
                case 3:
                    switch (intEorL)
                    {
                        //Mouse enters 
                        case 1:
                            btnMMCancel.BackColor = Color.FromArgb(224, 60, 49);
                            btnMMCancel.ForeColor = Color.White;
                            lbMMText1.Text = MMTable.Rows[3][1].ToString();
                            lbMMText2.Text = MMTable.Rows[10][1].ToString();
                            break;
                        //Mouse leaves
                        case 2:
                            // Unlike the other two buttons, Cancel returns to its light grey with
                            // black text, matching the colours set in InitializeComponent.
                            btnMMCancel.BackColor = Color.FromArgb(236, 237, 239);
                            btnMMCancel.ForeColor = Color.Black;
                            lbMMText1.Text = MMTable.Rows[0][1].ToString();
                            lbMMText2.Text = MMTable.Rows[7][1].ToString();
                            break;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }

        private void BtnMMCancelClick(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        private void BtnMMCancelMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
 
            }
        }

        //When user clicks the button that creates a blank project
        private void BtnMMBlankProjectClick(object sender, EventArgs e)
        {
            createNewBlankProject();
        }
//------------------------------------------------------------------------------------------



        private void createNewBlankProject()
        {
            DataTable dtIDnInd = new DataTable();

            try
            {
                string SQL = String.Empty;
                string strID = String.Empty;
                int intInd = -1;
                // The worksite ID is the text "ID: " plus the current local time, formatted by the
                // current culture.
                strID = "ID: " + System.DateTime.Now.ToString();
                SQLiteDB db;
                // Without the database file nothing is inserted, dtIDnInd stays empty and intInd
                // stays -1, which is then passed to MainForm2.
                if (File.Exists(MMReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    db = new SQLiteDB(MMReg.Vdatabase_path + "LogBookDB.db3");
                    SQL = "INSERT INTO tblWorksite (worksiteID, worksiteName, worksiteOwnBy) VALUES('" + strID + "','----',1);";
                    db.SqliteExecuteNonQuery(SQL);
                    // Reads back the row with the largest worksiteInd, taken here as the one just
                    // inserted.
                    SQL = "SELECT worksiteInd FROM tblWorksite WHERE worksiteInd = (SELECT MAX(worksiteInd) FROM tblWorksite);";
                    dtIDnInd = db.SqliteGetDataTable(SQL);
                }
                if (dtIDnInd.Rows.Count > 0)
                {
                    // If several rows came back, the loop keeps the last one's index.
                    foreach (DataRow row in dtIDnInd.Rows)
                    {
                        intInd = Int32.Parse(row["worksiteInd"].ToString());
                    }
                }

                // ShowDialog blocks until MainForm2 closes, so the menu stays hidden the whole
                // time and only closes afterwards.
                this.Hide();
                MainForm2 newform = new MainForm2(intInd);
                newform.ShowDialog();
                this.Close();
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

//Mouse events of the three buttons------------------------------------------------------------
        private void BtnMMImportMouseEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(1, 1);
        }

        private void BtnMMImportMouseLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(1, 2);
        }

//------------------------------------------------------------------------------------------
        private void BtnMMBlankProjectMouseEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(2, 1);
        }

        private void BtnMMBlankProjectMouseLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(2, 2);
        }

//------------------------------------------------------------------------------------------
        private void BtnMMCancelMouseEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(3, 1);
        }

        private void BtnMMCancelMouseLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(3, 2);
        }

//Click event of the import button.------------------------------------------------------------
        private void BtnMMImportClick(object sender, System.EventArgs e)
        {
            string SQL = String.Empty;
            int intInd = -1;
            DataTable dtInd = new DataTable();

            try
            {
                // The extraction dialog is modal; the worksite lookup below runs only after it
                // closes.
                ExtractDataF newform = new ExtractDataF(1, -1, 0);
                newform.ShowDialog();

                if (File.Exists(MMReg.Vdatabase_path + "LogBookDB.db3"))
                {
                    SQLiteDB db = new SQLiteDB(MMReg.Vdatabase_path + "LogBookDB.db3");
                    // Takes whichever worksite has the largest index once the dialog is gone; with
                    // no rows or no database file, intInd stays -1.
                    SQL = "SELECT worksiteInd FROM tblWorksite WHERE worksiteInd = (SELECT MAX(worksiteInd) FROM tblWorksite);";
                    dtInd = db.SqliteGetDataTable(SQL);

                    if (dtInd.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtInd.Rows)
                        {
                            intInd = Int32.Parse(row["worksiteInd"].ToString());
                        }
                    }
                }



                this.Hide();
                MainForm2 newform2 = new MainForm2(intInd);
                newform2.ShowDialog();
                this.Close();
            }
            catch (Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        /// <summary>
        /// Keyboard focus entering or leaving a button gives the same highlight and label texts as
        /// the mouse handlers above.
        /// </summary>
        private void BtnMMImportEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(1, 1);
        }

        private void BtnMMImportLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(1, 2);
        }

        private void BtnMMBlankProjectEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(2, 1);
        }

        private void BtnMMBlankProjectLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(2, 2);
        }

        private void BtnMMCancelEnter(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(3, 1);
        }

        private void BtnMMCancelLeave(object sender, System.EventArgs e)
        {
            buttonAndLabelActions(3, 2);
        }
//------------------------------------------------------------------------------------------

		/// <summary>
        /// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so the check keeps Dispose from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button wires Click, Enter, Leave, MouseEnter and MouseLeave; the captions and
        /// label texts set here are replaced by loadDataToForm once the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbMMText2 = new System.Windows.Forms.Label();
            this.lbMMText1 = new System.Windows.Forms.Label();
            this.btnMMImport = new System.Windows.Forms.Button();
            this.btnMMBlankProject = new System.Windows.Forms.Button();
            this.btnMMCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.lbMMText2);
            this.panel1.Controls.Add(this.lbMMText1);
            this.panel1.Controls.Add(this.btnMMImport);
            this.panel1.Controls.Add(this.btnMMBlankProject);
            this.panel1.Controls.Add(this.btnMMCancel);
            this.panel1.Location = new System.Drawing.Point(227, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(363, 146);
            this.panel1.TabIndex = 42;
            // 
            // lbMMText2
            // 
            this.lbMMText2.BackColor = System.Drawing.Color.Gainsboro;
            this.lbMMText2.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMMText2.Location = new System.Drawing.Point(25, 28);
            this.lbMMText2.Name = "lbMMText2";
            this.lbMMText2.Size = new System.Drawing.Size(205, 76);
            this.lbMMText2.TabIndex = 44;
            this.lbMMText2.Text = "Simple text";
            // 
            // lbMMText1
            // 
            this.lbMMText1.BackColor = System.Drawing.Color.Gainsboro;
            this.lbMMText1.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMMText1.Location = new System.Drawing.Point(25, 5);
            this.lbMMText1.Name = "lbMMText1";
            this.lbMMText1.Size = new System.Drawing.Size(311, 23);
            this.lbMMText1.TabIndex = 43;
            this.lbMMText1.Text = "New project";
            // 
            // btnMMImport
            // 
            this.btnMMImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMMImport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(86)))), ((int)(((byte)(91)))));
            this.btnMMImport.FlatAppearance.BorderSize = 0;
            this.btnMMImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMMImport.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnMMImport.ForeColor = System.Drawing.Color.White;
            this.btnMMImport.Location = new System.Drawing.Point(24, 111);
            this.btnMMImport.Name = "btnMMImport";
            this.btnMMImport.Size = new System.Drawing.Size(100, 23);
            this.btnMMImport.TabIndex = 3;
            this.btnMMImport.Text = "Import";
            this.btnMMImport.UseVisualStyleBackColor = false;
            this.btnMMImport.Click += new System.EventHandler(this.BtnMMImportClick);
            this.btnMMImport.Enter += new System.EventHandler(this.BtnMMImportEnter);
            this.btnMMImport.Leave += new System.EventHandler(this.BtnMMImportLeave);
            this.btnMMImport.MouseEnter += new System.EventHandler(this.BtnMMImportMouseEnter);
            this.btnMMImport.MouseLeave += new System.EventHandler(this.BtnMMImportMouseLeave);
            // 
            // btnMMBlankProject
            // 
            this.btnMMBlankProject.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMMBlankProject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(86)))), ((int)(((byte)(91)))));
            this.btnMMBlankProject.FlatAppearance.BorderSize = 0;
            this.btnMMBlankProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMMBlankProject.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnMMBlankProject.ForeColor = System.Drawing.Color.White;
            this.btnMMBlankProject.Location = new System.Drawing.Point(130, 111);
            this.btnMMBlankProject.Name = "btnMMBlankProject";
            this.btnMMBlankProject.Size = new System.Drawing.Size(100, 23);
            this.btnMMBlankProject.TabIndex = 2;
            this.btnMMBlankProject.Text = "Blank project";
            this.btnMMBlankProject.UseVisualStyleBackColor = false;
            this.btnMMBlankProject.Click += new System.EventHandler(this.BtnMMBlankProjectClick);
            this.btnMMBlankProject.Enter += new System.EventHandler(this.BtnMMBlankProjectEnter);
            this.btnMMBlankProject.Leave += new System.EventHandler(this.BtnMMBlankProjectLeave);
            this.btnMMBlankProject.MouseEnter += new System.EventHandler(this.BtnMMBlankProjectMouseEnter);
            this.btnMMBlankProject.MouseLeave += new System.EventHandler(this.BtnMMBlankProjectMouseLeave);
            // 
            // btnMMCancel
            // 
            this.btnMMCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnMMCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(237)))), ((int)(((byte)(239)))));
            this.btnMMCancel.FlatAppearance.BorderSize = 0;
            this.btnMMCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMMCancel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMMCancel.ForeColor = System.Drawing.Color.Black;
            this.btnMMCancel.Location = new System.Drawing.Point(236, 111);
            this.btnMMCancel.Name = "btnMMCancel";
            this.btnMMCancel.Size = new System.Drawing.Size(100, 23);
            this.btnMMCancel.TabIndex = 1;
            this.btnMMCancel.Text = "Cancel";
            this.btnMMCancel.UseVisualStyleBackColor = false;
            this.btnMMCancel.Click += new System.EventHandler(this.BtnMMCancelClick);
            this.btnMMCancel.Enter += new System.EventHandler(this.BtnMMCancelEnter);
            this.btnMMCancel.Leave += new System.EventHandler(this.BtnMMCancelLeave);
            this.btnMMCancel.MouseEnter += new System.EventHandler(this.BtnMMCancelMouseEnter);
            this.btnMMCancel.MouseLeave += new System.EventHandler(this.BtnMMCancelMouseLeave);
            // 
            // MiniMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(816, 462);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "MiniMenu";
            this.Opacity = 0.95;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MiniMenu";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
