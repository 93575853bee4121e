using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Data;

using PdfSharp.Pdf;
using PdfSharp.Drawing;

using RWRegistery;
using SQLiteDatabase;
using EXELanguage;

using System.Windows.Forms;
using CommonActions;

namespace LogBook
{
    public partial class CalculateAndPrint
    {
        /// <summary>
        /// Builds the base of one report page on gfx. intTType picks which of basicHeaders1 to
        /// basicHeaders4 supplies the texts, and any value outside 1–4 draws '---' placeholders
        /// instead. TargetIDs must hold at least one entry, because index 0 is read for the query
        /// and again for calculateCurveDraw. sgPrint1RWR.Vdatabase_path and Vreports_path must end
        /// with a path separator, because file names are appended directly. companylogo.png must
        /// exist, or loading it throws into the outer catch. gfx is disposed at the end of a
        /// successful run, so the caller must not draw with it afterwards.
        /// </summary>
        public void createPrintBase(
            XGraphics gfx,
            XPdfFontOptions options,
            PdfDocument pdfDocu,
            PdfPage page,
            int intTType)
        {
            // Holds the SQL text. It is reused for the second, tool-type-4 query once the first
            // result has been read.
            string sqlStr = string.Empty;
            // Result of the first query: a single row with the columns totDep, pID and worksInd.
            DataTable dtLimitValues = new DataTable();
            // Result of the type-4 query, which returns the single column totDep2.
            DataTable dtSiteInfoData = new DataTable();
            // Summed depth that decides intDepthSel. It starts at 0, so a target with no depth
            // rows falls into the smallest scale (-500).
            double dblTotDepth = 0.0;
            // strPileID, intSiteID and dblTotDepthChanged only feed the second query. That query
            // runs for tool type 4 when the first query found both a pile ID and a site index.
            string strPileID = string.Empty;
            int intSiteID = 0;
            double dblTotDepthChanged = 0.0;


            // Plain black 1-point pen, used for the inner vertical line at marginLeft + 50 that
            // forms the chart's left edge.
            XPen penBlack = new XPen(XColors.Black, 1.0);
            XPen penBlackLineD = new XPen(XColors.Black, 1.0);
            penBlackLineD.DashStyle = XDashStyle.Dot;

            // Dotted green pen. Together with brushGreenB it marks the final-blows row for tool
            // type 4 near the end of the method.
            XPen penGreenB = new XPen(XColor.FromArgb(0, 191, 111), 1.0);
            penGreenB.DashStyle = XDashStyle.Dot;

            XPen penDarkGreyT = new XPen(XColors.DarkGray, 1.0);
            // penDarkGreyT2 draws almost every table border, divider and tick mark in this method,
            // so changing it restyles the whole grid.
            XPen penDarkGreyT2 = new XPen(XColor.FromArgb(180, 180, 180), 1.0);

            XPen penLightGreyT = new XPen(XColors.LightGray, 1.0);
            // Dashed pen for the vertical centre line that runs through the legend rows and the
            // chart.
            penLightGreyT.DashStyle = XDashStyle.Dash;

            XPen penLightGreyT2 = new XPen(XColor.FromArgb(200, 200, 200), 1.0);
            // Dashed pen for the horizontal depth grid lines drawn by the scale switch.
            penLightGreyT2.DashStyle = XDashStyle.Dash;

            XPen penBlack2 = new XPen(XColors.Black, 2.0);

            // 22-point pens for the legend bands. A line this wide, centred on y, covers y − 11 to
            // y + 11. Each colour repeats one of the thin curve pens below, so every band matches
            // the curve drawn in that colour.
            XPen penGreyTH = new XPen(XColor.FromArgb(37, 55, 70), 22.0);
            XPen penRedTH = new XPen(XColor.FromArgb(224, 60, 49), 22.0);
            XPen penBlueTH = new XPen(XColor.FromArgb(0, 181, 226), 22.0);
            XPen penYellowTH = new XPen(XColor.FromArgb(208, 211, 212), 22.0);

            // Solid brush in the same green as penGreenB, used for the final-blows caption text.
            XBrush brushGreenB = new XSolidBrush(XColor.FromArgb(0, 191, 111));
            XPen penGreenThick = new XPen(XColor.FromArgb(0, 191, 111), 18.0);

            // The curve pens do not share names with the data columns they draw. GREY_* segments
            // use penYellow, BLUE_* use penGrey, YELLOW_* use penBlue and RED_* use penRed. The
            // legend bands titled DateHGrey, DateHBlue, DateHYellow and DateHRed use the same
            // colour pairs.
            XPen penYellow = new XPen(XColor.FromArgb(208, 211, 212), 1.0);
            XPen penGrey = new XPen(XColor.FromArgb(37, 55, 70), 1.0);
            XPen penBlue = new XPen(XColor.FromArgb(0, 181, 226), 1.0);
            XPen penRed = new XPen(XColor.FromArgb(224, 60, 49), 1.0);

            // 6-point font for the depth-time labels beside the depth scale.
            XFont fontPulsT = new XFont("Calibri", 6.0, XFontStyleEx.Regular, options);
            XFont font25 = new XFont("Calibri", 14, XFontStyleEx.Regular, options);
            // font15r (regular 9) draws each label and font15 (bold 10) the value after it.
            // font25b (bold 14) draws the pile value, font10 (bold 8) the legend texts, and font20
            // (bold 12) the depth scale numbers. All fonts share options, which sets how PdfSharp
            // encodes and embeds them.
            XFont font25b = new XFont("Calibri", 14, XFontStyleEx.Bold, options);
            XFont font15 = new XFont("Calibri", 10, XFontStyleEx.Bold, options);
            XFont font20 = new XFont("Calibri", 12, XFontStyleEx.Bold, options);
            XFont font20r = new XFont("Calibri", 6, XFontStyleEx.Bold, options);
            XFont font15r = new XFont("Calibri", 9, XFontStyleEx.Regular, options);
            XFont font10 = new XFont("Calibri", 8, XFontStyleEx.Bold, options);
            XFont font10b = new XFont("Arial", 9, XFontStyleEx.Bold, options);
            XFont font10r = new XFont("Arial", 6, XFontStyleEx.Regular, options);

            // Any exception inside this block ends up in the catch at the bottom and is rethrown
            // as a plain Exception with only the message. That includes a failed parse, a missing
            // logo and an out-of-range array index.
            try
            {
                // Without the database file the depth block is skipped. intDepthSel and
                // dblSGDepthForDH then keep whatever values they already held, and the scale
                // switch below uses that earlier selection.
                if (File.Exists(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3"))
                {
                    // Every case builds the same query. Within this method, toolType changes
                    // behaviour only further down, where type 4 adds a second query.
                    switch (this.toolType)
                    {
                        case 1:
                            // Sums wstdData4 over all rows of the first target and returns
                            // wstdData1 and wstdWorksiteInd beside the sum. In SQLite these two
                            // bare columns come from one of the summed rows. When no rows match,
                            // SUM yields NULL and a single row still comes back.
                            sqlStr = "SELECT SUM(wstdData4) as totDep, wstdData1 as pID, wstdWorksiteInd as worksInd FROM tblWsTargetDetails WHERE wstdTargetInd = " + this.TargetIDs[0] + ";";
                            break;
                        case 2:
                            sqlStr = "SELECT SUM(wstdData4) as totDep, wstdData1 as pID, wstdWorksiteInd as worksInd FROM tblWsTargetDetails WHERE wstdTargetInd = " + this.TargetIDs[0] + ";";
                            break;
                        case 3:
                            sqlStr = "SELECT SUM(wstdData4) as totDep, wstdData1 as pID, wstdWorksiteInd as worksInd FROM tblWsTargetDetails WHERE wstdTargetInd = " + this.TargetIDs[0] + ";";
                            break;
                        case 4:
                            sqlStr = "SELECT SUM(wstdData4) as totDep, wstdData1 as pID, wstdWorksiteInd as worksInd FROM tblWsTargetDetails WHERE wstdTargetInd = " + this.TargetIDs[0] + ";";
                            break;
                        default:
                            sqlStr = "SELECT SUM(wstdData4) as totDep, wstdData1 as pID, wstdWorksiteInd as worksInd FROM tblWsTargetDetails WHERE wstdTargetInd = " + this.TargetIDs[0] + ";";
                            break;
                    }

                    // Reset before the optional type-4 query, so an extra depth from an earlier
                    // call does not remain when that query adds nothing.
                    this.dblSGDepthForDH = 0;

                    // Opens the same file whose existence was just checked.
                    SQLiteDB db = new SQLiteDatabase.SQLiteDB(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3");

                    // The first query's single row is read next. The row count is still tested, so
                    // a result with no rows leaves the defaults in place.
                    dtLimitValues = db.SqliteGetDataTable(sqlStr);

                    // The empty-string test catches the case where nothing matched. SUM returns
                    // NULL, DBNull's ToString gives an empty string, and the three locals keep 0,
                    // empty and 0.
                    if (dtLimitValues.Rows.Count > 0 && dtLimitValues.Rows[0]["totDep"].ToString() != string.Empty)
                    {
                        // double.Parse and int.Parse use the current culture. A sum written with
                        // the other decimal separator, or a worksInd that is not an integer,
                        // throws into the outer catch.
                        dblTotDepth = double.Parse(dtLimitValues.Rows[0]["totDep"].ToString());
                        strPileID = dtLimitValues.Rows[0]["pID"].ToString().Trim();
                        intSiteID = int.Parse(dtLimitValues.Rows[0]["worksInd"].ToString());
                    }

                    // Only for tool type 4, with a positive first target ID, a non-empty pile ID
                    // and a positive site index, is the depth of other targets for the same pile
                    // added.
                    if (this.toolType == 4 && this.TargetIDs[0] > 0 && strPileID.Trim().Length > 0 && intSiteID > 0)
                    {
                        // Sums wstdData4 over every other target with the same worksite and pile
                        // ID. Single quotes in the pile ID are doubled so the value stays inside
                        // the SQL string literal; for example A'1 becomes A''1.
                        sqlStr = "SELECT SUM(wstdData4) as totDep2 FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + intSiteID + 
                            " AND wstdData1 = '" + strPileID.Replace("'", "''") + "'" +
                            " AND wstdTargetInd != " + this.TargetIDs[0] +";";

                        // Uses the same SQLiteDB object as the first query.
                        dtSiteInfoData = db.SqliteGetDataTable(sqlStr);

                        if (dtSiteInfoData.Rows.Count > 0)
                        {
                            // A NULL sum, which means no other targets, reads as empty and is
                            // treated as 0.
                            if (dtSiteInfoData.Rows[0]["totDep2"].ToString() != string.Empty) dblTotDepthChanged = double.Parse(dtSiteInfoData.Rows[0]["totDep2"].ToString());
                            else dblTotDepthChanged = 0;

                            // Only a positive extra depth changes anything. Example: this target
                            // sums to 300 and the other targets to 400. The total becomes 700,
                            // which selects scale 0 instead of -500, and dblSGDepthForDH becomes
                            // 400.
                            if (dblTotDepthChanged > 0)
                            {
                                dblTotDepth = dblTotDepth + dblTotDepthChanged;

                                // dblSGDepthForDH keeps only the depth from the other targets, not
                                // the combined total.
                                this.dblSGDepthForDH = dblTotDepthChanged;
                            }
                        }
                    }

                    // Maps the total to a scale. Below 501 gives -500; above 500 and below 1001
                    // gives 0; above 1000 and below 5001 gives 1; above 5000 and below 10001 gives
                    // 2; anything else, including NaN, gives 3. Each test starts where the
                    // previous one ended, so there is no gap: 500.5 selects -500, 1000.5 selects
                    // 0, 5000.5 selects 1 and 12000 selects 3.
                    if (dblTotDepth < 501) this.intDepthSel = -500;
                    else if (dblTotDepth > 500 && dblTotDepth < 1001) this.intDepthSel = 0;
                    else if (dblTotDepth > 1000 && dblTotDepth < 5001) this.intDepthSel = 1;
                    else if (dblTotDepth > 5000 && dblTotDepth < 10001) this.intDepthSel = 2;
                    else this.intDepthSel = 3;
                }

                // Horizontal reference for the centre text column, the centre ticks and the
                // mirrored tick positions. It lies 25 points right of the page middle; a
                // 595-point-wide page gives (int)(297.5 + 25) = 322.
                this.intPageCenter = (int)((((double)page.Width) / 2) + 25);

                // The logo is loaded from the reports folder on every call and disposed right
                // after it is drawn. A missing file throws out of the method before any table line
                // is drawn.
                XImage image2 = XImage.FromFile(sgPrint1RWR.Vreports_path + "companylogo.png");
                // Drawn at the MarginLeft/MarginTop corner at a third of the image's reported
                // Width and Height, above the table, which starts 30 points lower.
                gfx.DrawImage(image2, (double)this.MarginLeft, (double)this.MarginTop, image2.Width / 3.0, image2.Height / 3.0);
                image2.Dispose();

                // alkuX/alkuY and loppuX/loppuY are instance fields that hold the two end points
                // of every line. Each step sets all four before drawing, except the mirrored ticks
                // further down, which read alkuX from the step before. This first line is the
                // table's top border at marginTop + 30.
                this.alkuX = this.marginLeft;
                this.alkuY = this.marginTop + 30;
                this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                this.loppuY = this.marginTop + 30;
                gfx.DrawLine(penDarkGreyT, alkuX, alkuY, loppuX, loppuY);

                // Draws the header table rows. Row line i sits at marginTop + 20·i + 30, so with
                // marginTop 20 the lines fall at 70, 90, … 230, below the top border at 50. The
                // last four iterations also draw a coloured legend band.
                for (int i = 1; i < 10; i++)
                {
                    if (i > 5)
                    {
                        this.alkuX = this.marginLeft;
                        // The band centre is 12 points below row line i. The 22-point band
                        // therefore covers marginTop + 20·i + 31 to + 53, which reaches 3 points
                        // past the next row line. That next line is drawn in the following
                        // iteration, after this band, so it lies on top.
                        this.alkuY = ((this.marginTop + (i * 20)) + 12) + 30;
                        this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                        this.loppuY = (this.marginTop + (i * 20)) + 12 + 30;

                        // Bands for i = 6 to 9 carry the four legend titles, in the order light
                        // grey, dark grey, blue, red. White text is used on the dark grey and red
                        // bands, black on the light grey and blue bands.
                        switch (i)
                        {
                            case 6:
                                gfx.DrawLine(penYellowTH, alkuX, alkuY, loppuX, loppuY);

                                // Each title is drawn 5 points above the band centre with top-left
                                // alignment, so the 8-point font sits inside the band. intTType
                                // picks the source object, and any other value prints '---'.
                                if (intTType == 1) gfx.DrawString(this.basicHeaders1.b1_He_DateHGrey, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 2) gfx.DrawString(this.basicHeaders2.b2_He_DateHGrey, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 3) gfx.DrawString(this.basicHeaders3.b3_He_DateHGrey, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 4) gfx.DrawString(this.basicHeaders4.b4_He_DateHGrey, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);

                                break;
                            // Dark-grey band paired with the DateHBlue title, in white text.
                            case 7:
                                gfx.DrawLine(penGreyTH, alkuX, alkuY, loppuX, loppuY);

                                if (intTType == 1) gfx.DrawString(this.basicHeaders1.b1_He_DateHBlue, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 2) gfx.DrawString(this.basicHeaders2.b2_He_DateHBlue, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 3) gfx.DrawString(this.basicHeaders3.b3_He_DateHBlue, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 4) gfx.DrawString(this.basicHeaders4.b4_He_DateHBlue, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);

                                break;
                            // Blue band paired with the DateHYellow title, in black text.
                            case 8:
                                gfx.DrawLine(penBlueTH, alkuX, alkuY, loppuX, loppuY);

                                if (intTType == 1) gfx.DrawString(this.basicHeaders1.b1_He_DateHYellow, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 2) gfx.DrawString(this.basicHeaders2.b2_He_DateHYellow, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 3) gfx.DrawString(this.basicHeaders3.b3_He_DateHYellow, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 4) gfx.DrawString(this.basicHeaders4.b4_He_DateHYellow, font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);

                                break;
                            // Red band paired with the DateHRed title, in white text.
                            case 9:
                                gfx.DrawLine(penRedTH, alkuX, alkuY, loppuX, loppuY);

                                if (intTType == 1) gfx.DrawString(this.basicHeaders1.b1_He_DateHRed, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 2) gfx.DrawString(this.basicHeaders2.b2_He_DateHRed, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 3) gfx.DrawString(this.basicHeaders3.b3_He_DateHRed, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else if (intTType == 4) gfx.DrawString(this.basicHeaders4.b4_He_DateHRed, font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);
                                else gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 3, this.alkuY - 5, XStringFormats.TopLeft);

                                break;
                        }
                    }
                    // The thin row line is drawn on every iteration, after any band from the same
                    // iteration.
                    this.alkuX = this.marginLeft;
                    this.alkuY = (this.marginTop + (i * 20)) + 30;

                    // Rows 1 and 2 stop 50 points short of the right border, which leaves a box in
                    // the top-right corner for the pile texts. From row 3 on, the lines run the
                    // full width and row 3 closes the box.
                    if (i > 2) this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                    else this.loppuX = ((int)gfx.PdfPage.Width - this.marginRight) - 50;

                    this.loppuY = (this.marginTop + (i * 20)) + 30;
                    gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);
                }

                // Vertical centre divider through the first three rows (marginTop + 30 to + 90).
                // It separates the left text column from the centre column.
                this.alkuX = this.intPageCenter;
                this.alkuY = this.marginTop + 30;
                this.loppuX = this.intPageCenter;
                this.loppuY = this.marginTop + 60 + 30;
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                this.alkuX = ((int)gfx.PdfPage.Width - this.marginRight) - 50;
                this.alkuY = this.marginTop + 30;
                this.loppuX = ((int)gfx.PdfPage.Width - this.marginRight) - 50;
                this.loppuY = this.marginTop + 60 + 30;
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                // Splits row 3 into four cells with dividers at marginLeft + 130, + 260 and + 390.
                // The date and time texts written into row 3 below use the same offsets.
                for (int j = 1; j < 4; j++)
                {
                    this.alkuX = this.marginLeft + (j * 130);
                    this.alkuY = this.marginTop + 60 + 30;
                    this.loppuX = this.marginLeft + (j * 130);
                    this.loppuY = this.marginTop + 80 + 30;
                    gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);
                }

                // Left border, from the table top down to the bottom margin.
                this.alkuX = this.marginLeft;
                this.alkuY = this.marginTop + 30;
                this.loppuX = this.marginLeft;
                this.loppuY = (int)gfx.PdfPage.Height - this.marginBottom;
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                // Black vertical line at marginLeft + 50, the same X as the chart's left edge
                // (Cord_Left_Top_X). Its top uses the chart-top formula with 280 subtracted from
                // the height first, so it starts 0.30 × 280 = 84 points above the chart top.
                // Example: height 842 with both margins 20 gives 0.30 × 522 + 30 = 186.6 → 186,
                // against a chart top of 270.
                this.alkuX = this.marginLeft + 50;
                this.alkuY = (int)((0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom - 280.0)) + 30.0);
                this.loppuX = this.marginLeft + 50;
                this.loppuY = (int)gfx.PdfPage.Height - this.marginBottom;
                gfx.DrawLine(penBlack, alkuX, alkuY, loppuX, loppuY);

                // Right border over the full height.
                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                this.alkuY = this.marginTop + 30;
                this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                this.loppuY = (int)gfx.PdfPage.Height - this.marginBottom;
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                // Horizontal line across the whole width at the chart top. Its Y is 0.30 × (height
                // − marginTop − marginBottom) + 30, measured from the page top rather than from
                // marginTop. Height 842 with margins 20 gives 270.
                this.alkuX = this.marginLeft;
                this.alkuY = (int)((0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom)) + 30.0);
                this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                this.loppuY = (int)((0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom)) + 30.0);
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                // Holds the measured width of the current label, so the value that follows starts
                // 2 points after the label's end.
                XSize textSize;

