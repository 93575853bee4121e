/*
 * Keeps the application's settings as named values under one key in HKEY_CURRENT_USER and mirrors
 * each in a property of this class. checkRegister builds a data folder tree under the machine-wide
 * common application data folder and writes a default for every setting that is still missing.
 * Each read method then loads one value into its property, substituting a computed folder or a
 * fixed default when the stored value is absent or unusable. Each save method validates its input,
 * sets the property, and writes it back. Run checkRegister before any reader, because
 * Registry.GetValue returns null when the key itself is missing and every reader calls ToString on
 * that result.
 */
using System;
using CommonActions;
using System.Reflection;
using System.IO;
using Microsoft.Win32;

namespace RWRegistery
{
    /// <summary>
    /// Every setting is an instance field; nothing is static. Two instances agree only after each
    /// has run its own read or save methods.
    /// </summary>
    public class RWRegistery
    {
        #region Local Variables
        /// <summary>
        /// Folder paths filled by the read and save methods. Once set by them, each ends in exactly
        /// one backslash, so callers can append a file name directly.
        /// </summary>
        private string vfile_path = "";
        private string vapplication_path = "";
        private string vdatabase_path = "";
        private string vlangfile_path = "";
        private string varchives_path = "";
        private string vreports_path = "";
        /// <summary>
        /// Holds either a folder ending in a backslash or a single dash, which readUSBPathFile and
        /// saveUSBPath use to mean no USB folder.
        /// </summary>
        private string vusb_path = "";
        /// <summary>
        /// The defaults written by this class carry no leading dot. checkRegister stores "mlb" and
        /// readExtensionFile falls back to "txt".
        /// </summary>
        private string vfile_extension = "";
        /// <summary>
        /// Dates are kept as text, not DateTime. The date methods keep only text that IsDate
        /// accepts and otherwise substitute a fixed default string.
        /// </summary>
        private string vDateStart = "";
        private string vDateEnd = @"";
        /// <summary>
        /// Language id. The read and save methods keep only values of 1000 or more and otherwise
        /// substitute an enuLang member.
        /// </summary>
        private int vdefault_lang = 0;
        /// <summary>
        /// The read and save methods limit these two flags to 0 or 1.
        /// </summary>
        private int vprint_preview = 0;
        private int vdownload_auto = 0;
        /// <summary>
        /// Shared helper used by checkRegister and by every IsDate call. The other methods build
        /// their own local CommonActions instance instead.
        /// </summary>
        private CommonActions.CommonActions comActs = new CommonActions.CommonActions();
        #endregion

        /// <summary>
        /// Does no work. Fields keep the declared defaults (empty paths, zero flags) until
        /// checkRegister or a read method fills them.
        /// </summary>
        public RWRegistery()
        {

        }


        #region Class Properties
        /// <summary>
        /// USB path of database
        /// </summary>
        public string Vusb_path
        {
            get { return vusb_path; }
            // The setters call ToString on the incoming value, so assigning null to this or any
            // other string property throws NullReferenceException.
            set { vusb_path = value.ToString(); }
        }

        /// <summary>
        /// Start date for consignment
        /// </summary>
        public string VDateStart
        {
            get { return vDateStart; }
            set { vDateStart = value.ToString(); }
        }

        /// <summary>
        /// End date of consignment
        /// </summary>
        public string VDateEnd
        {
            get { return vDateEnd; }
            set { vDateEnd = value.ToString(); }
        }

        /// <summary>
        /// Extension of data files
        /// </summary>
        public string Vfile_extension
        {
            get { return vfile_extension; }
            set { vfile_extension = value.ToString(); }
        }

        /// <summary>
        /// Path to data files.
        /// </summary>
        public string Vfile_path
        {
            get { return vfile_path; }
            set { vfile_path = value.ToString(); }
        }

        /// <summary>
        /// Path to application folder.
        /// </summary>
        public string Vapplication_path
        {
            get { return vapplication_path; }
            set { vapplication_path = value.ToString(); }
        }

        /// <summary>
        /// Path to database file.
        /// </summary>
        public string Vdatabase_path
        {
            get { return vdatabase_path; }
            set { vdatabase_path = value.ToString(); }
        }

        /// <summary>
        /// Path to language file.
        /// </summary>
        public string Vlangfile_path
        {
            get { return vlangfile_path; }
            set { vlangfile_path = value.ToString(); }
        }

