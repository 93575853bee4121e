/*
 * Builds a PDF pile list for one worksite and saves it to a file; constructing it with the full
 * argument list runs the whole job. createDocument first calls setLanguage, which reads paths and
 * the default language through RWRegistery and loads the caption table. It then calls
 * setAllPilesToPrint, which draws the page header, queries tblFinalView in the SQLite LogBook
 * database and draws one 10-point row per pile in eleven columns. Each page starts with
 * drawHeaderPart, which recomputes the header geometry, draws the logo, the worksite details and
 * the column captions, and resets the shared row cursor intRowStart_Y. A new page is added when
 * the next row would reach the bottom margin.
 */
using System;
using System.Linq;
using RWRegistery;
using SQLiteDatabase;
using EXELanguage;
using CommonActions;
using System.Data;
using System.Drawing;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

namespace LogBook
{
    /// <summary>
    /// Each instance carries the margins, worksite index and file name for one report, plus drawing
    /// state that the header and row methods share through headerPart1 and intRowStart_Y.
    /// </summary>
    public class PrintPileList
    {
        /// <summary>
        /// Geometry of the current page header, refilled by setPrintBasicCordination each time
        /// drawHeaderPart runs. Because it is a field of struct type, the assignments through
        /// this.headerPart1 change the stored value in place.
        /// </summary>
        private HeaderPart1 headerPart1;
        /// <summary>
        /// Worksite key that filters the tblFinalView, tblWorksite and tblWsOperators queries; it
        /// is concatenated into the SQL text as a number.
        /// </summary>
        private int intWsIndex;
        private int pageNo;
        private int marginTop;
        private int marginRight;
        private int marginBottom;
        private int marginLeft;
        private int printDirection = 1;
        private string paperSize = "A4";
        private string pdfFileName;
        /// <summary>
        /// Y position of the last drawn line on the current page; drawHeaderPart sets it just below
        /// the caption underline and each pile row adds 10 before drawing.
        /// </summary>
        private int intRowStart_Y;
        /// <summary>
        /// Shared by every font below: Unicode encoding with the font always embedded in the PDF.
        /// As a static field it is initialised before the static constructor body runs.
        /// </summary>
        private static XPdfFontOptions options = new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always);
        public XPen penLines = new XPen(XColors.LightGray, 1);
        /// <summary>
        /// One-point black pen used for the rule under the column captions.
        /// </summary>
        public XPen penTextBlack1 = new XPen(XColors.Black, 1);
        public XPen penTextBalck2 = new XPen(XColors.Black, 2);
        /// <summary>
        /// One-point light grey pen used for every frame and separator line of the header block.
        /// </summary>
        public XPen penGrey1px = new XPen(XColors.LightGray, 1);
        /// <summary>
        /// Of these fonts the code uses 7-point regular for pile rows, 7-point bold for captions
        /// and status words, and 9-point regular and bold for header labels and values.
        /// </summary>
        private XFont font_Calibri_6R = new XFont("Calibri", 6, XFontStyleEx.Regular, options);
        private XFont font_Calibri_6B = new XFont("Calibri", 6, XFontStyleEx.Bold, options);
        private XFont font_Calibri_6I = new XFont("Calibri", 6, XFontStyleEx.Italic, options);
        private XFont font_Calibri_7R = new XFont("Calibri", 7, XFontStyleEx.Regular, options);
        private XFont font_Calibri_7B = new XFont("Calibri", 7, XFontStyleEx.Bold, options);
        private XFont font_Calibri_7I = new XFont("Calibri", 7, XFontStyleEx.Italic, options);
        private XFont font_Calibri_8R = new XFont("Calibri", 8, XFontStyleEx.Regular, options);
        private XFont font_Calibri_8B = new XFont("Calibri", 8, XFontStyleEx.Bold, options);
        private XFont font_Calibri_8I = new XFont("Calibri", 8, XFontStyleEx.Italic, options);
        private XFont font_Calibri_9R = new XFont("Calibri", 9, XFontStyleEx.Regular, options);
        private XFont font_Calibri_9B = new XFont("Calibri", 9, XFontStyleEx.Bold, options);
        private XFont font_Calibri_9I = new XFont("Calibri", 9, XFontStyleEx.Italic, options);
        private XFont font_Calibri_10R = new XFont("Calibri", 10, XFontStyleEx.Regular, options);
        private XFont font_Calibri_10B = new XFont("Calibri", 10, XFontStyleEx.Bold, options);
        private XFont font_Calibri_10I = new XFont("Calibri", 10, XFontStyleEx.Italic, options);
        private XFont font_Calibri_11R = new XFont("Calibri", 11, XFontStyleEx.Regular, options);
        private XFont font_Calibri_11B = new XFont("Calibri", 11, XFontStyleEx.Bold, options);
        private XFont font_Calibri_11I = new XFont("Calibri", 11, XFontStyleEx.Italic, options);
        private XFont font_Calibri_12R = new XFont("Calibri", 12, XFontStyleEx.Regular, options);
        private XFont font_Calibri_12B = new XFont("Calibri", 12, XFontStyleEx.Bold, options);
        private XFont font_Calibri_12I = new XFont("Calibri", 12, XFontStyleEx.Italic, options);
        private XFont font_Calibri_13R = new XFont("Calibri", 13, XFontStyleEx.Regular, options);
        private XFont font_Calibri_13B = new XFont("Calibri", 13, XFontStyleEx.Bold, options);
        private XFont font_Calibri_13I = new XFont("Calibri", 13, XFontStyleEx.Italic, options);
        private XFont font_Calibri_14R = new XFont("Calibri", 14, XFontStyleEx.Regular, options);
        private XFont font_Calibri_14B = new XFont("Calibri", 14, XFontStyleEx.Bold, options);
        private XFont font_Calibri_14I = new XFont("Calibri", 14, XFontStyleEx.Italic, options);
        /// <summary>
        /// Supplies the language file path, default language, reports path and database path;
        /// setLanguage must run its read methods before any of these properties are used.
        /// </summary>
        RWRegistery.RWRegistery plPrintWR = new RWRegistery.RWRegistery();
        /// <summary>
        /// Loads caption groups from the language XML file whose folder and name setLanguage
        /// assigns.
        /// </summary>
        EXELanguage.exeLanguage plPrintPLang = new EXELanguage.exeLanguage();
        /// <summary>
        /// Used here for checkRight on the language path and fromEpoch to turn stored timestamps
        /// into DateTime values.
        /// </summary>
        CommonActions.CommonActions plPCommonAct = new CommonActions.CommonActions();
        /// <summary>
        /// Caption rows for this report, filled by setLanguage; drawHeaderPart reads column 1 of
        /// rows 0 to 19.
        /// </summary>
        DataTable Text_Datatable = new DataTable();
        DataTable PL_CommonDatatabe = new DataTable();

