/*
 * Builds a pile report PDF for one worksite from a SQLite database and saves it to a file. The
 * full constructor stores margins, worksite index and output path, then calls createDocument,
 * which runs setLanguage to load registry paths and label texts, draws the piles and saves.
 * drawAllPilesToPdf reads one summary row per pile, fills pages 20 piles at a time, and calls
 * drawHeaderPart per page. That method first calls setPrintBasicCordination, which recomputes the
 * shared headerPart1 and dataPart1 layout and depth scale that every later drawing call reads.
 * Labels come from Text_Datatable by row index, so setLanguage must run before any drawing.
 */
namespace LogBook
{
    /// <summary>
    /// Keeps the layout structs, pens, fonts and label tables as instance state. One instance
    /// produces one PDF, and setPrintBasicCordination overwrites the layout fields again for each
    /// page.
    /// </summary>
    public class PrintProjectData
    {

        #region First stuct definitions

        /// <summary>
        /// Corner coordinates of the header band and of the logo box inside it, in PDF points.
        /// setPrintBasicCordination fills them: the band runs from the top margin down to one sixth
        /// of the printable height, and the logo box is 70 wide and 30 high at the top-left margin
        /// corner.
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

            public System.Drawing.Image H1_LogoImage;
        }

        /// <summary>
        /// Geometry and vertical scale of the pile area below the header. Depth and above-ground
        /// values are in the same stored units as tblFinalView. D1_GroundLevel is the page y of the
        /// zero line, and the pile bars are measured up or down from it.
        /// </summary>
        private struct DataPart1
        {
            public int D1_cordTopLeft_X;
            public int D1_cordTopLeft_Y;

            public int D1_cordTopRight_X;
            public int D1_cordTopRight_Y;

            public int D1_cordBottomLeft_X;
            public int D1_cordBottomLeft_Y;

            public int D1_cordBottomRight_X;
            public int D1_cordBottomRight_Y;

            public int D1_pageCenter;

            public int D1_GroundLevel;
            public int D1_LongestPile;
            public int D1_TotalNeededMeters;
            public int D1_MaxDepthOfPile;
            public int D1_MinOverGroundPile;
            public int D1_MinDepthOfPile;
            public int D1_MaxOverGroundPile;
            /// <summary>
            /// Points per 1000 stored depth units, because every drawing call divides a depth by
            /// 1000 before multiplying by this value. Being an int, the fraction is dropped, so 600
            /// points over 12000 units gives exactly 50 and 610 points also gives 50.
            /// </summary>
            public int D1_PxPerPileMM;

            public int D1_Depth_Cord_Top_Left_X;
            public int D1_Depth_Cord_Top_Left_Y;

            public int D1_Depth_Cord_Top_Right_X;
            public int D1_Depth_Cord_Top_Right_Y;

            public int D1_Depth_Cord_Bottom_Left_X;
            public int D1_Depth_Cord_Bottom_Left_Y;

            public int D1_Depth_Cord_Bottom_Right_X;
            public int D1_Depth_Cord_Bottom_Right_Y;

            public int D1_DepthAreaWidith;
            public int D1_DepthAreaHeight;
            public int D1_DepthAreaMarginTop;
            public int D1_DepthAreaMarginBottom;
            public int D1_DepthAreaMarginLeft;
            public int D1_DepthAreaMarginRight;
            /// <summary>
            /// X position of each of the 20 pile columns on a page. Slot i is used both for the
            /// pile ID heading and for the bars and caption of the i-th pile in the current group.
            /// </summary>
            public int[] D1_PilePlace_x;
        }

        private HeaderPart1 headerPart1;

        private DataPart1 dataPart1;

        /// <summary>
        /// sgPCommonAct turns epoch values into DateTime for the hit and worksite dates.
        /// sgPrintPLang reads label groups from the language XML. sgPrintPRWR supplies the
        /// database, reports and language paths once setLanguage has read them.
        /// </summary>
        private CommonActions.CommonActions sgPCommonAct = new CommonActions.CommonActions();
        private EXELanguage.exeLanguage sgPrintPLang = new EXELanguage.exeLanguage();
        private RWRegistery.RWRegistery sgPrintPRWR = new RWRegistery.RWRegistery();

        /// <summary>
        /// Label texts for this report, read as Rows[n][1]. Rows 0 to 16 are read, so the
        /// Project_Print1 group needs at least 17 rows, otherwise the drawing throws.
        /// </summary>
        private System.Data.DataTable Text_Datatable = new System.Data.DataTable();
        private System.Data.DataTable Pro_CommonDatatabe = new System.Data.DataTable();

        #endregion

        #region Properities
        /// <summary>
        /// GDI+ objects used only to render each pile's caption into a bitmap; img and drawinfg are
        /// recreated for each pile and disposed after use.
        /// </summary>
        private System.Drawing.Graphics drawinfg;
        private System.Drawing.SizeF textSize;
        /// <summary>
        /// bc is the caption bitmap background, transparent so the PNG overlays the page; txc is
        /// the caption text colour.
        /// </summary>
        private System.Drawing.Color bc = System.Drawing.Color.Transparent;
        private System.Drawing.Color txc = System.Drawing.Color.Black;

        /// <summary>
        /// GDI+ font used to measure and draw the rotated pile caption, while PDF text uses the
        /// XFont fields.
        /// </summary>
        private System.Drawing.Font fontTx = new System.Drawing.Font("Calibri", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        private System.Drawing.Image img = new System.Drawing.Bitmap(1, 1);

        /// <summary>
        /// Worksite key that is concatenated into every SQL query of this class, so all report data
        /// is filtered by it.
        /// </summary>
        private int intWsIndex;
        public int IntWsIndex
        {
            get
            { return intWsIndex; }
            set
            { intWsIndex = value; }
        }

        private int pageNo;
        public int PageNo
        {
            get
            { return pageNo; }
            set
            { pageNo = value; }
        }

        /// <summary>
        /// Margins in PDF points. setPrintBasicCordination reads them on each page to place the
        /// header, the data frame and the depth axis.
        /// </summary>
        private int marginTop;
        public int MarginTop
        {
            get
            { return marginTop; }
            set
            { marginTop = value; }
        }

        private int marginRight;
        public int MarginRight
        {
            get
            { return marginRight; }
            set
            { marginRight = value; }
        }

        private int marginBottom;
        public int MarginBottom
        {
            get
            { return marginBottom; }
            set
            { marginBottom = value; }
        }

        private int marginLeft;
        public int MarginLeft
        {
            get
            { return marginLeft; }
            set
            { marginLeft = value; }
        }

        private int printDirection = 1;
        public int PrintDirection
        {
            get
            { return printDirection; }
            set
            { printDirection = value; }
        }

        /// <summary>
        /// The getter returns the trimmed value and the setter stores value.ToString(), so
        /// assigning null throws.
        /// </summary>
        private string paperSize = "A4";
        public string PaperSize
        {
            get
            { return (paperSize.Trim()); }
            set
            { paperSize = value.ToString(); }
        }

        /// <summary>
        /// pdfFileName stays null after the parameterless constructor, and the getter trims it, so
        /// reading the property throws until a name is assigned. createDocument saves using the
        /// field directly.
        /// </summary>
        private string pdfFileName;
        public string PdfFileName
        {
            get
            { return (pdfFileName.Trim()); }
            set
            { pdfFileName = value.ToString(); }
        }

        #endregion


        #region Drawing Tools

        /// <summary>
        /// Shared by all XFont fields. Unicode encoding keeps label text from being limited to a
        /// single-byte code page, and embedding is left to the library default.
        /// </summary>
        private static PdfSharp.Drawing.XPdfFontOptions options = new PdfSharp.Drawing.XPdfFontOptions(PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Default);
        /// <summary>
        /// Light grey 1-point pen for the whole-step depth grid lines that drawHeaderPart draws.
        /// </summary>
        public PdfSharp.Drawing.XPen penLines = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.LightGray, 1);

