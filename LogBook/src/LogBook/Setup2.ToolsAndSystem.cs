using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using RWRegistery;
using CommonActions;
using SQLiteDatabase ;
using EXELanguage;


namespace LogBook
{
    public partial class Setup2 : Form
    {
        /// <summary>
        /// Mouse and focus handlers pass panelButtonActions a panel group (1 company, 2 excavators,
        /// 3 tools, 4 system folders), a button number within the group, and 1 on enter or 2 on
        /// leave; this pair and BtnAttachmentoolAddEnter/Leave send the same numbers.
        /// </summary>
        void BtnAttachmentoolAddMouseEnter(object sender, EventArgs e)
        {
            panelButtonActions(3, 3, 1);
        }
        void BtnAttachmentoolAddMouseLeave(object sender, EventArgs e)
        {
            panelButtonActions(3, 3, 2);
        }

        /// <summary>
        /// Loads the detail panel and its textboxes for the tool picked in the combo box; only
        /// positive keys are loaded, so a zero or negative placeholder value is ignored.
        /// </summary>
        void CboToolNamesSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue must hold a boxed int; the unboxing cast throws for null or for any
            // other type, for example while the combo box is still being bound.
            if((int)cboToolNames.SelectedValue >0)
            {
                // The detail panel data is filled first and the textboxes second, because
                // fillTextboxesTools is called only after fillToolInformationPanelData has run for
                // the same key.
                fillToolInformationPanelData((int)cboToolNames.SelectedValue);
                fillTextboxesTools();
            }

        }
        /// <summary>
        /// Adds a blank tool row to the database, then rebuilds the whole tool panel and scrolls to
        /// its end so that the new row is visible.
        /// </summary>
        void BtnAttachmentoolAddClick(object sender, EventArgs e)
        {
            try
            {
                string strCommand = string.Empty;
                int iEpoch;
                // The epoch from Setup2Comm.getEpochNow becomes toolTimeStamp, the only column of
                // the new row that is not a fixed value.
                iEpoch = Setup2Comm.getEpochNow();
                	        			        
                // Text columns are set to '----' as visible placeholders for the user to
                // overwrite; toolOwnBy is 1, toolActive is 1, and the service and four hour
                // counters start at 0. toolInd is not given, so the database supplies it.
                strCommand = "INSERT INTO tblTool (toolID, toolName, toolOwnBy, toolModel, toolYear, toolService, toolHours1, toolHours2, toolHours3, toolHours4, toolActive, toolTimeStamp) VALUES ('----', '----', 1, '----', '----', 0, 0, 0, 0, 0, 1, " + iEpoch + ")";            	        
                // The database file is always LogBookDB.db3 inside Setup2Reg.Vdatabase_path, so
                // that path must end in a separator; the Save handler below makes sure it does.
                SQLiteDB sqlLB = new SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
                sqlLB.SqliteExecuteNonQuery(strCommand);
                
                // Old row controls are removed before new ones are created, so the panel never
                // shows two sets of controls with the same names.
                removeAllControlsFenmetiaPanel();
        	    // Scrolling back to the top before the rebuild means new controls are placed
        	    // relative to the panel's top rather than to a scrolled offset.
        	    pnlFenmetiaTools.VerticalScroll.Value = 0;
        	    checkAndAddNoTools();        	    
        	    // The data table is refilled from the database after the insert, so the rebuilt
        	    // panel and fenmetiaKeys include the new row.
        	    fillToolDatatable();

                CreateAndFillFenmetiaData2();

                // Scrolling to the maximum after the rebuild brings the newest row, which appears
                // last, into view.
                pnlFenmetiaTools.VerticalScroll.Value = pnlFenmetiaTools.VerticalScroll.Maximum;

            }
            catch(Exception f)
            {
                // The catch rethrows a new Exception that carries only the message text, so
                // callers see the text but not the original exception type or stack trace.
                throw new Exception(f.Message);
            }
        }
        /// <summary>
        /// Deletes every tool row whose delete checkbox is ticked, then rebuilds the panel the same
        /// way the Add handler does.
        /// </summary>
        void BtnAttachmentoolDeleteClick(object sender, EventArgs e)
        {
            string strCommand = string.Empty;
	            
            try
            {
                SQLiteDB sqlLB = new SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
        
                // fenmetiaKeys[i] is the toolInd of the row shown at index i, and
                // chkFenmetiaDel[i] is that row's checkbox, so both arrays must have at least
                // fenmetiaKeys.Length entries.
                for(int i =0; i < fenmetiaKeys.Length; i++)
                {
                    if(chkFenmetiaDel[i].Checked)
                    {
                        // Each ticked row becomes its own DELETE statement on the shared
                        // connection object; if no box is ticked, nothing is deleted but the panel
                        // is still rebuilt.
                        strCommand = "DELETE FROM tblTool WHERE toolInd = " + fenmetiaKeys[i].ToString();                        
                	    sqlLB.SqliteExecuteNonQuery(strCommand);
                    }
                }
                // Because fillToolDatatable runs after the deletes, the rebuilt panel and
                // fenmetiaKeys no longer contain the deleted rows, and the index mapping starts
                // afresh.
                removeAllControlsFenmetiaPanel();
        	    pnlFenmetiaTools.VerticalScroll.Value = 0;
        	    checkAndAddNoTools();        	    
        	    fillToolDatatable();


        	    CreateAndFillFenmetiaData2();
                pnlFenmetiaTools.VerticalScroll.Value = pnlFenmetiaTools.VerticalScroll.Maximum;

            }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }
        /// <summary>
        /// Writes the four editable text fields of every displayed tool row back to tblTool,
        /// whether or not the row was changed.
        /// </summary>
        void BtnAttachmentoolSaveClick(object sender, EventArgs e)
        {
            string strCommand = string.Empty;
            string strToolName = string.Empty;
            string strToolModel = string.Empty;
            string strToolYear = string.Empty;
            string strToolID = string.Empty;
            
            try
            {
                SQLiteDB sqlLB = new SQLiteDB(Setup2Reg.Vdatabase_path + "LogBookDB.db3");
                                    
                // The loop bound comes from fenmetiaKeys, so every textbox array must have at
                // least as many entries as there are keys.
                for(int i =0; i < fenmetiaKeys.Length; i++)
                {
                    // Each single quote is doubled so that the value stays inside its SQL string
                    // literal; for example O'Neil becomes O''Neil.
                    strToolName = txtFenmetiaID[i].Text.Trim().Replace("'", "''");
    		        strToolModel = txtFenmetiaModel[i].Text.Trim().Replace("'", "''");
    		        // Going by the statement below, txtFenmetiaID feeds toolName, txtFenmetiaModel
    		        // feeds toolModel, txtFenmetiaSerial feeds toolYear and txtMXMserial feeds
    		        // toolID.
    		        strToolYear = txtFenmetiaSerial[i].Text.Trim().Replace("'", "''");
    		        strToolID = txtMXMserial[i].Text.Trim().Replace("'", "''");
                	        
                    // The WHERE clause uses the row's key from fenmetiaKeys, so each statement
                    // changes at most the one tblTool row with that toolInd.
                    strCommand = "UPDATE tblTool SET toolName = '" + strToolName + "', toolYear = '" + strToolYear + "', toolModel = '" + strToolModel + "', toolID = '" + strToolID + "' WHERE toolInd = " + fenmetiaKeys[i] + ";";
                	    sqlLB.SqliteExecuteNonQuery(strCommand);
                	    strToolName = string.Empty;
    		            strToolModel = string.Empty;
    		            strToolYear = string.Empty;
    		            strToolID = string.Empty;            	        
                }
            }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }

