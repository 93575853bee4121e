using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SQLiteDatabase;
using System.Drawing.Drawing2D;

namespace LogBook
{
    /// <summary>
    /// Lists worksites from LogBookDB.db3 under two fixed header nodes. Double-click opens a
    /// worksite, and right-click deletes one after confirmation.
    /// </summary>
    public class TreeViewForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TreeView twPuu;

	    #region global variables
	    // Luodaan instance ekan kerran rekisterin luvun Registery luokasta
	    private RWRegistery.RWRegistery TWReg = new RWRegistery.RWRegistery();
	    // Luodaan instance ekan kerran kielitiedoston luvun exeLanguage luokasta
	    private EXELanguage.exeLanguage TWExeLang = new EXELanguage.exeLanguage();
	    // Luodaan instance geneeristen metodien luokasta...
	    private CommonActions.CommonActions TWComm = new CommonActions.CommonActions();

	    // Luodaan instanssi datataulusta, johon ladataan kielen teksit
        private System.Data.DataTable TWTable = new System.Data.DataTable();
        private System.Data.DataTable TWCommTable = new System.Data.DataTable();

	    // Luodaan muuttuja, joka sisältää erilaisia tekstejä (tietokanta kysymysten muodostukseen),
	    private string strTWSelectProjec = string.Empty;
	    private string strTWProjecs = string.Empty;
        #endregion

        public TreeViewForm()
	    {
		    //
		    // Component generated code. for Visual Studio Designers. Älä poista tätä!
		    //
		    InitializeComponent();
		
		    // Must run before buildTreeView, which uses the header texts read from the language
		    // file for its two fixed nodes.
		    loadDataToForm();
		    buildTreeView();
	    }

        private void loadDataToForm()
	    {
		    TWReg.checkRegister();
		    TWReg.readFileDatabaseFile();	// Let's read database file name out
		    TWReg.readFileLanguagesFile();	// Let's read languages file names out
		    TWReg.readDefaulLang();		// Let's read user's default language, finnish/english

		    // Aina kielitiedoston polku muodostetaan rw Registeryssa
		    TWExeLang.xmlFilePath = TWReg.Vlangfile_path; 

            // Tarkastukset polkuun liittyen....
		    if (TWComm.checkRight(TWExeLang.xmlFilePath.Trim(),1) != "\\") 
		    {
			    // The language file name is appended to this path, so it needs a trailing
			    // backslash.
			    TWExeLang.xmlFilePath = TWExeLang.xmlFilePath.Trim() + "\\";  
		    }
	
		    switch (TWReg.Vdefault_lang)
		    {
		    case (int)CommonActions.CommonActions.enuLang.FIN:
			    TWExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
			    break;
		    case (int)CommonActions.CommonActions.enuLang.ENG:
			    TWExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
			    break;
		    // Any unknown language falls back to English.
		    default:
			    TWExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";    
			    break;
		    }

		    // Luetaan kielitiedostosta tätä lomaketta koskevat kielet..
		    TWTable = TWExeLang.getTextGroup("FrmTreeView");
            TWCommTable = TWExeLang.getTextGroup("Common");

		    // Setataan lomakkeen otsikkotiedot
		    try
		    {
			    // Rows 0 to 2 of the FrmTreeView group are the title, root text and projects text;
			    // the click handler reads rows 3 and 4 as the delete dialog caption and message.
			    this.Text = TWTable.Rows[0][1].ToString();
                strTWSelectProjec = TWTable.Rows[1][1].ToString();
                strTWProjecs = TWTable.Rows[2][1].ToString();
		    }
		    catch (System.Exception t)
		    {
			    throw new System.Exception(t.Message);
		    }		
	    }