        /// <summary>
        /// Corner points of the header box and the logo box in page points, plus the width of one
        /// of the eleven table columns.
        /// </summary>
        private struct HeaderPart1
        {
            public int H1_cordTopLeft_X;
            public int H1_cordTopLeft_Y;
            public int H1_cordTopRight_X;
            public int H1_cordTopRight_Y;
            public int H1_cordBottomLeft_X;
            public int H1_cordBottomLeft_Y;
            public int H1_cordBottomRight_X;
            public int H1_cordBottomRight_Y;
            public int H1_pageCenter;
            public int H1_cordImageTopLeft_X;
            public int H1_cordImageTopLeft_Y;
            public int H1_cordImageTopRight_X;
            public int H1_cordImageTopRight_Y;
            public int H1_cordImageBottomLeft_X;
            public int H1_cordImageBottomLeft_Y;
            public int H1_cordImageBottomRight_X;
            public int H1_cordImageBottomRight_Y;
            public Image H1_LogoImage;
            /// <summary>
            /// Width of one table column: the printable width divided by 11 with integer division,
            /// so column k starts at MarginLeft + k times this value.
            /// </summary>
            public int H1_SmallHeaderPixel;
        }

        /// <summary>
        /// Selects which worksite's piles and header details are printed.
        /// </summary>
        public int IntWsIndex
        {
            get { return intWsIndex; }
            set { intWsIndex = value; }
        }
    
        public int PageNo
        {
            get { return pageNo; }
            set { pageNo = value; }
        }

        public int MarginTop
        {
            get { return marginTop; }
            set { marginTop = value; }
        }

        public int MarginRight
        {
            get { return marginRight; }
            set { marginRight = value; }
        }

        public int MarginBottom
        {
            get { return marginBottom; }
            set { marginBottom = value; }
        }

        public int MarginLeft
        {
            get { return marginLeft; }
            set { marginLeft = value; }
        }

        public int PrintDirection
        {
            get { return printDirection; }
            set { printDirection = value; }
        }

        /// <summary>
        /// The getter trims the stored text; the setter calls ToString on the value, so assigning
        /// null throws.
        /// </summary>
        public string PaperSize
        {
            get { return paperSize.Trim(); }
            set { paperSize = value.ToString(); }
        }

        /// <summary>
        /// The stored name is trimmed on read, so a name must be assigned before the getter is used
        /// because the field starts null.
        /// </summary>
        public string PdfFileName
        {
            get { return pdfFileName.Trim(); }
            set { pdfFileName = value.ToString(); }
        }

        /// <summary>
        /// Runs once for the type, before the first instance is created, so the instance XFont
        /// fields are built only after CalculateAndPrint.useFailsafeFonts has been called.
        /// </summary>
        static PrintPileList()
        {
            CalculateAndPrint.useFailsafeFonts();
        }

        /// <summary>
        /// Leaves margins at zero and no file name; callers must set the properties and call
        /// createDocument themselves.
        /// </summary>
        public PrintPileList()
        {

        }