        /// <summary>
        /// Path to archives file.
        /// </summary>
        public string Varchives_path
        {
            get { return varchives_path; }
            set { varchives_path = value.ToString(); }
        }
        /// <summary>
        /// Path to reports file.
        /// </summary>
        public string Vreports_path
        {
            get { return vreports_path; }
            set { vreports_path = value.ToString(); }
        }
        /// <summary>
        /// Default language identification number.
        /// </summary>
        public int Vdefault_lang
        {
            get { return vdefault_lang; }
            // The int setters store any value as given. The range rules live only in the read and
            // save methods, so assigning a property directly bypasses them.
            set { vdefault_lang = value; }
        }
        /// <summary>
        /// Using print in preview mode or not.
        /// </summary>
        public int Vprint_preview
        {
            get { return vprint_preview; }
            set { vprint_preview = value; }
        }
        /// <summary>
        /// Auto download from external databases.
        /// </summary>
        public int Vdownload_auto
        {
            get { return vdownload_auto; }
            set { vdownload_auto = value; }
        }
        #endregion


        #region CheckRegister
        /// <summary>
        /// read items from registry file or set default variables if is empty
        /// </summary>
        public void checkRegister()
        {
            string vPath = String.Empty;
            string vCommonDataPath = String.Empty;
            string lastChar = String.Empty;
            string vSubFolder = String.Empty;
            string filePath = String.Empty;
            int folderResult = 0;


            // Folder of the loaded assembly, taken from Location. It becomes the APPLICATION_PATH
            // default further down.
            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).Location);
            // Machine-wide application data folder. The whole folder tree below is built under it.
            vCommonDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            // OpenSubKey returns null when the key does not exist, and only then is the key
            // created. This lets later Registry.GetValue calls return their supplied placeholder
            // instead of null.
            RegistryKey rSoftware = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Fenmetia_LogBook\");
            if (rSoftware == null)
            {
                RegistryKey rSoftwareNew = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Fenmetia_LogBook\");
                // The new handle is closed at once. Values are written later through
                // Registry.SetValue, which opens the key by its full name each time.
                rSoftwareNew.Close();
            }