        /// <summary>
        /// Runs after Validating has accepted the text, so it only normalises an accepted code to
        /// its trimmed upper-case form, for example " tad" becomes "TAD".
        /// </summary>
        void TxtToolModelValidated(object sender, EventArgs e)
        {
            try
            {
                txtToolModel.Text = txtToolModel.Text.Trim().ToUpper();
            }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }
        /// <summary>
        /// Accepts only the tool model codes SG, IH, TAD and DH. The text is trimmed and
        /// upper-cased before the test, so "sg " passes, while "SGX" and an empty box fail.
        /// </summary>
        void TxtToolModelValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string strTestString = string.Empty;
                strTestString = txtToolModel.Text.Trim().ToUpper();
                // All four comparisons are always evaluated because of the non-short-circuit &;
                // the result is the same as with &&.
                if(strTestString != "SG" & strTestString != "IH" & strTestString != "TAD" & strTestString != "DH")
                {
                    // Setting Cancel keeps focus in the textbox, and selecting its whole text lets
                    // the user type over the rejected value at once.
                    e.Cancel = true;
                    txtToolModel.Select(0, txtToolModel.Text.Length);
                }
             }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }
        /// <summary>
        /// Each time focus enters the model textbox, a new balloon tooltip listing the four
        /// accepted codes is attached to it, with no initial delay.
        /// </summary>
        void TxtToolModelEnter(object sender, EventArgs e)
        {
            try
            {
                ToolTip temp1ToolTip = new ToolTip();
                temp1ToolTip.IsBalloon = true;
                temp1ToolTip.InitialDelay = 0;
                temp1ToolTip.ShowAlways = true;
                temp1ToolTip.SetToolTip(this.txtToolModel, "SG, IH, TAD, DH");
             }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }

        }
        
        /// <summary>
        /// Resets all system settings to fixed defaults under the common application data folder
        /// and then reloads the form so the textboxes show them.
        /// </summary>
        void BtnCSetupsDefaultsClick(object sender, EventArgs e)
        {
            string strPath = string.Empty;
            string strPath2 = string.Empty;
            string strCheck = string.Empty;
            
            try
            {
                // CommonApplicationData is the all-users application data folder, which gives the
                // base for every default path below.
                strPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();                        
                
                // checkRight with a length of 1 is compared to a backslash; when it differs, one
                // is added, so the subfolder names can be appended directly.
                strCheck = Setup2Comm.checkRight(strPath.Trim(), 1);
                if(strCheck != "\\")
                {
                    strPath = strPath.Trim() + "\\";
                }
                
                // The folders are stored under a Fenmetia subtree of the base path; this handler
                // neither checks nor creates them, unlike the Save handler, which stores only
                // folders that exist.
                strPath2 = strPath + "Fenmetia\\Database\\";                           
                Setup2Reg.saveFilePathDatabase(strPath2);
                strPath2 = string.Empty;
                                                                  
                strPath2 = strPath + "Fenmetia\\Files\\";                           
                Setup2Reg.saveFilePathFiles(strPath2);
                strPath2 = string.Empty;
                
                strPath2 = strPath + "Fenmetia\\Reports\\";                           
                Setup2Reg.saveFilePathReports(strPath2);
                strPath2 = string.Empty;
                
                strPath2 = strPath + "Fenmetia\\Archives\\";                           
                Setup2Reg.saveFilePathArchives(strPath2);
                strPath2 = string.Empty;
                
                // The USB path default is the single character "-". It never names a directory, so
                // the USB folder browser opens at My Computer until a real path is saved.
                strPath2 = "-";                           
                Setup2Reg.saveUSBPath(strPath2);
                strPath2 = string.Empty;
                
                strPath2 = strPath + "Fenmetia\\Languages\\";                           
                Setup2Reg.saveFilePathLanguages(strPath2);
                strPath2 = string.Empty;
                                                         
                // The default file extension is stored without a leading dot.
                strPath2 = "txt";
                Setup2Reg.saveFileExtension(strPath2);
                
                //Language
                Setup2Reg.saveDefaultLang((int)CommonActions.CommonActions.enuLang.ENG);
                
                //print preview
                Setup2Reg.savePrintPreview(0);
                
                //auto download
                Setup2Reg.saveAutoDownload(0);

                // The display period defaults to one fixed calendar year, written as
                // day.month.year; these are the same fallbacks the Save handler uses for dates it
                // cannot read.
                Setup2Reg.saveDateStart("01.01.2016");
                Setup2Reg.saveDateEnd("31.12.2016");

                // This handler sets none of the Setup2Reg V fields itself; it only calls the save
                // methods, then loadDataToForm refreshes the controls.
                loadDataToForm();
            }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }
        
        void BtnEditDatabaseFolderMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 1, 1);
        }
        void BtnEditDatabaseFolderMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 1, 2);
        }
        void BtnEditFileFolderMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 2, 1);
        }
        void BtnEditFileFolderMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 2, 2);
        }
        void BtnEditReportFolderMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 3, 1);
        }
        void BtnEditReportFolderMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 3, 2);
        }
        void BtnEditArchiveFolderMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 4, 1);
        }
        void BtnEditArchiveFolderMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 4, 2);
        }
        void BtnEditUSBStickPathMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 5, 1);
        }
        void BtnEditUSBStickPathMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 5, 2);
        }
        void BtnEditLanguageFileFolderMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 6, 1);
        }
        void BtnEditLanguageFileFolderMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 6, 2);
        }

        void BtnCSetupsSaveMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 7, 1);
        }
        void BtnCSetupsSaveMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 7, 2);
        }
        void BtnCSetupsDefaultsMouseEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 8, 1);
        }
        void BtnCSetupsDefaultsMouseLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 8, 2);
        }
        
        /// <summary>
        /// Stores every system setting from the form. Each folder is stored only if it exists;
        /// language, extension and dates are checked in their own ways; the two checkboxes are
        /// always stored.
        /// </summary>
        void BtnCSetupsSaveClick(object sender, System.EventArgs e)
        {
            string strDestination = string.Empty;
            string strCheck = string.Empty;
            
            try
            {
                // Each of the six folder blocks follows the same steps: trim, add a trailing
                // backslash if it is missing, and store the path only when directoryFind returns
                // 1. For example, C:\Data becomes C:\Data\ and is stored if that folder exists.
                strDestination = txtDatabaseFolder.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                
                
                // A folder that is not found is skipped without any message, so the stored path
                // and its V field keep their earlier value.
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    // The static field is updated as well as the stored setting, so later code in
                    // this session, such as the database path used by the tool handlers, sees the
                    // new folder at once.
                    Setup2Reg.Vdatabase_path = strDestination;
                    Setup2Reg.saveFilePathDatabase(Setup2Reg.Vdatabase_path);
                }
                
                strDestination = string.Empty;
                strCheck = string.Empty;
                strDestination = txtFileFolder.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                            
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    Setup2Reg.Vfile_path = strDestination;
                    Setup2Reg.saveFilePathFiles(Setup2Reg.Vfile_path);
                }
                
                strDestination = string.Empty;
                strCheck = string.Empty;
                strDestination = txtReportFolder.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                        
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    Setup2Reg.Vreports_path = strDestination;
                    Setup2Reg.saveFilePathReports(Setup2Reg.Vreports_path);
                }
                
                strDestination = string.Empty;
                strCheck = string.Empty;
                strDestination = txtArchiveFolder.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                        
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    Setup2Reg.Varchives_path = strDestination;
                    Setup2Reg.saveFilePathArchives(Setup2Reg.Varchives_path);
                }
                
                strDestination = string.Empty;
                strCheck = string.Empty;
                strDestination = txtUSBStickPath.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                        
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    Setup2Reg.Vusb_path = strDestination;
                    Setup2Reg.saveUSBPath(Setup2Reg.Vusb_path);
                }

                strDestination = string.Empty;
                strCheck = string.Empty;
                strDestination = txtLanguageFileFolder.Text.Trim();                
                strCheck = Setup2Comm.checkRight(strDestination, 1);
                if(strCheck != "\\")
                {
                    strDestination = strDestination + "\\";
                }                                    
                if (Setup2Comm.directoryFind(strDestination) == 1)
                {                    
                    Setup2Reg.Vlangfile_path = strDestination;
                    Setup2Reg.saveFilePathLanguages(Setup2Reg.Vlangfile_path);
                }

                //Language
                if(cboDefaultLanguages.SelectedIndex == 0)
                {
                    Setup2Reg.saveDefaultLang((int)CommonActions.CommonActions.enuLang.ENG);
                }
                else if(cboDefaultLanguages.SelectedIndex == 1)
                {
                    Setup2Reg.saveDefaultLang((int)CommonActions.CommonActions.enuLang.FIN);
                }

                //file extension
                if(txtFileExtension.Text.Trim().Length >0 & txtFileExtension.Text.Trim().Length <5)
                {
                    Setup2Reg.Vfile_extension = txtFileExtension.Text.Trim();
                    Setup2Reg.saveFileExtension(Setup2Reg.Vfile_extension);
                }

                //print preview
                if(chkPrintPreview.Checked)
                {
                    Setup2Reg.Vprint_preview =1;
                }
                else
                {
                    Setup2Reg.Vprint_preview = 0;
                }
                Setup2Reg.savePrintPreview(Setup2Reg.Vprint_preview);
                
                //auto download
                if(chkAutomaticDownload.Checked)
                {
                    Setup2Reg.Vdownload_auto =1;
                }
                else
                {
                    Setup2Reg.Vdownload_auto = 0;
                }
                Setup2Reg.saveAutoDownload(Setup2Reg.Vdownload_auto);

                // An empty date box leaves the stored start date alone; a non-empty but unreadable
                // one is replaced by the fixed default before it is stored.
                if(txtDispTimePeriodStart.Text.Trim().Length > 0)
                {
                    if(Setup2Comm.IsDate(txtDispTimePeriodStart.Text.Trim()))
                    {
                        Setup2Reg.VDateStart = txtDispTimePeriodStart.Text.Trim();
                    }
                    else
                    {
                        Setup2Reg.VDateStart = "01.01.2016";
                    }
                    Setup2Reg.saveDateStart(Setup2Reg.VDateStart); 
                }
                // The end date follows the same rules as the start date, with its own fallback;
                // the code does not check that the start comes before the end.
                if(txtDispTimePeriodEnd.Text.Trim().Length > 0)
                {
                    if(Setup2Comm.IsDate(txtDispTimePeriodEnd.Text.Trim()))
                    {
                        Setup2Reg.VDateEnd = txtDispTimePeriodEnd.Text.Trim();
                    }
                    else
                    {
                        Setup2Reg.VDateEnd = "31.12.2016";
                    }
                    Setup2Reg.saveDateEnd(Setup2Reg.VDateEnd);
                }                    
            }
            catch(Exception f)
            {
                throw new Exception(f.Message);
            }
        }
        /// <summary>
        /// The company menu label passes ownMenuActions 1 on entry and 2 on leave, with 1 as the
        /// second argument in both cases.
        /// </summary>
        void LbSetupComapnyEnter(object sender, EventArgs e)
        {
            ownMenuActions(1, 1);
        }
        void LbSetupComapnyLeave(object sender, EventArgs e)
        {
            ownMenuActions(2, 1);
        }
        
        void BtnSetupCompanySaveEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(1, 1, 1);
        }
        void BtnSetupCompanySaveLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(1, 1, 2);
        }

        void BtnExcavatorDeleteEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 1, 1);
        }
        void BtnExcavatorDeleteLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 1, 2);
        }
        void BtnExcavatorSaveEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 2, 1);
        }
        void BtnExcavatorSaveLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 2, 2);
        }
        void BtnExcavatorAddEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 3, 1);
        }
        void BtnExcavatorAddLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(2, 3, 2);
        }
        
        void BtnAttachmentoolDeleteEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 1, 1);
        }
        void BtnAttachmentoolDeleteLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 1, 2);
        }
        
        void BtnAttachmentoolAddEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 3, 1);
        }
        void BtnAttachmentoolAddLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 3, 2);
        }
        void BtnAttachmentoolSaveEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 2, 1);
        }
        void BtnAttachmentoolSaveLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(3, 2, 2);
        }

        void BtnEditDatabaseFolderEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 1, 1);
        }

        void BtnEditDatabaseFolderLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 1, 2);
        }
        /// <summary>
        /// Opens a folder browser that starts at the stored database folder if it still exists and
        /// at My Computer otherwise. A confirmed choice only fills the textbox; nothing is stored
        /// until the Save click.
        /// </summary>
        void BtnEditDatabaseFolderClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            // Hiding the new-folder button means the user can only pick a folder that already
            // exists.
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Vdatabase_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Vdatabase_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                // The path the browser returns normally has no trailing backslash; the Save
                // handler adds one before checking and storing it.
                txtDatabaseFolder.Text = strReply.Trim();
            }
        }

        void BtnEditFileFolderEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 2, 1);
        }

        void BtnEditFileFolderLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 2, 2);
        }
        /// <summary>
        /// Works the same way as the database folder browser, but for the file folder stored in
        /// Setup2Reg.Vfile_path.
        /// </summary>
        void BtnEditFileFolderClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Vfile_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Vfile_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                txtFileFolder.Text = strReply.Trim();
            }
        }

        void BtnEditReportFolderEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 3, 1);
        }

        void BtnEditReportFolderLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 3, 2);
        }
        /// <summary>
        /// Works the same way as the database folder browser, but for the reports folder.
        /// </summary>
        void BtnEditReportFolderClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Vreports_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Vreports_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                txtReportFolder.Text = strReply.Trim();
            }
        }

        void BtnEditArchiveFolderEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 4, 1);
        }

        void BtnEditArchiveFolderLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 4, 2);
        }
        /// <summary>
        /// Works the same way as the database folder browser, but for the archive folder.
        /// </summary>
        void BtnEditArchiveFolderClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Varchives_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Varchives_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                txtArchiveFolder.Text = strReply.Trim();
            }
        }
        
		void BtnEditUSBStickPathEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 5, 1);
        }
		void BtnEditUSBStickPathLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 5, 2);
        }
        /// <summary>
        /// Works the same way as the database folder browser, but for the USB path; the "-" default
        /// never exists, so in that case the browser starts at My Computer.
        /// </summary>
        void BtnEditUSBStickPathClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Vusb_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Vusb_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                txtUSBStickPath.Text = strReply.Trim();
            }
        }

        void BtnEditLanguageFileFolderEnter(object sender, EventArgs e)
        {
            panelButtonActions(4, 6, 1);
        }

        void BtnEditLanguageFileFolderLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 6, 2);
        }
        /// <summary>
        /// Works the same way as the database folder browser, but for the language file folder.
        /// </summary>
        void BtnEditLanguageFileFolderClick(object sender, EventArgs e)
        {
            string strReply = "";
            FolderBrowserDialog objFolderBrowser1 = new FolderBrowserDialog();
            objFolderBrowser1.ShowNewFolderButton = false;
            if (Directory.Exists(Setup2Reg.Vlangfile_path))
            {
                objFolderBrowser1.SelectedPath = Setup2Reg.Vlangfile_path;
            }
            else
            {
                objFolderBrowser1.RootFolder = Environment.SpecialFolder.MyComputer;
            }
            DialogResult retn = objFolderBrowser1.ShowDialog();
            if (retn == DialogResult.OK)
            {
                strReply = objFolderBrowser1.SelectedPath;
                txtLanguageFileFolder.Text = strReply.Trim();
            }
        }
            
        void BtnCSetupsDefaultsEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 8, 1);
        }
        void BtnCSetupsDefaultsLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 8, 2);
        }
        
        void BtnCSetupsSaveEnter(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 7, 1);
        }
        void BtnCSetupsSaveLeave(object sender, System.EventArgs e)
        {
            panelButtonActions(4, 7, 2);
        }
        void LbSetupToolsClick(object sender, System.EventArgs e)
        {
            
        }
		
		/// <summary>
		/// Lets the form close even if a child control failed validation. When a worksite is
		/// selected, the main form's worksite tab and final view are reloaded for it.
		/// </summary>
		void Setup2FormClosing(object sender, FormClosingEventArgs e)
        {
                        	                        	
        	// Mono validates every child on close, also the hidden empty txtToolModel: Windows only the focused one
        	e.Cancel = false;
        	// intWksInd must be positive, and the owning form must be named MainForm2, before the
        	// main form's reload methods are called.
        	if (intWksInd > 0)
        	{
				if (HandleToForm1.Name == "MainForm2")
				{
	        		// The worksite tab data is loaded before fillFinalView runs, which is the
	        		// order in which this handler calls them.
	        		HandleToForm1.loadWorksiteDataTab2(intWksInd);
	            	HandleToForm1.fillFinalView(intWksInd);
				} 
           	}
        }


        /// <summary>
        /// Removes and disposes every dynamically created control of the tool rows, so the panel
        /// can be rebuilt from scratch.
        /// </summary>
        void removeAllControlsFenmetiaPanel()
        {
            // Controls.Find returns a separate array, so removing controls from the panel while
            // looping over that array does not disturb the loop.
            foreach (Control c1 in pnlFenmetiaTools.Controls.Find("lbFenmetiaNum", false))
            {
                // Find matches names without regard to case; this exact-case test narrows removal
                // to controls whose name matches exactly.
                if (c1.Name == "lbFenmetiaNum")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c1);
                    c1.Dispose();
                }
            }
            foreach (Control c2 in pnlFenmetiaTools.Controls.Find("lbFenmetiaID", false))
            {
                if (c2.Name == "lbFenmetiaID")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c2);
                    c2.Dispose();
                }
            }
            foreach (Control c3 in pnlFenmetiaTools.Controls.Find("txtFenmetiaID", false))
            {
                if (c3.Name == "txtFenmetiaID")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c3);
                    c3.Dispose();
                }
            }
            foreach (Control c4 in pnlFenmetiaTools.Controls.Find("lbFenmetiaModel", false))
            {
                if (c4.Name == "lbFenmetiaModel")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c4);
                    c4.Dispose();
                }
                
            }
            foreach (Control c5 in pnlFenmetiaTools.Controls.Find("txtFenmetiaModel", false))
            {
                if (c5.Name == "txtFenmetiaModel")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c5);
                    c5.Dispose();
                }
                
            }
            foreach (Control c6 in pnlFenmetiaTools.Controls.Find("lbFenmetiaSerial", false))
            {
                if (c6.Name == "lbFenmetiaSerial")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c6);
                    c6.Dispose();
                }
            }
            foreach (Control c7 in pnlFenmetiaTools.Controls.Find("txtFenmetiaSerial", false))
            {
                if (c7.Name == "txtFenmetiaSerial")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c7);
                    c7.Dispose();
                }
            }
            foreach (Control c8 in pnlFenmetiaTools.Controls.Find("lbMXMserial", false))
            {
                if (c8.Name == "lbMXMserial")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c8);
                    c8.Dispose();
                }
            }
            foreach (Control c9 in pnlFenmetiaTools.Controls.Find("chkFenmetiaDel", false))
            {
                if (c9.Name == "chkFenmetiaDel")
                {
                    this.pnlFenmetiaTools.Controls.Remove(c9);
                    c9.Dispose();
                }
            }

            // The txtMXMserial controls are removed while the panel's own collection is being
            // walked. Removal shifts later entries down, so one pass can skip some; repeating the
            // pass up to ten times removes any that an earlier pass left behind.
            for (int i = 0; i < 10; i++)
            {
                foreach (Control c10 in pnlFenmetiaTools.Controls)
                {
                    if (c10.Name == "txtMXMserial")
                    {
                        this.pnlFenmetiaTools.Controls.Remove(c10);
                        c10.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// Clears the excavator panel in the same way the tool panel is cleared, using the carrier
        /// and EXM control names.
        /// </summary>
        void removeAllControlsExcavatorPanel()
        {
            foreach (Control c1 in pnlExcavators.Controls.Find("lbCarrierNum", false))
            {
                if (c1.Name == "lbCarrierNum")
                {
                    this.pnlExcavators.Controls.Remove(c1);
                    c1.Dispose();
                }
            }
            foreach (Control c2 in pnlExcavators.Controls.Find("lbCarrierID", false))
            {
                if (c2.Name == "lbCarrierID")
                {
                    this.pnlExcavators.Controls.Remove(c2);
                    c2.Dispose();
                }
            }
            foreach (Control c3 in pnlExcavators.Controls.Find("txtCarrierID", false))
            {
                if (c3.Name == "txtCarrierID")
                {
                    this.pnlExcavators.Controls.Remove(c3);
                    c3.Dispose();
                }
            }
            foreach (Control c4 in pnlExcavators.Controls.Find("lbCarrierBrand", false))
            {
                if (c4.Name == "lbCarrierBrand")
                {
                    this.pnlExcavators.Controls.Remove(c4);
                    c4.Dispose();
                }
            }
            foreach (Control c5 in pnlExcavators.Controls.Find("txtCarrierBrand", false))
            {
                if (c5.Name == "txtCarrierBrand")
                {
                    this.pnlExcavators.Controls.Remove(c5);
                    c5.Dispose();
                }
            }
            foreach (Control c6 in pnlExcavators.Controls.Find("lbCarrierModel", false))
            {
                if (c6.Name == "lbCarrierModel")
                {
                    this.pnlExcavators.Controls.Remove(c6);
                    c6.Dispose();
                }
            }
            foreach (Control c7 in pnlExcavators.Controls.Find("txtCarrierModel", false))
            {
                if (c7.Name == "txtCarrierModel")
                {
                    this.pnlExcavators.Controls.Remove(c7);
                    c7.Dispose();
                }
            }
            foreach (Control c8 in pnlExcavators.Controls.Find("lbEXMserial", false))
            {
                if (c8.Name == "lbEXMserial")
                {
                    this.pnlExcavators.Controls.Remove(c8);
                    c8.Dispose();
                }
            }
            foreach (Control c9 in pnlExcavators.Controls.Find("chkCarrierDel", false))
            {
                if (c9.Name == "chkCarrierDel")
                {
                    this.pnlExcavators.Controls.Remove(c9);
                    c9.Dispose();
                }
            }

            // As with the tool panel, the txtEXMserial controls are removed during repeated walks
            // over the live collection, so those an earlier pass skipped are caught by a later
            // one.
            for (int i = 0; i < 10; i++)
            {
                foreach (Control c10 in pnlExcavators.Controls)
                {
                    if (c10.Name == "txtEXMserial")
                    {
                        this.pnlExcavators.Controls.Remove(c10);
                        c10.Dispose();
                    }
                }
            }
        }

    }
}