        /// <summary>
        /// This method builds TreeView from LogBookDB.db3 database file. 
        /// </summary>
        private void buildTreeView()
	    {
            DataTable dataTable = new DataTable();	// Luodaan datataulu
            DataRow[] arrDataRow = new DataRow[0];		// Luodaan datarivi
            string strSQLQuery;			// Luodaan sql-kielen kyselytoote

            // Lisätään päätaso
            twPuu.Nodes.Add(strTWSelectProjec.ToUpper());
		    
		    // Worksites go under this node, reached as Nodes[0].Nodes[0], so the two fixed nodes
		    // must be added first and in this order.
		    twPuu.Nodes[0].Nodes.Add(strTWProjecs);
		
		    // With no database file the tree shows only the two fixed nodes.
		    if (File.Exists(TWReg.Vdatabase_path + "LogBookDB.db3"))
		    {
		        SQLiteDB db = new SQLiteDB(TWReg.Vdatabase_path + "LogBookDB.db3");

			    // Luodaan sql-lauseke
			    strSQLQuery = "SELECT worksiteInd, worksiteName, worksiteID FROM tblWorksite ORDER BY worksiteInd;";
			
			    // Ajetaan sql-lauseke ja pistetään dataa dataTable. strSQLQuery = Suoritettava kysely
			    dataTable = db.SqliteGetDataTable(strSQLQuery);
			
			    // Käydään lävitse datataulu ja siirretään tiedot dataRowiin..
			    if (dataTable.Rows.Count > 0)
		        {
				    arrDataRow = dataTable.Select();
				
				    // Käydään lävitse tuo datarivit..
				    foreach (DataRow r in arrDataRow)
				    {
	      				// Node key is worksiteInd and the text is "name / ID", e.g. 7, "Pier",
	      				// "A12" gives key "7" and text "Pier / A12". The click handlers parse the
	      				// key as an int, so only these nodes react; the two fixed nodes have no
	      				// key and are ignored.
	      				twPuu.Nodes[0].Nodes[0].Nodes.Add(r[0].ToString(), r[1].ToString().Trim() + " / " + r[2].ToString().Trim());
				    }
			    }
		    }
            
		    twPuu.ExpandAll();
	    }

        /// <summary>
        /// This function acts when mouse double clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TwPuuMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int intID = 0;
            bool result;

            result = int.TryParse(twPuu.SelectedNode.Name, out intID);
		    if(result) // It is an ID
		    {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // ShowDialog blocks, so this form closes only after MainForm2 is closed.
                    MainForm2 mF = new MainForm2(intID);
                    mF.ShowDialog();

                    Close();
                }
                catch (System.Exception t)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    throw new System.Exception(t.Message);
                }
	        }
        }

        /// <summary>
        /// Deletes the selected worksite after confirmation when right mouse clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TwPuuMouseClick(object sender, MouseEventArgs e)
        {
	        try
	        {
                int intID = 0;          // Set Main Node's id as 0
                bool result;            // Create boolean variable

                // Check is it an ID & right mouse clicked. A right click does not select: take the node under the mouse.
                TreeNode nodeAtMouse = twPuu.GetNodeAt(e.X, e.Y);
                result = nodeAtMouse != null && int.TryParse(nodeAtMouse.Name, out intID);
                
                // It is an ID
			    if(result && e.Button == MouseButtons.Right) 
			    {
				    var dr = MessageBox.Show(TWTable.Rows[4][1].ToString(), 
                                             TWTable.Rows[3][1].ToString(), 
                                             MessageBoxButtons.YesNo);

                    // If delete project yes clicked
				    if (dr == System.Windows.Forms.DialogResult.Yes)
				    { 
                        new ProjectDelete(intID);

                        // The node is removed only if ProjectDelete returns without throwing, so a
                        // failed delete leaves it in the tree.
                        nodeAtMouse.Remove();
				    }
	            }
	        }
	        catch (System.Exception t)
	        {
		        throw new System.Exception(t.Message);
	        }
        }

        /// <summary>
        /// Dispose the form
        /// </summary>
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeViewForm));
		this.twPuu = new System.Windows.Forms.TreeView();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.SuspendLayout();
		// 
		// twPuu
		// 
		this.twPuu.Font = new System.Drawing.Font("Calibri", 11F);
		this.twPuu.ForeColor = System.Drawing.Color.Black;
		this.twPuu.Location = new System.Drawing.Point(0, 78);
		this.twPuu.Margin = new System.Windows.Forms.Padding(0);
		this.twPuu.Name = "twPuu";
		this.twPuu.Size = new System.Drawing.Size(378, 225);
		this.twPuu.TabIndex = 0;
		this.twPuu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TwPuuMouseClick);
		this.twPuu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TwPuuMouseDoubleClick);
		// 
		// pictureBox1
		// 
		this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(60)))), ((int)(((byte)(49)))));
		this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
		this.pictureBox1.Location = new System.Drawing.Point(0, 0);
		this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(378, 75);
		this.pictureBox1.TabIndex = 1;
		this.pictureBox1.TabStop = false;
		// 
		// TreeViewForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(378, 311);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.twPuu);
		this.Font = new System.Drawing.Font("Calibri", 9F);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "TreeViewForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "TreeViewForm";
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.ResumeLayout(false);

	}
    }
}
