/*
 * Shows a settings window for the log book with four pages: company information, excavators, tools
 * and system settings, each opened by clicking one of four menu labels. On construction,
 * loadDataToForm reads every stored setting through the registry helper and picks the Finnish or
 * English language XML file from the stored default language. It then loads the text groups,
 * writes captions and stored folder, extension, date and flag values into the controls, and opens
 * the company page. ownMenuClicked switches pages by recolouring the labels, hiding the other
 * panels and placing the chosen one at a fixed spot; the excavator and tool pages are rebuilt each
 * time they open. Hover handlers bold the labels, and the exit picture and label close the form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using RWRegistery;
using SQLiteDatabase;
using EXELanguage;
using CommonActions;

namespace LogBook {
	public partial class Setup2 : System.Windows.Forms.Form {

		/// <summary>
		/// Registry helper; loadDataToForm calls its read methods first, and later code uses the
		/// V-prefixed values they fill, so those reads must come before anything that uses them.
		/// </summary>
		RWRegistery.RWRegistery     Setup2Reg   = new RWRegistery.RWRegistery();
		/// <summary>
		/// Language-file reader; xmlFilePath and xmlFileName must both be set before any
		/// getTextGroup call, because each call reads the group from that file.
		/// </summary>
		EXELanguage.exeLanguage         Setup2ExeLang = new EXELanguage.exeLanguage();
		CommonActions.CommonActions  Setup2Comm  = new CommonActions.CommonActions();
	  
		/// <summary>
		/// Each table below holds one named text group from the language file, and loadDataToForm
		/// reads captions from column 1 by fixed row position, so the row order in the XML decides
		/// which caption lands on which control.
		/// </summary>
		System.Data.DataTable Setup2Table = new System.Data.DataTable();
		System.Data.DataTable Setup2CommTable  = new System.Data.DataTable();
		System.Data.DataTable CompanyTable   = new System.Data.DataTable();
		System.Data.DataTable MachineTable   = new System.Data.DataTable();
		System.Data.DataTable CarrierTable   = new System.Data.DataTable();
		
		System.Data.DataTable CompanyData = new System.Data.DataTable();
		System.Data.DataTable ToolData = new System.Data.DataTable();
		System.Data.DataTable AttachTTable   = new System.Data.DataTable();
		
		System.Data.DataTable MachineData = new System.Data.DataTable();
		System.Data.DataTable FenmetiaTable   = new System.Data.DataTable();
		System.Data.DataTable SetupTable   = new System.Data.DataTable();
		
		/// <summary>
		/// Starts as an empty array, not null, so code can read its Length before any rows are
		/// assigned.
		/// </summary>
		System.Data.DataRow[] dataRow = new System.Data.DataRow[0];
		
		/// <summary>
		/// Stays -1 unless the two-argument constructor stores the caller's value.
		/// </summary>
		int intWksInd = -1;
		
		/// <summary>
		/// Set only by the two-argument constructor; the parameterless constructor leaves it null.
		/// </summary>
		MainForm2  HandleToForm1;
		System.Windows.Forms.Label[]       lbCarrierNum;
		System.Windows.Forms.Label[]       lbCarrierID;
		System.Windows.Forms.TextBox[]     txtCarrierID;
		System.Windows.Forms.Label[]       lbCarrierBrand;
		System.Windows.Forms.TextBox[]     txtCarrierBrand;
		System.Windows.Forms.Label[]       lbCarrierModel;
		System.Windows.Forms.TextBox[]     txtCarrierModel;
		System.Windows.Forms.Label[]       lbEXMserial;
		System.Windows.Forms.TextBox[]     txtEXMserial;
		System.Windows.Forms.CheckBox[]    chkCarrierDel;
		
		int[] carrierKeys;
		
		System.Windows.Forms.Label[]       lbFenmetiaNum;
		System.Windows.Forms.Label[]       lbFenmetiaID;
		System.Windows.Forms.TextBox[]     txtFenmetiaID;
		System.Windows.Forms.Label[]       lbFenmetiaModel;
		System.Windows.Forms.TextBox[]     txtFenmetiaModel;
		System.Windows.Forms.Label[]       lbFenmetiaSerial;
		System.Windows.Forms.TextBox[]     txtFenmetiaSerial;
		System.Windows.Forms.Label[]       lbMXMserial;
		System.Windows.Forms.TextBox[]     txtMXMserial;
		System.Windows.Forms.CheckBox[]    chkFenmetiaDel;
		
		int[] fenmetiaKeys;
		
	    private Machine.stMachine  fMachine;
	    
	    private AttachTools.stTool     fTool;
	    
	    private System.ComponentModel.IContainer components;
		
	    System.Drawing.Image  logo;
	    private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button btnAddCompanyLogo;
		private System.Windows.Forms.Button btnCSetupsSave;
		private System.Windows.Forms.Button btnCSetupsDefaults;
		private System.Windows.Forms.Label lbApplicationFolder;
		private System.Windows.Forms.TextBox txtApplicationFolder;
		private System.Windows.Forms.Label lbDatabaseFolder;
		private System.Windows.Forms.TextBox txtDatabaseFolder;
		private System.Windows.Forms.Button btnEditDatabaseFolder;
		private System.Windows.Forms.Label lbFileFolder;
		private System.Windows.Forms.TextBox txtFileFolder;
		private System.Windows.Forms.Button btnEditFileFolder;
		private System.Windows.Forms.Label lbReportFolder;
		private System.Windows.Forms.TextBox txtReportFolder;
		private System.Windows.Forms.Button btnEditReportFolder;
		private System.Windows.Forms.Label lbArchiveFolder;
		private System.Windows.Forms.TextBox txtArchiveFolder;
		private System.Windows.Forms.Button btnEditArchiveFolder;
		private System.Windows.Forms.Label lbUSBStickPath;
		private System.Windows.Forms.TextBox txtUSBStickPath;
		private System.Windows.Forms.Button btnEditUSBStickPath;
		private System.Windows.Forms.Label lbLanguageFileFolder;
		private System.Windows.Forms.TextBox txtLanguageFileFolder;
		private System.Windows.Forms.Button btnEditLanguageFileFolder;
		private System.Windows.Forms.Label lbDefaultLanguage;
		private System.Windows.Forms.ComboBox cboDefaultLanguages;
		private System.Windows.Forms.Label lbFileExtension;
		private System.Windows.Forms.TextBox txtFileExtension;
		private System.Windows.Forms.CheckBox chkPrintPreview;
		private System.Windows.Forms.Label lbPrintPreview;
		private System.Windows.Forms.CheckBox chkAutomaticDownload;
		private System.Windows.Forms.Label lbAutomaticDownload;
		private System.Windows.Forms.Label lbDispTimePeriod;
		private System.Windows.Forms.TextBox txtDispTimePeriodStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDispTimePeriodEnd;
		private System.Windows.Forms.Button btnAttachmentoolDelete;
		private System.Windows.Forms.Button btnAttachmentoolSave;
		private System.Windows.Forms.Button btnAttachmentoolAdd;
		private System.Windows.Forms.ComboBox cboToolNames;
		private System.Windows.Forms.Label lbToolName;
		private System.Windows.Forms.TextBox txtToolName;
		private System.Windows.Forms.Label lbToolID;
		private System.Windows.Forms.TextBox txtToolID;
		private System.Windows.Forms.Label lbToolOwnedBy;
		private System.Windows.Forms.ComboBox cboToolOwnedBy;
		private System.Windows.Forms.Label lbToolModel;
		private System.Windows.Forms.TextBox txtToolModel;
		private System.Windows.Forms.Label lbToolYear;
		private System.Windows.Forms.TextBox txtToolYear;
		private System.Windows.Forms.Label lbToolService;
		private System.Windows.Forms.TextBox txtToolService;
		private System.Windows.Forms.Label lbToolHours;
		private System.Windows.Forms.TextBox txtToolHours;
		private System.Windows.Forms.Label lbToolActive;
		private System.Windows.Forms.RadioButton optToolActiveYes;
		private System.Windows.Forms.RadioButton optToolActiveNo;
		private System.Windows.Forms.TextBox txtMachineName;
		private System.Windows.Forms.Button btnExcavatorAdd;
		private System.Windows.Forms.Button btnExcavatorSave;
		private System.Windows.Forms.Button btnExcavatorDelete;
		private System.Windows.Forms.ComboBox cboMachineNames;
		private System.Windows.Forms.Label lbMachineName;
		private System.Windows.Forms.Label lbMachineID;
		private System.Windows.Forms.TextBox txtMachineID;
		private System.Windows.Forms.Label lbMachineOwnedBy;
		private System.Windows.Forms.ComboBox cboMachineOwnedBy;
		private System.Windows.Forms.Label lbMachineModel;
		private System.Windows.Forms.TextBox txtMachineModel;
		private System.Windows.Forms.Label lbMachineYear;
		private System.Windows.Forms.TextBox txtMachineYear;
		private System.Windows.Forms.Label lbMachineService;
		private System.Windows.Forms.TextBox txtMachineService;
		private System.Windows.Forms.Label lbMachineHours;
		private System.Windows.Forms.TextBox txtMachineHours;
		private System.Windows.Forms.Label lbMachineActive;
		private System.Windows.Forms.RadioButton optMachineActiveYes;
		private System.Windows.Forms.RadioButton optMachineActiveNo;
		private System.Windows.Forms.Button btnSetupCompanySave;
		private System.Windows.Forms.TextBox txtCompanyDBID;
		private System.Windows.Forms.Label lbCompanyName;
		private System.Windows.Forms.Label lbCompanyID;
		private System.Windows.Forms.Label lbCompanyComID;
		private System.Windows.Forms.Label lbCompanyAdd1;
		private System.Windows.Forms.Label lbCompanyAdd2;
		private System.Windows.Forms.Label lbCompanyLocality;
		private System.Windows.Forms.Label lbCompanyZIP;
		private System.Windows.Forms.Label lbCompanyCountry;
		private System.Windows.Forms.Label lbCompanyPhone;
		private System.Windows.Forms.Label lbCompanyFax;
		private System.Windows.Forms.Label lbCompanyEmail;
		private System.Windows.Forms.Label lbCompanyWWW;
		private System.Windows.Forms.Label lbCompanyContact;
		private System.Windows.Forms.TextBox txtCompanyName;
		private System.Windows.Forms.TextBox txtCompanyID;
		private System.Windows.Forms.TextBox txtCompanyComID;
		private System.Windows.Forms.TextBox txtCompanyAdd1;
		private System.Windows.Forms.TextBox txtCompanyAdd2;
		private System.Windows.Forms.TextBox txtCompanyLocality;
		private System.Windows.Forms.TextBox txtCompanyZIP;
		private System.Windows.Forms.TextBox txtCompanyCountry;
		private System.Windows.Forms.TextBox txtCompanyPhone;
		private System.Windows.Forms.TextBox txtCompanyFax;
		private System.Windows.Forms.TextBox txtCompanyEmail;
		private System.Windows.Forms.TextBox txtCompanyWWW;
		private System.Windows.Forms.TextBox txtCompanyContact;
		private System.Windows.Forms.Label lbSetupExit;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel pnlSystemSettings;
		private System.Windows.Forms.Panel pnlFenmetiaTools;
		private System.Windows.Forms.Panel pnlExcavators;
		private System.Windows.Forms.Panel pnlCompanyInformation;
		private System.Windows.Forms.Label lbSetupComapny;
		private System.Windows.Forms.Label lbSetupExcavators;
		private System.Windows.Forms.Label lbSetupTools;
		private System.Windows.Forms.Label lbSetupSystem;
		private System.Windows.Forms.Panel panel1;
		    private System.Windows.Forms.PictureBox pictureBox1;
		
		#region <for FORM>
		
		/// <summary>
		/// Builds the designer controls and then loads texts and settings, so the form opens on the
		/// company page with HandleToForm1 null and intWksInd at -1.
		/// </summary>
		public Setup2() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			loadDataToForm();
		}
		
		/// <summary>
		/// Same as the parameterless constructor, but it first stores the caller's form reference
		/// and index so they are set before loadDataToForm runs.
		/// </summary>
		public Setup2(int intWKSI, MainForm2 frm1Handle) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Stored before loadDataToForm so any page opened during loading can already use the
			// caller's form.
			HandleToForm1 = frm1Handle;
			intWksInd = intWKSI;
			loadDataToForm();
		}
		#endregion
		#region <Normal>
	    /// <summary>
		/// loadDataToForm()
		/// </summary>
		private void loadDataToForm() {
	    	// Each read fills one V-prefixed property of Setup2Reg; the rest of this method, and
	    	// the text boxes filled below, read those properties, so these calls have to come
	    	// first.
	    	Setup2Reg.checkRegister();
			Setup2Reg.readExeApplicationExe();
			Setup2Reg.readFileDatabaseFile();
			Setup2Reg.readFilePathFile();
			Setup2Reg.readFileReportsFile();
			Setup2Reg.readFileArchivesFile();
			Setup2Reg.readUSBPathFile();
			Setup2Reg.readFileLanguagesFile();
			Setup2Reg.readDefaulLang();
			Setup2Reg.readFileLanguagesFile();
			Setup2Reg.readExtensionFile();
			Setup2Reg.readPrintPreview();
			Setup2Reg.readAutoDownload();
			Setup2Reg.readDateStart();
			Setup2Reg.readDateEnd();
			
			// The language folder comes from the registry value read above; a trailing backslash
			// is added when missing, so the file name can be joined on without a separator.
			Setup2ExeLang.xmlFilePath= Setup2Reg.Vlangfile_path;
			// The path is trimmed before the check, so trailing spaces don't hide an existing
			// backslash; when checkRight's result isn't a backslash, a trimmed copy with one
			// appended replaces the stored path.
			if(Setup2Comm.checkRight(Setup2ExeLang.xmlFilePath.Trim(),1)!="\\") {
				Setup2ExeLang.xmlFilePath = Setup2ExeLang.xmlFilePath.Trim() + "\\";
			}
		    
			// Only FIN selects the Finnish file; ENG and any other stored value, such as an unset
			// one, fall back to the English file, so a text group is always loaded from one of the
			// two.
			switch(Setup2Reg.Vdefault_lang) {
		    	case (int)CommonActions.CommonActions.enuLang.FIN:
		    		Setup2ExeLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
		    		break;
		    	case (int)CommonActions.CommonActions.enuLang.ENG:
		    		Setup2ExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
		    		break;
		    	default:
		    		Setup2ExeLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
		    		break;
		    }
		
		    // Loads each text group the form uses; if the file or a group can't be read, the fixed
		    // row indexes below fail inside the try block.
		    Setup2Table = Setup2ExeLang.getTextGroup("FrmSetup2Form");
		    Setup2CommTable = Setup2ExeLang.getTextGroup("Common");
		    CompanyTable = Setup2ExeLang.getTextGroup("FrmCompany");
		    MachineTable = Setup2ExeLang.getTextGroup("FrmMachine");
		    AttachTTable = Setup2ExeLang.getTextGroup("FrmAttachmentTools");
		    SetupTable = Setup2ExeLang.getTextGroup("FrmSetups");
		    CarrierTable = Setup2ExeLang.getTextGroup("FrmSetting2Carrier");
		    FenmetiaTable = Setup2ExeLang.getTextGroup("FrmSetting2Fenmetia");
		
		    // Any failure while applying texts or settings, such as a text group with too few
		    // rows, is caught and thrown again as a new Exception that carries only the original
		    // message.
		    try {
				// Change all texts to selected language.
				//
		    	pictureBox2.Parent = this.pictureBox1;
				pictureBox2.BackColor = System.Drawing.Color.Transparent;
				
				lbSetupExit.Parent = this.pictureBox1;
				lbSetupExit.BackColor = System.Drawing.Color.Transparent;
		    	// The form title uses row 0 of its group, while the company, machine, tool and
		    	// setup groups start at row 1 for their first field label.
		    	this.Text                           = Setup2Table.Rows[0][1].ToString();
		    	lbSetupComapny.Text                 = Setup2Table.Rows[1][1].ToString();
		    	lbSetupExcavators.Text              = Setup2Table.Rows[2][1].ToString();
		    	lbSetupTools.Text                   = Setup2Table.Rows[3][1].ToString();
		    	lbSetupSystem.Text            	    = Setup2Table.Rows[4][1].ToString();
		    	
		    	// Common holds captions shared across forms, so the same row indexes are reused
		    	// below for the two Yes/No radio pairs and for both save buttons.
		    	lbSetupExit.Text 	                = Setup2CommTable.Rows[11][1].ToString();
		    	
		    	lbCompanyName.Text                  = CompanyTable.Rows[1][1].ToString();
		    	lbCompanyID.Text                    = CompanyTable.Rows[2][1].ToString();
		    	lbCompanyComID.Text                 = CompanyTable.Rows[3][1].ToString();
		    	lbCompanyAdd1.Text                  = CompanyTable.Rows[4][1].ToString();
		    	lbCompanyAdd2.Text                  = CompanyTable.Rows[5][1].ToString();
		    	lbCompanyLocality.Text              = CompanyTable.Rows[6][1].ToString();
		    	lbCompanyZIP.Text                   = CompanyTable.Rows[7][1].ToString();
		    	lbCompanyCountry.Text               = CompanyTable.Rows[8][1].ToString();
		    	lbCompanyPhone.Text                 = CompanyTable.Rows[9][1].ToString();
		    	lbCompanyFax.Text                   = CompanyTable.Rows[10][1].ToString();
		    	lbCompanyEmail.Text                 = CompanyTable.Rows[11][1].ToString();
		    	lbCompanyWWW.Text                   = CompanyTable.Rows[12][1].ToString();
		    	lbCompanyContact.Text               = CompanyTable.Rows[13][1].ToString();
		    	
		    	// Uses the same Common row as btnCSetupsSave below, so both save buttons always
		    	// show the same caption.
		    	btnSetupCompanySave.Text            = Setup2CommTable.Rows[41][1].ToString();
		    	
				// The company boxes are cleared here and filled later when the company page opens
				// at the end of this method.
				txtCompanyName.Text                 = String.Empty;
				txtCompanyID.Text                   = String.Empty;
				txtCompanyComID.Text                = String.Empty;
				txtCompanyAdd1.Text                 = String.Empty;
				txtCompanyAdd2.Text                 = String.Empty;
				txtCompanyLocality.Text             = String.Empty;
				txtCompanyZIP.Text                  = String.Empty;
				txtCompanyCountry.Text              = String.Empty;
				txtCompanyPhone.Text                = String.Empty;
				txtCompanyFax.Text                  = String.Empty;
				txtCompanyEmail.Text                = String.Empty;
				txtCompanyWWW.Text                  = String.Empty;
				txtCompanyContact.Text              = String.Empty;
				
		    	lbMachineName.Text                  = MachineTable.Rows[1][1].ToString();
		    	lbMachineID.Text                    = MachineTable.Rows[2][1].ToString();
		    	lbMachineOwnedBy.Text               = MachineTable.Rows[3][1].ToString();
		    	lbMachineModel.Text                 = MachineTable.Rows[4][1].ToString();
		    	lbMachineYear.Text                  = MachineTable.Rows[5][1].ToString();
		    	lbMachineService.Text               = MachineTable.Rows[6][1].ToString();
		    	lbMachineHours.Text                 = MachineTable.Rows[7][1].ToString();
		    	lbMachineActive.Text                = MachineTable.Rows[8][1].ToString();
		    	// The machine and tool active flags share Common rows 12 and 13, so changing
		    	// either row renames both radio pairs.
		    	optMachineActiveYes.Text            = Setup2CommTable.Rows[12][1].ToString();
		    	optMachineActiveNo.Text             = Setup2CommTable.Rows[13][1].ToString();
		    	
		    	
		    	lbToolName.Text                     = AttachTTable.Rows[1][1].ToString();
		    	lbToolID.Text                       = AttachTTable.Rows[2][1].ToString();
		    	lbToolOwnedBy.Text                  = AttachTTable.Rows[3][1].ToString();
		    	lbToolModel.Text                    = AttachTTable.Rows[4][1].ToString();
		    	lbToolYear.Text                     = AttachTTable.Rows[5][1].ToString();
		    	lbToolService.Text                  = AttachTTable.Rows[6][1].ToString();
		    	lbToolHours.Text                    = AttachTTable.Rows[7][1].ToString();
		    	lbToolActive.Text                   = AttachTTable.Rows[8][1].ToString();
		    	optToolActiveYes.Text               = Setup2CommTable.Rows[12][1].ToString();
		    	optToolActiveNo.Text                = Setup2CommTable.Rows[13][1].ToString();
		    		    	
		    	btnCSetupsDefaults.Text             = Setup2CommTable.Rows[45][1].ToString();
		    	btnCSetupsSave.Text                 = Setup2CommTable.Rows[41][1].ToString();
		    	
		    	// All six folder buttons take their caption from the same Common row.
		    	btnEditDatabaseFolder.Text          = Setup2CommTable.Rows[52][1].ToString();
		    	btnEditFileFolder.Text              = Setup2CommTable.Rows[52][1].ToString();
		    	btnEditReportFolder.Text            = Setup2CommTable.Rows[52][1].ToString();
		    	btnEditArchiveFolder.Text           = Setup2CommTable.Rows[52][1].ToString();
		    	btnEditUSBStickPath.Text            = Setup2CommTable.Rows[52][1].ToString();
		    	btnEditLanguageFileFolder.Text      = Setup2CommTable.Rows[52][1].ToString();
		    	
		    	lbApplicationFolder.Text            = SetupTable.Rows[1][1].ToString();
		    	lbDatabaseFolder.Text               = SetupTable.Rows[2][1].ToString();
		    	lbFileFolder.Text                   = SetupTable.Rows[3][1].ToString();
		    	lbReportFolder.Text                 = SetupTable.Rows[4][1].ToString();
		    	lbArchiveFolder.Text                = SetupTable.Rows[5][1].ToString();
		    	lbUSBStickPath.Text                 = SetupTable.Rows[6][1].ToString();
		    	lbLanguageFileFolder.Text           = SetupTable.Rows[7][1].ToString();
		    	lbDefaultLanguage.Text              = SetupTable.Rows[8][1].ToString();
		    	lbFileExtension.Text                = SetupTable.Rows[9][1].ToString();
		    	lbPrintPreview.Text                 = SetupTable.Rows[10][1].ToString();
		    	lbAutomaticDownload.Text            = SetupTable.Rows[11][1].ToString();
		    	lbDispTimePeriod.Text               = SetupTable.Rows[12][1].ToString();
				
				// ToString on these registry values gives the text shown; the application folder
				// box is filled the same way as the folders that have edit buttons.
				txtApplicationFolder.Text           = Setup2Reg.Vapplication_path.ToString();
				txtDatabaseFolder.Text              = Setup2Reg.Vdatabase_path.ToString();
				txtFileFolder.Text                  = Setup2Reg.Vfile_path.ToString();
				txtReportFolder.Text                = Setup2Reg.Vreports_path.ToString();
				txtArchiveFolder.Text               = Setup2Reg.Varchives_path.ToString();
				txtUSBStickPath.Text                = Setup2Reg.Vusb_path.ToString();
				txtLanguageFileFolder.Text          = Setup2Reg.Vlangfile_path.ToString();
				txtFileExtension.Text               = Setup2Reg.Vfile_extension.ToString();
				
				// The period start and end are shown as their ToString text, so their format is
				// whatever the registry helper's values produce.
				txtDispTimePeriodStart.Text         = Setup2Reg.VDateStart.ToString();
				txtDispTimePeriodEnd.Text           = Setup2Reg.VDateEnd.ToString();

				// After Clear, both IndexOf checks below find nothing, so the first caption (row
				// 48) becomes item 0 and the second (row 46) becomes item 1; the checks only skip
				// the second if both rows hold identical text.
				cboDefaultLanguages.Items.Clear();
				if(cboDefaultLanguages.Items.IndexOf(Setup2CommTable.Rows[48][1].ToString())<0) {
					cboDefaultLanguages.Items.Add(Setup2CommTable.Rows[48][1].ToString());
					// With ENG stored, item 0 is selected; with FIN stored, item 1 is selected by
					// the block below. Any other value leaves nothing selected, even though the
					// English file was loaded for it above.
					if(Setup2Reg.Vdefault_lang==(int)CommonActions.CommonActions.enuLang.ENG) {
						cboDefaultLanguages.SelectedIndex=0;
					}
				}
				// If rows 48 and 46 held the same text, this add would be skipped and the FIN
				// branch would then set SelectedIndex 1 on a one-item list, which throws.
				if(cboDefaultLanguages.Items.IndexOf(Setup2CommTable.Rows[46][1].ToString())<0) {
					cboDefaultLanguages.Items.Add(Setup2CommTable.Rows[46][1].ToString());
					if(Setup2Reg.Vdefault_lang==(int)CommonActions.CommonActions.enuLang.FIN) {
						cboDefaultLanguages.SelectedIndex=1;
					}
				}

				// Each flag is cleared first and checked only when the stored value is exactly 1;
				// 0 or any other number leaves the box unchecked.
				chkPrintPreview.Checked=false;
				if(Setup2Reg.Vprint_preview==1) {
					chkPrintPreview.Checked=true;
				}

				chkAutomaticDownload.Checked=false;
				if(Setup2Reg.Vdownload_auto==1) {
					chkAutomaticDownload.Checked=true;
				}

			    // Opens the company page as the first page shown; it runs last so the label
			    // captions are already set before the page is drawn.
			    LbSetupComapnyClick(null, null);
			} catch(Exception ex) {
				// The new Exception keeps only the message, so callers of the constructors receive
				// a plain Exception, whatever type was thrown inside.
				throw new Exception(ex.Message);
			}
		}
	    
	    /// <summary>
	    /// ownMenuActions()
	    /// </summary>
	    /// <param name="intEorL">intEorL=1=EnterEvent and intEorL=2=LeaveEvent;</param>
	    /// <param name="intLbIndex">intLbIndex</param>
	    private void ownMenuActions(int intEorL,int intLbIndex) {
			// intLbIndex 1 to 4 picks the company, excavators, tools or system label; intEorL 1
			// makes it bold and any other value makes it regular. Each new Font is built from the
			// label's current one, so its family and size stay the same.
			switch(intLbIndex) {
    			case 1:
			    	if(intEorL==1) {
			    		lbSetupComapny.Font = new System.Drawing.Font(lbSetupComapny.Font,FontStyle.Bold);
			    	} else {
			    		lbSetupComapny.Font = new System.Drawing.Font(lbSetupComapny.Font,FontStyle.Regular);
			    	}
    				break;
    			case 2:
    				if(intEorL==1) {
			    		lbSetupExcavators.Font = new System.Drawing.Font(lbSetupExcavators.Font,FontStyle.Bold);
			    	} else {
			    		lbSetupExcavators.Font = new System.Drawing.Font(lbSetupExcavators.Font,FontStyle.Regular); 
			    	}
    				break;
    			case 3:
    				if(intEorL==1) {
			    		lbSetupTools.Font = new System.Drawing.Font(lbSetupTools.Font,FontStyle.Bold);
			    	} else {
			    		lbSetupTools.Font = new System.Drawing.Font(lbSetupTools.Font,FontStyle.Regular); 
			    	}
    				break;
    			case 4:
    				if(intEorL==1) {
			    		lbSetupSystem.Font = new System.Drawing.Font(lbSetupSystem.Font,FontStyle.Bold);
			    	} else {
			    		lbSetupSystem.Font = new System.Drawing.Font(lbSetupSystem.Font,FontStyle.Regular);
			    	}
    				break;
    			// For an index outside 1 to 4, the company label is set to regular whatever
    			// intEorL is, and the other labels keep their fonts.
    			default:
    				lbSetupComapny.Font = new System.Drawing.Font(lbSetupComapny.Font,FontStyle.Regular);
    				break;
			}
		}
		#endregion
		#region <LabelClicks>
		/// <summary>
		/// Each pair of enter and leave handlers passes its label's index, so only the hovered
		/// label turns bold and then goes back to regular.
		/// </summary>
		void LbSetupComapnyMouseEnter(object sender, EventArgs e) {
			ownMenuActions(1,1);
		}
		void LbSetupComapnyMouseLeave(object sender, EventArgs e) {
			ownMenuActions(2,1);
		}
		/// <summary>
		/// Also called directly with nulls at the end of loadDataToForm; it ignores both arguments.
		/// </summary>
		void LbSetupComapnyClick(object sender, EventArgs e) {
			ownMenuClicked(1);
		}
		
	    /// <summary>
		/// ownMenuClicked()
		/// </summary>
		private void ownMenuClicked(int intLbControlIndex) {
			// Cases 1 to 4 open the company, excavators, tools and system pages. Each one shows
			// its label black on white, shows the other three white on the shared RGB background,
			// hides the other three panels, then places the chosen panel at left 226, top 71, 572
			// by 499, so every page fills the same area.
			switch(intLbControlIndex) {
				case 1:
					lbSetupComapny.ForeColor = Color.Black;
					lbSetupComapny.BackColor = Color.White;
					lbSetupExcavators.ForeColor = Color.White;
					lbSetupExcavators.BackColor = Color.FromArgb(224,60,49);
					lbSetupTools.ForeColor = Color.White;
					lbSetupTools.BackColor = Color.FromArgb(224,60,49);
					lbSetupSystem.ForeColor = Color.White;
					lbSetupSystem.BackColor = Color.FromArgb(224,60,49);
					
					pnlExcavators.Visible = false;
					pnlFenmetiaTools.Visible = false;
					pnlSystemSettings.Visible = false;
					
					// Company fields are reloaded each time the page opens, before the panel is
					// made visible.
					fillCompanyInformationPanelData();
					pnlCompanyInformation.Left=226;
				    pnlCompanyInformation.Top=71;
				    pnlCompanyInformation.Width=572;
				    pnlCompanyInformation.Height=499;
					pnlCompanyInformation.Visible = true;
					break;
				case 2:
					lbSetupComapny.ForeColor = Color.White;
					lbSetupComapny.BackColor = Color.FromArgb(224,60,49);
					lbSetupExcavators.ForeColor = Color.Black;
					lbSetupExcavators.BackColor = Color.White;
					lbSetupTools.ForeColor = Color.White;
					lbSetupTools.BackColor = Color.FromArgb(224,60,49);
					lbSetupSystem.ForeColor = Color.White;
					lbSetupSystem.BackColor = Color.FromArgb(224,60,49);
					
					pnlFenmetiaTools.Visible = false;
					pnlSystemSettings.Visible = false;
					pnlCompanyInformation.Visible = false;
					// The excavator page is rebuilt on each visit in this order: remove the old
					// dynamic controls, run checkAndAddNoMachine, fill the machine table, then
					// create and fill the controls. Running the create step without the removal
					// would stack a second set of controls on the panel.
					removeAllControlsExcavatorPanel();
					checkAndAddNoMachine();
					fillMachineDatatable();
					CreateAndFillMachineDataF2();
					
					pnlExcavators.Left=226;
				    pnlExcavators.Top=71;
				    pnlExcavators.Width=572;
				    pnlExcavators.Height=499;
				    pnlExcavators.Visible=true;
					break;
				case 3:
					lbSetupComapny.ForeColor = Color.White;
					lbSetupComapny.BackColor = Color.FromArgb(224,60,49);
					lbSetupExcavators.ForeColor = Color.White;
					lbSetupExcavators.BackColor = Color.FromArgb(224,60,49);
					lbSetupTools.ForeColor = Color.Black;
					lbSetupTools.BackColor = Color.White;
					lbSetupSystem.ForeColor = Color.White;
					lbSetupSystem.BackColor = Color.FromArgb(224,60,49);
					
					pnlExcavators.Visible = false;
					pnlSystemSettings.Visible = false;
					pnlCompanyInformation.Visible = false;
					// Same rebuild order as the excavator page: clear the tool panel's controls,
					// run checkAndAddNoTools, fill the tool table, then build the controls from
					// it.
					removeAllControlsFenmetiaPanel();
					checkAndAddNoTools();
					fillToolDatatable();
					CreateAndFillFenmetiaData2();
					pnlFenmetiaTools.Left=226;
				    pnlFenmetiaTools.Top=71;
				    pnlFenmetiaTools.Width=572;
				    pnlFenmetiaTools.Height=499;
					pnlFenmetiaTools.Visible = true;
					break;
				// The system page only changes colours and visibility; its controls keep the
				// values loaded once by loadDataToForm and are not reloaded from the registry
				// here.
				case 4:
					lbSetupComapny.ForeColor = Color.White;
					lbSetupComapny.BackColor = Color.FromArgb(224,60,49);
					lbSetupExcavators.ForeColor = Color.White;
					lbSetupExcavators.BackColor = Color.FromArgb(224,60,49);
					lbSetupTools.ForeColor = Color.White;
					lbSetupTools.BackColor = Color.FromArgb(224,60,49);
					lbSetupSystem.ForeColor = Color.Black;
					lbSetupSystem.BackColor = Color.White;
					
					pnlExcavators.Visible = false;
					pnlFenmetiaTools.Visible = false;
					pnlCompanyInformation.Visible = false;
					
					pnlSystemSettings.Left=226;
				    pnlSystemSettings.Top=71;
				    pnlSystemSettings.Width=572;
				    pnlSystemSettings.Height=499;
					pnlSystemSettings.Visible = true;
					break;
				// Any other index shows all four labels as unselected and hides every panel,
				// leaving no page visible.
				default:
					lbSetupComapny.ForeColor = Color.White;
					lbSetupComapny.BackColor = Color.FromArgb(224,60,49);
					lbSetupExcavators.ForeColor = Color.White;
					lbSetupExcavators.BackColor = Color.FromArgb(224,60,49);
					lbSetupTools.ForeColor = Color.White;
					lbSetupTools.BackColor = Color.FromArgb(224,60,49);
					lbSetupSystem.ForeColor = Color.White;
					lbSetupSystem.BackColor = Color.FromArgb(224,60,49);
					
					pnlExcavators.Visible = false;
					pnlSystemSettings.Visible = false;
					pnlFenmetiaTools.Visible = false;
					pnlCompanyInformation.Visible = false;
					break;
			}
		}
		void LbSetupExcavatorsMouseEnter(object sender, EventArgs e) {
			ownMenuActions(1,2);
		}
		void LbSetupExcavatorsMouseLeave(object sender, EventArgs e) {
			ownMenuActions(2,2);
		}
		void LbSetupToolsMouseEnter(object sender, EventArgs e) {
			ownMenuActions(1,3);
		}
		void LbSetupToolsMouseLeave(object sender, EventArgs e) {
			ownMenuActions(2,3);
		}
		void LbSetupSystemMouseEnter(object sender, EventArgs e) {
			ownMenuActions(1,4);
		}
		void LbSetupSystemMouseLeave(object sender, EventArgs e) {
			ownMenuActions(2,4);
		}
		/// <summary>
		/// The excavators, tools and system labels open their pages on MouseClick, while the
		/// company label uses Click.
		/// </summary>
		void LbSetupExcavatorsMouseClick(object sender, MouseEventArgs e) {
			ownMenuClicked(2);
		}
		void LbSetupToolsMouseClick(object sender, MouseEventArgs e) {
			ownMenuClicked(3);
		}
		void LbSetupSystemMouseClick(object sender, MouseEventArgs e) {
			ownMenuClicked(4);
		}
		
		/// <summary>
		/// Hovering the picture enlarges the exit label to 12 pt bold, the same as hovering the
		/// label itself, so both controls act as one exit button; only the family name of the old
		/// font is kept.
		/// </summary>
		void PictureBox2MouseEnter(object sender, System.EventArgs e) {
			lbSetupExit.Font = new System.Drawing.Font(lbSetupExit.Font.Name, 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		}
		/// <summary>
		/// Leaving restores 10 pt regular, a fixed size rather than the label's size before the
		/// hover.
		/// </summary>
		void PictureBox2MouseLeave(object sender, System.EventArgs e) {
			lbSetupExit.Font = new System.Drawing.Font(lbSetupExit.Font.Name, 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		}
		void PictureBox2MouseClick(object sender, MouseEventArgs e) {
			// Any exception from Close is thrown again as a plain Exception with only its message.
			try {
				this.Close();
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		void LbSetupExitMouseEnter(object sender, System.EventArgs e) {
			lbSetupExit.Font = new System.Drawing.Font(lbSetupExit.Font.Name, 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
		}
		void LbSetupExitMouseLeave(object sender, System.EventArgs e) {
			lbSetupExit.Font = new System.Drawing.Font(lbSetupExit.Font.Name, 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		}
		/// <summary>
		/// Closes the form the same way as clicking the picture beside it.
		/// </summary>
		void LbSetupExitMouseClick(object sender, MouseEventArgs e) {
			try {
				this.Close();
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
		}
		
		#endregion
	}
}