                // Writes the header texts for rows 0 to 5. Each row's text starts 6 points below
                // its row line, at marginTop + 20·i + 36.
                for (int i = 0; i < 6; i++)
                {
                    this.alkuX = this.marginLeft;
                    this.alkuY = ((this.marginTop + (i * 20)) + 6) + 30;

                    switch (i)
                    {
                        // Row 0: project in the left column, pile type in the centre column and
                        // the pile heading in the pile box.
                        case 0:
                            if (intTType == 1)
                            {
                                // Each label is drawn with ': ' appended and measured with the
                                // same string and font. The value at label end + 2 therefore
                                // always follows the label, whatever its length.
                                gfx.DrawString(this.basicHeaders1.b1_He_Project + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Project + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Project, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // Centre-column texts start 3 points right of intPageCenter, the
                                // same inset as the left column uses from marginLeft.
                                gfx.DrawString(this.basicHeaders1.b1_He_Piletype + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Piletype + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Piletype, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // The pile box begins 50 points inside the right border. The + 3
                                // repeats the 3-point inset used for the other columns.
                                gfx.DrawString(this.basicHeaders1.b1_He_Pile, font15r, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_He_Project + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Project + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Project, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders2.b2_He_Piletype + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Piletype + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Piletype, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders2.b2_He_Pile, font15r, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_He_Project + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Project + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Project, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders3.b3_He_Piletype + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Piletype + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Piletype, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders3.b3_He_Pile, font15r, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_He_Project + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Project + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Project, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_He_Piletype + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Piletype + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Piletype, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_He_Pile, font15r, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else
                            {
                                // Fallback for an intTType outside 1–4. Only placeholder text is
                                // drawn and no header object is read.
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);
                                gfx.DrawString("---", font15r, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }

                            break;
                        // Row 1: site and contractor, plus the pile value in bold 14-point inside
                        // the pile box.
                        case 1:
                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_He_Site + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Site + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Site, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders1.b1_He_Contractor + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Contractor + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Contractor, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders1.b1_Da_Pile, font25b, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);

                                // Types 1 and 4 also write the pile name 14 points lower, which
                                // falls into row 2 of the pile box. Types 2 and 3 show only the
                                // pile value.
                                gfx.DrawString(this.basicHeaders1.b1_Da_PileName, font15, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY + 14, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_He_Site + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Site + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Site, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders2.b2_He_Contractor + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Contractor + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Contractor, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // Type 2 writes the pile value only; no pile-name line is drawn
                                // for it.
                                gfx.DrawString(this.basicHeaders2.b2_Da_Pile, font25b, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_He_Site + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Site + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Site, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders3.b3_He_Contractor + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Contractor + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Contractor, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders3.b3_Da_Pile, font25b, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_He_Site + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Site + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Site, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_He_Contractor + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Contractor + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Contractor, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_Da_Pile, font25b, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_Da_PileName, font15, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY + 14, XStringFormats.TopLeft);
                            }
                            else
                            {
                                // The placeholder in the pile box uses the same bold 14-point font
                                // as a real pile value.
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);
                                gfx.DrawString("---", font25b, XBrushes.Black, ((int)gfx.PdfPage.Width - this.marginRight) - 50 + 3, this.alkuY, XStringFormats.TopLeft);
                            }

                            break;
                        // Row 2: client and operator. The pile box column is left to the pile name
                        // that row 1 may have drawn.
                        case 2:
                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_He_Client + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Client + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Client, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders1.b1_He_Operator + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Operator + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Operator, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_He_Client + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Client + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Client, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders2.b2_He_Operator + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Operator + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Operator, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_He_Client + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Client + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Client, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders3.b3_He_Operator + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Operator + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Operator, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_He_Client + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Client + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Client, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                gfx.DrawString(this.basicHeaders4.b4_He_Operator + ": ", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Operator + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Operator, font15, XBrushes.Black, this.intPageCenter + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);
                            }

                            break;
                        // Row 3: four cells matching the dividers at 0, 130, 260 and 390 points
                        // from marginLeft. They hold record date, start time, elapsed time and
                        // print date.
                        case 3:
                            if (intTType == 1)
                            {
                                // alkuX moves for each cell. The loop resets it to marginLeft at
                                // the start of the next row.
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders1.b1_He_DateOfRecord + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_DateOfRecord + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_DateOfRecord, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 130;
                                gfx.DrawString(this.basicHeaders1.b1_He_StartTime + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_StartTime + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_StartTime, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // Third cell, elapsed time. Its value has 130 points minus the
                                // label width before it reaches the next divider.
                                this.alkuX = this.marginLeft + 260;
                                gfx.DrawString(this.basicHeaders1.b1_He_TimeElapsed + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_TimeElapsed + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_TimeElapsed, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // Fourth cell, print date. It runs to the right border with no
                                // further divider.
                                this.alkuX = this.marginLeft + 390;
                                gfx.DrawString(this.basicHeaders1.b1_He_DateOfPrint + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_DateOfPrint + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_DateOfPrint, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                            }
                            else if (intTType == 2)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders2.b2_He_DateOfRecord + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_DateOfRecord + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_DateOfRecord, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 130;
                                gfx.DrawString(this.basicHeaders2.b2_He_StartTime + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_StartTime + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_StartTime, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 260;
                                gfx.DrawString(this.basicHeaders2.b2_He_TimeElapsed + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_TimeElapsed + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_TimeElapsed, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 390;
                                gfx.DrawString(this.basicHeaders2.b2_He_DateOfPrint + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_DateOfPrint + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_DateOfPrint, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders3.b3_He_DateOfRecord + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_DateOfRecord + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_DateOfRecord, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 130;
                                gfx.DrawString(this.basicHeaders3.b3_He_StartTime + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_StartTime + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_StartTime, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 260;
                                gfx.DrawString(this.basicHeaders3.b3_He_TimeElapsed + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_TimeElapsed + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_TimeElapsed, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 390;
                                gfx.DrawString(this.basicHeaders3.b3_He_DateOfPrint + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_DateOfPrint + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_DateOfPrint, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders4.b4_He_DateOfRecord + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_DateOfRecord + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_DateOfRecord, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 130;
                                gfx.DrawString(this.basicHeaders4.b4_He_StartTime + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_StartTime + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_StartTime, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 260;
                                gfx.DrawString(this.basicHeaders4.b4_He_TimeElapsed + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_TimeElapsed + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_TimeElapsed, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 390;
                                gfx.DrawString(this.basicHeaders4.b4_He_DateOfPrint + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_DateOfPrint + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_DateOfPrint, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else
                            {
                                // This placeholder branch uses the bold value font, where the
                                // other rows use the regular label font.
                                this.alkuX = this.marginLeft;
                                gfx.DrawString("---: ---", font15, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                this.alkuX = this.marginLeft + 130;
                                gfx.DrawString("---: ---", font15, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                this.alkuX = this.marginLeft + 260;
                                gfx.DrawString("---: ---", font15, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                                this.alkuX = this.marginLeft + 390;
                                gfx.DrawString("---: ---", font15, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                            }

                            break;
                        // Row 4: the tool text in the left column only. No divider splits this
                        // row.
                        case 4:
                            if (intTType == 1)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders1.b1_He_AttacTool + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_AttacTool + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_AttacTool, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders2.b2_He_AttacTool + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_AttacTool + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_AttacTool, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders3.b3_He_AttacTool + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_AttacTool + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_AttacTool, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString(this.basicHeaders4.b4_He_AttacTool + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_AttacTool + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_AttacTool, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else
                            {
                                this.alkuX = this.marginLeft;
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                            }

                            break;
                        // Row 5: notes, drawn at alkuX = marginLeft as set at the top of the loop.
                        case 5:
                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_He_Notes + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders1.b1_He_Notes + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders1.b1_Da_Notes, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_He_Notes + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders2.b2_He_Notes + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders2.b2_Da_Notes, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_He_Notes + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders3.b3_He_Notes + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders3.b3_Da_Notes, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_He_Notes + ": ", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);

                                textSize = gfx.MeasureString(this.basicHeaders4.b4_He_Notes + ": ", font15r, XStringFormats.TopLeft);
                                gfx.DrawString(this.basicHeaders4.b4_Da_Notes, font15, XBrushes.Black, this.alkuX + 3 + textSize.Width + 2, this.alkuY, XStringFormats.TopLeft);

                                // For type 4, the centre of row 5 also shows a summary line of
                                // value–unit pairs for kJ, hits and mm.
                                if (this.basicHeaders4.b4_Da_CriState.Trim() == "3")
                                {
                                    // The caption comes from column 1 of row 22 of p_DH_Datatable.
                                    // That table therefore needs at least 23 rows and 2 columns,
                                    // or the index throws into the outer catch.
                                    gfx.DrawString(this.p_DH_Datatable.Rows[22][1].ToString() + ":    " + this.basicHeaders4.b4_Da_kJ + " " + this.basicHeaders4.b4_He_kJ
                                        + "   " + this.basicHeaders4.b4_Da_Hits + " " + this.basicHeaders4.b4_He_Hits
                                        + "   " + this.basicHeaders4.b4_Da_mm + " " + this.basicHeaders4.b4_He_mm
                                        , font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);
                                }
                                else
                                {
                                    gfx.DrawString(this.p_DH_Datatable.Rows[22][1].ToString() + ":    " + this.basicHeaders4.b4_Da_kJ + " " + this.basicHeaders4.b4_He_kJ
                                        + "   " + this.basicHeaders4.b4_Da_Hits + " " + this.basicHeaders4.b4_He_Hits
                                        + "   " + this.basicHeaders4.b4_Da_mm + " " + this.basicHeaders4.b4_He_mm
                                        , font15r, XBrushes.Black, this.intPageCenter + 3, this.alkuY, XStringFormats.TopLeft);
                                }
                            }
                            else
                            {
                                gfx.DrawString("---: ---", font15r, XBrushes.Black, this.alkuX + 3, this.alkuY, XStringFormats.TopLeft);
                            }
                            

                            break;
                        default:
                            break;
                    }
                }

                // Dashed centre line from the first legend row (marginTop + 150) down to the
                // bottom margin, through the chart.
                this.alkuX = this.intPageCenter;
                this.alkuY = this.marginTop + 120 + 30;
                this.loppuX = this.intPageCenter;
                this.loppuY = (int)page.Height - this.marginBottom;
                gfx.DrawLine(penLightGreyT, alkuX, alkuY, loppuX, loppuY);

                // Chart corners stored on the instance. The left edge is at marginLeft + 50, the
                // right edge at the right border, the top at the chart-top line and the bottom at
                // the bottom margin. Later in this method, curve X values are clamped to the top
                // corners' X values and the depth grid starts from the top corners' Y.
                this.Cord_Left_Top_X = this.marginLeft + 50;
                // Same chart-top value as the horizontal line drawn earlier; (int) before or after
                // adding 30 gives the same whole number for positive heights.
                this.Cord_Left_Top_Y = (int)(0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom)) + 30;
                this.Cord_Right_Top_X = (int)gfx.PdfPage.Width - this.marginRight;
                this.Cord_Right_Top_Y = (int)(0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom)) + 30;
                this.Cord_Left_Bottom_X = this.marginLeft + 50;
                this.Cord_Left_Bottom_Y = (int)gfx.PdfPage.Height - this.marginBottom;
                this.Cord_Right_Bottom_X = (int)gfx.PdfPage.Width - this.marginRight;
                this.Cord_Right_Bottom_Y = (int)gfx.PdfPage.Height - this.marginBottom;
                // Cord_Center_Top_* marks where the dashed centre line meets the chart top.
                this.Cord_Center_Top_X = intPageCenter;
                this.Cord_Center_Top_Y = (int)(0.30 * (((double)gfx.PdfPage.Height) - this.marginTop - this.marginBottom)) + 30;

                // Zero_X_Line1 is set to the page-centre reference; Zero_X_Line2 to 4 are set to
                // the chart's left edge. None of the four is read again in this method.
                this.Zero_X_Line1 = intPageCenter;
                this.Zero_X_Line2 = this.Cord_Left_Top_X;
                this.Zero_X_Line3 = this.Cord_Left_Top_X;
                this.Zero_X_Line4 = this.Cord_Left_Top_X;

                for (int i = 0; i < 5; i++)
                {
                    switch (i)
                    {
                        // Light-grey row: one tick at the page centre and three values. Value [0]
                        // goes at the chart's left edge, [1] just right of the centre and [2] 10
                        // points left of the right border.
                        case 0:
                            this.alkuX = intPageCenter;
                            this.alkuY = (this.marginTop + (0 * 20)) + 120 + 30;
                            this.loppuX = (int)intPageCenter;
                            // Each tick is a short vertical line spanning the 20-point row. Values
                            // are drawn 2 points right of their tick and 6 points below the row
                            // line.
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesGrey[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                // alkuX is reused for text positions here; the next case sets it
                                // again before drawing a tick.
                                this.alkuX = this.marginLeft + 50;
                                gfx.DrawString(this.basicHeaders1.b1_valuesGrey[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                                gfx.DrawString(this.basicHeaders1.b1_valuesGrey[2], font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesGrey[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 50;
                                gfx.DrawString(this.basicHeaders2.b2_valuesGrey[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                                gfx.DrawString(this.basicHeaders2.b2_valuesGrey[2], font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesGrey[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 50;
                                gfx.DrawString(this.basicHeaders3.b3_valuesGrey[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                                gfx.DrawString(this.basicHeaders3.b3_valuesGrey[2], font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesGrey[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = this.marginLeft + 50;
                                gfx.DrawString(this.basicHeaders4.b4_valuesGrey[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);

                                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                                gfx.DrawString(this.basicHeaders4.b4_valuesGrey[2], font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                                this.alkuX = this.marginLeft + 50;
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                                this.alkuX = (int)gfx.PdfPage.Width - this.marginRight;
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            break;
                        // Dark-grey row (blue-titled): ticks at the centre, at intPageCenter / 2 +
                        // 40 and at the mirror of that point about the centre, with values [1],
                        // [0] and [2] beside them. Example: intPageCenter 322 gives 161 + 40 = 201
                        // and a mirror at 322 + (322 − 201) = 443.
                        case 1:
                            this.alkuX = intPageCenter;
                            this.alkuY = (this.marginTop + (1 * 20)) + 120 + 30;
                            this.loppuX = (int)intPageCenter;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesBlue[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesBlue[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesBlue[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesBlue[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            
                            // Integer division: intPageCenter / 2 drops any half point before 40
                            // is added, so 323 gives 161 + 40 = 201.
                            this.alkuX = ((int)intPageCenter / 2) + 40;
                            this.alkuY = (this.marginTop + (1 * 20)) + 120 + 30;
                            this.loppuX = ((int)intPageCenter / 2) + 40;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesBlue[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesBlue[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesBlue[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesBlue[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            
                            // The mirror reads alkuX, which still holds the left tick's X from
                            // above. Any step inserted in between that sets alkuX would move this
                            // tick.
                            this.alkuX = this.intPageCenter + (this.intPageCenter - this.alkuX);
                            this.alkuY = (this.marginTop + (1 * 20)) + 120 + 30;
                            this.loppuX = this.alkuX;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesBlue[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesBlue[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesBlue[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesBlue[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            // Only tool type 4 has a fourth value in this row, drawn 13 points
                            // left of the right border.
                            this.alkuX = ((int)gfx.PdfPage.Width - this.marginRight);
                            if(intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesBlue[3], font10, XBrushes.White, this.alkuX - 13, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            break;
                        // No row is drawn for index 2, so the next set of values takes row offset
                        // 2.
                        case 2:
                            break;
                        // Blue row (yellow-titled) at offset 2, with the same centre, left and
                        // mirrored ticks and values [1], [0] and [2].
                        case 3:
                            this.alkuX = intPageCenter;
                            this.alkuY = (this.marginTop + (2 * 20)) + 120 + 30;
                            this.loppuX = (int)intPageCenter;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesYellow[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesYellow[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesYellow[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesYellow[1], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            // Same left tick position as in the dark-grey row, so both rows' ticks
                            // line up vertically.
                            this.alkuX = ((int)intPageCenter / 2) + 40;
                            this.alkuY = (this.marginTop + (2 * 20)) + 120 + 30;
                            this.loppuX = ((int)intPageCenter / 2) + 40;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesYellow[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesYellow[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesYellow[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesYellow[0], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            // Mirror of the left tick about intPageCenter, computed from alkuX as
                            // it was just set.
                            this.alkuX = this.intPageCenter + (this.intPageCenter - this.alkuX);
                            this.alkuY = (this.marginTop + (2 * 20)) + 120 + 30;
                            this.loppuX = this.alkuX;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesYellow[2], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesYellow[2], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesYellow[2], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesYellow[2], font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            // Fourth value near the right border: 20 points in for types 1–3 and
                            // the placeholder, 10 points in for type 4.
                            this.alkuX = ((int)gfx.PdfPage.Width - this.marginRight);
                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesYellow[3], font10, XBrushes.Black, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesYellow[3], font10, XBrushes.Black, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesYellow[3], font10, XBrushes.Black, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesYellow[3], font10, XBrushes.Black, this.alkuX - 10, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.Black, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            break;
                        // Red row at offset 3. The centre and left ticks here are 24 points tall;
                        // the mirrored tick is 20.
                        case 4:
                            this.alkuX = intPageCenter;
                            this.alkuY = (this.marginTop + (3 * 20)) + 120 + 30;
                            this.loppuX = (int)intPageCenter;
                            this.loppuY = this.alkuY + 24;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesRed[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesRed[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesRed[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                // Tool type 4 reads its red values one index higher than the other
                                // types: [2] at the centre, [1] on the left, [3] at the mirror and
                                // [4] at the edge. b4_valuesRed therefore needs at least five
                                // entries, and its [0] is not shown here.
                                gfx.DrawString(this.basicHeaders4.b4_valuesRed[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            this.alkuX = ((int)intPageCenter / 2) + 40;
                            this.alkuY = (this.marginTop + (3 * 20)) + 120 + 30;
                            this.loppuX = ((int)intPageCenter / 2) + 40;
                            this.loppuY = this.alkuY + 24;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesRed[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesRed[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesRed[0], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesRed[1], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            this.alkuX = this.intPageCenter + (this.intPageCenter - this.alkuX);
                            this.alkuY = (this.marginTop + (3 * 20)) + 120 + 30;
                            this.loppuX = this.alkuX;
                            this.loppuY = this.alkuY + 20;
                            gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesRed[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesRed[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesRed[2], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                gfx.DrawString(this.basicHeaders4.b4_valuesRed[3], font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }

                            this.alkuX = ((int)gfx.PdfPage.Width - this.marginRight);
                            if (intTType == 1)
                            {
                                gfx.DrawString(this.basicHeaders1.b1_valuesRed[3], font10, XBrushes.White, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 2)
                            {
                                gfx.DrawString(this.basicHeaders2.b2_valuesRed[3], font10, XBrushes.White, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 3)
                            {
                                gfx.DrawString(this.basicHeaders3.b3_valuesRed[3], font10, XBrushes.White, this.alkuX - 20, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else if (intTType == 4)
                            {
                                // The edge value sits 15 points in for type 4 and 20 for types
                                // 1–3. The placeholder is drawn at the right border + 2.
                                gfx.DrawString(this.basicHeaders4.b4_valuesRed[4], font10, XBrushes.White, this.alkuX - 15, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            else
                            {
                                gfx.DrawString("---", font10, XBrushes.White, this.alkuX + 2, this.alkuY + 6, XStringFormats.TopLeft);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // Draws the horizontal depth grid for the chosen scale and records each labelled
                // line's position in the matching arrays. Grid lines are a fixed whole number of
                // points apart below Cord_Left_Top_Y. That spacing equals dblPixelPerM_Depth times
                // the depth step each line represents.
                switch (this.intDepthSel)
                {
                    case -500: //0.96 pix/M
                        // 0.96 points per depth unit and one line every 96 points, so each line is
                        // 100 units. Five steps cover 0 to 500, the whole range that selects this
                        // scale.
                        this.dblPixelPerM_Depth = 0.96;
                        for (int i = 0; i < 6; i++)
                        {
                            //Viivat
                            this.alkuX = Cord_Left_Top_X;
                            // Example with Cord_Left_Top_Y 270: lines at 270, 366, 462, 558, 654
                            // and 750.
                            this.alkuY = Cord_Left_Top_Y + (i * 96);
                            this.loppuX = Cord_Right_Top_X;
                            this.loppuY = Cord_Right_Top_Y + (i * 96);
                            gfx.DrawLine(penLightGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (i > 0)
                            {
                                // Labels show i × 100 / 1000, giving 0.1 to 0.4 for i = 1 to 4;
                                // the fifth line stays unlabelled. double.ToString follows the
                                // current culture, so the decimal point may print as a comma.
                                if (i < 5) gfx.DrawString(((double)(i * 100) / 1000).ToString(), font20, XBrushes.Black, Cord_Left_Top_X - 10, Cord_Left_Top_Y + (i * 96), XStringFormats.Center);

                                // Stores the label centre for this line and empties its time
                                // string. The time pass after calculateCurveDraw uses X − 20 and
                                // this Y to place a time next to the line.
                                this.intDepthCordsX05[i - 1] = Cord_Left_Top_X - 10;
                                this.intDepthCordsY05[i - 1] = Cord_Left_Top_Y + (i * 96);
                                this.strDepthTime05[i - 1] = string.Empty;
                            }
                        }
                        break;
                    case 0: //0.57 pix/M
                        this.dblPixelPerM_Depth = 0.57;
                        for (int i = 0; i < 11; i++)
                        {
                            //Viivat
                            this.alkuX = Cord_Left_Top_X;
                            this.alkuY = Cord_Left_Top_Y + (i * 57);
                            this.loppuX = Cord_Right_Top_X;
                            this.loppuY = Cord_Right_Top_Y + (i * 57);
                            gfx.DrawLine(penLightGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (i > 0)
                            {
                                if (i < 10) gfx.DrawString(((double)(i * 100) / 1000).ToString(), font20, XBrushes.Black, Cord_Left_Top_X - 10, Cord_Left_Top_Y + (i * 57), XStringFormats.Center);

                                // Slot i − 1 belongs to grid line i, so slot 9 is the unlabelled
                                // tenth line.
                                this.intDepthCordsX1[i - 1] = Cord_Left_Top_X - 10;
                                this.intDepthCordsY1[i - 1] = Cord_Left_Top_Y + (i * 57);
                                this.strDepthTime1[i - 1] = string.Empty;
                            }
                        }
                        break;
                    case 1: //0.096 pix/M
                        this.dblPixelPerM_Depth = 0.096;
                        for (int i = 0; i < 6; i++)
                        {
                            //Viivat
                            this.alkuX = Cord_Left_Top_X;
                            this.alkuY = Cord_Left_Top_Y + (i * 96);
                            this.loppuX = Cord_Right_Top_X;
                            this.loppuY = Cord_Right_Top_Y + (i * 96);
                            gfx.DrawLine(penLightGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (i > 0)
                            {
                                gfx.DrawString(i.ToString(), font20, XBrushes.Black, Cord_Left_Top_X - 10, Cord_Left_Top_Y + (i * 96), XStringFormats.Center);

                                this.intDepthCordsX5[i - 1] = Cord_Left_Top_X - 10;
                                this.intDepthCordsY5[i - 1] = Cord_Left_Top_Y + (i * 96);
                                this.strDepthTime5[i - 1] = string.Empty;
                            }
                        }
                        break;
                    case 2: //0.052 pix/M
                        // 0.052 points per unit, so 52 points per 1000 units, in ten steps
                        // reaching 10000. Lines are labelled 1 to 10.
                        this.dblPixelPerM_Depth = 0.052;
                        for (int i = 0; i < 11; i++)
                        {
                            //Viivat
                            this.alkuX = Cord_Left_Top_X;
                            this.alkuY = Cord_Left_Top_Y + (i * 52);
                            this.loppuX = Cord_Right_Top_X;
                            this.loppuY = Cord_Right_Top_Y + (i * 52);
                            gfx.DrawLine(penLightGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (i > 0)
                            {
                                gfx.DrawString(i.ToString(), font20, XBrushes.Black, Cord_Left_Top_X - 10, Cord_Left_Top_Y + (i * 52), XStringFormats.Center);

                                this.intDepthCordsX10[i - 1] = Cord_Left_Top_X - 10;
                                this.intDepthCordsY10[i - 1] = Cord_Left_Top_Y + (i * 52);
                                this.strDepthTime10[i - 1] = string.Empty;
                            }
                        }
                        break;
                    case 3: //0.036 pix/M
                        // 0.036 points per unit, so 36 points per 1000 units, in fifteen steps
                        // spanning 540 points for 15000 units. Lines are labelled 1 to 15. Every
                        // total from 10001 up uses this scale.
                        this.dblPixelPerM_Depth = 0.036;
                        for (int i = 0; i < 16; i++)
                        {
                            //Viivat
                            this.alkuX = Cord_Left_Top_X;
                            this.alkuY = Cord_Left_Top_Y + (i * 36);
                            this.loppuX = Cord_Right_Top_X;
                            this.loppuY = Cord_Right_Top_Y + (i * 36);
                            gfx.DrawLine(penLightGreyT2, alkuX, alkuY, loppuX, loppuY);

                            if (i > 0)
                            {
                                gfx.DrawString(i.ToString(), font20, XBrushes.Black, Cord_Left_Top_X - 10, Cord_Left_Top_Y + (i * 36), XStringFormats.Center);

                                this.intDepthCordsX15[i - 1] = Cord_Left_Top_X - 10;
                                this.intDepthCordsY15[i - 1] = Cord_Left_Top_Y + (i * 36);
                                this.strDepthTime15[i - 1] = string.Empty;
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Runs after the grid loops have emptied the strDepthTime slots and set the
                // coordinates, and before those are read back. The strDepthTime values and
                // dtCurveDraw rows that exist after this call are what the rest of the method
                // draws.
                this.calculateCurveDraw(this.TargetIDs[0], this.toolType);

                // Reused for each conversion of a seconds string into a TimeSpan text.
                TimeSpan time;
                string positieAika = string.Empty;

                // Each branch checks one slot past the slots the grid loop filled. Earlier slots
                // are drawn when non-empty. The last slot (5 here, which this method never sets)
                // is drawn only when non-empty, wrapped in parentheses.
                if (this.intDepthSel == -500)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // A null slot is skipped before Trim is called on it.
                        if (strDepthTime05[i] != null)
                        {
                            if (strDepthTime05[i].Trim().Length > 0 && i < 5)
                            {
                                // The slot holds seconds. TimeSpan.ToString prints hh:mm:ss, so
                                // 125 becomes 00:02:05, and a fraction adds a .fffffff part.
                                // Parsing uses the current culture and throws on non-numeric text.
                                time = TimeSpan.FromSeconds(double.Parse(strDepthTime05[i]));
                                positieAika = time.ToString();
                                // Centred 20 points left of the depth label, 30 points left of the
                                // chart edge, on the grid line's Y.
                                gfx.DrawString(positieAika, fontPulsT, XBrushes.Black, (intDepthCordsX05[i] - 20), (double)intDepthCordsY05[i], XStringFormats.Center);
                            }
                            else
                            {
                                if (i == 5)
                                {
                                    if (strDepthTime05[i].Trim().Length > 0)
                                    {
                                        time = TimeSpan.FromSeconds(double.Parse(strDepthTime05[i]));
                                        positieAika = time.ToString();
                                        gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX05[i] - 20), (double)intDepthCordsY05[i], XStringFormats.Center);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.intDepthSel == 0)
                {
                    // Scales 0 and 2 put every time in parentheses. Scales -500, 1 and 3 use
                    // parentheses only for the extra last slot.
                    for (int i = 0; i < 11; i++)
                    {
                        if (strDepthTime1[i] != null)
                        {
                            if (strDepthTime1[i].Trim().Length > 0 && i < 10)
                            {
                                time = TimeSpan.FromSeconds(double.Parse(strDepthTime1[i]));
                                positieAika = time.ToString();
                                gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX1[i] - 20), (double)intDepthCordsY1[i], XStringFormats.Center);
                            }
                            else
                            {
                                if (i == 10)
                                {
                                    if (strDepthTime1[i].Trim().Length > 0)
                                    {
                                        time = TimeSpan.FromSeconds(double.Parse(strDepthTime1[i]));
                                        positieAika = time.ToString();
                                        gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX1[i] - 20), (double)intDepthCordsY1[i], XStringFormats.Center);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.intDepthSel == 1)
                {
                    // Only this branch checks the array lengths before indexing, so shorter arrays
                    // skip slots instead of throwing.
                    try
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            if (strDepthTime5.Length > i && intDepthCordsX5.Length > i && intDepthCordsY5.Length > i)
                            {
                                if (strDepthTime5[i] != null)
                                {
                                    if (strDepthTime5[i].Trim().Length > 0 && i < 5)
                                    {
                                        time = TimeSpan.FromSeconds(double.Parse(strDepthTime5[i]));
                                        positieAika = time.ToString();
                                        gfx.DrawString(positieAika, fontPulsT, XBrushes.Black, (intDepthCordsX5[i] - 20), (double)intDepthCordsY5[i], XStringFormats.Center);
                                    }
                                    else
                                    {
                                        if (i == 5)
                                        {
                                            if (strDepthTime5[i].Trim().Length > 0)
                                            {
                                                time = TimeSpan.FromSeconds(double.Parse(strDepthTime5[i]));
                                                positieAika = time.ToString();
                                                gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX5[i] - 20), (double)intDepthCordsY5[i], XStringFormats.Center);
                                            }
                                        }
                                    }
                                }
                            }
                        }


                    }
                    catch (Exception exv)
                    {
                        // Rethrowing only the message drops the original exception type and stack
                        // trace, and the outer catch wraps it again in the same way.
                        throw new System.Exception(exv.Message);
                    }
                }
                else if (this.intDepthSel == 2)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        if (strDepthTime10[i] != null)
                        {
                            if (strDepthTime10[i].Trim().Length > 0 && i < 10)
                            {
                                time = TimeSpan.FromSeconds(double.Parse(strDepthTime10[i]));
                                positieAika = time.ToString();
                                gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX10[i] - 20), (double)intDepthCordsY10[i], XStringFormats.Center);
                            }
                            else
                            {
                                if (i == 10)
                                {
                                    if (strDepthTime10[i].Trim().Length > 0)
                                    {
                                        time = TimeSpan.FromSeconds(double.Parse(strDepthTime10[i]));
                                        positieAika = time.ToString();
                                        gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX10[i] - 20), (double)intDepthCordsY10[i], XStringFormats.Center);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (this.intDepthSel == 3)
                {
                    // Sixteen slots: 0–14 are emptied by the grid loop, and slot 15 is drawn only
                    // when it holds a non-empty string.
                    for (int i = 0; i < 16; i++)
                    {
                        if (strDepthTime15[i] != null)
                        {
                            if (strDepthTime15[i].Trim().Length > 0 && i < 15)
                            {
                                time = TimeSpan.FromSeconds(double.Parse(strDepthTime15[i]));
                                positieAika = time.ToString();
                                gfx.DrawString(positieAika, fontPulsT, XBrushes.Black, (intDepthCordsX15[i] - 20), (double)intDepthCordsY15[i], XStringFormats.Center);
                            }
                            else
                            {
                                if (i == 15)
                                {
                                    if (strDepthTime15[i].Trim().Length > 0)
                                    {
                                        time = TimeSpan.FromSeconds(double.Parse(strDepthTime15[i]));
                                        positieAika = time.ToString();
                                        gfx.DrawString("(" + positieAika + ")", fontPulsT, XBrushes.Black, (intDepthCordsX15[i] - 20), (double)intDepthCordsY15[i], XStringFormats.Center);
                                    }
                                }
                            }
                        }
                    }
                }

                // Bottom border across the full width at the bottom margin, level with the chart's
                // bottom corners.
                this.alkuX = this.marginLeft;
                this.alkuY = (int)gfx.PdfPage.Height - this.marginBottom;
                this.loppuX = (int)gfx.PdfPage.Width - this.marginRight;
                this.loppuY = (int)gfx.PdfPage.Height - this.marginBottom;
                gfx.DrawLine(penDarkGreyT2, alkuX, alkuY, loppuX, loppuY);

                // Draws the four curves segment by segment, one row of dtCurveDraw per segment, so
                // dtCurveDraw must not be null. The *_OLD pair is the segment's first point and
                // the *_NEW pair its second. int.Parse throws on any value that is not an integer
                // string.
                if (this.dtCurveDraw.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dtCurveDraw.Rows.Count; i++)
                    {
                        this.alkuX = int.Parse(this.dtCurveDraw.Rows[i]["GREY_X_OLD"].ToString());
                        // X values past the chart's right edge are pulled back to
                        // Cord_Right_Top_X; Y values are used as given.
                        if (this.alkuX > this.Cord_Right_Top_X) this.alkuX = this.Cord_Right_Top_X;
                        this.alkuY = int.Parse(this.dtCurveDraw.Rows[i]["GREY_Y_OLD"].ToString());
                        this.loppuX = int.Parse(this.dtCurveDraw.Rows[i]["GREY_X_NEW"].ToString());
                        if (this.loppuX > this.Cord_Right_Top_X) this.loppuX = this.Cord_Right_Top_X;
                        this.loppuY = int.Parse(this.dtCurveDraw.Rows[i]["GREY_Y_NEW"].ToString());
                        // Curves are drawn in the order grey, blue, yellow, red, so later curves
                        // cover earlier ones where they cross.
                        gfx.DrawLine(penYellow, alkuX, alkuY, loppuX, loppuY);

                        this.alkuX = int.Parse(this.dtCurveDraw.Rows[i]["BLUE_X_OLD"].ToString());
                        if (this.alkuX > this.Cord_Right_Top_X) this.alkuX = this.Cord_Right_Top_X;
                        this.alkuY = int.Parse(this.dtCurveDraw.Rows[i]["BLUE_Y_OLD"].ToString());
                        this.loppuX = int.Parse(this.dtCurveDraw.Rows[i]["BLUE_X_NEW"].ToString());
                        if (this.loppuX > this.Cord_Right_Top_X) this.loppuX = this.Cord_Right_Top_X;
                        this.loppuY = int.Parse(this.dtCurveDraw.Rows[i]["BLUE_Y_NEW"].ToString());
                        gfx.DrawLine(penGrey, alkuX, alkuY, loppuX, loppuY);

                        this.alkuX = int.Parse(this.dtCurveDraw.Rows[i]["YELLOW_X_OLD"].ToString());
                        if (this.alkuX > this.Cord_Right_Top_X) this.alkuX = this.Cord_Right_Top_X;
                        this.alkuY = int.Parse(this.dtCurveDraw.Rows[i]["YELLOW_Y_OLD"].ToString());
                        this.loppuX = int.Parse(this.dtCurveDraw.Rows[i]["YELLOW_X_NEW"].ToString());
                        if (this.loppuX > this.Cord_Right_Top_X) this.loppuX = this.Cord_Right_Top_X;
                        this.loppuY = int.Parse(this.dtCurveDraw.Rows[i]["YELLOW_Y_NEW"].ToString());
                        gfx.DrawLine(penBlue, alkuX, alkuY, loppuX, loppuY);

                        // Red X values are clamped on both sides, to Cord_Left_Top_X and
                        // Cord_Right_Top_X. Example with edges at 70 and 575: −5 becomes 70 and
                        // 600 becomes 575.
                        this.alkuX = int.Parse(this.dtCurveDraw.Rows[i]["RED_X_OLD"].ToString());
                        if (this.alkuX < this.Cord_Left_Top_X) this.alkuX = this.Cord_Left_Top_X;
                        if (this.alkuX > this.Cord_Right_Top_X) this.alkuX = this.Cord_Right_Top_X;
                        this.alkuY = int.Parse(this.dtCurveDraw.Rows[i]["RED_Y_OLD"].ToString());
                        this.loppuX = int.Parse(this.dtCurveDraw.Rows[i]["RED_X_NEW"].ToString());
                        if (this.loppuX > this.Cord_Right_Top_X) this.loppuX = this.Cord_Right_Top_X;
                        if (this.loppuX < this.Cord_Left_Top_X) this.loppuX = this.Cord_Left_Top_X;
                        this.loppuY = int.Parse(this.dtCurveDraw.Rows[i]["RED_Y_NEW"].ToString());

                        // For types other than 4, every red segment is drawn.
                        if(intTType != 4) gfx.DrawLine(penRed, alkuX, alkuY, loppuX, loppuY);

                        if (intTType == 4)
                        {
                            // For type 4, rows 0–9 draw no red segment; only rows from index 10 on
                            // are drawn.
                            if (i > 9)
                            {
                                gfx.DrawLine(penRed, alkuX, alkuY, loppuX, loppuY);

                                // The column text is compared with True, the form a Boolean true
                                // takes through ToString. Any other text, including DBNull's empty
                                // string, skips the marker.
                                if (this.dtCurveDraw.Rows[i]["FINAL_BLOW_PRINT"].ToString() == "True")
                                {
                                    // The caption starts 1 point inside the chart's left edge, at
                                    // the segment's end Y.
                                    gfx.DrawString(this.basicHeaders4.b4_He_FinalBlows, font10, brushGreenB, this.marginLeft + 51, this.loppuY, XStringFormats.Default);

                                    // Dotted green line at the same Y, from marginLeft + 85 to 5
                                    // points short of the right border, so it begins past the
                                    // caption.
                                    gfx.DrawLine(penGreenB, this.marginLeft + 85, this.loppuY, (int)gfx.PdfPage.Width - this.marginRight - 5, this.loppuY);
                                }
                            }
                        }
                    }
                }

                // Disposes the caller's XGraphics only on success; on the exception path it is
                // left undisposed.
                gfx.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure leaves as a new Exception with the same message, so callers cannot
                // tell a database error from a drawing error by type.
                throw new System.Exception(ex.Message);
            }
        }

    }
}
