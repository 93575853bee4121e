/*
 * Lists the data files with the configured extension in the configured file folder, lets the user
 * copy such files in from the USB path, and imports the selected file into the database through an
 * exeFenmetia reader. The constructor reads registry settings and the Common language group before
 * it fills the list, because the list header, the file filter and all captions come from them. The
 * import returns the reader's result code. Only result 1 moves the file into the archives folder
 * and refreshes the list, so any other result leaves the file where it was.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LogBook
{
	/// <summary>
	/// Import of the machine's data files (Files folder, or copied from the USB path) into a project.
	/// </summary>
	public class ExtractDataF : Form
	{
		#region form variables
		/// <summary>
		/// Set once in the constructor and handed unchanged to every reader that
		/// extractFileToDatabase creates.
		/// </summary>
		private int intImportType = 0;		// exeFenmetia.FenrirelInsertToDb: 0 = to the project, 1 = new project
		private int intProjectInd = -1;		// exeFenmetia.FenrirelSetWorksiteIND
		
		private RWRegistery.RWRegistery ExtractReg = new RWRegistery.RWRegistery();
		private EXELanguage.exeLanguage ExtractExeLang = new EXELanguage.exeLanguage();
		private CommonActions.CommonActions ExtractComm = new CommonActions.CommonActions();
		private DataTable ExtractCommTable = new DataTable();
		
		private System.Windows.Forms.ListView lstFileList;
		private System.Windows.Forms.Button btnFileLoad;
		private System.Windows.Forms.Button btnFileExtract;
		private System.Windows.Forms.Button btnFileClose;
		#endregion
		
		/// <summary>
		/// The order matters. InitializeComponent creates the buttons that loadDataToForm labels,
		/// and loadDataToForm reads the folder and extension that fillListViewFiles needs.
		/// </summary>
		public ExtractDataF(int importType, int projectInd, int caller)
		{
			intImportType = importType;
			intProjectInd = projectInd;
			
			InitializeComponent();
			loadDataToForm();
			fillListViewFiles();
		}
		
		private void InitializeComponent()
		{
			this.lstFileList = new System.Windows.Forms.ListView();
			this.btnFileLoad = new System.Windows.Forms.Button();
			this.btnFileExtract = new System.Windows.Forms.Button();
			this.btnFileClose = new System.Windows.Forms.Button();
			
			this.lstFileList.Location = new System.Drawing.Point(12, 12);
			this.lstFileList.Size = new System.Drawing.Size(460, 260);
			this.lstFileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lstFileList.MultiSelect = false;
			this.lstFileList.DoubleClick += new System.EventHandler(this.LstFileListDoubleClick);
			
			this.btnFileLoad.Location = new System.Drawing.Point(12, 284);
			this.btnFileLoad.Size = new System.Drawing.Size(140, 28);
			this.btnFileLoad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnFileLoad.Click += new System.EventHandler(this.BtnFileLoadClick);
			
			this.btnFileExtract.Location = new System.Drawing.Point(242, 284);
			this.btnFileExtract.Size = new System.Drawing.Size(110, 28);
			this.btnFileExtract.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnFileExtract.Click += new System.EventHandler(this.BtnFileExtractClick);
			
			this.btnFileClose.Location = new System.Drawing.Point(362, 284);
			this.btnFileClose.Size = new System.Drawing.Size(110, 28);
			this.btnFileClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnFileClose.DialogResult = DialogResult.Cancel;
			
			this.ClientSize = new System.Drawing.Size(484, 324);
			this.Controls.AddRange(new Control[] {this.lstFileList, this.btnFileLoad, this.btnFileExtract, this.btnFileClose});
			this.CancelButton = this.btnFileClose;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ShowInTaskbar = false;
		}
		
		private void loadDataToForm()
		{
			// ExtractReg is read before anything else. Later code uses Vfile_path, Varchives_path,
			// Vusb_path, Vfile_extension, Vlangfile_path and Vdefault_lang from it.
			ExtractReg.checkRegister();
			ExtractReg.readFilePathFile();
			ExtractReg.readFileArchivesFile();
			ExtractReg.readUSBPathFile();
			ExtractReg.readExtensionFile();
			ExtractReg.readFileLanguagesFile();
			ExtractReg.readDefaulLang();
			
			ExtractExeLang.xmlFilePath = ExtractReg.Vlangfile_path;
			// Adds a trailing backslash only when the trimmed path lacks one, so that the file
			// name can be joined on directly. For example, "C:\lang" becomes "C:\lang\".
			if (ExtractComm.checkRight(ExtractExeLang.xmlFilePath.Trim(), 1) != "\\") {
				ExtractExeLang.xmlFilePath = ExtractExeLang.xmlFilePath.Trim() + "\\";
			}
			// Only the FIN value selects the Finnish file. Any other stored value, including an
			// unknown one, falls back to English.
			switch (ExtractReg.Vdefault_lang) {
				case (int)CommonActions.CommonActions.enuLang.FIN:
					ExtractExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
					break;
				default :
					ExtractExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
					break;
			}
			ExtractCommTable = ExtractExeLang.getTextGroup("Common");
			
			// Texts are looked up by row position, with the text in column 1. The language file's
			// Common group therefore needs at least 67 rows for index 66 to exist.
			this.Text = ExtractCommTable.Rows[66][1].ToString();
			btnFileLoad.Text = ExtractCommTable.Rows[58][1].ToString();
			btnFileExtract.Text = ExtractCommTable.Rows[59][1].ToString();
			btnFileClose.Text = ExtractCommTable.Rows[10][1].ToString();
		}
		
		void fillListViewFiles()
		{
			// Clear removes the columns as well as the items, so the single column is added again
			// on every refresh.
			lstFileList.Clear();
			lstFileList.View = View.Details;
			lstFileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lstFileList.FullRowSelect = true;
			// The column header shows the folder path itself.
			lstFileList.Columns.Add(ExtractReg.Vfile_path, lstFileList.Size.Width - 4, HorizontalAlignment.Left);
			
			// If the folder is missing, the list stays empty and shows only its header.
			if (Directory.Exists(ExtractReg.Vfile_path)) {
				DirectoryInfo di = new DirectoryInfo(ExtractReg.Vfile_path);
				foreach (FileInfo fi in di.GetFiles("*." + ExtractReg.Vfile_extension)) {
					lstFileList.Items.Add(new ListViewItem(new string[] {fi.Name}));
				}
			}
		}
		
		void checkFileFromUSB()
		{
			// Re-reads the USB path at each press, so a changed registry value takes effect
			// without reopening the form.
			ExtractReg.readUSBPathFile();
			if (Directory.Exists(ExtractReg.Vusb_path)) {
				DirectoryInfo di = new DirectoryInfo(ExtractReg.Vusb_path);
				foreach (FileInfo fi in di.GetFiles("*." + ExtractReg.Vfile_extension)) {
					if (Directory.Exists(ExtractReg.Vfile_path)) {
						// The file folder is joined directly to the name, so it must end with a
						// separator. A file of the same name already in the folder is overwritten.
						fi.CopyTo(ExtractReg.Vfile_path + fi.Name, true);
					}
				}
				// Shown whenever the USB folder exists, even when it held no matching files.
				MessageBox.Show(ExtractCommTable.Rows[60][1].ToString());
			}
		}
		
		/// <summary>
		/// extract the file to the database and move it to the archive folder
		/// </summary>
		/// <returns>exeFenmetia's result: 1 ok, 2 no file, 3 error, 0 empty file</returns>
		int extractFileToDatabase(string strFileName)
		{
			// Starts at 2, so a file that vanished after listing returns 2 without creating a
			// reader.
			int intReturn = 2;
			// The form is passed to the reader, and its title is put back once the reader returns.
			string strTitle = this.Text;
			
			if (File.Exists(ExtractReg.Vfile_path + strFileName)) {
				EXEFenmetiaData.exeFenmetia FenmetiaReadFiles = new EXEFenmetiaData.exeFenmetia(this);
				FenmetiaReadFiles.FenrirelDirPathAndFile = ExtractReg.Vfile_path + strFileName;
				FenmetiaReadFiles.FenrirelInsertToDb = intImportType;
				FenmetiaReadFiles.FenrirelSetWorksiteIND = intProjectInd;
				intReturn = FenmetiaReadFiles.extractSelectedFile();
				this.Text = strTitle;
				
				// Results other than 1, such as 0 for an empty file, leave the file in the file
				// folder.
				if (intReturn == 1) {
					if (File.Exists(ExtractReg.Varchives_path + strFileName)) {
						// When the archive already has this name, the moved file gets an epoch
						// prefix. For example, with the epoch at 1700000500, a.mlb is stored as
						// "1700000500_a.mlb", and the earlier copy is kept.
						File.Move(ExtractReg.Vfile_path + strFileName, ExtractReg.Varchives_path + ExtractComm.getEpochNow().ToString() + "_" + strFileName);
					} else {
						File.Move(ExtractReg.Vfile_path + strFileName, ExtractReg.Varchives_path + strFileName);
					}
					fillListViewFiles();
					MessageBox.Show(ExtractCommTable.Rows[61][1].ToString());
				}
			}
			return intReturn;
		}
		
		void BtnFileLoadClick(object sender, EventArgs e)
		{
			checkFileFromUSB();
			fillListViewFiles();
		}
		
		void BtnFileExtractClick(object sender, EventArgs e)
		{
			// With nothing selected, nothing happens. The result code is not shown to the user.
			if (lstFileList.SelectedItems.Count > 0) {
				Cursor.Current = Cursors.WaitCursor;
				extractFileToDatabase(lstFileList.SelectedItems[0].SubItems[0].Text);
				Cursor.Current = Cursors.Default;
			}
		}
		
		void LstFileListDoubleClick(object sender, EventArgs e)
		{
			// A double-click does the same as pressing Extract on the selected row.
			BtnFileExtractClick(sender, e);
		}
	}
}