            try
            {
                // The folder tree is built only when directoryFind reports the common folder
                // present (result 1). Otherwise filePath stays empty and the defaults below are
                // built from that empty string.
                if (comActs.directoryFind(vCommonDataPath) == 1)
                {
                    // The last character decides whether a separator is appended, so a path that
                    // already ends in a backslash does not get a second one.
                    lastChar = comActs.checkRight(vCommonDataPath, 1);
                    if (lastChar != @"\")
                    {
                        vCommonDataPath = vCommonDataPath + @"\";
                    }

                    vSubFolder = "Fenmetia";

                    // An absent base subfolder is created, and filePath is set only if
                    // directoryCreate returns 1. A failed create leaves filePath empty.
                    if (comActs.directoryFind(vCommonDataPath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(vCommonDataPath + vSubFolder);
                        if (folderResult == 1)
                        {
                            filePath = vCommonDataPath + vSubFolder;
                        }
                    }
                    else
                    {
                        filePath = vCommonDataPath + vSubFolder;
                    }


                    // filePath is given a trailing backslash so each subfolder name can be
                    // appended directly. For example, D:\Data\X becomes D:\Data\X\ and then
                    // D:\Data\X\Files.
                    lastChar = comActs.checkRight(filePath, 1);
                    if (lastChar != @"\")
                    {
                        filePath = filePath + @"\";
                    }



                    //create subfolder Files 
                    vSubFolder = "Files";

                    // Each subfolder is created only if absent. folderResult is overwritten by
                    // each call and not tested, so one failed create does not stop the rest.
                    if (comActs.directoryFind(filePath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(filePath + vSubFolder);
                    }


                    //create subfolder Archives 
                    vSubFolder = "Archives";

                    if (comActs.directoryFind(filePath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(filePath + vSubFolder);
                    }

                    //create subfolder Database 
                    vSubFolder = "Database";
                    if (comActs.directoryFind(filePath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(filePath + vSubFolder);
                    }


                    //create subfolder Languages 
                    vSubFolder = "Languages";

                    if (comActs.directoryFind(filePath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(filePath + vSubFolder);
                    }

                    //create subfolder Reports 
                    vSubFolder = "Reports";
                    if (comActs.directoryFind(filePath + vSubFolder) == 0)
                    {
                        folderResult = comActs.directoryCreate(filePath + vSubFolder);
                    }

                }


            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged. A folder error therefore ends
                // checkRegister before any registry default below is written.
                throw;
            }

            #region File_PATH
            string vKeyName = "FILE_PATH";
            vSubFolder = "Files";
            // GetValue returns the placeholder "Nobody" when the value name is absent, and only
            // then is a default written. A path the user already stored is never overwritten here,
            // and the same pattern repeats for every string setting below.
            string cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                // The default is the Files subfolder built above, stored without a trailing
                // backslash. readFilePathFile adds the backslash when it loads the value.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, filePath + vSubFolder);
            }
            #endregion

            #region DATABASE_PATH
            cPath = "";
            vKeyName = "DATABASE_PATH";
            vSubFolder = "Database";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, filePath + vSubFolder);
            }
            #endregion

            #region USB_PATH
            cPath = "";
            vKeyName = "USB_PATH";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                // A dash is the stored marker for no USB folder. readUSBPathFile maps it back to
                // "-".
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "-");
            }
            #endregion

            #region FILE_EXTENSION
            cPath = "";
            vKeyName = "FILE_EXTENSION";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                // This default applies only when the value is missing at setup.
                // readExtensionFile's "txt" fallback is used only if the value is still absent at
                // read time.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "mlb");
            }
            #endregion

            #region ARCHIVES_PATH
            cPath = "";
            vKeyName = "ARCHIVES_PATH";
            vSubFolder = "Archives";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, filePath + vSubFolder);
            }
            #endregion

            #region REPORTS_PATH
            cPath = "";
            vKeyName = "REPORTS_PATH";
            vSubFolder = "Reports";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, filePath + vSubFolder);
            }
            #endregion

            #region APPLICATION_PATH
            cPath = "";
            vKeyName = "APPLICATION_PATH";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                // Stores the assembly folder without a trailing backslash. readExeApplicationExe
                // adds one when loading.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, vPath);
            }
            #endregion

            #region LANGUAGES_PATH
            cPath = "";
            vKeyName = "LANGUAGES_PATH";
            vSubFolder = "Languages";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "Nobody").ToString();
            if (cPath.Trim() == "Nobody")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, filePath + vSubFolder);
            }
            #endregion

            #region DEFAULT_LANG
            cPath = "";
            vKeyName = "DEFAULT_LANG";
            // For numeric settings "0" serves both as the missing placeholder and as a value to
            // replace. A missing name is created and an existing "0" is overwritten with "3000"
            // alike.
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "0").ToString();
            if (cPath.Trim() == "0")
            {
                // Written as a string value, whereas saveDefaultLang writes an int. Both read back
                // through ToString as the same decimal text.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "3000");
            }
            #endregion

            #region PRINT_PREVIEW
            cPath = "";
            vKeyName = "PRINT_PREVIEW";
            // Writing "0" after "0" came back leaves an existing value unchanged but creates the
            // name when it was missing, because the placeholder is also "0". DOWNLOAD_AUTO below
            // follows the same pattern.
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "0").ToString();
            if (cPath.Trim() == "0")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "0");
            }
            #endregion

            #region DOWNLOAD_AUTO
            cPath = "";
            vKeyName = "DOWNLOAD_AUTO";
            cPath = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "0").ToString();
            if (cPath.Trim() == "0")
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vKeyName, "0");
            }
            #endregion
        }//_____________________CheckRegister
        #endregion


        #region ReadFilePathFiles
        /// <summary>
        /// Reading folder path from registry for data files
        /// </summary>
        public void readFilePathFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "FILE_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string vFolderName = string.Empty;
            string folderPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            // The fallback folder is built from the common application data folder. Nothing is
            // created and the registry is not written by this method.
            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            // When FILE_PATH is absent, the placeholder "Nobody" is tested as a folder like any
            // stored path would be.
            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            vFolderName = "Files";

            // A stored path is used only while directoryFind reports it present (1). A folder
            // removed since it was saved falls through to the computed default.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                // Normalises to exactly one trailing backslash. For example, D:\Logs becomes
                // D:\Logs\ and D:\Logs\ is kept as is.
                if (replaceStr == @"\")
                {
                    Vfile_path = theConfigurationFileLocation;
                }
                else
                {
                    Vfile_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//fle exist



            // Builds the common data folder, a backslash, the Files name and a final backslash.
            // For example, C:\Data gives C:\Data\Files\, which is held only in Vfile_path.
            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                folderPath = vPath + @"\";
            }

            folderPath = folderPath + vFolderName;

            replaceStr = comAct.checkRight(folderPath, 1);


            if (replaceStr != @"\")
            {
                folderPath = folderPath + @"\";
            }

            Vfile_path = folderPath;
            return;
        }//_____________readFilePathFile
        #endregion


        #region ReadUSBPathFile
        /// <summary>
        /// Reading USB folder path from registry for data files
        /// </summary>
        public void readUSBPathFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "USB_PATH";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            // An absent value and a stored dash both become "-", so callers need to test for the
            // dash alone. Any other value is trimmed but, unlike the folder readers, gets no
            // backslash added here.
            if (theConfigurationFileLocation.Trim() == "Nobody" || theConfigurationFileLocation.Trim() == "-")
            {
                Vusb_path = "-";
            }
            else
            {
                Vusb_path = theConfigurationFileLocation.Trim();
            }
            return;
        }//_____________readUSBPathFile
        #endregion


        #region ReadExtensionFile
        /// <summary>
        /// Reading file extension from registry for data files
        /// </summary>
        public void readExtensionFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "FILE_EXTENSION";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();
            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            // An absent value gives "txt". A stored value is used as is after trimming, since the
            // five-character limit is applied only by saveFileExtension.
            if (theConfigurationFileLocation.Trim() == "Nobody")
            {
                Vfile_extension = "txt";
            }
            else
            {
                Vfile_extension = theConfigurationFileLocation.Trim();
            }
            return;
        }//_____________readExtensionFile()
        #endregion


        #region ReadDateStart
        /// <summary>
        /// Reading start date for consignment
        /// </summary>
        public void readDateStart()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "DATE_START";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();
            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            if (theConfigurationFileLocation.Trim() == "NoBody")
            {
                VDateStart = @"01.01.2016";
            }
            else
            {
                // A stored value is kept only if IsDate accepts the trimmed text. Anything else
                // falls back to the fixed default start string.
                if (comActs.IsDate(theConfigurationFileLocation.Trim()))
                {
                    VDateStart = theConfigurationFileLocation.Trim();
                }
                else
                {
                    VDateStart = @"01.01.2016";
                }
            }
            return;
        }//_____________readDateStart()
        #endregion


        #region ReadDateEnd
        /// <summary>
        /// Reading end date for consignment
        /// </summary>
        public void readDateEnd()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "DATE_END";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();
            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            if (theConfigurationFileLocation.Trim() == "NoBody")
            {
                VDateEnd = @"31.12.2016";
            }
            else
            {
                // Same rule as readDateStart, falling back to the fixed default end string.
                if (comActs.IsDate(theConfigurationFileLocation.Trim()))
                {
                    VDateEnd = theConfigurationFileLocation.Trim();
                }
                else
                {
                    VDateEnd = @"31.12.2016";
                }
            }
            return;
        }//_____________readDateEnd()
        #endregion


        #region ReadFileDatabaseFile
        /// <summary>
        /// reading path to database file from registry
        /// </summary>
        public void readFileDatabaseFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "DATABASE_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string vFolderName = string.Empty;
            string folderPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            vFolderName = "Database";

            // Same lookup as readFilePathFile, applied to DATABASE_PATH. A present stored folder
            // wins; otherwise the path is the common data folder plus Database and a backslash,
            // for example C:\Data\Database\.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                if (replaceStr == @"\")
                {
                    Vdatabase_path = theConfigurationFileLocation;
                }
                else
                {
                    Vdatabase_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//file exist



            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                folderPath = vPath + @"\";
            }

            folderPath = folderPath + vFolderName;

            replaceStr = comAct.checkRight(folderPath, 1);


            if (replaceStr != @"\")
            {
                folderPath = folderPath + @"\";
            }

            Vdatabase_path = folderPath;
            return;
        }//_____________readFileDatabaseFile
        #endregion


        #region ReadFileLanguagesFile
        /// <summary>
        /// reading path to language files from registry
        /// </summary>
        public void readFileLanguagesFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "LANGUAGES_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string vFolderName = string.Empty;
            string folderPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            vFolderName = "Languages";

            // LANGUAGES_PATH follows the same rule. The stored folder is used only while present,
            // else the Languages subfolder of the common data folder is used.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                if (replaceStr == @"\")
                {
                    Vlangfile_path = theConfigurationFileLocation;
                }
                else
                {
                    Vlangfile_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//file exist



            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                folderPath = vPath + @"\";
            }

            folderPath = folderPath + vFolderName;

            replaceStr = comAct.checkRight(folderPath, 1);


            if (replaceStr != @"\")
            {
                folderPath = folderPath + @"\";
            }

            Vlangfile_path = folderPath;
            return;
        }//_____________readFileLanguagesFile
        #endregion


        #region ReadFileArchivesFile
        /// <summary>
        /// reading path to archive files from registry
        /// </summary>
        public void readFileArchivesFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "ARCHIVES_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string vFolderName = string.Empty;
            string folderPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            vFolderName = "Archives";

            // ARCHIVES_PATH uses the same present-or-default rule, with Archives as the fallback
            // subfolder name.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                if (replaceStr == @"\")
                {
                    Varchives_path = theConfigurationFileLocation;
                }
                else
                {
                    Varchives_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//file exist



            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                folderPath = vPath + @"\";
            }

            folderPath = folderPath + vFolderName;

            replaceStr = comAct.checkRight(folderPath, 1);


            if (replaceStr != @"\")
            {
                folderPath = folderPath + @"\";
            }

            Varchives_path = folderPath;
            return;
        }//_____________readFileArchivesFile
        #endregion


        #region ReadFileReportsFile
        /// <summary>
        /// reading path to report file from registry
        /// </summary>
        public void readFileReportsFile()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "REPORTS_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string vFolderName = string.Empty;
            string folderPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();

            vFolderName = "Reports";

            // REPORTS_PATH uses the same present-or-default rule, with Reports as the fallback
            // subfolder name.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                if (replaceStr == @"\")
                {
                    Vreports_path = theConfigurationFileLocation;
                }
                else
                {
                    Vreports_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//file exist



            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                folderPath = vPath + @"\";
            }

            folderPath = folderPath + vFolderName;

            replaceStr = comAct.checkRight(folderPath, 1);


            if (replaceStr != @"\")
            {
                folderPath = folderPath + @"\";
            }

            Vreports_path = folderPath;
            return;
        }//_____________readFileReportsFile
        #endregion


        #region ReadExeApplicationExe
        /// <summary>
        /// Reading folder path from registry for application files
        /// </summary>
        public void readExeApplicationExe()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "APPLICATION_PATH";
            string vPath = @"";
            string replaceStr = string.Empty;
            string replaceStrX = string.Empty;

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // Unlike the other path readers, the fallback here is the assembly's own folder taken
            // from Location, not the common data folder.
            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).Location);

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "Nobody").ToString();


            // A stored APPLICATION_PATH wins only while directoryFind still reports that folder
            // present.
            if (comAct.directoryFind(theConfigurationFileLocation) == 1)
            {
                replaceStr = comAct.checkRight(theConfigurationFileLocation, 1);
                if (replaceStr == @"\")
                {
                    Vapplication_path = theConfigurationFileLocation;
                }
                else
                {
                    Vapplication_path = theConfigurationFileLocation + @"\";
                }
                return;
            }//file exist
            // Adds the trailing backslash only when it is missing. For example, D:\App becomes
            // D:\App\ and D:\App\ stays unchanged.
            replaceStr = comAct.checkRight(vPath, 1);
            if (replaceStr != @"\")
            {
                replaceStrX = vPath + @"\";
            }
            else
            {
                replaceStrX = vPath;
            }
            Vapplication_path = replaceStrX;
            return;
        }//____________readExeApplicationExe
        #endregion



        #region ReadDefaulLang
        /// <summary>
        /// Reading default language
        /// </summary>
        public void readDefaulLang()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "DEFAULT_LANG";

            // Returns "0" when DEFAULT_LANG is absent. An int stored by saveDefaultLang comes back
            // as a boxed int, whose ToString is plain decimal text.
            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "0").ToString();

            // Absent or zero selects enuLang.FIN, while any other value below 1000 selects
            // enuLang.ENG. For example, "0" gives FIN, "250" gives ENG and "3000" stays 3000.
            if (theConfigurationFileLocation == "0")
            {
                Vdefault_lang = (int)CommonActions.CommonActions.enuLang.FIN;
            }
            else
            {
                // int.Parse throws FormatException on non-numeric text and OverflowException
                // beyond the int range, and nothing in this method catches either.
                if (int.Parse(theConfigurationFileLocation) >= 1000)
                {
                    Vdefault_lang = int.Parse(theConfigurationFileLocation);
                }
                else
                {
                    Vdefault_lang = (int)CommonActions.CommonActions.enuLang.ENG;
                }
            }
            return;
        }//___________ReadDefaulLang
        #endregion



        #region ReadPrintPreview
        /// <summary>
        /// reading print preview 
        /// </summary>
        public void readPrintPreview()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "PRINT_PREVIEW";

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "0").ToString();
            // Only 0 and 1 are kept; for example, "2" or "-1" gives 0. The text is parsed up to
            // three times, and a non-numeric value throws FormatException.
            if (int.Parse(theConfigurationFileLocation) < 0 || int.Parse(theConfigurationFileLocation) > 1)
            {
                Vprint_preview = 0;
            }
            else
            {
                Vprint_preview = int.Parse(theConfigurationFileLocation);
            }
            return;
        }//___________ReadprintPreview
        #endregion



        #region ReadAutoDownload
        /// <summary>
        /// reading auto download setting
        /// </summary>
        public void readAutoDownload()
        {
            string theConfigurationFileLocation = "";
            string vFilePath = "DOWNLOAD_AUTO";

            theConfigurationFileLocation = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", vFilePath, "0").ToString();
            // Same 0-or-1 rule as readPrintPreview, so any stored number outside that range loads
            // as 0.
            if (int.Parse(theConfigurationFileLocation) < 0 || int.Parse(theConfigurationFileLocation) > 1)
            {
                Vdownload_auto = 0;
            }
            else
            {
                Vdownload_auto = int.Parse(theConfigurationFileLocation);
            }
            return;
        }//___________ReadAutoDownload
        #endregion



        #region SaveFilePathFiles
        /// <summary>
        /// Saving folder path to registry for data files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveFilePathFiles(string saveStr)
        {
            string theConfigurationFileLocation = "FILE_PATH";
            string vPath = string.Empty;
            string vPath2 = string.Empty;
            string vFolderName = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            // Fallback base used only when saveStr is not reported as an existing folder.
            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();


            // saveStr is kept only if directoryFind reports the folder present. The text is
            // trimmed after that test, so surrounding spaces are part of the name that gets
            // checked.
            if (comAct.directoryFind(saveStr) == 1)
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Vfile_path = saveStr.Trim();
                }
                else
                {
                    Vfile_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                // Any other input is replaced by the common data folder plus Files and a
                // backslash, for example C:\Data\Files\. That folder is not created here.
                vFolderName = "Files";
                if (comAct.checkRight(vPath, 1) != @"\")
                {
                    vPath2 = vPath + @"\";
                }

                vPath2 = vPath2 + vFolderName;
                if (comAct.checkRight(vPath2, 1) != @"\")
                {
                    vPath2 = vPath2 + @"\";
                }
                Vfile_path = vPath2.Trim();
            }


            try
            {
                // The property is set before this write. If SetValue throws, the exception is
                // swallowed, and Vfile_path keeps the new value while the registry keeps the old
                // one.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vfile_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________savellePathFiles
        #endregion


        #region SaveUSBPath
        /// <summary>
        /// Saving USB folder path to registry for data files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveUSBPath(string saveStr)
        {
            string theConfigurationFileLocation = "USB_PATH";
            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // The exact text "-" is stored unchanged to mean no USB folder. Any other text gets a
            // trailing backslash, for example E: becomes E:\, and unlike the other path savers no
            // existence check is made.
            if (saveStr != "-")
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Vusb_path = saveStr.Trim();
                }
                else
                {
                    Vusb_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                Vusb_path = saveStr.Trim();
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vusb_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveUSBPath
        #endregion


        #region saveFileExtension
        /// <summary>
        /// Saving file extension to registry for data files
        /// </summary>
        /// <param name="saveStr">extension for saving</param>
        public void saveFileExtension(string saveStr)
        {
            string theConfigurationFileLocation = "FILE_EXTENSION";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // "txt" is accepted directly. Other text is kept only when its trimmed length is under
            // five: "mlb" is kept, "backup" becomes "txt", and an empty string passes and is
            // stored empty.
            if (saveStr != "txt")
            {
                if (saveStr.Trim().Length < 5)
                {
                    Vfile_extension = saveStr.Trim();
                }
                else
                {
                    Vfile_extension = "txt";
                }
            }
            else
            {
                Vfile_extension = saveStr.Trim();
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vfile_extension);
            }
            catch (Exception)
            {

            }
            return;
        }//__________savefileExtension
        #endregion



        #region saveDateStart
        /// <summary>
        /// Saving start date to registry for consignment
        /// </summary>
        /// <param name="saveStr">date for saving</param>
        public void saveDateStart(string saveStr)
        {
            string theConfigurationFileLocation = "DATE_START";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // Empty or whitespace-only input, and text IsDate rejects, both store the fixed
            // default start. Valid text is stored trimmed.
            if (saveStr.Trim().Length > 0)
            {
                if (comActs.IsDate(saveStr.Trim()))
                {
                   VDateStart = saveStr.Trim();
                }
                else
                {
                    VDateStart = @"01.01.2016";
                }
            }
            else
            {
                vDateStart = @"01.01.2016";
            }

            try
            {
                // Writes whichever of the input or the default was chosen above.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, VDateStart);
            }
            catch (Exception)
            {

            }
            return;
        }//__________savedateStart
        #endregion



        #region saveDateEnd
        /// <summary>
        /// Saving end date to registry for consignment
        /// </summary>
        /// <param name="saveStr">date for saving</param>
        public void saveDateEnd(string saveStr)
        {
            string theConfigurationFileLocation = "DATE_END";

            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // Same rule as saveDateStart, falling back to the fixed default end string.
            if (saveStr.Trim().Length > 0)
            {
                if (comActs.IsDate(saveStr.Trim()))
                {
                    VDateEnd = saveStr.Trim();
                }
                else
                {
                    VDateEnd = @"31.12.2016";
                }
            }
            else
            {
                VDateEnd = @"31.12.2016";
            }

            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, VDateEnd);
            }
            catch (Exception)
            {

            }
            return;
        }//__________savedateEnd
        #endregion



        #region SaveFilePathDatabase
        /// <summary>
        /// Saving folder path to registry for database files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveFilePathDatabase(string saveStr)
        {
            string theConfigurationFileLocation = "DATABASE_PATH";
            string vPath = string.Empty;
            string vPath2 = string.Empty;
            string vFolderName = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();


            // Same present-or-default rule as saveFilePathFiles, with Database as the fallback
            // subfolder.
            if (comAct.directoryFind(saveStr) == 1)
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Vdatabase_path = saveStr.Trim();
                }
                else
                {
                    Vdatabase_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                vFolderName = "Database";
                if (comAct.checkRight(vPath, 1) != @"\")
                {
                    vPath2 = vPath + @"\";
                }

                vPath2 = vPath2 + vFolderName;
                if (comAct.checkRight(vPath2, 1) != @"\")
                {
                    vPath2 = vPath2 + @"\";
                }
                Vdatabase_path = vPath2.Trim();
            }


            try
            {
                // As with the other savers, a failed write is swallowed while Vdatabase_path
                // already holds the new path.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vdatabase_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveFilePathDatabase
        #endregion


        #region SaveFilePathLanguages
        /// <summary>
        /// Saving folder path to registry for language files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveFilePathLanguages(string saveStr)
        {
            string theConfigurationFileLocation = "LANGUAGES_PATH";
            string vPath = string.Empty;
            string vPath2 = string.Empty;
            string vFolderName = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();


            // Same rule for language files: an existing folder is stored with a trailing
            // backslash, else the Languages subfolder of the common data folder is stored.
            if (comAct.directoryFind(saveStr) == 1)
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Vlangfile_path = saveStr.Trim();
                }
                else
                {
                    Vlangfile_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                vFolderName = "Languages";
                if (comAct.checkRight(vPath, 1) != @"\")
                {
                    vPath2 = vPath + @"\";
                }

                vPath2 = vPath2 + vFolderName;
                if (comAct.checkRight(vPath2, 1) != @"\")
                {
                    vPath2 = vPath2 + @"\";
                }
                Vlangfile_path = vPath2.Trim();
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vlangfile_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveFilePathlanguages
        #endregion



        #region SaveFilePathArchives
        /// <summary>
        /// Saving folder path to registry for archive files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveFilePathArchives(string saveStr)
        {
            string theConfigurationFileLocation = "ARCHIVES_PATH";
            string vPath = string.Empty;
            string vPath2 = string.Empty;
            string vFolderName = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();


            // Same rule for archives, falling back to the Archives subfolder of the common data
            // folder.
            if (comAct.directoryFind(saveStr) == 1)
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Varchives_path = saveStr.Trim();
                }
                else
                {
                    Varchives_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                vFolderName = "Archives";
                if (comAct.checkRight(vPath, 1) != @"\")
                {
                    vPath2 = vPath + @"\";
                }

                vPath2 = vPath2 + vFolderName;
                if (comAct.checkRight(vPath2, 1) != @"\")
                {
                    vPath2 = vPath2 + @"\";
                }
                Varchives_path = vPath2.Trim();
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Varchives_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveFilePathAchives
        #endregion


        #region SaveFilePathReports
        /// <summary>
        /// Saving folder path to registry for report files
        /// </summary>
        /// <param name="saveStr">path for saving</param>
        public void saveFilePathReports(string saveStr)
        {
            string theConfigurationFileLocation = "REPORTS_PATH";
            string vPath = string.Empty;
            string vPath2 = string.Empty;
            string vFolderName = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).CodeBase);

            vPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString();


            // Same rule for reports, falling back to the Reports subfolder of the common data
            // folder.
            if (comAct.directoryFind(saveStr) == 1)
            {
                if (comAct.checkRight(saveStr, 1) == @"\")
                {
                    Vreports_path = saveStr.Trim();
                }
                else
                {
                    Vreports_path = saveStr.Trim() + @"\";
                }
            }
            else
            {
                vFolderName = "Reports";
                if (comAct.checkRight(vPath, 1) != @"\")
                {
                    vPath2 = vPath + @"\";
                }

                vPath2 = vPath2 + vFolderName;
                if (comAct.checkRight(vPath2, 1) != @"\")
                {
                    vPath2 = vPath2 + @"\";
                }
                Vreports_path = vPath2.Trim();
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vreports_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveFilePathReports
        #endregion



        #region SaveExePathApplication
        /// <summary>
        /// Saving application folder path to registry
        /// </summary>
        public void saveExePathApplication()
        {
            string theConfigurationFileLocation = "APPLICATION_PATH";
            string vPath = string.Empty;


            CommonActions.CommonActions comAct = new CommonActions.CommonActions();

            // Takes no parameter and always uses the running assembly's folder. Calling it resets
            // APPLICATION_PATH to wherever the library is loaded from.
            vPath = Path.GetDirectoryName(Assembly.GetAssembly(typeof(RWRegistery)).Location);


            // If that folder is not reported present, Vapplication_path keeps its previous value,
            // possibly the empty initial string, and that value is what gets written.
            if (comAct.directoryFind(vPath) == 1)
            {
                if (comAct.checkRight(vPath, 1) == @"\")
                {
                    Vapplication_path = vPath.Trim();
                }
                else
                {
                    Vapplication_path = vPath.Trim() + @"\";
                }
            }


            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vapplication_path);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveExePathApplication
        #endregion


        #region SaveDefaultLang
        /// <summary>
        /// Saving language to registry
        /// </summary>
        /// <param name="saveInt">language id</param>
        public void saveDefaultLang(int saveInt)
        {
            string theConfigurationFileLocation = "DEFAULT_LANG";
            string svInt = saveInt.ToString();

            // Values of 1000 or more are kept and anything lower becomes enuLang.ENG. For example,
            // 999 gives ENG and 3000 stays 3000; the round trip through svInt returns the same
            // number.
            if (saveInt >= 1000)
            {
                Vdefault_lang = Convert.ToInt32(svInt);
            }
            else
            {
                Vdefault_lang = (int)CommonActions.CommonActions.enuLang.ENG;
            }
            try
            {
                // An int is passed, so the value is stored as a DWORD rather than the string
                // checkRegister writes. readDefaulLang reads both forms the same way.
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vdefault_lang);
            }
            catch (Exception)
            {

            }
            return;
        }//___________Set Default Language
        #endregion


        #region SavePrintpreview
        /// <summary>
        /// Saving print preview setting
        /// </summary>
        /// <param name="saveInt">0=no print preview</param>
        public void savePrintPreview(int saveInt)
        {
            string theConfigurationFileLocation = "PRINT_PREVIEW";
            string svInt = saveInt.ToString();

            // Only 0 and 1 are kept, for example 5 or -1 stores 0. This matches the range
            // readPrintPreview accepts.
            if (saveInt >= 0 && saveInt <= 1)
            {
                Vprint_preview = Convert.ToInt32(svInt);
            }
            else
            {
                Vprint_preview = 0;
            }
            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vprint_preview);
            }
            catch (Exception)
            {

            }
            return;
        }//___________savePint_Preview
        #endregion



        #region SaveAutoDownloadSetting
        /// <summary>
        /// Saving auto load from external database
        /// </summary>
        /// <param name="saveInt">1=auto download</param>
        public void saveAutoDownload(int saveInt)
        {
            string theConfigurationFileLocation = "DOWNLOAD_AUTO";
            // Unlike savePrintPreview, any value of 1 or more becomes 1 rather than 0. For
            // example, 5 gives 1 and -3 gives 0.
            if (saveInt >= 1)
            {
                Vdownload_auto = 1;
            }
            else
            {
                Vdownload_auto = 0;
            }

            try
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", theConfigurationFileLocation, Vdownload_auto);
            }
            catch (Exception)
            {

            }
            return;
        }//___________saveAutoDownload
        #endregion



        #region SetAllDefaults
        /// <summary>
        /// Reset all variables to defaults for registry to new
        /// </summary>
        public void setDefaultsToRegistryVariables()
        {
            try
            {
                // Only the in-memory properties change; the registry is untouched until the
                // matching save methods run. The folder paths and both dates keep their current
                // values.
                Vdefault_lang = (int)CommonActions.CommonActions.enuLang.ENG;
                Vprint_preview = 0;
                Vdownload_auto = 0;
                Vusb_path = "-";
                Vfile_extension = "txt";
            }
            catch (Exception ex)
            {
                // Rewraps the error as a plain Exception carrying only the message, so the
                // original type and stack trace are not passed on to the caller.
                throw (new Exception(ex.Message));
            }

        }
        #endregion


    }
}