        /// <summary>
        /// Stores the page settings through the properties and immediately builds and saves the
        /// PDF, so any failure in reading, querying or saving surfaces as an exception from this
        /// constructor.
        /// </summary>
        public PrintPileList(int intMrT, int intMrR, int intMrB, int intMrL, string
                    strPaSize, int intPaDirect, int intWsInd, string pdfFname2)
        {
            MarginTop = intMrT;
            MarginRight = intMrR;
            MarginBottom = intMrB;
            MarginLeft = intMrL;
            PaperSize = strPaSize;
            PrintDirection = intPaDirect;
            IntWsIndex = intWsInd;
            // Trimmed here as well as in the property getter; createDocument saves to the field
            // directly.
            PdfFileName = pdfFname2.Trim();
            createDocument();
        }

        /// <summary>
        /// Creates a new document with one page and its graphics surface, fills it and writes it to
        /// pdfFileName. setLanguage has to come first because the header needs the caption table
        /// and the pile query needs the database path it reads.
        /// </summary>
        public void createDocument()
        {
            PdfDocument pdfDocu = new PdfDocument();
            PdfPage page = pdfDocu.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            
            try
            {
                // Loads paths and captions; skipping this leaves Text_Datatable empty and the
                // header's row lookups throw.
                this.setLanguage();
                setAllPilesToPrint(gfx, options, pdfDocu, page);
                // Writes every page added so far, including those added inside setAllPilesToPrint,
                // to the file name given at construction.
                pdfDocu.Save(pdfFileName);
            }
            catch (Exception exp)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not attached.
                throw new Exception(exp.Message);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Reads configuration through plPrintWR, points the language reader at the right XML file
        /// and loads the two caption groups this report uses.
        /// </summary>
        public void setLanguage()
        {
            // These read calls fill the plPrintWR properties used here and later: Vlangfile_path,
            // Vdefault_lang, Vreports_path and Vdatabase_path.
            plPrintWR.checkRegister();
            plPrintWR.readDefaulLang();
            plPrintWR.readFileLanguagesFile();
            plPrintWR.readFileReportsFile();
            plPrintWR.readFileDatabaseFile();

            plPrintPLang.xmlFilePath = plPrintWR.Vlangfile_path;

            // When checkRight with 1 does not give a backslash for the trimmed path, one is
            // appended so the XML file name can be joined to the folder.
            if (plPCommonAct.checkRight(plPrintPLang.xmlFilePath.Trim(), 1) != "\\")
            {
                plPrintPLang.xmlFilePath = plPrintPLang.xmlFilePath.Trim() + "\\";
            }

            // Finnish selects the FI file; English and every other language value fall back to the
            // EN file.
            switch (plPrintWR.Vdefault_lang)
            {
                case (int)CommonActions.CommonActions.enuLang.FIN: plPrintPLang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                    break;
                case (int)CommonActions.CommonActions.enuLang.ENG: plPrintPLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
                default: plPrintPLang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
            }

            // Text_Datatable holds the captions indexed by drawHeaderPart; the Common group is
            // stored alongside it.
            Text_Datatable = plPrintPLang.getTextGroup("PrintPilelist");
            PL_CommonDatatabe = plPrintPLang.getTextGroup("Common");
        }

        /// <summary>
        /// Fills headerPart1 from the page size and margins. All page dimensions are cast to int,
        /// so fractional points are dropped before the arithmetic.
        /// </summary>
        public void setPrintBasicCordination(XGraphics gfx, XPdfFontOptions options, PdfDocument
                                               pdfDocu, PdfPage page)
        {
            int intRowHeader = 0;
            try
            {
                // Half the truncated page width.
                this.headerPart1.H1_pageCenter = ((int)page.Width) / 2;

                this.headerPart1.H1_cordTopLeft_X = this.MarginLeft;
                this.headerPart1.H1_cordTopLeft_Y = this.marginTop;

                // Right edge of the printable area, page width minus the right margin.
                this.headerPart1.H1_cordTopRight_X = ((int)page.Width) - this.MarginRight;
                this.headerPart1.H1_cordTopRight_Y = this.marginTop;

                // One sixth of the printable height, for example (842 - 20 - 20) / 6 = 133 on an
                // 842-point-high page with 20-point margins; this value is used as the bottom Y of
                // the header box as it stands, without adding the top margin.
                intRowHeader = (((int)page.Height) - this.MarginTop - this.MarginBottom) / 6;

                this.headerPart1.H1_cordBottomLeft_X = this.MarginLeft;
                this.headerPart1.H1_cordBottomLeft_Y = intRowHeader;

                this.headerPart1.H1_cordBottomRight_X = ((int)page.Width) - this.MarginRight;
                this.headerPart1.H1_cordBottomRight_Y = intRowHeader;

                this.headerPart1.H1_cordImageTopLeft_X = this.headerPart1.H1_cordTopLeft_X;
                this.headerPart1.H1_cordImageTopLeft_Y = this.headerPart1.H1_cordTopLeft_Y;

                // The logo box is 70 points wide and 30 points tall from the top-left corner; the
                // header rows are laid out below its bottom edge, MarginTop + 30.
                this.headerPart1.H1_cordImageTopRight_X = this.headerPart1.H1_cordTopLeft_X + 70;
                this.headerPart1.H1_cordImageTopRight_Y = this.headerPart1.H1_cordTopLeft_Y;

                this.headerPart1.H1_cordImageBottomLeft_X = this.headerPart1.H1_cordTopLeft_X;
                this.headerPart1.H1_cordImageBottomLeft_Y = this.headerPart1.H1_cordTopLeft_Y + 30;

                this.headerPart1.H1_cordImageBottomRight_X = this.headerPart1.H1_cordTopLeft_X + 70;
                this.headerPart1.H1_cordImageBottomRight_Y = this.headerPart1.H1_cordTopLeft_Y + 30;

                // With a 595-point-wide page and 20-point side margins: (595 - 20 - 20) / 11 = 555
                // / 11 = 50, so columns start at MarginLeft, +50, +100 and so on up to +500.
                this.headerPart1.H1_SmallHeaderPixel = (((int)page.Width) - this.MarginLeft - this.MarginRight)/11;
            
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {
 
            }
        }

        /// <summary>
        /// Draws the first header, loads every pile row of the worksite and writes them one per
        /// line, starting new pages with a fresh header when the bottom margin is reached. The gfx
        /// and page parameters are replaced locally on each page break.
        /// </summary>
        public void setAllPilesToPrint(XGraphics gfx, XPdfFontOptions options, PdfDocument
                                               pdfDocu, PdfPage page)
        {
            try
            {
                DataTable tblPilesToPrint = new DataTable();
                DateTime Timestamp = new DateTime();

                string strTypeDiameter = String.Empty, strLength = String.Empty, strCutoffDepth = String.Empty;
                string strSetDepth = String.Empty, strNameOfControlSG = String.Empty, strSetDepthCutoff = String.Empty;
                string strNameOfControlDH = String.Empty, strSetCriteria = String.Empty, strHighThreshold = String.Empty;
                string strStatus = String.Empty;//'TimeStamp  SmallPileNo    TypeDiameter     Length      Cutoff      SetDepth      NameOfControlSG      
                                                //SetCutoffDepth    NameOfControlDH      SetCriteria     HighThreshold     Status
                double tempDouble = 0;
                string stringTemp = string.Empty;
                // Bottom limit for row baselines, worked out once from the first page's height;
                // added pages are created the same way and are assumed to share this height.
                int intBreakCountinRow = (int)page.Height - this.MarginBottom;

                // Sets headerPart1 and intRowStart_Y, both needed before the first row can be
                // placed.
                this.drawHeaderPart(gfx, options, pdfDocu, page);

                // Vdatabase_path is joined directly to the file name, so it has to end with a
                // separator.
                SQLiteDatabase.SQLiteDB PilesToPrintDb = new SQLiteDatabase.SQLiteDB(plPrintWR.Vdatabase_path + "LogBookDB.db3");
                // IFNULL gives text columns '---' and numeric columns 0, so the later double.Parse
                // and int.Parse calls see a number when a field is NULL. Results are read by
                // position: index 0 is rData1 up to index 11 for rData12.
                string stringQuery = "SELECT IFNULL(fvPileID,'---') as rData1," +
                                     "IFNULL(fvPileTimeStamp,0) as rData2," +
                                     "IFNULL(fvPileInfType,'---') as rData3," +
                                     "IFNULL(fvPileInfDim,0) as rData4," +
                                     "IFNULL(fvPileInfLen,0) as rData5," +
                                     "IFNULL(fvPileDepthTotal,0) as rData6," +
                                     "IFNULL(fvPileDepthSG,0) as rData7," +
                                     "IFNULL(fvFenmetiaIDSG,'---') as rData8," +
                                     "IFNULL(fvPileDepthDH,0) as rData9," +
                                     "IFNULL(fvFenmetiaIDDH,'---') as rData10," +
                                     "IFNULL(fvPileSetCriState,0) as rData11, " +
                                     "IFNULL(fvPileName,'-') as rData12 " +
                                     "FROM tblFinalView WHERE fvWorksiteInd = " + this.intWsIndex.ToString() + ";";

                tblPilesToPrint = PilesToPrintDb.SqliteGetDataTable(stringQuery);

                // No rows means only the header page is saved.
                if (tblPilesToPrint.Rows.Count > 0)
                {
                    for (int i = 0; i < tblPilesToPrint.Rows.Count; i++)
                    {
                        // The check uses the position the row is about to take (current Y plus
                        // 10); for example, with an 842-point page and a 20-point bottom margin
                        // the limit is 822, so a row that would land at 822 or lower goes to a new
                        // page instead.
                        if ((this.intRowStart_Y + 10) >= intBreakCountinRow)
                        {
                            // The new page gets its own graphics surface and header, and
                            // drawHeaderPart resets intRowStart_Y to just under the new captions.
                            page = pdfDocu.AddPage();
                            gfx = XGraphics.FromPdfPage(page);
                            this.drawHeaderPart(gfx, options, pdfDocu, page);
                        }

                        // Padding with seven spaces and cutting to seven characters limits the
                        // pile name to its first seven characters; for example "AB" becomes "AB"
                        // after Trim and "LONGNAME1" becomes "LONGNAM". The pile is printed as
                        // ID/name, for example "12/AB".
                        stringTemp = tblPilesToPrint.Rows[i][11].ToString() + "       ";
                        stringTemp = stringTemp.Substring(0, 7);

                        // Advance before drawing, so the first row sits 10 points below the
                        // caption underline.
                        this.intRowStart_Y = this.intRowStart_Y + 10;
                        //Pile number
                        gfx.DrawString(tblPilesToPrint.Rows[i][0].ToString() + "/" + stringTemp.Trim(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft, this.intRowStart_Y, XStringFormat.Default);
                        //TimeStamp
                        Timestamp = plPCommonAct.fromEpoch(tblPilesToPrint.Rows[i][1].ToString());

                        // Column 1 is shifted 10 points left, matching the caption placed in
                        // drawHeaderPart; the date text follows the current culture's
                        // DateTime.ToString format.
                        gfx.DrawString(Timestamp.ToString(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel - 10, this.intRowStart_Y, XStringFormat.Default);
                        //Type diamter
                        gfx.DrawString(tblPilesToPrint.Rows[i][2].ToString(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 2, this.intRowStart_Y, XStringFormat.Default);
                        //Dimension 
                        gfx.DrawString(tblPilesToPrint.Rows[i][3].ToString(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 3, this.intRowStart_Y, XStringFormat.Default);
                        //Length
                        tempDouble = double.Parse(tblPilesToPrint.Rows[i][4].ToString()) / 100;

                        // The stored length is divided by 100 and shown with two decimals, for
                        // example 1250 prints as 12.50. double.Parse uses the current culture, and
                        // a non-numeric value throws and is rethrown below.
                        gfx.DrawString(String.Format("{0:0.00}", tempDouble), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 4, this.intRowStart_Y, XStringFormat.Default);
                        //Depth total
                        tempDouble = double.Parse(tblPilesToPrint.Rows[i][5].ToString()) / 1000;

                        // Depth values are divided by 1000 and shown with three decimals, for
                        // example 4567 prints as 4.567; the same applies to the control-side and
                        // hammer-side depths.
                        gfx.DrawString(String.Format("{0:0.000}", tempDouble), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 5, this.intRowStart_Y, XStringFormat.Default);
                        //Depth on Control side
                        tempDouble = double.Parse(tblPilesToPrint.Rows[i][6].ToString()) / 1000;

                        gfx.DrawString(String.Format("{0:0.000}", tempDouble), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 6, this.intRowStart_Y, XStringFormat.Default);
                        //Control nameon Control side
                        gfx.DrawString(tblPilesToPrint.Rows[i][7].ToString(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 7, this.intRowStart_Y, XStringFormat.Default);
                        //Depth on hammer side
                        tempDouble = double.Parse(tblPilesToPrint.Rows[i][8].ToString()) / 1000;

                        gfx.DrawString(String.Format("{0:0.000}", tempDouble), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 8, this.intRowStart_Y, XStringFormat.Default);
                        //Control name on Hammer side
                        gfx.DrawString(tblPilesToPrint.Rows[i][9].ToString(), font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 9, this.intRowStart_Y, XStringFormat.Default);
                        //Status
                        if (int.Parse(tblPilesToPrint.Rows[i][10].ToString()) == 0)
                        {
                            // Status code from rData11: 0 draws an empty string, 1 draws LOW in
                            // red bold, 2 HIGH in dark red bold and 3 OK in green bold; any other
                            // value draws nothing. int.Parse throws on non-integer text.
                            gfx.DrawString("", font_Calibri_7R, XBrushes.Black,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 10, this.intRowStart_Y, XStringFormat.Default);
                        }
                        else if (int.Parse(tblPilesToPrint.Rows[i][10].ToString()) == 1)
                        {
                            gfx.DrawString("LOW", font_Calibri_7B, XBrushes.Red,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 10, this.intRowStart_Y, XStringFormat.Default);
                        }
                        else if (int.Parse(tblPilesToPrint.Rows[i][10].ToString()) == 2)
                        {
                            gfx.DrawString("HIGH", font_Calibri_7B, XBrushes.DarkRed,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 10, this.intRowStart_Y, XStringFormat.Default);
                        }
                        else if (int.Parse(tblPilesToPrint.Rows[i][10].ToString()) == 3)
                        {
                            gfx.DrawString("OK", font_Calibri_7B, XBrushes.Green,
                            this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 10, this.intRowStart_Y, XStringFormat.Default);
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                // As in createDocument, only the message of the original exception is kept.
                throw new Exception(exp.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Draws one full page header and leaves intRowStart_Y just below it, ready for pile rows.
        /// It recomputes the header geometry, then draws the logo, the labelled worksite, project,
        /// customer, company, date, operator and page fields in a framed block, and finally the
        /// column captions with a black rule. It runs its own database queries on every call, so
        /// each page repeats them.
        /// </summary>
        public void drawHeaderPart(XGraphics gfx, XPdfFontOptions options, PdfDocument
                                               pdfDocu, PdfPage page)
        {
            string strWorksiteNameText = string.Empty, strWorksiteName = string.Empty,
                strWorksiteProjectText = string.Empty, strWorksiteProject = string.Empty,
                strCustomerText = string.Empty, strCustomer = string.Empty,
                strCompanyText = string.Empty, strCompany = string.Empty,
                strOperatorsText = string.Empty, strOperators = string.Empty,
                strFromText = string.Empty, strFrom = string.Empty,
                strUntillText = string.Empty, strUntill = string.Empty,
                strPageText = string.Empty, strPage = string.Empty;

            string strAddress = string.Empty, strContCurrency = string.Empty,
                strPhone = string.Empty, strVersionDate = string.Empty, 
                strVersionNo = string.Empty, strTimestamp = string.Empty, strPileNo = string.Empty,
                strTypeDim = string.Empty, strLenght = string.Empty, strCutoff = string.Empty, 
                strSetDepth = string.Empty, strNameofControlSG = string.Empty, strSetDepthCutoff = string.Empty,
                strnameOfControlDH = string.Empty, strSetCriteria = string.Empty, strSetHighThreshold = string.Empty,
                strStatus = string.Empty;

            DataTable tblWorksiteListData = new DataTable();
            DateTime dTime = new DateTime();

            int inHeaderItem_Hlocation = 0, intLeftpos = 0;

            string stringTemp = string.Empty;
            try
            {
                //Setting-up header out lines
                setPrintBasicCordination(gfx, options, pdfDocu, page);

                // The logo is read from the reports folder on every page and drawn at one third of
                // its width and height from the top-left of the logo box; a missing file throws
                // and aborts the whole document.
                XImage imgLogo = XImage.FromFile(plPrintWR.Vreports_path + "companylogo.png");
                gfx.DrawImage(imgLogo, this.headerPart1.H1_cordImageTopLeft_X, 
                    this.headerPart1.H1_cordImageTopLeft_Y, imgLogo.Width/3, imgLogo.Height/3);

                // Released right after drawing because a new XImage is loaded for each page.
                imgLogo.Dispose();

                // The page just added is the last one, so the current page count is its page
                // number. Caption lookups below read column 1 of Text_Datatable rows 0 to 6 and 8
                // to 19 by position, so the caption group must have at least 20 rows in that
                // order.
                strPage = pdfDocu.PageCount.ToString();

                /*0*/strWorksiteNameText = Text_Datatable.Rows[0][1].ToString();            
                /*1*/strWorksiteProjectText = Text_Datatable.Rows[1][1].ToString();
                /*2*/strCustomerText = Text_Datatable.Rows[2][1].ToString();
                /*3*/strCompanyText = Text_Datatable.Rows[3][1].ToString();
                /*4*/strOperatorsText = Text_Datatable.Rows[4][1].ToString();
                /*5*/strFromText = Text_Datatable.Rows[5][1].ToString();
                /*6*/strUntillText = Text_Datatable.Rows[6][1].ToString();
                /*8*/strPageText = Text_Datatable.Rows[8][1].ToString();
                /*9*/strTimestamp = Text_Datatable.Rows[9][1].ToString();
                /*10*/strPileNo = Text_Datatable.Rows[10][1].ToString();
                /*11*/strTypeDim = Text_Datatable.Rows[11][1].ToString();
                /*12*/strLenght = Text_Datatable.Rows[12][1].ToString();
                /*13*/strCutoff = Text_Datatable.Rows[13][1].ToString();
                /*14*/strSetDepth = Text_Datatable.Rows[14][1].ToString();
                /*15*/strNameofControlSG = Text_Datatable.Rows[15][1].ToString();
                /*16*/strSetDepthCutoff = Text_Datatable.Rows[16][1].ToString();
                /*17*/strnameOfControlDH = Text_Datatable.Rows[17][1].ToString();
                /*18*/strSetCriteria = Text_Datatable.Rows[18][1].ToString();
                /*19*/strSetHighThreshold = Text_Datatable.Rows[19][1].ToString();

                // The same LogBook database file as the pile query, opened again for the header
                // data.
                SQLiteDatabase.SQLiteDB tblWorksiteList = new SQLiteDatabase.SQLiteDB(plPrintWR.Vdatabase_path + "LogBookDB.db3");

                // Company name from the row with companyInd 1; '---' is used when the name is NULL
                // or no such row exists.
                stringTemp = "SELECT IFNULL(companyName,'---') as con FROM tblCompany WHERE companyInd = " +
                                    "1;";
                tblWorksiteListData = tblWorksiteList.SqliteGetDataTable(stringTemp);

                if (tblWorksiteListData.Rows.Count > 0)
                {
                    strCompany = tblWorksiteListData.Rows[0]["con"].ToString();
                }
                else
                {
                    strCompany = "---";
                }

                tblWorksiteListData.Clear();

                // Name, project, customer and start and end epochs of the selected worksite, with
                // '---' or 0 for NULL fields.
                stringTemp = "SELECT IFNULL(worksiteName,'---') as ws1, "+
                    "IFNULL(worksiteProject,'---') as ws2," +
                    "IFNULL(worksiteCustomer,'---') as ws3, " +
                    "IFNULL(worksiteStart,0) as ws4, " +
                    "IFNULL(worksiteEnd,0) as ws5 " +
                    "FROM tblWorksite WHERE " +
                    "worksiteInd = " + this.intWsIndex + " ;";

                tblWorksiteListData = tblWorksiteList.SqliteGetDataTable(stringTemp);
                // When no worksite row matches, all five values keep their empty-string initial
                // values and are drawn blank.
                if (tblWorksiteListData.Rows.Count > 0)
                {
                    strWorksiteName = tblWorksiteListData.Rows[0]["ws1"].ToString();
                    strWorksiteProject = tblWorksiteListData.Rows[0]["ws2"].ToString();
                    strCustomer = tblWorksiteListData.Rows[0]["ws3"].ToString();

                    // Epoch values go through fromEpoch and print as short dates in the current
                    // culture.
                    dTime = plPCommonAct.fromEpoch(tblWorksiteListData.Rows[0]["ws4"].ToString());
                    strFrom = dTime.ToShortDateString();
                    dTime = plPCommonAct.fromEpoch(tblWorksiteListData.Rows[0]["ws5"].ToString());
                    strUntill = dTime.ToShortDateString();
                }
                tblWorksiteListData.Clear();

                // Operators of the worksite in wsoTableInd order.
                stringTemp = "SELECT IFNULL(wsoOperatorName,'---') as oName " +
                                 "FROM tblWsOperators " +
                                 "WHERE wsoWorksiteInd = " + this.intWsIndex + " " +
                                 "ORDER BY wsoTableInd;";
                tblWorksiteListData = tblWorksiteList.SqliteGetDataTable(stringTemp);

                if (tblWorksiteListData.Rows.Count > 0)
                {
                    // Names are joined with ", " and no separator after the last, for example two
                    // rows X and Y give "X, Y"; no rows give "---".
                    for (int i = 0; i < tblWorksiteListData.Rows.Count; i++)
                    {
                        strOperators = strOperators + tblWorksiteListData.Rows[i]["oName"].ToString();
                        if ((i + 1) < tblWorksiteListData.Rows.Count)
                        {
                            strOperators = strOperators + ", ";
                        }
                    }
                }
                else
                {
                    strOperators = "---";
                }
                
                // Separator across the full printable width at the bottom of the logo box, 30
                // points below the top margin.
                gfx.DrawLine(this.penGrey1px, this.headerPart1.H1_cordTopLeft_X, this.headerPart1.H1_cordTopLeft_Y + 30,
                                                ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordTopLeft_Y + 30);

                //GENERAL INFORMATION
                inHeaderItem_Hlocation = 10;
                // Header rows start 10 points below the logo box and step down by 12; labels sit 2
                // points inside the left margin.
                intLeftpos = 2;

                //strWorksiteName
                gfx.DrawString(strWorksiteNameText, font_Calibri_9R, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                // Values are placed at x = 82 on the page itself, not offset by MarginLeft, so
                // they line up with labels only for small left margins.
                intLeftpos = 82;
                gfx.DrawString(strWorksiteName, font_Calibri_9B, XBrushes.Black,
                    intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                // Short underline spanning 186 points from the left margin under the worksite name
                // row.
                gfx.DrawLine(this.penGrey1px, MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y 
                        + inHeaderItem_Hlocation + 3, MarginLeft + 186, this.headerPart1.H1_cordImageBottomLeft_Y 
                        + inHeaderItem_Hlocation + 3);
                // With a top margin of 20 the label rows land at 60, 72, 84, 96 and 108; company
                // and From share the 96 row, and operators, Until and Page share the 108 row.
                inHeaderItem_Hlocation = inHeaderItem_Hlocation + 12;

                //strWorksiteProject
                intLeftpos = 2;
                gfx.DrawString(strWorksiteProjectText, font_Calibri_9R, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);

                intLeftpos = 82;
                gfx.DrawString(strWorksiteProject, font_Calibri_9B, XBrushes.Black,
                    intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                gfx.DrawLine(this.penGrey1px, MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, MarginLeft + 186, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3);
                 inHeaderItem_Hlocation = inHeaderItem_Hlocation + 12;
                //strCustomer
                intLeftpos = 2;
                gfx.DrawString(strCustomerText, font_Calibri_9R, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 
                intLeftpos = 82;
                gfx.DrawString(strCustomer, font_Calibri_9B, XBrushes.Black,
                    intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 // The customer underline is twice as long, 372 points.
                 gfx.DrawLine(this.penGrey1px, MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, MarginLeft + 372, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3);
                 inHeaderItem_Hlocation = inHeaderItem_Hlocation + 12;
                //strCompany
                intLeftpos = 2;
                gfx.DrawString(strCompanyText, font_Calibri_9R, XBrushes.Black,
                   this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 
                intLeftpos = 82;
                gfx.DrawString(strCompany, font_Calibri_9B, XBrushes.Black,
                    intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 // Full-width line under the company row, which also underlines the From field on
                 // the same line.
                 gfx.DrawLine(this.penGrey1px, this.headerPart1.H1_cordTopLeft_X, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3);
                 //strFrom
                 intLeftpos = (((int)page.Width - MarginLeft - MarginRight)/3);
                // From and Until labels start one third of the printable width in from the left
                // margin, with their dates 50 points further right.
                gfx.DrawString(strFromText, font_Calibri_9R, XBrushes.Black,
                   this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                intLeftpos = intLeftpos + 50;
                gfx.DrawString(strFrom, font_Calibri_9B, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);

                // Moves to the last header row, holding operators, Until and the page number.
                inHeaderItem_Hlocation = inHeaderItem_Hlocation + 12;
                //strOperators
                intLeftpos = 2;
                gfx.DrawString(strOperatorsText, font_Calibri_9R, XBrushes.Black,
                   this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 
                intLeftpos = 82;
                gfx.DrawString(strOperators, font_Calibri_9B, XBrushes.Black,
                    intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                 // Vertical divider at MarginLeft + 186, from under the operators row up to the
                 // bottom of the logo box.
                 gfx.DrawLine(this.penGrey1px, MarginLeft + 186, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, MarginLeft + 186, this.headerPart1.H1_cordImageBottomRight_Y);
                 //strUntill
                 intLeftpos = (((int)page.Width - MarginLeft - MarginRight) / 3);
                gfx.DrawString(strUntillText, font_Calibri_9R, XBrushes.Black,
                   this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                intLeftpos = intLeftpos + 50;
                gfx.DrawString(strUntill, font_Calibri_9B, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);

                //strPage
                intLeftpos = (((int)page.Width - MarginLeft - MarginRight) / 3)*2;
                // The page label starts two thirds of the printable width in, with the number 30
                // points after it.
                gfx.DrawString(strPageText, font_Calibri_9R, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);
                intLeftpos = intLeftpos + 30;
                gfx.DrawString(strPage, font_Calibri_9B, XBrushes.Black,
                    this.headerPart1.H1_cordTopLeft_X + intLeftpos, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);

                // Full-width line closing the bottom of the header frame.
                gfx.DrawLine(this.penGrey1px, this.headerPart1.H1_cordTopLeft_X , this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3);

                 // Left and right frame edges, from the closing line up to the bottom of the logo
                 // box.
                 gfx.DrawLine(this.penGrey1px, MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y);

                 gfx.DrawLine(this.penGrey1px, ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordImageBottomLeft_Y);

                 // An extra vertical divider at the fixed page position x = 389, ending at y = 82,
                 // independent of the margins.
                 gfx.DrawLine(this.penGrey1px, 389, this.headerPart1.H1_cordImageBottomLeft_Y
                        + inHeaderItem_Hlocation + 3, 389, 82);
                // Caption row sits 30 points below the last header row; with a top margin of 20
                // that is 108 + 30 = 138.
                inHeaderItem_Hlocation = inHeaderItem_Hlocation + 30;


                //Set-up header items
                gfx.DrawString(strTimestamp, font_Calibri_7B, XBrushes.Black,
                    this.MarginLeft, this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation, XStringFormat.Default);

                // Column positions follow the same MarginLeft + k times SmallHeaderPixel rule as
                // the pile rows, with column 1 also moved 10 points left.
                gfx.DrawString(strPileNo, font_Calibri_7B, XBrushes.Black,
                    this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel - 10, this.headerPart1.H1_cordImageBottomLeft_Y 
                    + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strTypeDim, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 2, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strLenght, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 3, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strCutoff, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 4, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strSetDepth, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 5, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strNameofControlSG, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 6, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strSetDepthCutoff, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 7, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strnameOfControlDH, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 8, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);
                
                gfx.DrawString(strSetCriteria, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 9, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                gfx.DrawString(strSetHighThreshold, font_Calibri_7B, XBrushes.Black,
                   this.MarginLeft + this.headerPart1.H1_SmallHeaderPixel * 10, this.headerPart1.H1_cordImageBottomLeft_Y 
                   + inHeaderItem_Hlocation, XStringFormat.Default);

                // Black rule 2 points below the caption baseline across the printable width.
                gfx.DrawLine(this.penTextBlack1, this.headerPart1.H1_cordTopLeft_X, this.headerPart1.H1_cordImageBottomLeft_Y 
                    + inHeaderItem_Hlocation + 2, ((int)page.Width - this.MarginRight), this.headerPart1.H1_cordImageBottomLeft_Y 
                    + inHeaderItem_Hlocation + 2);

                // Rows continue from the caption rule, for example 140 with a top margin of 20, so
                // the first pile row is drawn at 150.
                this.intRowStart_Y = this.headerPart1.H1_cordImageBottomLeft_Y + inHeaderItem_Hlocation + 2;

            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
            finally
            {

            }
        }
    }
}
