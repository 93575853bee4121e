/*
 * Builds PDF reports and related values with PDFsharp. A caller sets margins, paper size,
 * direction, target IDs, tool type and output file name, either through the constructor or the
 * properties, and then calls createDocument. createDocument runs setLanguage, then
 * fillBasicHeadersAndBasicData, then createPrintBase on one fresh page, and saves the result to
 * the file name. setLanguage loads the text group "Common" and reads the blow percentage and both
 * filter values from fixed rows of it. A static constructor installs a fallback font resolver
 * before any instance exists, and mergeDocuments joins finished PDF files into one.
 */
using System;
using System.Data;

using PdfSharp.Pdf.IO;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace LogBook
{
    public partial class CalculateAndPrint
    {
        #region ' Class variables '

        /// <summary>
        /// These five totals start at -1 rather than 0, so a value still at -1 has not been
        /// assigned since construction.
        /// </summary>
        public int intFinalBlows = -1;
        public int intFinalSumOfEnergy = -1;
        public int intFinalAvgEnergy = -1;
        public int intFinalSumOfDepth = -1;
        public int intFinalAvgDepth = -1;
        public int[] intFinalEnergy;
        public int[] intFinalDepth;
        public int[] intFilterEnergy;
        public int[] intFilter_2Energy;
        public int intFilterEnergyResult;
        public int intFilter_2EnergyResult;
        public int[] intFilterX;
        public int[] intFilter_2X;
        public int intFilterXResult;
        public int intFilter_2XResult;
        public int[] intFilterY;
        public int[] intFilter_2Y;
        public int intFilterYResult;
        public int intFilter_2YResult;
        public int[] intFilterDropH;
        public int[] intFilter_2DropH;
        public int intFilterDropHResult;
        public int intFilter_2DropHResult;
        public int[] intFilterDepth;
        public int[] intFilter_2Depth;
        public int intFilterDepthResult;
        public int intFilter_2DepthResult;
        public bool boolFinalHitsOK = false;
        public int intFinalBlowsHitCounter = 0;
        public double dblFinalBlowPersent;
        public double dblSGDepthForDH = 0.0;

        public int intFileVersion;

        private BasicHeadersForPrint1 basicHeaders1;
        private BasicHeadersForPrint2 basicHeaders2;
        private BasicHeadersForPrint3 basicHeaders3;
        private BasicHeadersForPrint4 basicHeaders4;

        public finalBlowRules FinalBlowRules;

        //variables
        private int pageNo = 0;
        private int marginTop;
        private int marginRight;
        private int marginBottom;
        private int marginLeft;
        private int printDirection = 1;// 1=PORTRAIT, 2=landscape
        private string paperSize = "A4";
        private int[] targetIDs;
        private int toolType = 0;
        private int filter = 0;
        private int filter_2 = 0;
        private string pdfFileName;
        private double dblPixelPerM_Depth;//muunnos tekije/m metrisesti pixelliin heilurin m/pix
        private int alkuX;
        private int alkuY;
        private int loppuX;
        private int loppuY;
        private int intDepthSel = 0;
        private int intPageCenter = 0;
        private int Cord_Left_Top_X = 0; //vasemman yläkulman x koord
        private int Cord_Left_Top_Y = 0; //vasemman yläkulman y koord
        private int Cord_Right_Top_X = 0; //oikean yläkulman x koord
        private int Cord_Right_Top_Y = 0; //oikean yläkulman y koord
        private int Cord_Left_Bottom_X = 0; //vasemman alakulman x koord
        private int Cord_Left_Bottom_Y = 0; //vasemman alakulman y koord
        private int Cord_Right_Bottom_X = 0; //oikean alakulman x koord
        private int Cord_Right_Bottom_Y = 0; // oikean alakulman y koord
        private int Cord_Center_Top_X = 0; //keskellä ylhäällä olevan x koord
        private int Cord_Center_Top_Y = 0; // keskellä ylhäällä olevan y koord
        private int Zero_X_Line1 = 0; // nollakohta pystysuora viiva X koord1
        private int Zero_X_Line2 = 0; // nollakohta pystysuora viiva X koord2
        private int Zero_X_Line3 = 0; // nollakohta pystysuora viiva X koord3
        private int Zero_X_Line4 = 0; // nollakohta pystysuora viiva X koord4

        /// <summary>
        /// Arrays with the same suffix have equal lengths (6, 11, 6, 11 and 16), so the X, Y and
        /// time arrays of one suffix can be walked with a single index.
        /// </summary>
        public int[] intDepthCordsX05 = new int[6];
        public int[] intDepthCordsY05 = new int[6];
        public string[] strDepthTime05 = new string[6];
        public int[] intDepthCordsX1 = new int[11];
        public int[] intDepthCordsY1 = new int[11];
        public string[] strDepthTime1 = new string[11];
        public int[] intDepthCordsX5 = new int[6];
        public int[] intDepthCordsY5 = new int[6];
        public string[] strDepthTime5 = new string[6];
        public int[] intDepthCordsX10 = new int[11];
        public int[] intDepthCordsY10 = new int[11];
        public string[] strDepthTime10 = new string[11];
        public int[] intDepthCordsX15 = new int[16];
        public int[] intDepthCordsY15 = new int[16];
        public string[] strDepthTime15 = new string[16];

        private DataTable dtCurveDraw = new DataTable(); //smoothed curve graph

        #endregion

        #region ' get and set '

        public int PageNo
        {
            set { pageNo = value; }
            get { return pageNo; }
        }
        public int MarginTop
        {
            set { marginTop = value; }
            get { return marginTop; }
        }
        public int MarginRight
        {
            set { marginRight = value; }
            get { return marginRight; }
        }
        public int MarginBottom
        {
            set { marginBottom = value; }
            get { return marginBottom; }
        }
        public int MarginLeft
        {
            set { marginLeft = value; }
            get { return marginLeft; }
        }
        public int PrintDirection
        {
            set { printDirection = value; }
            get { return printDirection; }
        }
        public string PaperSize
        {
            // The getter trims on every read, so surrounding spaces in a value stored here never
            // reach the callers of PaperSize.
            set { paperSize = value.ToString(); }
            get { return paperSize.Trim(); }
        }
        public int[] TargetIDs
        {
            set { targetIDs = value; }
            get { return targetIDs; }
        }
        public int ToolType
        {
            set { toolType = value; }
            get { return toolType; }
        }
        public int Filter
        {
            set { filter = value; }
            get { return filter; }
        }
        public int Filter_2
        {
            set { filter_2 = value; }
            get { return filter_2; }
        }
        public string PdfFileName
        {
            set { pdfFileName = value.ToString(); }
            get { return pdfFileName.Trim(); }
        }

        #endregion

        #region ' constructors '

        // PDFsharp 6 (Core) finds no system fonts: the failsafe font resolver is set once, before the first XFont of any report
        private static readonly object fontResolverLock = new object();

        /// <summary>
        /// A static constructor runs once per type, before the first instance is created or any
        /// static member is used, so every createDocument call finds the resolver already set.
        /// </summary>
        static CalculateAndPrint()
        {
            useFailsafeFonts();
        }

        /// <summary>
        /// The null check makes repeated calls harmless, and a resolver that some other code
        /// installed first is left in place. The lock keeps two threads from both seeing null and
        /// both assigning.
        /// </summary>
        internal static void useFailsafeFonts()
        {
            lock (fontResolverLock)
            {
                if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
                {
                    PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
                }
            }
        }

        public CalculateAndPrint()
        {
        }

        /// <summary>
        /// Paper size and file name are trimmed here. The other values are stored as given, and the
        /// target ID array is kept by reference.
        /// </summary>
        public CalculateAndPrint(int intMrT, int intMrR, int intMrB,
            int intMrL, string strPaSize, int intPaDirect,
            int[] intTargetID, int toolty, string pdfFname2)
        {
            marginTop = intMrT;
            marginRight = intMrR;
            marginBottom = intMrB;
            marginLeft = intMrL;
            paperSize = strPaSize.Trim();
            printDirection = intPaDirect;
            targetIDs = intTargetID;
            toolType = toolty;
            pdfFileName = pdfFname2.Trim();
        }

        #endregion

        #region ' classes'

        /// <summary>
        /// Each instance gets its own registry reader, language reader and helper object, and
        /// setLanguage fills their state.
        /// </summary>
        RWRegistery.RWRegistery sgPrint1RWR = new RWRegistery.RWRegistery();
        EXELanguage.exeLanguage sgPrint1Lang = new EXELanguage.exeLanguage();
        CommonActions.CommonActions sgCommonAct = new CommonActions.CommonActions();

        #endregion

        #region ' datatables '

        DataTable p_SG_Datatable = new DataTable();
        DataTable p_SG_CommonDatatabe = new DataTable();
        DataTable p_IH_Datatable = new DataTable();
        DataTable p_IH_CommonDatatabe = new DataTable();
        DataTable p_TAD_Datatable = new DataTable();
        DataTable p_TAD_CommonDatatabe = new DataTable();
        DataTable p_DH_Datatable = new DataTable();
        DataTable p_DH_CommonDatatabe = new DataTable();

        #endregion

        #region ' methods '

        /// <summary>
        /// Builds the whole report on one document whose first page is created before any content
        /// is drawn, so createPrintBase receives a page and graphics that are ready to use.
        /// </summary>
        public void createDocument()
        {
            //Create new PDF file

            PdfDocument pdf = new PdfDocument();
            PdfPage pagex = pdf.AddPage();
            XGraphics pdfGraphics = XGraphics.FromPdfPage(pagex);
            XPdfFontOptions options = new XPdfFontOptions(
                PdfSharp.Pdf.PdfFontEncoding.Unicode, PdfSharp.Pdf.PdfFontEmbedding.Automatic);

            try
            {
                // The order matters: setLanguage sets the Filter values, the blow percentage and
                // the common text table before the header and base drawing steps run.
                setLanguage();
                fillBasicHeadersAndBasicData();
                createPrintBase(pdfGraphics, options, pdf, pagex, toolType);

                //VALMIS
                pdf.Save(pdfFileName);

            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception that carries only the
                // original message, so callers cannot catch it by its original exception type. The
                // file is saved only when every step succeeds.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies every page of each listed file, in array order, into a new document and saves
        /// that to outputFileAndPath.
        /// </summary>
        public void mergeDocuments(string outputFileAndPath, string[] pdfFiles)
        {
            PdfDocument outPdf = new PdfDocument();
            PdfDocument inPdf;
            foreach (string itemsx in pdfFiles)
            {
                // Null entries in the list are skipped, and the order of the remaining files is
                // kept.
                if (itemsx != null)
                {
                    // Import mode is the PDFsharp open mode that allows pages to be added to
                    // another document.
                    inPdf = PdfReader.Open(itemsx, PdfDocumentOpenMode.Import);
                    // This is overwritten for each input, so the merged file takes the PDF version
                    // of the last non-null file.
                    outPdf.Version = inPdf.Version;
                    foreach (PdfPage pagex in inPdf.Pages)
                    {
                        outPdf.AddPage(pagex);
                    }
                }
            }
            outPdf.Save(outputFileAndPath);
        }

        /// <summary>
        /// Type 1 returns the sum of the array. Type 2 returns the integer average, truncated
        /// toward zero. Any other type returns 0. Example: {3, 4, 4} has a sum of 11 and an average
        /// of 11 / 3 = 3.
        /// </summary>
        public int calculateFinalBlowsVals(int intCalcType, int[] intArray)
        {
            //int intCalcType 1=sum OR 2=avg
            int intArrayLength = intArray.Length;
            int intResultSum = 0;
            int intResult = 0;
            for (int i = 0; i < intArrayLength; i++)
            {
                intResultSum = intResultSum + intArray[i];
            }

            if (intCalcType == 1)
            {
                intResult = intResultSum;
            }
            else if (intCalcType == 2)
            {
                //avg
                if (intArrayLength > 0)
                {
                    // Integer division drops the remainder. The guard above returns 0 for an empty
                    // array instead of dividing by zero.
                    intResult = intResultSum / intArrayLength;
                }
                else
                {
                    intResult = 0;
                }
            }


            return intResult;
        }

        /// <summary>
        /// The four registry calls must run first, because the language file path and the default
        /// language are read from sgPrint1RWR right after them.
        /// </summary>
        public void setLanguage()
        {
            //Check language defaults.
            sgPrint1RWR.checkRegister();
            sgPrint1RWR.readDefaulLang();
            sgPrint1RWR.readFileLanguagesFile();
            sgPrint1RWR.readFileReportsFile();

            sgPrint1Lang.xmlFilePath = sgPrint1RWR.Vlangfile_path;

            // A backslash is appended when checkRight on the trimmed path with 1 does not return
            // one, so the file name set below can follow the path directly.
            if (sgCommonAct.checkRight(sgPrint1Lang.xmlFilePath.Trim(), 1) != "\\")
            {
                sgPrint1Lang.xmlFilePath = sgPrint1Lang.xmlFilePath.Trim() + "\\";
            }

            switch (sgPrint1RWR.Vdefault_lang)
            {
                // FIN selects the Finnish file. ENG and every other value select the English file.
                case (int)CommonActions.CommonActions.enuLang.FIN:
                    sgPrint1Lang.xmlFileName = "Fenmetia_LogBook_FI.xml";
                    break;
                case (int)CommonActions.CommonActions.enuLang.ENG:
                    sgPrint1Lang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
                default:
                    sgPrint1Lang.xmlFileName = "Fenmetia_LogBook_EN.xml";
                    break;
            }
            //  As datatable
            p_SG_CommonDatatabe = sgPrint1Lang.getTextGroup("Common");
            // These values come from fixed row positions (77, 88 and 89) in column 1 of the
            // "Common" group, so that group must have at least 90 rows. Each cell must hold
            // numeric text; otherwise Parse throws a FormatException. double.Parse uses the
            // current culture's decimal separator.
            dblFinalBlowPersent = double.Parse(p_SG_CommonDatatabe.Rows[77][1].ToString());
            Filter = int.Parse(p_SG_CommonDatatabe.Rows[88][1].ToString());
            Filter_2 = int.Parse(p_SG_CommonDatatabe.Rows[89][1].ToString());
        }

        /// <summary>
        /// Returns the portrait page height in PDF points (1/72 inch), matching the name without
        /// regard to case or surrounding spaces. Any size other than A4 or A5 returns 0, and
        /// printDirection is not applied here.
        /// </summary>
        public int getPaperSizeHPt(string paSize)
        {
            int return_Value = 0;
            if (paSize.ToUpper().Trim() == "A4")
            {
                return_Value = 842; //595 x 842
            }

            if (paSize.ToUpper().Trim() == "A5")
            {
                return_Value = 596; //420 x 596
            }
            return return_Value;
        }
        /// <summary>
        /// This is the width counterpart of getPaperSizeHPt. It uses the same matching and returns
        /// 0 for unknown sizes. Example: " a5 " is trimmed and upper-cased to "A5", which gives
        /// 420.
        /// </summary>
        public int getPaperSizeWPt(string paSize)
        {
            int return_Value = 0;
            if (paSize.ToUpper().Trim() == "A4")
            {
                return_Value = 595; //595 x 842
            }

            if (paSize.ToUpper().Trim() == "A5")
            {
                return_Value = 420; //420 x 596
            }
            return return_Value;
        }
        #endregion


    }


}