        public PdfSharp.Drawing.XPen penTextBlack1 = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1);
        public PdfSharp.Drawing.XPen penTextBalck2 = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 2);

        /// <summary>
        /// These 12-point-wide pens draw the hit bars: light grey for type-1 hits, and the darker
        /// grey when that hit's vibra flag is 0. The two DH pens follow the same split, light blue
        /// normally and pure blue when the flag is 0.
        /// </summary>
        public PdfSharp.Drawing.XPen penGreySG = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(208, 211, 212), 12);//d0d3d4
        public PdfSharp.Drawing.XPen penGreyVibraOnOff = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(117, 117, 117), 12);//757575

        public PdfSharp.Drawing.XPen penGreyVibraOnOffDH = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(0, 0, 255), 12);//0000FF
        public PdfSharp.Drawing.XPen penBlueDH = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColor.FromArgb(0, 181, 226), 12);//00b5e2


        /// <summary>
        /// Fill brushes for the two legend swatches in the header, matching the type-1 and DH bar
        /// colours.
        /// </summary>
        public PdfSharp.Drawing.XBrush brushSG = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(208, 211, 212));
        public PdfSharp.Drawing.XBrush brushDH = new PdfSharp.Drawing.XSolidBrush(PdfSharp.Drawing.XColor.FromArgb(0, 181, 226));


        /// <summary>
        /// Pens for the above-ground pile bar, chosen by the pile's criteria state: 0 black, 1 red,
        /// 2 dark red, 3 green, and any other value black.
        /// </summary>
        public PdfSharp.Drawing.XPen penBlack_OGL = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 12);
        public PdfSharp.Drawing.XPen penBlack_OGL_R = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Red, 12);
        public PdfSharp.Drawing.XPen penBlack_OGL_DR = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.DarkRed, 12);
        public PdfSharp.Drawing.XPen penBlack_OGL_G = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Green, 12);


        /// <summary>
        /// Thin light grey pen for the header table rules.
        /// </summary>
        public PdfSharp.Drawing.XPen penGrey1px = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.LightGray, 1);

        /// <summary>
        /// PDF fonts, all built with the shared options; header labels use the 9-point fonts and
        /// header values the 10-point bold one.
        /// </summary>
        private PdfSharp.Drawing.XFont font_Calibri_6R = new PdfSharp.Drawing.XFont("Calibri", 6, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_6B = new PdfSharp.Drawing.XFont("Calibri", 6, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_6I = new PdfSharp.Drawing.XFont("Calibri", 6, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_7R = new PdfSharp.Drawing.XFont("Calibri", 7, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_7B = new PdfSharp.Drawing.XFont("Calibri", 7, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_7I = new PdfSharp.Drawing.XFont("Calibri", 7, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_8R = new PdfSharp.Drawing.XFont("Calibri", 8, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_8B = new PdfSharp.Drawing.XFont("Calibri", 8, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_8I = new PdfSharp.Drawing.XFont("Calibri", 8, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_9R = new PdfSharp.Drawing.XFont("Calibri", 9, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_9B = new PdfSharp.Drawing.XFont("Calibri", 9, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_9I = new PdfSharp.Drawing.XFont("Calibri", 9, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_10R = new PdfSharp.Drawing.XFont("Calibri", 10, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_10B = new PdfSharp.Drawing.XFont("Calibri", 10, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_10I = new PdfSharp.Drawing.XFont("Calibri", 10, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_11R = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_11B = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_11I = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_12R = new PdfSharp.Drawing.XFont("Calibri", 12, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_12B = new PdfSharp.Drawing.XFont("Calibri", 12, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_12I = new PdfSharp.Drawing.XFont("Calibri", 12, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_13R = new PdfSharp.Drawing.XFont("Calibri", 13, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_13B = new PdfSharp.Drawing.XFont("Calibri", 13, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_13I = new PdfSharp.Drawing.XFont("Calibri", 13, PdfSharp.Drawing.XFontStyleEx.Italic, options);

        private PdfSharp.Drawing.XFont font_Calibri_14R = new PdfSharp.Drawing.XFont("Calibri", 14, PdfSharp.Drawing.XFontStyleEx.Regular, options);
        private PdfSharp.Drawing.XFont font_Calibri_14B = new PdfSharp.Drawing.XFont("Calibri", 14, PdfSharp.Drawing.XFontStyleEx.Bold, options);
        private PdfSharp.Drawing.XFont font_Calibri_14I = new PdfSharp.Drawing.XFont("Calibri", 14, PdfSharp.Drawing.XFontStyleEx.Italic, options);


        #endregion

        #region Initialization
        /// <summary>
        /// Runs once before the first instance is built, and so before any instance XFont field is
        /// created.
        /// </summary>
        static PrintProjectData() { CalculateAndPrint.useFailsafeFonts(); }

        /// <summary>
        /// Leaves every setting at its default and draws nothing. A caller must assign PdfFileName,
        /// IntWsIndex and the margins before calling createDocument.
        /// </summary>
        public PrintProjectData() { }

        /// <summary>
        /// Assigns the properties and then calls createDocument, so construction itself queries the
        /// database, draws and saves the PDF. Any failure surfaces as an exception from the
        /// constructor.
        /// </summary>
        public PrintProjectData(
            int intMrT, int intMrR, int intMrB, int intMrL,
            string strPaSize, int intPaDirect, int intWsInd, string pdfFname2)
        {
            MarginTop = intMrT;
            MarginRight = intMrR;
            MarginBottom = intMrB;
            MarginLeft = intMrL;
            PaperSize = strPaSize;
            PrintDirection = intPaDirect;
            IntWsIndex = intWsInd;
            // A null pdfFname2 throws here, before any drawing starts.
            PdfFileName = pdfFname2.Trim();

            createDocument();
        }
        #endregion

        #region Object functions
        /// <summary>
        /// Creates the document with its first page up front. drawAllPilesToPdf draws the first 20
        /// piles on this page and adds further pages itself. The file is saved even when no pile
        /// row exists, giving a single empty page.
        /// </summary>
        public void createDocument()
        {
            // Create a new PDF document
            PdfSharp.Pdf.PdfDocument pdfDocu = new PdfSharp.Pdf.PdfDocument();

            // Create a new page
            PdfSharp.Pdf.PdfPage page = pdfDocu.AddPage();

            // Get an XGraphics object for drawing
            PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);

            try
            {
                // Must run before drawing, because it loads the database and reports paths and the
                // Text_Datatable labels that every later step uses.
                setLanguage();

                drawAllPilesToPdf(gfx, options, pdfDocu, page);

                // Save the document...
                pdfDocu.Save(pdfFileName);
            }
            catch (System.Exception ex)
            {
                // Rethrows as a plain Exception that carries only the message, so callers see the
                // text but not the original exception type.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one summary row per pile and draws the piles in groups of up to 20 per page. For
        /// each group it draws the header and frame. Then, for each pile, it fetches the hits in
        /// time order, draws an above-ground bar, stacks one bar per hit below ground by cumulative
        /// depth, and places a rotated caption. gfx and page are reassigned when a page is added,
        /// so the caller's references still point to the first page.
        /// </summary>
        public void drawAllPilesToPdf(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XPdfFontOptions options, PdfSharp.Pdf.PdfDocument pdfDocu, PdfSharp.Pdf.PdfPage page)
        {
            System.Data.DataTable dt_PileCount = new System.Data.DataTable();
            System.Data.DataTable dt_PileInfo = new System.Data.DataTable();
            System.Data.DataTable dt_HitInfo = new System.Data.DataTable();
            System.DateTime dUnixToDateTime;
            int intWrComNum = 0;



            // Counts the piles drawn so far across all pages. Piles are drawn in row order, so it
            // equals the current pile's row index and can index intPileOverGroundT.
            int intcnt = 0;
            int[] intPileLangth; int[] intPileDepthT; int[] intPileDepthBE; int[] intPileOverGroundT; int[] intPileDepthSG; int[] intPileVibraDepthSG; int[] intPileDepthDH; int[] intPileVibraDepthDH; int[] intChkCriHits; int[] intChkCriEnergy; int[] intChkCriDepth; int[] intChkCriState;
            double dblxPilePlace, dblyPileHeigth;
            double xctxh, yctxh;
            string strSearch = string.Empty; int intDoNum = 0;
            // Opened after setLanguage has filled Vdatabase_path. The path is concatenated
            // straight onto the file name, so it must already end in a separator.
            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");
            string strSgTest = string.Empty;
            string strDHTest = string.Empty;
            string strOnOffTest = string.Empty;
            string strPileTest = string.Empty;
            string strDeepTest = string.Empty;

            try
            {
                // The initial 1x1 bitmap and a Graphics on it are disposed at once; each pile
                // later creates its own bitmap, while drawbtxt is reused for all captions.
                System.Drawing.Brush drawbtxt = new System.Drawing.SolidBrush(txc);
                drawinfg = System.Drawing.Graphics.FromImage(img);
                //Normal image
                img.Dispose();
                drawinfg.Dispose();

                try
                {
                    // Deletes every .pmk file in the reports directory before drawing; a failure
                    // here aborts the whole report.
                    foreach (string fil in System.IO.Directory.EnumerateFiles(sgPrintPRWR.Vreports_path, "*.pmk"))
                        System.IO.File.Delete(fil);
                }
                catch (System.Exception ex)
                { throw new System.Exception(ex.Message); }

                // Per-pile hit list, refilled for each pile and cleared after its caption is
                // drawn. PILE_HIT_TYPE holds 1 or 4, and PILE_HIT_DEPTH is the amount that hit
                // adds when the bars are stacked.
                dt_PileInfo.Columns.Add("PILE_ID", typeof(string));

                //INT or DATETIME
                dt_PileInfo.Columns.Add("PILE_FENMETIA_IND", typeof(int));
                dt_PileInfo.Columns.Add("PILE_HIT_TIME", typeof(int));
                dt_PileInfo.Columns.Add("PILE_HIT_TYPE", typeof(int));
                dt_PileInfo.Columns.Add("PILE_HIT_DEPTH", typeof(int));
                dt_PileInfo.Columns.Add("PILE_HIT_VIBRAONOFF", typeof(int));

                #region Get Data & Calculate

                string strfvPileIDNum = string.Empty;


                int[] intPilColNum;
                int intCntPilNum = 0;
                int intFvRowNum = 0;
                int intHTCountNum = 0;
                int intRunCnt = 0;
                int intLPoint = 0;
                int intHitDepth = 0;
                int intTypeMode = 0;
                int intIdpr = 0;
                int intIdpt = 0;
                int intOnOff = 0;
                int intPdDTist = 0;

                int intszPilesOverPage = 0;

                string[] strfvPileIDA = null;
                int[] intPileToArray = new int[20];

                // strPileToArray holds the pile IDs of the current page group, padded with "-".
                // intPileToArray maps each slot to that pile's row index in the summary arrays.
                string[] strPileToArray = new string[] { "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-" };

                #endregion

                #region Get pilenumber and needed lines count

                // Returns one row per pile of the worksite, sorted numerically by pile ID. IFNULL
                // turns missing values into 0, or '-' for the ID, so the int.Parse calls below see
                // a number.
                strSearch = "SELECT IFNULL(fvTableInd,0) as pIND, IFNULL(fvPileID,'-') as pID, IFNULL(fvPileInfLen,0) as pLen ,  IFNULL(fvPileDepthTotal,0) as pDepthT,  IFNULL(fvPileDepthSG,0) as pDepthSG, IFNULL(fvVibraOffSG,0) as pDepthVibraOffSG,  IFNULL(fvPileDepthDH,0) as pDepthDH,IFNULL(fvVibraOffDH,0) as pDepthVibraOffDH, IFNULL(fvPileSetCriHits,0) as pCriHits, IFNULL(fvPileSetCriEnergy,0) as pCriEnergy, IFNULL(fvPileSetCriDepth,0) as pCriDepth, IFNULL(fvPileSetCriState,0) as pCriState FROM tblFinalView WHERE fvWorksiteInd = " + IntWsIndex + " ORDER BY Cast(fvPileID as numeric);";
                dt_PileCount = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

                if (dt_PileCount.Rows.Count > 0)
                {
                    strfvPileIDA = new string[dt_PileCount.Rows.Count];
                    intPilColNum = new int[dt_PileCount.Rows.Count];
                    intPileDepthBE = new int[dt_PileCount.Rows.Count];
                    intPileLangth = new int[dt_PileCount.Rows.Count];
                    intPileDepthT = new int[dt_PileCount.Rows.Count];
                    intPileOverGroundT = new int[dt_PileCount.Rows.Count];
                    intPileDepthSG = new int[dt_PileCount.Rows.Count];
                    intPileDepthDH = new int[dt_PileCount.Rows.Count];
                    intPileVibraDepthSG = new int[dt_PileCount.Rows.Count];
                    intPileVibraDepthDH = new int[dt_PileCount.Rows.Count];
                    intChkCriHits = new int[dt_PileCount.Rows.Count];
                    intChkCriEnergy = new int[dt_PileCount.Rows.Count];
                    intChkCriDepth = new int[dt_PileCount.Rows.Count];
                    intChkCriState = new int[dt_PileCount.Rows.Count];

                    for (intFvRowNum = 0; intFvRowNum < dt_PileCount.Rows.Count; intFvRowNum++)
                    {
                        //fvPileID
                        strfvPileIDA[intFvRowNum] = dt_PileCount.Rows[intFvRowNum]["pID"].ToString();

                        //fvTableInd
                        intPilColNum[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pIND"].ToString());
                        // The stored length is multiplied by 10 to match the depth units; 1200
                        // becomes 12000. getMaxLeghtOverGroundLevel and getMinLeghtOverGroundLevel
                        // apply the same factor in SQL, and the two must stay in step for the
                        // scale to fit.
                        intPileLangth[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pLen"].ToString()) * 10;
                        intPileDepthT[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pDepthT"].ToString());
                        intPileDepthSG[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pDepthSG"].ToString());
                        intPileDepthDH[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pDepthDH"].ToString());
                        intPileVibraDepthSG[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pDepthVibraOffSG"].ToString());
                        intPileVibraDepthDH[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pDepthVibraOffDH"].ToString());
                        intChkCriHits[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pCriHits"].ToString());
                        intChkCriEnergy[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pCriEnergy"].ToString());
                        intChkCriDepth[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pCriDepth"].ToString());
                        intChkCriState[intFvRowNum] = int.Parse(dt_PileCount.Rows[intFvRowNum]["pCriState"].ToString());

                        // With no recorded length, the total depth is used as the length, so the
                        // pile has no above-ground part. Otherwise the above-ground part is length
                        // minus depth: a scaled length of 12000 with depth 9500 leaves 2500. The
                        // result goes negative when the depth exceeds the scaled length.
                        if (intPileLangth[intFvRowNum] < 1)
                        {
                            intPileLangth[intFvRowNum] = intPileDepthT[intFvRowNum];
                            intPileOverGroundT[intFvRowNum] = 0;
                            intPileDepthBE[intFvRowNum] = intPileDepthT[intFvRowNum];
                        }
                        else
                        {
                            intPileOverGroundT[intFvRowNum] = intPileLangth[intFvRowNum] - intPileDepthT[intFvRowNum];
                            intPileDepthBE[intFvRowNum] = intPileDepthT[intFvRowNum];
                        }
                    }
                }
                else
                {
                    // Placeholder arrays of -1 keep the later indexing valid. The -1 in
                    // intPilColNum also makes the drawing loop below skip entirely.
                    strfvPileIDA = new string[1];
                    strfvPileIDA[0] = "-";

                    intPilColNum = new int[1];
                    intPilColNum[0] = -1;

                    intPileLangth = new int[1];
                    intPileLangth[0] = -1;

                    intPileDepthT = new int[1];
                    intPileDepthT[0] = -1;

                    intPileDepthBE = new int[1];
                    intPileDepthBE[0] = -1;

                    intPileOverGroundT = new int[1];
                    intPileOverGroundT[0] = -1;

                    intPileDepthSG = new int[1];
                    intPileDepthSG[0] = -1;
                    intPileVibraDepthSG = new int[1];
                    intPileVibraDepthSG[0] = -1;
                    intPileDepthDH = new int[1];
                    intPileDepthDH[0] = -1;
                    intPileVibraDepthDH = new int[1];
                    intPileVibraDepthDH[0] = -1;
                    intChkCriHits = new int[1];
                    intChkCriHits[0] = -1;
                    intChkCriEnergy = new int[1];
                    intChkCriEnergy[0] = -1;
                    intChkCriDepth = new int[1];
                    intChkCriDepth[0] = -1;
                    intChkCriState = new int[1];
                    intChkCriState[0] = -1;
                }

                #endregion

                // Drawing runs only when the first row's table index is positive. The empty-result
                // placeholder, or a first row whose index read as 0, therefore leaves the first
                // page blank.
                if (intPilColNum.Length > 0 && intPilColNum[0] > 0)
                {
                    //Create image of each text
                    for (intFvRowNum = 0; intFvRowNum < intPilColNum.Length; intFvRowNum++)
                    {
                        strPileToArray[intCntPilNum] = strfvPileIDA[intFvRowNum];
                        intPileToArray[intCntPilNum] = intFvRowNum;
                        intCntPilNum++;

                        // A group is flushed when 20 slots are filled or the last pile is reached.
                        // With 45 piles it flushes at rows 19, 39 and 44, giving pages of 20, 20
                        // and 5 piles.
                        if (intCntPilNum == 20 || intPilColNum.Length == (intFvRowNum + 1))
                        {

                            // Each group after the first gets a new page, while the first group
                            // uses the page createDocument made. A row index above 19 is reached
                            // only in the second group or later.
                            if (intFvRowNum > 19)
                            {
                                page = pdfDocu.AddPage();
                                gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                            }

                            // Draws this page's frame, scale and headings and recomputes
                            // dataPart1, which the pile drawing below reads. It names the piles
                            // from strPileToArray, so that array must be filled first.
                            drawHeaderPart(gfx, options, pdfDocu, page, strPileToArray);

                            for (intRunCnt = 0; intRunCnt < intCntPilNum; intRunCnt++)
                            {
                                #region Hits DataTable

                                // Fetches this pile's hits, oldest first by wstdData2. Single
                                // quotes in the pile ID are doubled for the SQL literal.
                                // vibraOnOff defaults to 1 when null, so hits without the flag
                                // draw in the lighter colour.
                                strSearch = "SELECT td.wstdData4 as depthSum, td.wstdToolInd as tIND,td.[wstdTargetInd] as trInd, tt.[toolModel] as tTYPE, td.wstdData2 as tTime, IFNULL(td.wstdData9,1) as vibraOnOff FROM tblWsTargetDetails as td, tblTool as tt WHERE td.wstdData1 = '" + strPileToArray[intRunCnt].Replace("'", "''") + "' AND td.wstdWorksiteInd = " + IntWsIndex + " AND tt.[toolInd] = td.[wstdToolInd] ORDER BY td.wstdData2;";
                                dt_HitInfo = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

                                if (dt_HitInfo.Rows.Count > 0)
                                {
                                    for (intHTCountNum = 0; intHTCountNum < dt_HitInfo.Rows.Count; intHTCountNum++)
                                    {
                                        strfvPileIDNum = strPileToArray[intRunCnt].Trim();
                                        // Columns are looked up by name, and DataTable column
                                        // lookup ignores case when there is no exact match, so
                                        // tTIME and tType resolve to the aliases tTime and tTYPE.
                                        intDoNum = int.Parse(dt_HitInfo.Rows[intHTCountNum]["tIND"].ToString());
                                        intWrComNum = int.Parse(dt_HitInfo.Rows[intHTCountNum]["tTIME"].ToString());

                                        intHitDepth = int.Parse(dt_HitInfo.Rows[intHTCountNum]["depthSum"].ToString());
                                        intIdpt = int.Parse(dt_HitInfo.Rows[intHTCountNum]["trInd"].ToString());
                                        intOnOff = int.Parse(dt_HitInfo.Rows[intHTCountNum]["vibraOnOff"].ToString());

                                        if (intIdpt != intIdpr)
                                        {
                                            intIdpr = 0;
                                        }

                                        //1=>SG , 2=>PZ , 3=>H , 4=>DH
                                        if (dt_HitInfo.Rows[intHTCountNum]["tType"].ToString().Trim() == "DH")
                                        {
                                            intTypeMode = 4;
                                        }
                                        else if (dt_HitInfo.Rows[intHTCountNum]["tType"].ToString().Trim() == "SG")
                                        {
                                            intTypeMode = 1;
                                        }
                                        else
                                        {
                                            intTypeMode = 1;    // IH, TAD: not a DH hit, not the previous hit's type
                                        }

                                        // The type mode, depth and vibra flag drive the drawing;
                                        // the time column feeds the caption's first-hit dates.
                                        dt_PileInfo.Rows.Add(strfvPileIDNum, intDoNum, intWrComNum, intTypeMode, intHitDepth, intOnOff);
                                    }
                                }

                                #endregion

                                #region Calculate Points
                                //PART1 calculation (for the pile)

                                //Top circle
                                dblxPilePlace = dataPart1.D1_PilePlace_x[intRunCnt] + 2;
                                // Top of the pile bar: the above-ground length is scaled and
                                // subtracted from ground level, since page y grows downward. With
                                // a scale of 50 and 2500 above ground, the top sits 125 points
                                // above ground. The bar runs straight down to ground level at slot
                                // x plus 2.
                                yctxh = dataPart1.D1_GroundLevel - intPileOverGroundT[intcnt] / 1000.00 * dataPart1.D1_PxPerPileMM;

                                // Advanced right after use, so it stays equal to the next pile's
                                // row index.
                                intcnt++;
                                //Bottom Circle
                                xctxh = dataPart1.D1_PilePlace_x[intRunCnt] + 2;
                                dblyPileHeigth = dataPart1.D1_GroundLevel;

                                //Draw a line that symbolize the pile, coloured by the criteria state
                                if (intChkCriState[intPileToArray[intRunCnt]] == 0)
                                { gfx.DrawLine(penBlack_OGL, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth); }
                                else if (intChkCriState[intPileToArray[intRunCnt]] == 1)
                                { gfx.DrawLine(penBlack_OGL_R, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth); }
                                else if (intChkCriState[intPileToArray[intRunCnt]] == 2)
                                { gfx.DrawLine(penBlack_OGL_DR, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth); }
                                else if (intChkCriState[intPileToArray[intRunCnt]] == 3)
                                { gfx.DrawLine(penBlack_OGL_G, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth); }
                                else
                                { gfx.DrawLine(penBlack_OGL, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth); }



                                //PART2 calculation (for the Hits)
                                for (intHTCountNum = 0; intHTCountNum < dt_PileInfo.Rows.Count; intHTCountNum++)
                                {
                                    //Top circle
                                    yctxh = dataPart1.D1_GroundLevel + intLPoint / 1000.00 * dataPart1.D1_PxPerPileMM;
                                    // The start y was taken before this hit's depth is added, so
                                    // each hit bar begins where the previous one ended. With a
                                    // scale of 50 and hits of 1200 then 800, the bars span
                                    // ground+0 to +60 and then +60 to +100.
                                    intLPoint = intLPoint + int.Parse(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_DEPTH"].ToString());

                                    //Bottom Circle
                                    xctxh = dataPart1.D1_PilePlace_x[intRunCnt] + 2;
                                    dblyPileHeigth = dataPart1.D1_GroundLevel + intLPoint / 1000.00 * dataPart1.D1_PxPerPileMM;

                                    //SG hit (1)
                                    if (int.Parse(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_TYPE"].ToString()) == 1)
                                    {
                                        // Type 1 covers every tool that is not DH. A vibra flag of
                                        // 0 picks the darker grey, and any other value the light
                                        // grey.
                                        if (int.Parse(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_VIBRAONOFF"].ToString()) == 0)
                                        {
                                            gfx.DrawLine(penGreyVibraOnOff, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth);
                                        }
                                        else
                                        {
                                            gfx.DrawLine(penGreySG, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth);
                                        }

                                        //Just get date one side
                                        if (strSgTest.Trim().Length < 3)
                                        {
                                            // Only the first type-1 hit's time is kept. The holder
                                            // is empty until set and a formatted DateTime is
                                            // longer than two characters, so later hits skip this
                                            // step.
                                            dUnixToDateTime = sgPCommonAct.fromEpoch(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_TIME"].ToString());
                                            strSgTest = dUnixToDateTime.ToString();
                                        }
                                    }
                                    //DH hit
                                    else
                                    {
                                        // A DH hit uses pure blue when its vibra flag is 0 and
                                        // light blue otherwise.
                                        if (int.Parse(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_VIBRAONOFF"].ToString()) == 0)
                                        {
                                            gfx.DrawLine(penGreyVibraOnOffDH, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth);
                                        }
                                        else
                                        {
                                            gfx.DrawLine(penBlueDH, (int)dblxPilePlace, (int)yctxh, (int)xctxh, (int)dblyPileHeigth);
                                        }

                                        // Records the first DH hit only, as in the type-1 case. It
                                        // also builds the criteria text from the pile's summary
                                        // row: hits, energy divided by 1000 with one decimal, and
                                        // depth, each followed by its label from rows 15, 14 and
                                        // 16. An energy of 2500 shows as 2.5.
                                        if (strDHTest.Trim().Length < 3)
                                        {
                                            dUnixToDateTime = sgPCommonAct.fromEpoch(dt_PileInfo.Rows[intHTCountNum]["PILE_HIT_TIME"].ToString());
                                            strDHTest = dUnixToDateTime.ToString();

                                            strDeepTest = " (" + intChkCriHits[intPileToArray[intRunCnt]].ToString() + Text_Datatable.Rows[15][1].ToString() + " / " + string.Format("{0:0.0}", (intChkCriEnergy[intPileToArray[intRunCnt]] / 1000.00)).ToString() + Text_Datatable.Rows[14][1].ToString() + " / " + intChkCriDepth[intPileToArray[intRunCnt]].ToString() + Text_Datatable.Rows[16][1].ToString() + ") ";

                                        }
                                    }

                                }
                                //(Pile1 : 123,000 m) text
                                strPileTest = "";

                                // Marks whether this pile had a DH hit. strDeepTest survives
                                // across piles but is rebuilt at each pile's first DH hit, so it
                                // is appended only when it belongs to this pile.
                                intPdDTist = 0;
                                // Total depth of this pile divided by 1000 with three decimals,
                                // between the labels in rows 11 and 13. 12345 gives 12.345,
                                // formatted in the current culture.
                                strOnOffTest = Text_Datatable.Rows[11][1].ToString() + " " + string.Format("{0:0.000}", (intLPoint / 1000.00)).ToString() + Text_Datatable.Rows[13][1].ToString();


                                // Each date part is appended once and its holder is cleared, so
                                // the next pile starts empty and takes its own first-hit times.
                                if (strSgTest.Trim().Length > 2)
                                {
                                    strPileTest = "SG " + strSgTest.Trim() + " ";
                                    strSgTest = "";
                                }

                                if (strDHTest.Trim().Length > 2)
                                {
                                    strPileTest = strPileTest + " DH " + strDHTest.Trim();
                                    strDHTest = "";
                                    intPdDTist = 1;
                                }
                                if (strDeepTest.Trim().Length > 4 && intPdDTist == 1)
                                {
                                    strPileTest = strPileTest + strDeepTest.Trim();
                                }

                                // The final caption order is the type-1 part, the DH part, the
                                // criteria and then the depth text.
                                strPileTest = strPileTest + " " + strOnOffTest;

                                //(Pile1 : 123,000 m) text
                                img = new System.Drawing.Bitmap(1, 1);
                                drawinfg = System.Drawing.Graphics.FromImage(img);
                                // Text can only be measured through a Graphics, so a throwaway 1x1
                                // bitmap provides one before the real bitmap is sized.
                                textSize = drawinfg.MeasureString(strPileTest, fontTx);
                                img.Dispose();
                                drawinfg.Dispose();
                                // The bitmap is as wide as the text plus one and 12 pixels tall,
                                // with an alpha channel so the cleared background stays
                                // transparent.
                                img = new System.Drawing.Bitmap((int)textSize.Width + 1, 12, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                                drawinfg = System.Drawing.Graphics.FromImage(img);

                                // High Quality formatting code.
                                drawinfg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                drawinfg.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                                drawinfg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                // Glyphs are drawn one bit per pixel, without antialiasing.
                                drawinfg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                                drawinfg.Clear(bc);
                                // The 1,1 offset leaves a one-pixel margin inside the bitmap.
                                drawinfg.DrawString(strPileTest, fontTx, drawbtxt, 1, 1);
                                drawinfg.Flush();
                                drawinfg.Save();

                                // Rotating 90 degrees clockwise turns the horizontal caption into
                                // a 12-wide vertical strip that reads downward along the pile.
                                img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                                System.IO.MemoryStream imgStream = new System.IO.MemoryStream();
                                // Saving as PNG keeps the transparency, and XImage.FromStream
                                // reads the image back from this memory stream.
                                img.Save(imgStream, System.Drawing.Imaging.ImageFormat.Png);

                                drawinfg.Dispose();
                                img.Dispose();

                                PdfSharp.Drawing.XImage AddImage2 = PdfSharp.Drawing.XImage.FromStream(imgStream);
                                // Placed one point left of the slot and one point below ground
                                // level, so the caption lies over the pile's column below ground.
                                gfx.DrawImage(AddImage2, dataPart1.D1_PilePlace_x[intRunCnt] - 1, dataPart1.D1_GroundLevel + 1);

                                AddImage2.Dispose();

                                // Resetting the running depth and clearing the hit rows is
                                // required; without it the next pile would stack onto this pile's
                                // hits and redraw them.
                                intLPoint = 0;
                                dt_PileInfo.Clear();

                                #endregion
                            }

                            // Refilling with "-" makes a shorter final group show "-" in the
                            // unused heading slots and lets FindLast in drawHeaderPart find the
                            // last real ID.
                            intCntPilNum = 0;
                            for (intszPilesOverPage = 0; intszPilesOverPage < strPileToArray.Length; intszPilesOverPage++)
                            { strPileToArray[intszPilesOverPage] = "-"; }

                        }
                    }
                }
            }
            catch (System.Exception ex)
            { throw new System.Exception(ex.Message); }
        }

        /// <summary>
        /// Draws one page's header. It first recomputes the layout and frame, then draws the logo,
        /// a table of worksite, project, customer, company, operators, dates, pile range, legend
        /// and page number, the row of pile IDs, and the depth scale left of the pile area. Text
        /// comes from Text_Datatable rows 0 to 12 and from three SQLite queries on each page.
        /// </summary>
        public void drawHeaderPart(PdfSharp.Drawing.XGraphics gfx,
            PdfSharp.Drawing.XPdfFontOptions options,
            PdfSharp.Pdf.PdfDocument pdfDocu,
            PdfSharp.Pdf.PdfPage page,
            string[] pileArray)
        {

            System.Data.DataTable dt_Hit = new System.Data.DataTable();
            System.DateTime dUnixToDateTime;
            PdfSharp.Drawing.XBrush drawbtxt = PdfSharp.Drawing.XBrushes.Black;
            PdfSharp.Drawing.XStringFormat rotFmt = PdfSharp.Drawing.XStringFormats.Default;
            PdfSharp.Drawing.XStringFormat strformText = PdfSharp.Drawing.XStringFormats.Default;

            int intHeadCol = 0;
            int intPileHead = 0;

            string strSearch = string.Empty;

            string strHeadText1 = string.Empty;
            string strHeadText2 = string.Empty;
            string strHeadText3 = string.Empty;
            string strHeadText4 = string.Empty;
            string strHeadText5 = string.Empty;
            string strHeadText6 = string.Empty;
            string strHeadText7 = string.Empty;
            string strHeadText8 = string.Empty;
            string strHeadText9 = string.Empty;
            string strHeadText10 = string.Empty;
            string strHeadText11 = string.Empty;
            string strHeadText12 = string.Empty;
            string strHeadText13 = string.Empty;

            string strPageNo = string.Empty;
            string strWrCompanyOwner = string.Empty;
            string strWrNam = string.Empty;
            string strWrProjectNum = string.Empty;
            string strWrClient = string.Empty;
            string strWrStartDate = string.Empty;
            string strWrEndDate = string.Empty;
            string strWrOperator = string.Empty;

            double ezText = 0.00;
            double ezText2 = 0.00;

            int intEzt1 = 0;

            try
            {
                // Must run first, because every coordinate below comes from the headerPart1 and
                // dataPart1 values it sets; it also draws the frame and the ground line.
                setPrintBasicCordination(gfx, options, pdfDocu, page);

                // The logo is read from companylogo.png in the reports directory on every page and
                // drawn at a third of its reported size. A missing file throws and aborts the
                // report.
                PdfSharp.Drawing.XImage AddImage = PdfSharp.Drawing.XImage.FromFile(sgPrintPRWR.Vreports_path + "companylogo.png");
                gfx.DrawImage(AddImage, (headerPart1.H1_cordImageTopLeft_X), (headerPart1.H1_cordImageTopLeft_Y), AddImage.Width / 3.00, AddImage.Height / 3.00);

                AddImage.Dispose();

                #region Table1:
                //Heading Part 
                strPageNo = pdfDocu.PageCount.ToString();

                strHeadText1 = Text_Datatable.Rows[0][1].ToString();
                strHeadText2 = Text_Datatable.Rows[1][1].ToString();
                strHeadText3 = Text_Datatable.Rows[2][1].ToString();
                strHeadText4 = Text_Datatable.Rows[3][1].ToString();
                strHeadText5 = Text_Datatable.Rows[4][1].ToString();
                strHeadText6 = Text_Datatable.Rows[5][1].ToString();
                strHeadText7 = Text_Datatable.Rows[6][1].ToString();
                strHeadText8 = Text_Datatable.Rows[7][1].ToString();
                strHeadText9 = Text_Datatable.Rows[8][1].ToString();
                strHeadText10 = Text_Datatable.Rows[9][1].ToString();
                strHeadText11 = Text_Datatable.Rows[10][1].ToString();
                strHeadText12 = Text_Datatable.Rows[11][1].ToString();
                strHeadText13 = Text_Datatable.Rows[12][1].ToString();

                SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

                // The company name comes from the row with index 1, and no row gives '---'.
                strSearch = "SELECT IFNULL(companyName,'---') as con FROM tblCompany WHERE companyInd = 1;";
                dt_Hit = backgroundSQLiteDB.SqliteGetDataTable(strSearch);
                if (dt_Hit.Rows.Count > 0)
                {
                    strWrCompanyOwner = dt_Hit.Rows[0]["con"].ToString();
                }
                else { strWrCompanyOwner = "---"; }
                dt_Hit.Clear();

                // If the worksite row is missing, the name, project, customer and dates stay empty
                // strings.
                strSearch = "SELECT IFNULL(worksiteName,'---') as ws1, IFNULL(worksiteProject,'---') as ws2,IFNULL(worksiteCustomer,'---') as ws3, IFNULL(worksiteStart,0) as ws4, IFNULL(worksiteEnd,0) as ws5 FROM tblWorksite WHERE worksiteInd = " + IntWsIndex + " ;";
                dt_Hit = backgroundSQLiteDB.SqliteGetDataTable(strSearch);
                if (dt_Hit.Rows.Count > 0)
                {
                    strWrNam = dt_Hit.Rows[0]["ws1"].ToString();
                    strWrProjectNum = dt_Hit.Rows[0]["ws2"].ToString();
                    strWrClient = dt_Hit.Rows[0]["ws3"].ToString();

                    // Start and end are stored as epoch values and shown as short dates in the
                    // current culture.
                    dUnixToDateTime = sgPCommonAct.fromEpoch(dt_Hit.Rows[0]["ws4"].ToString());
                    strWrStartDate = dUnixToDateTime.ToShortDateString();

                    dUnixToDateTime = sgPCommonAct.fromEpoch(dt_Hit.Rows[0]["ws5"].ToString());
                    strWrEndDate = dUnixToDateTime.ToShortDateString();

                }
                dt_Hit.Clear();

                strSearch = "SELECT IFNULL(wsoOperatorName,'---') as oName FROM tblWsOperators WHERE wsoWorksiteInd = " + IntWsIndex + " ORDER BY wsoTableInd;";
                dt_Hit = backgroundSQLiteDB.SqliteGetDataTable(strSearch);
                if (dt_Hit.Rows.Count > 0)
                {
                    // Operator names are joined with ', ' in table order: three rows give 'a, b,
                    // c', and no rows give '---'.
                    for (intHeadCol = 0; intHeadCol < dt_Hit.Rows.Count; intHeadCol++)
                    {
                        strWrOperator = strWrOperator + dt_Hit.Rows[intHeadCol]["oName"].ToString();
                        if (intHeadCol + 1 < dt_Hit.Rows.Count) { strWrOperator = strWrOperator + ", "; }
                    }
                }
                else { strWrOperator = "---"; }

                #region Drawings

                //General Report
                //From Left
                //From Top
                //To Right
                //To Bottom
                gfx.DrawLine(penGrey1px, MarginLeft, (headerPart1.H1_cordTopLeft_Y + 30), page.Width - MarginRight, (headerPart1.H1_cordTopLeft_Y + 30));

                //-------------------------- Worksite Name ------------
                ezText = 10;
                // ezText is the running y offset below the logo box bottom and ezText2 the x
                // offset; each header row adds 12 to ezText.
                ezText2 = 2;

                // The label sits at the left margin plus 2. The value is aligned with the depth
                // axis x, so values line up with the pile area below.
                gfx.DrawString(strHeadText1, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = dataPart1.D1_Depth_Cord_Top_Left_X;
                gfx.DrawString(strWrNam, font_Calibri_10B, drawbtxt, ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                // Short underline, 186 points wide, under the left columns.
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, MarginLeft + 186, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);

                gfx.DrawLine(penGrey1px, 389, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, 389, headerPart1.H1_cordImageBottomRight_Y);//Right line2
                gfx.DrawLine(penGrey1px, 389, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);//Right line1

                //-------Piles-------
                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3 * 2;
                // The right-hand column starts two thirds into the printable width, using integer
                // division. With a width of 595 and margins of 20, that is 555/3*2 = 370 points
                // from the left margin.
                gfx.DrawString(strHeadText8, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 30;
                // The pile range is the first slot and the last slot that is not '-', for example
                // '21-27' for a final page of seven piles.
                gfx.DrawString(pileArray[0] + "-" + System.Array.FindLast(pileArray, pileOnPage => pileOnPage != "-"), font_Calibri_10B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                //--------------------------------------------------


                //-------------------------- Project Number ------------
                ezText = ezText + 12;
                ezText2 = 2;

                gfx.DrawString(strHeadText2, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = dataPart1.D1_Depth_Cord_Top_Left_X;
                gfx.DrawString(strWrProjectNum, font_Calibri_10B, drawbtxt, ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, MarginLeft + 186, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);

                //--------------------------------------------------

                //-------------------------- Customer ------------
                ezText = ezText + 12;
                ezText2 = 2;

                gfx.DrawString(strHeadText3, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = dataPart1.D1_Depth_Cord_Top_Left_X;
                gfx.DrawString(strWrClient, font_Calibri_10B, drawbtxt, ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);//Upper line

                //--------------------------------------------------

                //-------------------------- Contractor ------------
                ezText = ezText + 12;
                ezText2 = 2;

                gfx.DrawString(strHeadText4, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = dataPart1.D1_Depth_Cord_Top_Left_X;
                gfx.DrawString(strWrCompanyOwner, font_Calibri_10B, drawbtxt, ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);//Upper line

                //--------Legend---------
                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3 * 2;
                gfx.DrawString(strHeadText9, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 30;
                // Legend swatch 25 by 9, filled with the type-1 colour and raised 8 so it sits
                // beside the label baseline.
                gfx.DrawRectangle(brushSG, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + (ezText - 8), 25, 9);//colorsq1
                //--------------------------------------------------

                //-------------------------- Start date ------------
                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3;
                // The date column starts one third into the printable width, with the value 50
                // points further right.
                gfx.DrawString(strHeadText6, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 50;
                gfx.DrawString(strWrStartDate, font_Calibri_10B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                //--------------------------------------------------

                //-------------------------- Operators ------------
                ezText = ezText + 12;
                ezText2 = 2;

                gfx.DrawString(strHeadText5, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = dataPart1.D1_Depth_Cord_Top_Left_X;
                gfx.DrawString(strWrOperator, font_Calibri_10B, drawbtxt, ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);//Upper line
                // Vertical rule that closes the short underlines at 186 points from the left
                // margin and runs up to the logo box bottom.
                gfx.DrawLine(penGrey1px, MarginLeft + 186, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, MarginLeft + 186, headerPart1.H1_cordImageBottomRight_Y);

                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3;
                gfx.DrawString(strHeadText7, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 50;
                gfx.DrawString(strWrEndDate, font_Calibri_10B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                //--------Legend---------
                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3 * 2;
                gfx.DrawString(strHeadText10, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 30;
                // Second legend swatch, in the DH bar colour.
                gfx.DrawRectangle(brushDH, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + (ezText - 8), 25, 9);//colorsq2

                //--------------------------------------------------


                //-------------------------Page number------------
                ezText = ezText + 17;

                // The page number row sits 17 below the previous row, five more than the usual
                // spacing.
                ezText2 = ((int)page.Width - MarginLeft - MarginRight) / 3 * 2;
                gfx.DrawString(strHeadText11, font_Calibri_9R, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText2 = ezText2 + 30;
                gfx.DrawString(strPageNo, font_Calibri_10B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3);//Upper line

                //Border lines
                gfx.DrawLine(penGrey1px, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, MarginLeft, headerPart1.H1_cordImageBottomLeft_Y);//Left line
                gfx.DrawLine(penGrey1px, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, page.Width - MarginRight, headerPart1.H1_cordImageBottomLeft_Y); //Right line2
                gfx.DrawLine(penGrey1px, 389, headerPart1.H1_cordImageBottomLeft_Y + ezText + 3, 389, 82);//Right line2

                //--------------------------------------------------                
                ezText = ezText + 11;

                //-------------------------- Pile headers ------------               
                ezText2 = headerPart1.H1_pageCenter;
                // The heading is placed at the left margin plus half the full page width.
                gfx.DrawString(strHeadText8, font_Calibri_9B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText = ezText + 10;

                // Draws one heading per slot at that slot's x. pileArray and D1_PilePlace_x both
                // have 20 entries, so every index is valid.
                for (intHeadCol = 0; intHeadCol < pileArray.Length; intHeadCol++)
                {
                    gfx.DrawString(pileArray[intHeadCol], font_Calibri_10B, drawbtxt, dataPart1.D1_PilePlace_x[intHeadCol], headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                }

                ezText = ezText + 8;
                ezText2 = 2;

                gfx.DrawString(strHeadText12, font_Calibri_9B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, headerPart1.H1_cordImageBottomLeft_Y + ezText, rotFmt);

                ezText = dataPart1.D1_GroundLevel - 2;
                ezText2 = 2;
                // This label is drawn just above the ground line.
                gfx.DrawString(strHeadText13, font_Calibri_9B, drawbtxt, headerPart1.H1_cordTopLeft_X + ezText2, ezText, rotFmt);



                #region Ground level Text

                // Above-ground scale: a value above 1 gets a label at each whole step upward,
                // written as a negative number. For example, 2500 gives -1 and -2 at one and two
                // steps above ground, and the 0.5 remainder is not labelled. A value up to 1 gets
                // a single label at its exact height, and 0 gets none.
                ezText2 = dataPart1.D1_MaxOverGroundPile / 1000.00;

                if (ezText2 > 1)
                {
                    intEzt1 = (int)ezText2;
                    for (intPileHead = 1; intPileHead <= intEzt1; intPileHead++)
                    {
                        gfx.DrawString((intPileHead * -1).ToString(), font_Calibri_9B, drawbtxt, dataPart1.D1_Depth_Cord_Top_Left_X - 15, dataPart1.D1_GroundLevel - (intPileHead * dataPart1.D1_PxPerPileMM), strformText);
                    }
                }
                else
                {
                    if (ezText2 != 0) { gfx.DrawString(string.Format("{0:0.0}", (ezText2 * -1.00)), font_Calibri_9B, drawbtxt, dataPart1.D1_Depth_Cord_Top_Left_X - 15, dataPart1.D1_GroundLevel - (ezText2 * dataPart1.D1_PxPerPileMM), strformText); }
                }

                // Depth scale: above 1, each whole step gets a label and a light grid line across
                // to the right margin, so 3400 gives 1, 2 and 3. At 1 or below, one label and line
                // are drawn at the exact depth: 1000 gives '1.0', and 0 gives '0.0' on the ground
                // line.
                ezText2 = dataPart1.D1_MaxDepthOfPile / 1000.00;

                if (ezText2 > 1)
                {
                    intEzt1 = (int)ezText2;
                    for (intPileHead = 1; intPileHead <= intEzt1; intPileHead++)
                    {
                        gfx.DrawString((intPileHead).ToString(), font_Calibri_9B, drawbtxt, dataPart1.D1_Depth_Cord_Top_Left_X - 15, dataPart1.D1_GroundLevel + (intPileHead * dataPart1.D1_PxPerPileMM), strformText);
                        gfx.DrawLine(penLines, dataPart1.D1_Depth_Cord_Bottom_Left_X, dataPart1.D1_GroundLevel + (intPileHead * dataPart1.D1_PxPerPileMM), page.Width - MarginRight, dataPart1.D1_GroundLevel + (intPileHead * dataPart1.D1_PxPerPileMM));
                    }
                }
                else
                {
                    gfx.DrawString(string.Format("{0:0.0}", ezText2), font_Calibri_9B, drawbtxt, dataPart1.D1_Depth_Cord_Top_Left_X - 15, dataPart1.D1_GroundLevel + (ezText2 * dataPart1.D1_PxPerPileMM), strformText);
                    gfx.DrawLine(penLines, dataPart1.D1_Depth_Cord_Bottom_Left_X, dataPart1.D1_GroundLevel + (int)(ezText2 * dataPart1.D1_PxPerPileMM), page.Width - MarginRight, dataPart1.D1_GroundLevel + (int)(ezText2 * dataPart1.D1_PxPerPileMM));
                }



                #endregion
                #endregion

                #endregion

            }
            catch (System.Exception ex)
            { throw new System.Exception(ex.Message); }
        }


        /// <summary>
        /// Recomputes the page layout and depth scale, then draws the data frame, the depth axis
        /// and the ground line. The header band ends one sixth of the printable height down, and
        /// the data area runs from there to the bottom margin. The scale comes from database
        /// aggregates over all piles of the worksite, not only the piles on this page.
        /// </summary>
        public void setPrintBasicCordination(PdfSharp.Drawing.XGraphics gfx, PdfSharp.Drawing.XPdfFontOptions options, PdfSharp.Pdf.PdfDocument pdfDocu, PdfSharp.Pdf.PdfPage page)
        {
            int intWHolder = 0;
            int intPart2 = 0;

            try
            {
                #region HeaderPart1 cordiantion

                // Half the full page width, with the margins ignored.
                headerPart1.H1_pageCenter = (int)page.Width / 2;


                //Top Left 
                headerPart1.H1_cordTopLeft_X = MarginLeft;
                headerPart1.H1_cordTopLeft_Y = marginTop;

                //Top Right
                headerPart1.H1_cordTopRight_X = (int)page.Width - MarginRight;
                headerPart1.H1_cordTopRight_Y = marginTop;

                // One sixth of the printable height, used as an absolute y without adding the top
                // margin. A page 842 points high with margins of 20 gives 133.
                intWHolder = ((int)page.Height - MarginTop - MarginBottom) / 6;

                //Bottom Left
                headerPart1.H1_cordBottomLeft_X = MarginLeft;
                headerPart1.H1_cordBottomLeft_Y = intWHolder;

                //Bottom Right
                headerPart1.H1_cordBottomRight_X = (int)page.Width - MarginRight;
                headerPart1.H1_cordBottomRight_Y = intWHolder;

                headerPart1.H1_cordImageTopLeft_X = headerPart1.H1_cordTopLeft_X;
                headerPart1.H1_cordImageTopLeft_Y = headerPart1.H1_cordTopLeft_Y;

                headerPart1.H1_cordImageTopRight_X = headerPart1.H1_cordTopLeft_X + 70;
                headerPart1.H1_cordImageTopRight_Y = headerPart1.H1_cordTopLeft_Y;

                headerPart1.H1_cordImageBottomLeft_X = headerPart1.H1_cordTopLeft_X;
                // Header rows are laid out downward from the bottom edge of the logo box, 30 below
                // the top margin.
                headerPart1.H1_cordImageBottomLeft_Y = headerPart1.H1_cordTopLeft_Y + 30;

                headerPart1.H1_cordImageBottomRight_X = headerPart1.H1_cordTopLeft_X + 70;
                headerPart1.H1_cordImageBottomRight_Y = headerPart1.H1_cordTopLeft_Y + 30;

                #endregion HeaderPart1 cordiantion

                #region Part2 cordiantion
                dataPart1.D1_pageCenter = (int)page.Width / 2;

                //Top Left 
                dataPart1.D1_cordTopLeft_X = MarginLeft;
                dataPart1.D1_cordTopLeft_Y = intWHolder;

                //Top Right
                dataPart1.D1_cordTopRight_X = (int)page.Width - MarginRight;
                dataPart1.D1_cordTopRight_Y =  intWHolder;

                // The data area ends at the page height minus the bottom margin.
                intPart2 = (int)page.Height - MarginBottom;

                //Bottom Left
                dataPart1.D1_cordBottomLeft_X = MarginLeft;
                dataPart1.D1_cordBottomLeft_Y = intPart2;

                //Bottom Right
                dataPart1.D1_cordBottomRight_X = (int)page.Width - MarginRight;
                dataPart1.D1_cordBottomRight_Y = intPart2;

                // Inner margins of the depth drawing area; the top 10 and bottom 35 reduce the
                // height available for the scale.
                dataPart1.D1_DepthAreaMarginLeft = 0;
                dataPart1.D1_DepthAreaMarginRight = 5;
                dataPart1.D1_DepthAreaMarginTop = 10;
                dataPart1.D1_DepthAreaMarginBottom = 35;

                intWHolder = 0;

                // The depth axis sits one ninth of the printable width right of the left margin. A
                // width of 595 with margins of 20 gives 61, so the axis is at x = 81.
                intWHolder = ((int)page.Width - MarginLeft - MarginRight) / 9;

                dataPart1.D1_Depth_Cord_Top_Left_X = dataPart1.D1_cordTopLeft_X + intWHolder;
                dataPart1.D1_Depth_Cord_Top_Left_Y = dataPart1.D1_cordTopLeft_Y;

                dataPart1.D1_Depth_Cord_Bottom_Left_X = dataPart1.D1_cordBottomLeft_X + intWHolder;
                dataPart1.D1_Depth_Cord_Bottom_Left_Y = dataPart1.D1_cordBottomLeft_Y;

                // Height available for the scale: the data area height minus the 10 top and 35
                // bottom inner margins.
                dataPart1.D1_DepthAreaHeight = dataPart1.D1_Depth_Cord_Bottom_Left_Y - dataPart1.D1_DepthAreaMarginBottom - (dataPart1.D1_Depth_Cord_Top_Left_Y + dataPart1.D1_DepthAreaMarginTop);

                // The longest stored length is scaled by 10, like the lengths in
                // drawAllPilesToPdf.
                dataPart1.D1_LongestPile = getLongestPileLenght() * 10;
                dataPart1.D1_MaxDepthOfPile = getMaxDepthOfPile();
                dataPart1.D1_MinDepthOfPile = getMinDepthOfPile();
                dataPart1.D1_MinOverGroundPile = getMinLeghtOverGroundLevel();

                dataPart1.D1_MaxOverGroundPile = getMaxLeghtOverGroundLevel();
                // The vertical extent is the deepest pile plus the largest above-ground part.
                // These may come from different piles, so the scale fits the extreme of each.
                dataPart1.D1_TotalNeededMeters = dataPart1.D1_MaxDepthOfPile + dataPart1.D1_MaxOverGroundPile;

                // With a height of 600, a max depth of 10000 and a max above-ground part of 2000,
                // the scale is 600/12 = 50 points per 1000 units and the raw ground offset is 50*2
                // = 100.
                dataPart1.D1_PxPerPileMM = (int)(dataPart1.D1_DepthAreaHeight / (dataPart1.D1_TotalNeededMeters / 1000.00));
                dataPart1.D1_GroundLevel = (int)(dataPart1.D1_PxPerPileMM * (dataPart1.D1_MaxOverGroundPile / 1000.00));

                // The ground level becomes an absolute y below the data top plus the 10-point
                // inner margin. When the raw offset is 15 or less, another 15 is added to leave
                // room above the line. In the example the result is 100 + top + 10.
                if (dataPart1.D1_GroundLevel > 15) { dataPart1.D1_GroundLevel = dataPart1.D1_GroundLevel + dataPart1.D1_Depth_Cord_Top_Left_Y + dataPart1.D1_DepthAreaMarginTop; } else { dataPart1.D1_GroundLevel = dataPart1.D1_GroundLevel = dataPart1.D1_GroundLevel + dataPart1.D1_Depth_Cord_Top_Left_Y + dataPart1.D1_DepthAreaMarginTop + 15; }

                #region Places for pile
                dataPart1.D1_PilePlace_x = new int[20];
                intWHolder = 0;

                // Twenty equal column widths from the depth axis to the page's right edge, less
                // the 5-point inner margin; the right page margin is not subtracted. A width of
                // 595 with the axis at 81 gives 509/20 = 25, so the slots start at 86, 111, and so
                // on up to 561.
                intWHolder = ((int)page.Width - dataPart1.D1_Depth_Cord_Top_Left_X - dataPart1.D1_DepthAreaMarginLeft - dataPart1.D1_DepthAreaMarginRight) / 20;
                for (intPart2 = 0; intPart2 < 20; intPart2++)
                {
                    dataPart1.D1_PilePlace_x[intPart2] = ((intPart2 * intWHolder + dataPart1.D1_Depth_Cord_Top_Left_X) + 5) ;
                }

                #endregion

                #region Print lines

                // The frame pens are created on each call: light grey for the box and axis, black
                // for the ground line.
                PdfSharp.Drawing.XPen penData1 = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.LightGray, 1);
                PdfSharp.Drawing.XPen penDepth = new PdfSharp.Drawing.XPen(PdfSharp.Drawing.XColors.Black, 1);

                //From Left
                //From Top
                //To Right
                //To Bottom

                //Drawn Background box
                //Top line
                gfx.DrawLine(penData1, dataPart1.D1_cordTopLeft_X, dataPart1.D1_cordTopLeft_Y, dataPart1.D1_cordTopRight_X, dataPart1.D1_cordTopRight_Y);

                //Left line 
                gfx.DrawLine(penData1, dataPart1.D1_cordTopLeft_X, dataPart1.D1_cordTopLeft_Y, dataPart1.D1_cordBottomLeft_X, dataPart1.D1_cordBottomLeft_Y);

                //Bottom line    
                gfx.DrawLine(penData1, dataPart1.D1_cordBottomLeft_X, dataPart1.D1_cordBottomLeft_Y, dataPart1.D1_cordBottomRight_X, dataPart1.D1_cordBottomRight_Y);

                //Right line    
                gfx.DrawLine(penData1, dataPart1.D1_cordTopRight_X, dataPart1.D1_cordTopRight_Y, dataPart1.D1_cordBottomRight_X, dataPart1.D1_cordBottomRight_Y);

                //Depth of Pile lines -- Vertical
                gfx.DrawLine(penData1, dataPart1.D1_Depth_Cord_Top_Left_X, dataPart1.D1_Depth_Cord_Top_Left_Y, dataPart1.D1_Depth_Cord_Bottom_Left_X, dataPart1.D1_Depth_Cord_Bottom_Left_Y);

                // The ground line spans the full data area width at D1_GroundLevel. Above-ground
                // pile bars end on it and hit bars start from it.
                gfx.DrawLine(penDepth, dataPart1.D1_cordTopLeft_X, dataPart1.D1_GroundLevel, dataPart1.D1_cordTopRight_X, dataPart1.D1_GroundLevel);

                #endregion

                #endregion
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the longest stored length in tblPileInformation for the worksite, or 0 when
        /// there is none; the caller multiplies it by 10.
        /// </summary>
        private int getLongestPileLenght()
        {
            System.Data.DataTable dt_fPile = new System.Data.DataTable();
            string strSearch = string.Empty;
            int intLP = 0;

            // Each of these helpers opens its own SQLiteDB on the same file and runs one aggregate
            // query.
            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

            strSearch = "SELECT IFNULL(MAX(wspiPileLenght),0) as pLen FROM tblPileInformation WHERE wspiWorksiteInd = " + IntWsIndex + ";";
            dt_fPile = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

            if (dt_fPile.Rows.Count > 0)
            {
                intLP = int.Parse(dt_fPile.Rows[0]["pLen"].ToString());
            }
            else { intLP = 0; }

            return intLP;
        }

        /// <summary>
        /// Returns the shallowest total depth in tblFinalView for the worksite, or 0 when there is
        /// none.
        /// </summary>
        private int getMinDepthOfPile()
        {
            System.Data.DataTable dt_fPile = new System.Data.DataTable();
            string strSearch = string.Empty;
            int intDP = 0;

            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

            strSearch = "SELECT IFNULL(MIN(fvPileDepthTotal),0) as pDe FROM tblFinalView WHERE fvWorksiteInd = " + IntWsIndex + ";";
            dt_fPile = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

            if (dt_fPile.Rows.Count > 0)
            {
                intDP = int.Parse(dt_fPile.Rows[0]["pDe"].ToString());
            }
            else { intDP = 0; }

            return intDP;
        }

        /// <summary>
        /// Returns the largest above-ground part, computed in SQL as length times 10 minus total
        /// depth, the same formula drawAllPilesToPdf uses. A negative result is raised to 0, so the
        /// scale never extends the top below ground.
        /// </summary>
        private int getMaxLeghtOverGroundLevel()
        {
            System.Data.DataTable dt_fPile = new System.Data.DataTable();
            string strSearch = string.Empty;
            int intDP = 0;

            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

            strSearch = "SELECT MAX(IFNULL(fvPileInfLen * 10,0) - IFNULL(fvPileDepthTotal,0)) as pDe FROM tblFinalView WHERE fvWorksiteInd = " + IntWsIndex + ";";
            dt_fPile = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

            if (dt_fPile.Rows.Count > 0)
            {
                intDP = int.Parse(dt_fPile.Rows[0]["pDe"].ToString());
                if (intDP < 0) { intDP = 0; }
            }
            else { intDP = 0; }

            return intDP;
        }

        /// <summary>
        /// Returns the smallest above-ground part by the same formula, raised to 0 when negative.
        /// </summary>
        private int getMinLeghtOverGroundLevel()
        {
            System.Data.DataTable dt_fPile = new System.Data.DataTable();
            string strSearch = string.Empty;
            int intDP = 0;

            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

            strSearch = "SELECT MIN(IFNULL(fvPileInfLen * 10,0) - IFNULL(fvPileDepthTotal,0)) as pDe FROM tblFinalView WHERE fvWorksiteInd = " + IntWsIndex + ";";
            dt_fPile = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

            if (dt_fPile.Rows.Count > 0)
            {
                intDP = int.Parse(dt_fPile.Rows[0]["pDe"].ToString());
                if (intDP < 0) { intDP = 0; }
            }
            else { intDP = 0; }

            return intDP;
        }

        /// <summary>
        /// Returns the deepest total depth for the worksite, or 0 when there is none; it sets the
        /// bottom end of the depth scale.
        /// </summary>
        private int getMaxDepthOfPile()
        {
            System.Data.DataTable dt_fPile = new System.Data.DataTable();
            string strSearch = string.Empty;
            int intDP = 0;

            SQLiteDatabase.SQLiteDB backgroundSQLiteDB = new SQLiteDatabase.SQLiteDB(sgPrintPRWR.Vdatabase_path + "LogBookDB.db3");

            strSearch = "SELECT IFNULL(MAX(fvPileDepthTotal),0) as pDe FROM tblFinalView WHERE fvWorksiteInd = " + IntWsIndex + ";";
            dt_fPile = backgroundSQLiteDB.SqliteGetDataTable(strSearch);

            if (dt_fPile.Rows.Count > 0)
            {
                intDP = int.Parse(dt_fPile.Rows[0]["pDe"].ToString());
            }
            else { intDP = 0; }

            return intDP;
        }

        /// <summary>
        /// Reads the paths and the default language from the registry, points the language reader
        /// at the matching XML file, and loads the two label groups. createDocument calls it before
        /// drawing because the database and reports paths and Text_Datatable are set only here.
        /// </summary>
        public void setLanguage()
        {
            //Get Files
            sgPrintPRWR.checkRegister();
            sgPrintPRWR.readDefaulLang();//Get default language number from the registry
            sgPrintPRWR.readFileLanguagesFile(); //Get the path of the Language directory
            sgPrintPRWR.readFileReportsFile(); //Get the path of the Reports directory and Format
            sgPrintPRWR.readFileDatabaseFile(); //Get the path of the Database directory

            //Get language file path and name
            sgPrintPLang.xmlFilePath = sgPrintPRWR.Vlangfile_path;

            // Appends a backslash when checkRight reports a different last character, so the file
            // name can be joined onto the directory.
            if (sgPCommonAct.checkRight(sgPrintPLang.xmlFilePath.Trim(), 1) != "\\") { sgPrintPLang.xmlFilePath = sgPrintPLang.xmlFilePath.Trim() + "\\"; }
            // Finnish selects the FI file, while English and any other value use the EN file.
            switch (sgPrintPRWR.Vdefault_lang)
            {
                case (int)CommonActions.CommonActions.enuLang.FIN: sgPrintPLang.xmlFileName = "Fenmetia_LogBook_FI.xml"; break;
                case (int)CommonActions.CommonActions.enuLang.ENG: sgPrintPLang.xmlFileName = "Fenmetia_LogBook_EN.xml"; break;
                default: sgPrintPLang.xmlFileName = "Fenmetia_LogBook_EN.xml"; break;
            }

            // Project_Print1 supplies the label rows 0 to 16 that this class reads by index.
            Text_Datatable = sgPrintPLang.getTextGroup("Project_Print1"); //Get Language Table
            Pro_CommonDatatabe = sgPrintPLang.getTextGroup("Common");
        }
        #endregion
    }
}
