/*
 * Builds the drawing table dtCurveDraw for one target's hits stored in LogBookDB.db3, using layout
 * 1 or layout 4 as chosen by the type argument. First, up to two centred moving-average passes
 * smooth the raw per-hit columns into the wstdAvg columns of tblWsTargetDetails, and the second
 * pass reads what the first one wrote. The hits are then walked in time order to add up depth and
 * elapsed time, turn smoothed values into pixel coordinates through factors taken from header
 * values, and record elapsed times at depth thresholds in class arrays. A last pass over per-time
 * depth sums fills the red column.
 */
using System;
using System.Data;

using SQLiteDatabase;

namespace LogBook
{
    /// <summary>
    /// Class for calculation and printing
    /// </summary>
    public partial class CalculateAndPrint
    {
        /// <summary>
        /// Fills the class field dtCurveDraw with one row per hit of target intTrId and writes
        /// elapsed times into the class depth-time arrays; it returns nothing. Types 1 and 4 each
        /// add 28 columns to dtCurveDraw, so the table must not already hold these names:
        /// DataColumnCollection.Add rejects a duplicate name, and that exception comes out through
        /// the catch at the end. Any other intTtype only reallocates the filter arrays and does no
        /// database work.
        /// </summary>
        public void calculateCurveDraw(int intTrId, int intTtype)
        {
            // A 1-based count of the rows walked so far. The row where it equals 1 takes its start
            // points from the zero lines and the top edge instead of from a previous row.
            int intHitNo = 0;
            string strQuery = string.Empty;
            DataTable dtResultC = new DataTable();

            DataTable dtTime = new DataTable();
            // A working row of 27 values that every iteration reuses. Indices 0-7 hold id, hit
            // number, depth, cumulative depth and the grey, blue, yellow and red values. Indices
            // 8-23 hold the new and old X,Y pairs for grey, blue, yellow and red. Index 24 is
            // elapsed seconds, 25 the hit's own time and 26 the smoothed depth. No line of this
            // method assigns slot 20, so every row is added with RED_X_NEW at 0 until the red pass
            // fills it.
            int[] intDraw=new int[27];
            // The running sum of raw hit depths (wstdData4). It starts at 0 in case 1, and case 4
            // reseeds it from dblSGDepthForDH before its loop.
            int intDepthC = 0;
            // Used only in case 1, as the depth that drives the Y coordinates. It resets to 0
            // whenever the running sum would go negative.
            int intHitsWhen0 = 0;
            // Pixels-per-unit factors for the four curves. Each switch branch sets them from its
            // own header set before any coordinate is computed.
            double greyConvSingleDH = 0.0;
            double blueConv = 0.0;
            double yellowConv = 0.0;
            double redConvSDM = 0.0;
            // Time (wstdData2) of the previous hit. Each later hit adds its gap from this time to
            // the elapsed total in intDraw[24].
            int strTime = 0;
            // One flag per depth-threshold slot, so that each slot is written once. The 16 entries
            // cover the largest scale, which has 15 thresholds plus a final slot. The array is
            // local, so every call starts with all slots unfilled, while the string arrays it
            // guards are class fields.
            bool[] d5bool = new bool[16];
            // Local copies of Filter and Filter_2, so the even-to-odd adjustment below leaves the
            // class values unchanged.
            int intFilterVal = Filter;
            int intFilter_2Val = Filter_2;
            // Gathers UPDATE statements for batch execution. It is created once per call and never
            // cleared, so in case 1 the second filter pass appends to the statements of the first.
            System.Collections.Generic.List<string> QList = new System.Collections.Generic.List<string>(); 

           try
            {
                #region Filter calc

                // An even window has no centre row, so a positive even size is raised to the next
                // odd one: 4 becomes 5 and 6 becomes 7. Zero or a negative value switches the pass
                // off, because every later use is guarded by a test for greater than 0.
                if (intFilterVal > 0 && intFilterVal % 2 == 0)
                {
                    intFilterVal += 1;
                }

                // The same odd-size adjustment for the second window: 2 becomes 3.
                if (intFilter_2Val > 0 && intFilter_2Val % 2 == 0)
                {
                    intFilter_2Val += 1;
                }

                // These class arrays are reallocated, and so zero-filled, on every call. They are
                // sized to the first window, or to a single element when the first filter is off.
                if (intFilterVal > 0)
                {
                    intFilterEnergy = new int[intFilterVal];
                    intFilterX = new int[intFilterVal];
                    intFilterY = new int[intFilterVal];
                    intFilterDropH = new int[intFilterVal];
                    intFilterDepth = new int[intFilterVal];
                }
                else
                {
                    intFilterEnergy = new int[1];
                    intFilterX = new int[1];
                    intFilterY = new int[1];
                    intFilterDropH = new int[1];
                    intFilterDepth = new int[1];
                }

                if (intFilter_2Val > 0)
                {
                    intFilter_2Energy = new int[intFilter_2Val];
                    intFilter_2X = new int[intFilter_2Val];
                    intFilter_2Y = new int[intFilter_2Val];
                    intFilter_2DropH = new int[intFilterVal];
                    intFilter_2Depth = new int[intFilterVal];
                }
                else
                {
                    intFilter_2Energy = new int[1];
                    intFilter_2X = new int[1];
                    intFilter_2Y = new int[1];
                    intFilter_2DropH = new int[1];
                    intFilter_2Depth = new int[1];
                }

                // The half-width of the window. For an odd size 2k+1, nCountSideF is k+1, and
                // nCountSideFMinus and nCountSideFPlus both come out as k. With size 5: (int)(2.5
                // + 0.5) = 3, the minus side is (3 - 5) * -1 = 2 and the plus side is 5 - 3 = 2.
                // With size 1 both sides are 0, and with the filter off (0) all three are 0.
                int nCountSideF = (int)(((float)intFilterVal / 2.0) + 0.5);
                int nCountSideFMinus = (nCountSideF - intFilterVal) * -1;
                int nCountSideFPlus = intFilterVal - nCountSideF;
                int nFilterCount = 0;
                // Scratch sums for the first pass. Each one is reseeded from the centre row's own
                // value at the top of every iteration, so no total carries over from one row to
                // the next.
                double nFilterDepthSum = 0;
                double nFilterEnergySum = 0;
                double nFilterEXSum = 0;
                double nFilterEYSum = 0;
                double nFilterEDrpoHSum = 0;

                // The same half-width arithmetic for the second window. Filter_2 = 3 gives
                // nCountSide_2F = 2 and both sides 1, so each averaged row uses itself and one
                // neighbour on each side.
                int nCountSide_2F = (int)(((float)intFilter_2Val / 2.0) + 0.5);
                int nCountSide_2FMinus = (nCountSide_2F - intFilter_2Val) * -1;
                int nCountSide_2FPlus = intFilter_2Val - nCountSide_2F;
                int n_2Count = 0;
                // Scratch sums for the second pass, reseeded per row the same way. n_2ESum holds
                // the X column and n_2ENegSum holds the Y column.
                double n_2DepthSum = 0;
                double n_2EnergySum = 0;
                double n_2ESum = 0;
                double n_2ENegSum = 0;
                double n_2EDrpoHSum = 0;
                #endregion

                // Only types 1 and 4 have branches. Both build the same 28 columns but differ in
                // header set, starting depth, grey clamping, final-blow marking and how the red X
                // is derived.
                switch (intTtype) 
                {
                    case 1: //New Curve Draw 1.0;
                        // The column order here must match the order of values passed to Rows.Add
                        // at the end of the loop. That order is intDraw[0] to intDraw[25], then
                        // the final-blow flag, then intDraw[26] for FILTER_DEPTH, so a column
                        // inserted here needs a matching value inserted there.
                        dtCurveDraw.Columns.Add("TARGET_ID", typeof(int));
                        dtCurveDraw.Columns.Add("HIT_NO", typeof(int));
                        dtCurveDraw.Columns.Add("DEPTH", typeof(int));
                        dtCurveDraw.Columns.Add("SUM_DEPTH", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("RED_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("RED_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("RED_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("RED_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("RED_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("TIME_SEC", typeof(int));
                        dtCurveDraw.Columns.Add("TIME_HIT", typeof(int));
                        dtCurveDraw.Columns.Add("FINAL_BLOW_PRINT", typeof(bool));
                        dtCurveDraw.Columns.Add("FILTER_DEPTH", typeof(int));

                        #region Calculate Conversions (Grey,blue,yellow,red)
                        

                        greyConvSingleDH = (double)(Zero_X_Line1 - Cord_Left_Top_X);
                        greyConvSingleDH = greyConvSingleDH / (double.Parse(basicHeaders1.b1_valuesGrey[2]) * 10.0);
                        blueConv = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        // The blue full scale is the header value plus a third of it, spread over
                        // the whole plot width. A header of 30 and a width of 300 give 300 / (30 +
                        // 10) = 7.5 pixels per unit. double.Parse throws on non-numeric header
                        // text, and a header of 0 gives an infinite or NaN factor instead of an
                        // exception.
                        blueConv = blueConv / (double)((double.Parse(basicHeaders1.b1_valuesBlue[2]) + (double.Parse(basicHeaders1.b1_valuesBlue[2]) / 3.0)) * 1.0);
                        yellowConv = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        // Yellow and red each spread their fourth header value over the full plot
                        // width, without the extra third that blue adds. A width of 300 and a
                        // header of 50 give 6 pixels per unit.
                        yellowConv = yellowConv / (double.Parse(basicHeaders1.b1_valuesYellow[3]) * 1.0);
                        redConvSDM = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        redConvSDM = redConvSDM / (double.Parse(basicHeaders1.b1_valuesRed[3]) * 1.0);
                        #endregion

                        // When the database file is missing, nothing is read or drawn. The columns
                        // added above stay in place, leaving an empty table with the full layout.
                        if (System.IO.File.Exists(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3"))
                        {
                            SQLiteDB sqldb = new SQLiteDB(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3");

                            // First smoothing pass. It reads the raw per-hit values wstdData4 to
                            // wstdData8 in time order, with nulls read as 0, and writes a centred
                            // moving average of each into wstdAvg1 to wstdAvg5 of the same row.
                            if (intFilterVal > 0)
                            {
                                DataTable tbFilter = new DataTable();
                                strQuery = "SELECT IFNULL(wstdTableInd,0) as filIndex, IFNULL(wstdData4,0) as filDepth, IFNULL(wstdData5,0) as filEnergy, IFNULL(wstdData6,0) as filX, IFNULL(wstdData7,0) as filY, IFNULL(wstdData8,0) as filDrpoH FROM tblWsTargetDetails WHERE wstdTargetInd = " + intTrId + " ORDER BY wstdData2;";
                                tbFilter = sqldb.SqliteGetDataTable(strQuery);
                                if (tbFilter.Rows.Count > 0)
                                {
                                    // The rows are copied into arrays before any average is taken,
                                    // so every average is built from this raw snapshot. The
                                    // UPDATEs queued in the loop therefore cannot feed back into
                                    // the averages of later rows.
                                    int[] arry_indx = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterDepth = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterE = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterX = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterY = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterDroph = new int[tbFilter.Rows.Count];
                                    for (int ns = 0; ns < tbFilter.Rows.Count; ns++)
                                    {
                                        // int.Parse reads the text form of each value, so each
                                        // stored value must be a whole number. A value such as
                                        // 12.5 makes this throw, and the catch at the end rethrows
                                        // it.
                                        arry_indx[ns] = int.Parse(tbFilter.Rows[ns]["filIndex"].ToString());
                                        arry_intFilterDepth[ns] = int.Parse(tbFilter.Rows[ns]["filDepth"].ToString());
                                        arry_intFilterE[ns] = int.Parse(tbFilter.Rows[ns]["filEnergy"].ToString());
                                        arry_intFilterX[ns] = int.Parse(tbFilter.Rows[ns]["filX"].ToString());
                                        arry_intFilterY[ns] = int.Parse(tbFilter.Rows[ns]["filY"].ToString());
                                        arry_intFilterDroph[ns] = int.Parse(tbFilter.Rows[ns]["filDrpoH"].ToString());
                                    }

                                    // Each row starts from its own value. Rows with an index up to
                                    // and including k keep the raw value. Rows above k whose k
                                    // following rows exist get the sum of 2k+1 values divided by
                                    // the window size, and the last k rows stay raw. With a size-5
                                    // window (k = 2) over 10 rows, rows 0 to 2 and rows 8 to 9
                                    // stay raw, while rows 3 to 7 are averaged.
                                    for (int fi = 0; fi < arry_indx.Length; fi++)
                                    {
                                        nFilterDepthSum = (double)arry_intFilterDepth[fi];
                                        nFilterEnergySum = (double)arry_intFilterE[fi];
                                        nFilterEXSum = (double)arry_intFilterX[fi];
                                        nFilterEYSum = (double)arry_intFilterY[fi];
                                        nFilterEDrpoHSum = (double)arry_intFilterDroph[fi];

                                        if (fi < nCountSideFMinus)
                                        {
                                            intFilterDepthResult = (int)nFilterDepthSum;
                                            intFilterEnergyResult = (int)nFilterEnergySum;
                                            intFilterXResult = (int)nFilterEXSum;
                                            intFilterYResult = (int)nFilterEYSum;
                                            intFilterDropHResult = (int)nFilterEDrpoHSum;
                                        }
                                        else if (fi > nCountSideFPlus && fi + nCountSideFPlus < arry_indx.Length)
                                        {
                                            // Adds the k neighbours on each side. Together with
                                            // the centre value the sum spans 2k+1 rows, which is
                                            // exactly the window size used as the divisor. Depths
                                            // 10, 12, 14, 16 and 18 around a centre of 14 give 70
                                            // / 5 = 14.
                                            for (int fs = 1; fs <= nCountSideFPlus; fs++)
                                            {
                                                nFilterDepthSum += (double)arry_intFilterDepth[fi - fs];
                                                nFilterEnergySum += (double)arry_intFilterE[fi - fs];
                                                nFilterEXSum += (double)arry_intFilterX[fi - fs];
                                                nFilterEYSum += (double)arry_intFilterY[fi - fs];
                                                nFilterEDrpoHSum += (double)arry_intFilterDroph[fi - fs];

                                                nFilterDepthSum += (double)arry_intFilterDepth[fi + fs];
                                                nFilterEnergySum += (double)arry_intFilterE[fi + fs];
                                                nFilterEXSum += (double)arry_intFilterX[fi + fs];
                                                nFilterEYSum += (double)arry_intFilterY[fi + fs];
                                                nFilterEDrpoHSum += (double)arry_intFilterDroph[fi + fs];
                                            }

                                            // The cast to int truncates toward zero, so an average
                                            // of 13.8 is stored as 13 and -13.8 as -13.
                                            intFilterDepthResult = (int)(nFilterDepthSum / (double)intFilterVal);
                                            intFilterEnergyResult = (int)(nFilterEnergySum / (double)intFilterVal);
                                            intFilterXResult = (int)(nFilterEXSum / (double)intFilterVal);
                                            intFilterYResult = (int)(nFilterEYSum / (double)intFilterVal);
                                            intFilterDropHResult = (int)(nFilterEDrpoHSum / (double)intFilterVal);
                                        }
                                        else
                                        {
                                            // Rows without a full window are written back
                                            // unchanged, so every row still gets its wstdAvg
                                            // columns set by this pass.
                                            intFilterDepthResult = (int)nFilterDepthSum;
                                            intFilterEnergyResult = (int)nFilterEnergySum;
                                            intFilterXResult = (int)nFilterEXSum;
                                            intFilterYResult = (int)nFilterEYSum;
                                            intFilterDropHResult = (int)nFilterEDrpoHSum;
                                        }


                                        // Each row gets one UPDATE keyed by its wstdTableInd.
                                        // Depth goes to wstdAvg1, energy to wstdAvg2, X to
                                        // wstdAvg3, Y to wstdAvg4 and drop height to wstdAvg5. The
                                        // drawing loop later reads Avg3 as grey, Avg5 as blue,
                                        // Avg2 as yellow and Avg1 as the filter depth.
                                        strQuery = "UPDATE tblWsTargetDetails SET wstdAvg1 = " + intFilterDepthResult + ", wstdAvg2 = " + intFilterEnergyResult + ", wstdAvg3 = " + intFilterXResult + ", wstdAvg4 = " + intFilterYResult + ", wstdAvg5 = " + intFilterDropHResult + " WHERE wstdTableInd = " + arry_indx[fi] + ";";
                                        QList.Add(strQuery);
                                        if (nFilterCount == (intFilterVal - 1))
                                        {
                                            nFilterCount = 0;
                                        }
                                    }
                                    string[] SQueryStrFilter = QList.ToArray();
                                    // The queued UPDATEs go to the database in one
                                    // SqliteExecuteTransaction call after the loop. The second
                                    // pass and the drawing queries run after this call.
                                    sqldb.SqliteExecuteTransaction(SQueryStrFilter);
                                }
                            }

                            // Second pass: the same window is applied to the wstdAvg columns, so
                            // with both filters on the result is an average of averages. With the
                            // first filter off, it smooths whatever wstdAvg values the rows
                            // already hold, with nulls read as 0.
                            if (intFilter_2Val > 0)
                            {
                                DataTable tbFilter2 = new DataTable();
                                // The same time ordering as the first pass, so a row's neighbours
                                // are the same hits in both passes.
                                strQuery = "SELECT IFNULL(wstdTableInd,0) as filIndex, IFNULL(wstdAvg1,0) as filDepth, IFNULL(wstdAvg2,0) as filEnergy, IFNULL(wstdAvg3,0) as filX, IFNULL(wstdAvg4,0) as filY, IFNULL(wstdAvg5,0) as filDrpoH FROM tblWsTargetDetails WHERE wstdTargetInd = " + intTrId + " ORDER BY wstdData2;";
                                tbFilter2 = sqldb.SqliteGetDataTable(strQuery);
                                if (tbFilter2.Rows.Count > 0)
                                {
                                    int[] arry_indx = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterDepth = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterE = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterX = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterY = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterDroph = new int[tbFilter2.Rows.Count];
                                    for (int ns = 0; ns < tbFilter2.Rows.Count; ns++)
                                    {
                                        arry_indx[ns] = int.Parse(tbFilter2.Rows[ns]["filIndex"].ToString());
                                        arry_intFilterDepth[ns] = int.Parse(tbFilter2.Rows[ns]["filDepth"].ToString());
                                        arry_intFilterE[ns] = int.Parse(tbFilter2.Rows[ns]["filEnergy"].ToString());
                                        arry_intFilterX[ns] = int.Parse(tbFilter2.Rows[ns]["filX"].ToString());
                                        arry_intFilterY[ns] = int.Parse(tbFilter2.Rows[ns]["filY"].ToString());
                                        arry_intFilterDroph[ns] = int.Parse(tbFilter2.Rows[ns]["filDrpoH"].ToString());
                                    }
                                    for (int fi = 0; fi < arry_indx.Length; fi++)
                                    {
                                        // Each row is seeded the same way as in the first pass,
                                        // and the window rules are the same, with k taken from
                                        // Filter_2.
                                        n_2DepthSum = (double)arry_intFilterDepth[fi];
                                        n_2EnergySum = (double)arry_intFilterE[fi];
                                        n_2ESum = (double)arry_intFilterX[fi];
                                        n_2ENegSum = (double)arry_intFilterY[fi];
                                        n_2EDrpoHSum = (double)arry_intFilterDroph[fi];

                                        if (fi < nCountSide_2FMinus)
                                        {
                                            intFilter_2DepthResult = (int)n_2DepthSum;
                                            intFilter_2EnergyResult = (int)n_2EnergySum;
                                            intFilter_2XResult = (int)n_2ESum;
                                            intFilter_2YResult = (int)n_2ENegSum;
                                            intFilter_2DropHResult = (int)n_2EDrpoHSum;
                                        }
                                        else if (fi > nCountSide_2FPlus && fi + nCountSide_2FPlus < arry_indx.Length)
                                        {
                                            for (int fs = 1; fs <= nCountSide_2FPlus; fs++)
                                            {
                                                n_2DepthSum += (double)arry_intFilterDepth[fi - fs];
                                                n_2EnergySum += (double)arry_intFilterE[fi - fs];
                                                n_2ESum += (double)arry_intFilterX[fi - fs];
                                                n_2ENegSum += (double)arry_intFilterY[fi - fs];
                                                n_2EDrpoHSum += (double)arry_intFilterDroph[fi - fs];

                                                n_2DepthSum += (double)arry_intFilterDepth[fi + fs];
                                                n_2EnergySum += (double)arry_intFilterE[fi + fs];
                                                n_2ESum += (double)arry_intFilterX[fi + fs];
                                                n_2ENegSum += (double)arry_intFilterY[fi + fs];
                                                n_2EDrpoHSum += (double)arry_intFilterDroph[fi + fs];
                                            }
                                            // Divides by the second window size, which matches the
                                            // 2k+1 values summed with the half-width from
                                            // Filter_2.
                                            intFilter_2DepthResult = (int)(n_2DepthSum / (double)intFilter_2Val);
                                            intFilter_2EnergyResult = (int)(n_2EnergySum / (double)intFilter_2Val);
                                            intFilter_2XResult = (int)(n_2ESum / (double)intFilter_2Val);
                                            intFilter_2YResult = (int)(n_2ENegSum / (double)intFilter_2Val);
                                            intFilter_2DropHResult = (int)(n_2EDrpoHSum / (double)intFilter_2Val);
                                        }
                                        else
                                        {
                                            intFilter_2DepthResult = (int)n_2DepthSum;
                                            intFilter_2EnergyResult = (int)n_2EnergySum;
                                            intFilter_2XResult = (int)n_2ESum;
                                            intFilter_2YResult = (int)n_2ENegSum;
                                            intFilter_2DropHResult = (int)n_2EDrpoHSum;
                                        }

                                        // Writes back into the same wstdAvg columns it read,
                                        // replacing the first pass's values row by row.
                                        strQuery = "UPDATE tblWsTargetDetails SET wstdAvg1 = " + intFilter_2DepthResult + ", wstdAvg2 = " + intFilter_2EnergyResult + ", wstdAvg3 = " + intFilter_2XResult + ", wstdAvg4 = " + intFilter_2YResult + ", wstdAvg5 = " + intFilter_2DropHResult + " WHERE wstdTableInd = " + arry_indx[fi] + ";";
                                        QList.Add(strQuery);
                                        if (n_2Count == (intFilter_2Val - 1))
                                        {
                                            n_2Count = 0;
                                        }
                                    }
                                    // In case 1, QList still holds the first pass's statements, so
                                    // this array lists them ahead of the second pass's own UPDATEs
                                    // for the same rows.
                                    string[] SQueryStrFilter = QList.ToArray();
                                    sqldb.SqliteExecuteTransaction(SQueryStrFilter);
                                }
                            }



                            // For each distinct time (wstdData2), the sum of the raw depths of all
                            // hits at that time. The red pass matches these sums back to the curve
                            // rows by TIME_HIT.
                            strQuery = "Select SUM(wstdData4) as depth, wstdData2  as time, Count(wstdData2) as dcount FROM tblWsTargetDetails Where wstdTargetInd = " + intTrId + " GROUP BY wstdData2;";
                            dtTime = sqldb.SqliteGetDataTable(strQuery);
                            // All hits of the target in time order, with ties broken by table
                            // index, so hits sharing a time keep one fixed order for the
                            // cumulative depth.
                            strQuery = "SELECT * FROM tblWsTargetDetails Where wstdTargetInd = " + intTrId + " ORDER BY wstdData2, wstdTableInd;";
                            dtResultC = sqldb.SqliteGetDataTable(strQuery);
                            if (dtResultC.Rows.Count > 0)
                            {
                                for (int nt = 0; nt < dtResultC.Rows.Count; nt++)
                                {
                                    // The counter advances on every row, so HIT_NO is the row's
                                    // 1-based position in this ordering, not a value from the
                                    // database.
                                    intHitNo++;

                                    intDraw[0] = int.Parse(dtResultC.Rows[nt]["wstdTargetInd"].ToString());
                                    intDraw[1] = intHitNo;
                                    intDraw[2] = int.Parse(dtResultC.Rows[nt]["wstdData4"].ToString());
                                    

                                    // intHitsWhen0 drops to 0 whenever the running depth would go
                                    // below zero; otherwise it adds only the current depth. Depths
                                    // 5, -10, 3 and 4 give running totals of 5, -5, -2 and 2 and
                                    // intHitsWhen0 values of 5, 0, 0 and 4. After a negative
                                    // stretch it can therefore differ from SUM_DEPTH.
                                    if ((intDepthC + (intDraw[2])) < 0)
                                    {
                                        intHitsWhen0 = 0;
                                    }
                                    else
                                    {
                                        intHitsWhen0 = intHitsWhen0 + (intDraw[2]);
                                    }
                                    intDepthC = intDepthC + (intDraw[2]);
                                    intDraw[3] = intDepthC;
                                    // The colour pairing follows the UPDATE mapping of the filter
                                    // passes. Smoothed X (wstdAvg3) is drawn as grey, smoothed
                                    // drop height (wstdAvg5) as blue and smoothed energy
                                    // (wstdAvg2) as yellow. Smoothed depth (wstdAvg1) is kept as
                                    // FILTER_DEPTH.
                                    intDraw[4] = int.Parse(dtResultC.Rows[nt]["wstdAvg3"].ToString()); //gvalue
                                    intDraw[5] = int.Parse(dtResultC.Rows[nt]["wstdAvg5"].ToString()); //bvalue
                                    intDraw[6] = int.Parse(dtResultC.Rows[nt]["wstdAvg2"].ToString()); //yvalue
                                    intDraw[26] = int.Parse(dtResultC.Rows[nt]["wstdAvg1"].ToString()); //DEPTH
                                    // RED_VAL starts at 0. The red pass after the loop replaces it
                                    // with the per-time depth sum on each row whose TIME_HIT
                                    // matches a time group.
                                    intDraw[7] = 0;
                                    //draw cords
                                    if (intHitNo == 1)
                                    {
                                        // The first hit has no previous point. Its grey, blue and
                                        // yellow start points use its own values on their zero
                                        // lines, red starts on the fourth zero line, and all start
                                        // at the top edge (grey at the centre top Y, the others at
                                        // the left top Y). Elapsed time starts at 0 and this hit's
                                        // time becomes the reference for later gaps.
                                        intDraw[10] = Zero_X_Line1 + (int)(greyConvSingleDH * intDraw[4]);//grey start X
                                        intDraw[11] = Cord_Center_Top_Y;//grey start Y
                                        intDraw[14] = Zero_X_Line2 + (int)(blueConv * intDraw[5]);//blue start X
                                        intDraw[15] = Cord_Left_Top_Y;//blue start
                                        intDraw[18] = Zero_X_Line3 + (int)(yellowConv * intDraw[6]);//yellow start X
                                        intDraw[19] = Cord_Left_Top_Y;//yellow start Y
                                        intDraw[22] = Zero_X_Line4;//red start X
                                        intDraw[23] = Cord_Left_Top_Y;//red start Y
                                        intDraw[24] = 0;//hit time
                                        strTime = int.Parse(dtResultC.Rows[nt]["wstdData2"].ToString()); //Sek
                                        intDraw[25] = 0;
                                    }
                                    else
                                    {
                                        // Each later segment starts where the previous one ended.
                                        // Because intDraw is reused, the new-point slots still
                                        // hold the prior row's end points, and copying them into
                                        // the old-point slots links the segments into one
                                        // continuous line per colour.
                                        intDraw[10] = intDraw[8];//grey start X from before
                                        intDraw[11] = intDraw[9];//grey start Y
                                        intDraw[14] = intDraw[12];//blue start X
                                        intDraw[15] = intDraw[13];//blue start Y
                                        intDraw[18] = intDraw[16];//yellow start X
                                        intDraw[19] = intDraw[17];//yellow start Y
                                        intDraw[22] = intDraw[20];//red start X
                                        intDraw[23] = intDraw[21];//red start Y

                                        // Elapsed time grows by the gap to the previous hit, so it
                                        // equals this hit's time minus the first hit's time. Times
                                        // of 100, 103, 103 and 110 give 0, 3, 3 and 10.
                                        int ctime = int.Parse(dtResultC.Rows[nt]["wstdData2"].ToString());
                                        
                                        intDraw[24] = intDraw[24] + (ctime - strTime);//hit time
                                        intDraw[25] = ctime;
                                        strTime = ctime;//Sek
                                    }

                                    // X is the smoothed value times the colour's factor, offset
                                    // from that colour's zero line. Y is intHitsWhen0 times pixels
                                    // per depth unit below the top edge: with dblPixelPerM_Depth
                                    // at 0.5 and intHitsWhen0 at 40, Y sits 20 pixels below the
                                    // top. Red gets only a Y here, and the red pass sets its X.
                                    intDraw[8] = Zero_X_Line1 + (int)(greyConvSingleDH * intDraw[4]); //X newvalue
                                    intDraw[9] = (int)(intHitsWhen0 * dblPixelPerM_Depth + Cord_Center_Top_Y);//Y newvalue
                                    intDraw[12] = Zero_X_Line2 + (int)(blueConv * intDraw[5]);//x new value
                                    intDraw[13] = (int)(intHitsWhen0 * dblPixelPerM_Depth + Cord_Left_Top_Y);//y new value
                                    intDraw[16] = Zero_X_Line3 + (int)(yellowConv * intDraw[6]);//x final value
                                    intDraw[17] = (int)(intHitsWhen0 * dblPixelPerM_Depth + Cord_Left_Top_Y);//y final value
                                    intDraw[21] = (int)(intHitsWhen0 * dblPixelPerM_Depth + Cord_Left_Top_Y);//y red value

                                    //Printed values on the paper (three tyres)
                                    if (intDepthSel == 0)
                                    {
                                        // For scale 0, ten thresholds of cumulative depth (100,
                                        // 200 and so on up to 1000) each record the elapsed time
                                        // of the first row that reaches them. The else-if chain
                                        // fills at most one slot per row, lowest unfilled first.
                                        // If depth jumps from 50 to 250 in one hit, that row fills
                                        // slot 0, and slot 1 is filled by the next row still at
                                        // 200 or more.
                                        if ((intDraw[3] >= 100) && !d5bool[0])
                                        { strDepthTime1[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 200) && !d5bool[1])
                                        { strDepthTime1[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 300) && !d5bool[2])
                                        { strDepthTime1[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 400) && !d5bool[3])
                                        { strDepthTime1[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 500) && !d5bool[4])
                                        { strDepthTime1[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 600) && !d5bool[5])
                                        { strDepthTime1[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 700) && !d5bool[6])
                                        { strDepthTime1[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 800) && !d5bool[7])
                                        { strDepthTime1[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 900) && !d5bool[8])
                                        { strDepthTime1[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 1000) && !d5bool[9])
                                        { strDepthTime1[9] = (intDraw[24]).ToString(); d5bool[9] = true; }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            // Reached only on the last row, and only when no
                                            // threshold slot was filled on that row. It records
                                            // the final elapsed time, reuses slot 0's X and takes
                                            // the red line's end Y, so the last label sits at the
                                            // bottom of the curve.
                                            strDepthTime1[10] = (intDraw[24]).ToString();
                                            intDepthCordsX1[10] = intDepthCordsX1[0];
                                            intDepthCordsY1[10] = intDraw[21];
                                            d5bool[10] = true;
                                        }                                    
                                    }
                                    else if (intDepthSel == 1)
                                    {
                                        // Scale 1 uses five thresholds in steps of 1000 and puts
                                        // the final reading in slot 5. Only the branch matching
                                        // intDepthSel runs, so d5bool guards just one scale's
                                        // slots per call.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime5[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime5[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime5[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime5[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        { strDepthTime5[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime5[5] = (intDraw[24]).ToString();
                                            intDepthCordsX5[5] = intDepthCordsX5[0];
                                            intDepthCordsY5[5] = intDraw[21];
                                            d5bool[5] = true;
                                        }                                        
                                    }
                                    else if (intDepthSel == -500)
                                    {
                                        // Scale -500 uses the same 100-step thresholds as scale 0
                                        // but stops at 500, with the final reading in slot 5 of
                                        // the strDepthTime05 arrays.
                                        if ((intDraw[3] >= 100) && !d5bool[0])
                                        { strDepthTime05[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 200) && !d5bool[1])
                                        { strDepthTime05[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 300) && !d5bool[2])
                                        { strDepthTime05[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 400) && !d5bool[3])
                                        { strDepthTime05[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 500) && !d5bool[4])
                                        { strDepthTime05[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime05[5] = (intDraw[24]).ToString();
                                            intDepthCordsX05[5] = intDepthCordsX05[0];
                                            intDepthCordsY05[5] = intDraw[21];
                                            d5bool[5] = true;
                                        }
                                    }
                                    else if (intDepthSel == 2)
                                    {
                                        // Scale 2 uses ten thresholds in steps of 1000 up to
                                        // 10000, with the final reading in slot 10.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime10[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime10[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime10[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime10[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        { strDepthTime10[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 6000) && !d5bool[5])
                                        { strDepthTime10[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 7000) && !d5bool[6])
                                        { strDepthTime10[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 8000) && !d5bool[7])
                                        { strDepthTime10[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 9000) && !d5bool[8])
                                        { strDepthTime10[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 10000) && !d5bool[9])
                                        { strDepthTime10[9] = (intDraw[24]).ToString(); d5bool[9] = true; }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime10[10] = (intDraw[24]).ToString();
                                            intDepthCordsX10[10] = intDepthCordsX10[0];
                                            intDepthCordsY10[10] = intDraw[21];
                                            d5bool[10] = true;
                                        }                                        
                                    }
                                    else if (intDepthSel == 3)
                                    {
                                        // Scale 3 uses fifteen thresholds in steps of 1000 up to
                                        // 15000, with the final reading in slot 15, the last one
                                        // d5bool holds. Any intDepthSel value other than -500, 0,
                                        // 1, 2 or 3 records no depth times.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime15[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime15[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime15[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime15[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        { strDepthTime15[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 6000) && !d5bool[5])
                                        { strDepthTime15[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 7000) && !d5bool[6])
                                        { strDepthTime15[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 8000) && !d5bool[7])
                                        { strDepthTime15[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 9000) && !d5bool[8])
                                        { strDepthTime15[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 10000) && !d5bool[9])
                                        { strDepthTime15[9] = (intDraw[24]).ToString(); d5bool[9] = true; }
                                        else if ((intDraw[3] >= 11000) && !d5bool[10])
                                        { strDepthTime15[10] = (intDraw[24]).ToString(); d5bool[10] = true; }
                                        else if ((intDraw[3] >= 12000) && !d5bool[11])
                                        { strDepthTime15[11] = (intDraw[24]).ToString(); d5bool[11] = true; }
                                        else if ((intDraw[3] >= 13000) && !d5bool[12])
                                        { strDepthTime15[12] = (intDraw[24]).ToString(); d5bool[12] = true; }
                                        else if ((intDraw[3] >= 14000) && !d5bool[13])
                                        { strDepthTime15[13] = (intDraw[24]).ToString(); d5bool[13] = true; }
                                        else if ((intDraw[3] >= 15000) && !d5bool[14])
                                        { strDepthTime15[14] = (intDraw[24]).ToString(); d5bool[14] = true; }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime15[15] = (intDraw[24]).ToString();
                                            intDepthCordsX15[15] = intDepthCordsX15[0];
                                            intDepthCordsY15[15] = intDraw[21];
                                            d5bool[15] = true;
                                        }                                        
                                    }

                                    //End of Printed values on the paper (three tyres)

                                    //Add all cords, variables to the datatable
                                    dtCurveDraw.Rows.Add(intDraw[0],intDraw[1],intDraw[2],intDraw[3],intDraw[4],intDraw[5],intDraw[6],intDraw[7],intDraw[8],
                                    intDraw[9],intDraw[10],intDraw[11],intDraw[12],intDraw[13],intDraw[14],intDraw[15],intDraw[16],intDraw[17],intDraw[18],
                                    intDraw[19],intDraw[20],intDraw[21],intDraw[22],intDraw[23],intDraw[24],intDraw[25],false,intDraw[26]);
                                }
                                //Red value calculation

                                if (dtCurveDraw.Rows.Count > 0 && dtTime.Rows.Count > 0)
                                {
                                    // Red pass. For each distinct time, every curve row whose
                                    // TIME_HIT equals that time gets RED_VAL set to the summed
                                    // depth at that time, so hits sharing a time share one
                                    // RED_VAL. The scan costs groups times rows, and since group
                                    // times are distinct, each row matches at most one group.
                                    for (int sc = 0; sc < dtTime.Rows.Count; sc++)
                                    {
                                        for (int sc2 = 0; sc2 < dtCurveDraw.Rows.Count; sc2++)
                                        {
                                            int strTime1 = int.Parse(dtCurveDraw.Rows[sc2][25].ToString());
                                            int strTime2 = int.Parse(dtTime.Rows[sc]["time"].ToString());
                                            if (strTime1 == strTime2)
                                            {
                                                dtCurveDraw.Rows[sc2]["RED_VAL"] = dtTime.Rows[sc]["depth"];
                                                // In case 1 the red X comes from the row's smoothed
                                                // depth (FILTER_DEPTH), not from RED_VAL. A smoothed
                                                // depth of 20 with a factor of 6 puts the point 120
                                                // pixels right of the fourth zero line.
                                                dtCurveDraw.Rows[sc2]["RED_X_NEW"] = Zero_X_Line4 + (int)(redConvSDM * (int.Parse(dtCurveDraw.Rows[sc2]["FILTER_DEPTH"].ToString()))); //X newvalue 
                                                
                                                if (sc2 < (dtCurveDraw.Rows.Count - 1))
                                                {
                                                    // The next row's red start X is copied from this
                                                    // row's end X, because the main loop left the red
                                                    // new-point X at 0. The first row keeps its red
                                                    // start on the fourth zero line.
                                                    dtCurveDraw.Rows[sc2 + 1]["RED_X_OLD"] = dtCurveDraw.Rows[sc2]["RED_X_NEW"];
                                                }
                                            }
                                            strTime1 = 0;
                                            strTime2 = 0;
                                        }
                                    }
                                }

                            }
                        }
                        break;
                    // Layout 4 builds the same columns as case 1. It adds a starting-depth offset,
                    // clamping of the grey value, final-blow marking and a rolling red sum.
                    case 4: //New Curve Draw 4.0;
                        dtCurveDraw.Columns.Add("TARGET_ID", typeof(int));
                        dtCurveDraw.Columns.Add("HIT_NO", typeof(int));
                        dtCurveDraw.Columns.Add("DEPTH", typeof(int));
                        dtCurveDraw.Columns.Add("SUM_DEPTH", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("RED_VAL", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("GREY_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("BLUE_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("YELLOW_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("RED_X_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("RED_Y_NEW", typeof(int));
                        dtCurveDraw.Columns.Add("RED_X_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("RED_Y_OLD", typeof(int));
                        dtCurveDraw.Columns.Add("TIME_SEC", typeof(int));
                        dtCurveDraw.Columns.Add("TIME_HIT", typeof(int));
                        // Locals used only by case 4: the red rolling sum, the count of rows the
                        // red pass has matched, and the depth figure compared with the final-blow
                        // rule depth.
                        int redDepthSum = 0;
                        int redcounter = 0;
                        int finalBlowDepthCounter = 0;
                        dtCurveDraw.Columns.Add("FINAL_BLOW_PRINT", typeof(bool));
                        dtCurveDraw.Columns.Add("FILTER_DEPTH", typeof(int));

                        #region Calculate Conversions (Grey,blue,yellow,red)

                        greyConvSingleDH = (double)(Zero_X_Line1 - Cord_Left_Top_X);
                        // The grey factor is the same as in case 1 but reads basicHeaders4. Blue
                        // and yellow divide the width by their fourth header value times 1000, so
                        // a header of 2 with a width of 300 gives 0.15 pixels per unit. Red uses
                        // the fifth header value unscaled.
                        greyConvSingleDH = greyConvSingleDH / (double.Parse(basicHeaders4.b4_valuesGrey[2]) * 10.0);
                        blueConv = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        blueConv = blueConv / (double)(double.Parse(basicHeaders4.b4_valuesBlue[3]) * 1000.0);
                        yellowConv = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        yellowConv = yellowConv / (double.Parse(basicHeaders4.b4_valuesYellow[3]) * 1000.0);
                        redConvSDM = (double)((double)Cord_Right_Top_X - (double)Cord_Left_Top_X);
                        redConvSDM = redConvSDM / (double.Parse(basicHeaders4.b4_valuesRed[4]) * 1.0);
                        #endregion

                        if (System.IO.File.Exists(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3"))
                        {
                            SQLiteDB sqldb = new SQLiteDB(sgPrint1RWR.Vdatabase_path + "LogBookDB.db3");

                            // The same first smoothing pass as in case 1, except that each UPDATE
                            // runs at once through SqliteExecuteNonQuery instead of being queued.
                            // The averages still come from the arrays read beforehand, so the
                            // immediate writes do not change later averages.
                            if (intFilterVal > 0)
                            {
                                DataTable tbFilter = new DataTable();
                                strQuery = "SELECT IFNULL(wstdTableInd,0) as filIndex, IFNULL(wstdData4,0) as filDepth, IFNULL(wstdData5,0) as filEnergy, IFNULL(wstdData6,0) as filX, IFNULL(wstdData7,0) as filY, IFNULL(wstdData8,0) as filDrpoH FROM tblWsTargetDetails WHERE wstdTargetInd = " + intTrId + " ORDER BY wstdData2;";
                                tbFilter = sqldb.SqliteGetDataTable(strQuery);
                                if (tbFilter.Rows.Count > 0)
                                {
                                    int[] arry_indx = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterDepth = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterE = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterX = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterY = new int[tbFilter.Rows.Count];
                                    int[] arry_intFilterDroph = new int[tbFilter.Rows.Count];
                                    for (int ns = 0; ns < tbFilter.Rows.Count; ns++)
                                    {
                                        arry_indx[ns] = int.Parse(tbFilter.Rows[ns]["filIndex"].ToString());
                                        arry_intFilterDepth[ns] = int.Parse(tbFilter.Rows[ns]["filDepth"].ToString());
                                        arry_intFilterE[ns] = int.Parse(tbFilter.Rows[ns]["filEnergy"].ToString());
                                        arry_intFilterX[ns] = int.Parse(tbFilter.Rows[ns]["filX"].ToString());
                                        arry_intFilterY[ns] = int.Parse(tbFilter.Rows[ns]["filY"].ToString());
                                        arry_intFilterDroph[ns] = int.Parse(tbFilter.Rows[ns]["filDrpoH"].ToString());
                                    }

                                    // The window rules match case 1: rows up to index k and the
                                    // last k rows keep their raw values, and the rows between are
                                    // averaged over 2k+1 values.
                                    for (int fi = 0; fi < arry_indx.Length; fi++)
                                    {
                                        nFilterDepthSum = (double)arry_intFilterDepth[fi];
                                        nFilterEnergySum = (double)arry_intFilterE[fi];
                                        nFilterEXSum = (double)arry_intFilterX[fi];
                                        nFilterEYSum = (double)arry_intFilterY[fi];
                                        nFilterEDrpoHSum = (double)arry_intFilterDroph[fi];

                                        if (fi < nCountSideFMinus)
                                        {
                                            intFilterDepthResult = (int)nFilterDepthSum;
                                            intFilterEnergyResult = (int)nFilterEnergySum;
                                            intFilterXResult = (int)nFilterEXSum;
                                            intFilterYResult = (int)nFilterEYSum;
                                            intFilterDropHResult = (int)nFilterEDrpoHSum;
                                        }
                                        else if (fi > nCountSideFPlus && fi + nCountSideFPlus < arry_indx.Length)
                                        {
                                            for (int fs = 1; fs <= nCountSideFPlus; fs++)
                                            {
                                                nFilterDepthSum += (double)arry_intFilterDepth[fi - fs];
                                                nFilterEnergySum += (double)arry_intFilterE[fi - fs];
                                                nFilterEXSum += (double)arry_intFilterX[fi - fs];
                                                nFilterEYSum += (double)arry_intFilterY[fi - fs];
                                                nFilterEDrpoHSum += (double)arry_intFilterDroph[fi - fs];

                                                nFilterDepthSum += (double)arry_intFilterDepth[fi + fs];
                                                nFilterEnergySum += (double)arry_intFilterE[fi + fs];
                                                nFilterEXSum += (double)arry_intFilterX[fi + fs];
                                                nFilterEYSum += (double)arry_intFilterY[fi + fs];
                                                nFilterEDrpoHSum += (double)arry_intFilterDroph[fi + fs];
                                            }

                                            // Divides by the odd first-window size and truncates
                                            // to int, as in case 1.
                                            intFilterDepthResult = (int)(nFilterDepthSum / (double)intFilterVal);
                                            intFilterEnergyResult = (int)(nFilterEnergySum / (double)intFilterVal);
                                            intFilterXResult = (int)(nFilterEXSum / (double)intFilterVal);
                                            intFilterYResult = (int)(nFilterEYSum / (double)intFilterVal);
                                            intFilterDropHResult = (int)(nFilterEDrpoHSum / (double)intFilterVal);
                                        }
                                        else
                                        {
                                            intFilterDepthResult = (int)nFilterDepthSum;
                                            intFilterEnergyResult = (int)nFilterEnergySum;
                                            intFilterXResult = (int)nFilterEXSum;
                                            intFilterYResult = (int)nFilterEYSum;
                                            intFilterDropHResult = (int)nFilterEDrpoHSum;
                                        }

                                        strQuery = "UPDATE tblWsTargetDetails SET wstdAvg1 = " + intFilterDepthResult + ", wstdAvg2 = " + intFilterEnergyResult + ", wstdAvg3 = " + intFilterXResult + ", wstdAvg4 = " + intFilterYResult + ", wstdAvg5 = " + intFilterDropHResult + " WHERE wstdTableInd = " + arry_indx[fi] + ";";
                                        // Runs the UPDATE at once, so each row is already written
                                        // when the second pass queries the table.
                                        sqldb.SqliteExecuteNonQuery(strQuery);
                                        if (nFilterCount == (intFilterVal - 1))
                                        {
                                            nFilterCount = 0;
                                        }
                                    }
                                }
                            }

                            // The second pass matches case 1. It reads the wstdAvg values the
                            // first pass has just written row by row.
                            if (intFilter_2Val > 0)
                            {
                                DataTable tbFilter2 = new DataTable();
                                strQuery = "SELECT IFNULL(wstdTableInd,0) as filIndex, IFNULL(wstdAvg1,0) as filDepth, IFNULL(wstdAvg2,0) as filEnergy, IFNULL(wstdAvg3,0) as filX, IFNULL(wstdAvg4,0) as filY, IFNULL(wstdAvg5,0) as filDrpoH FROM tblWsTargetDetails WHERE wstdTargetInd = " + intTrId + " ORDER BY wstdData2;";
                                tbFilter2 = sqldb.SqliteGetDataTable(strQuery);
                                if (tbFilter2.Rows.Count > 0)
                                {
                                    int[] arry_indx = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterDepth = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterE = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterX = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterY = new int[tbFilter2.Rows.Count];
                                    int[] arry_intFilterDroph = new int[tbFilter2.Rows.Count];
                                    for (int ns = 0; ns < tbFilter2.Rows.Count; ns++)
                                    {
                                        arry_indx[ns] = int.Parse(tbFilter2.Rows[ns]["filIndex"].ToString());
                                        arry_intFilterDepth[ns] = int.Parse(tbFilter2.Rows[ns]["filDepth"].ToString());
                                        arry_intFilterE[ns] = int.Parse(tbFilter2.Rows[ns]["filEnergy"].ToString());
                                        arry_intFilterX[ns] = int.Parse(tbFilter2.Rows[ns]["filX"].ToString());
                                        arry_intFilterY[ns] = int.Parse(tbFilter2.Rows[ns]["filY"].ToString());
                                        arry_intFilterDroph[ns] = int.Parse(tbFilter2.Rows[ns]["filDrpoH"].ToString());
                                    }
                                    for (int fi = 0; fi < arry_indx.Length; fi++)
                                    {
                                        n_2DepthSum = (double)arry_intFilterDepth[fi];
                                        n_2EnergySum = (double)arry_intFilterE[fi];
                                        n_2ESum = (double)arry_intFilterX[fi];
                                        n_2ENegSum = (double)arry_intFilterY[fi];
                                        n_2EDrpoHSum = (double)arry_intFilterDroph[fi];

                                        if (fi < nCountSide_2FMinus)
                                        {
                                            intFilter_2DepthResult = (int)n_2DepthSum;
                                            intFilter_2EnergyResult = (int)n_2EnergySum;
                                            intFilter_2XResult = (int)n_2ESum;
                                            intFilter_2YResult = (int)n_2ENegSum;
                                            intFilter_2DropHResult = (int)n_2EDrpoHSum;
                                        }
                                        else if (fi > nCountSide_2FPlus && fi + nCountSide_2FPlus < arry_indx.Length)
                                        {
                                            for (int fs = 1; fs <= nCountSide_2FPlus; fs++)
                                            {
                                                n_2DepthSum += (double)arry_intFilterDepth[fi - fs];
                                                n_2EnergySum += (double)arry_intFilterE[fi - fs];
                                                n_2ESum += (double)arry_intFilterX[fi - fs];
                                                n_2ENegSum += (double)arry_intFilterY[fi - fs];
                                                n_2EDrpoHSum += (double)arry_intFilterDroph[fi - fs];

                                                n_2DepthSum += (double)arry_intFilterDepth[fi + fs];
                                                n_2EnergySum += (double)arry_intFilterE[fi + fs];
                                                n_2ESum += (double)arry_intFilterX[fi + fs];
                                                n_2ENegSum += (double)arry_intFilterY[fi + fs];
                                                n_2EDrpoHSum += (double)arry_intFilterDroph[fi + fs];
                                            }
                                            intFilter_2DepthResult = (int)(n_2DepthSum / (double)intFilter_2Val);
                                            intFilter_2EnergyResult = (int)(n_2EnergySum / (double)intFilter_2Val);
                                            intFilter_2XResult = (int)(n_2ESum / (double)intFilter_2Val);
                                            intFilter_2YResult = (int)(n_2ENegSum / (double)intFilter_2Val);
                                            intFilter_2DropHResult = (int)(n_2EDrpoHSum / (double)intFilter_2Val);
                                        }
                                        else
                                        {
                                            intFilter_2DepthResult = (int)n_2DepthSum;
                                            intFilter_2EnergyResult = (int)n_2EnergySum;
                                            intFilter_2XResult = (int)n_2ESum;
                                            intFilter_2YResult = (int)n_2ENegSum;
                                            intFilter_2DropHResult = (int)n_2EDrpoHSum;
                                        }

                                        strQuery = "UPDATE tblWsTargetDetails SET wstdAvg1 = " + intFilter_2DepthResult + ", wstdAvg2 = " + intFilter_2EnergyResult + ", wstdAvg3 = " + intFilter_2XResult + ", wstdAvg4 = " + intFilter_2YResult + ", wstdAvg5 = " + intFilter_2DropHResult + " WHERE wstdTableInd = " + arry_indx[fi] + ";";
                                        // Only these second-pass statements enter QList in case 4,
                                        // because the first pass above executed its UPDATEs
                                        // directly.
                                        QList.Add(strQuery);
                                        if (n_2Count == (intFilter_2Val - 1))
                                        {
                                            n_2Count = 0;
                                        }
                                    }
                                    string[] SQueryStrFilter = QList.ToArray();
                                    // Commits all second-pass UPDATEs in one transaction call
                                    // before the drawing queries read the wstdAvg columns.
                                    sqldb.SqliteExecuteTransaction(SQueryStrFilter);
                                }
                            }



                            strQuery = "Select SUM(wstdData4) as depth, wstdData2  as time, Count(wstdData2) as dcount FROM tblWsTargetDetails Where wstdTargetInd = " + intTrId + " GROUP BY wstdData2;";
                            dtTime = sqldb.SqliteGetDataTable(strQuery);
                            strQuery = "SELECT * FROM tblWsTargetDetails Where wstdTargetInd = " + intTrId + " ORDER BY wstdData2, wstdTableInd;";
                            dtResultC = sqldb.SqliteGetDataTable(strQuery);


                            // Cumulative depth starts from dblSGDepthForDH truncated to int, so
                            // 2.7 becomes 2. SUM_DEPTH and every later Y are measured from that
                            // starting depth instead of from 0.
                            intDepthC = (int)(dblSGDepthForDH);

                            if (dtResultC.Rows.Count > 0)
                            {
                                for (int nt = 0; nt < dtResultC.Rows.Count; nt++)
                                {

                                    intHitNo++;

                                    intDraw[0] = int.Parse(dtResultC.Rows[nt]["wstdTargetInd"].ToString());//Target_ID
                                    intDraw[1] = intHitNo;//Hit_NO
                                    intDraw[2] = int.Parse(dtResultC.Rows[nt]["wstdData4"].ToString());//Hit depth


                                    // Unlike case 1 there is no reset at zero. The running depth,
                                    // negative steps included, feeds SUM_DEPTH and the Y
                                    // coordinates directly.
                                    intDepthC += (intDraw[2]);
                                    // The smoothed depth from wstdAvg1 is carried only as
                                    // FILTER_DEPTH. In this layout the red X comes from RED_VAL
                                    // sums instead.
                                    intDraw[26] = int.Parse(dtResultC.Rows[nt]["wstdAvg1"].ToString());//filter depth print value

                                    //FinalRules
                                    intFinalDepth = sgCommonAct.ShiftRight(intFinalDepth);
                                    // Final-blow state lives in class fields (intFinalDepth,
                                    // intFinalEnergy, intFinalBlowsHitCounter and boolFinalHitsOK)
                                    // that this method does not reset at its start, so values left
                                    // from a previous call carry over. The flag is cleared for
                                    // every hit and set again only if all the rule checks below
                                    // pass.
                                    boolFinalHitsOK = false;
                                    intFinalBlowsHitCounter += 1;
                                    // The current hit's raw depth goes into slot 0 of the array
                                    // ShiftRight returned, which the depth sum of the rule then
                                    // reads.
                                    intFinalDepth[0] = intDraw[2];

                                    intDraw[3] = intDepthC;//cumulative depth
                                    // Grey is read from wstdAvg3 and then clamped to -30..30
                                    // before use, so a smoothed X of 45 is drawn and stored as 30,
                                    // and -45 as -30.
                                    intDraw[4] = int.Parse(dtResultC.Rows[nt]["wstdAvg3"].ToString());//grey-x

                                    if (intDraw[4] < -30)
                                    {
                                        intDraw[4] = -30;
                                    }

                                    if (intDraw[4] > 30)
                                    {
                                        intDraw[4] = 30;
                                    }
                                    // Blue comes from wstdAvg5 and yellow from wstdAvg2, as in
                                    // case 1, but here neither is clamped.
                                    intDraw[5] = int.Parse(dtResultC.Rows[nt]["wstdAvg5"].ToString());//blue
                                    intDraw[6] = int.Parse(dtResultC.Rows[nt]["wstdAvg2"].ToString());//yellow
                                    //Final rules
                                    intFinalEnergy = sgCommonAct.ShiftRight(intFinalEnergy);
                                    // The yellow (smoothed energy) value goes into slot 0 of the
                                    // shifted energy history, just as the depth did above.
                                    intFinalEnergy[0] = intDraw[6];

                                    // The rule checks run only once at least intFBRBlows hits have
                                    // been counted since the last reset, and only when all three
                                    // rule values are positive. A zero in any of them leaves every
                                    // row added by this call with its flag false.
                                    if (((intFinalBlowsHitCounter >= FinalBlowRules.intFBRBlows) && (FinalBlowRules.intFBRBlows > 0)) && (FinalBlowRules.intFBREnergy > 0) && (FinalBlowRules.intFBRDepth > 0))
                                    {
                                        // The (int) cast applies to the average before the
                                        // percentage factor. An average cast to 95 with
                                        // dblFinalBlowPersent at 10 gives 95 × 1.1 = 104.5, which
                                        // passes a rule energy of 100. When the energy test fails,
                                        // the else below clears the flag and resets the hit
                                        // counter, so another intFBRBlows hits must be counted
                                        // before checking resumes.
                                        if ((int)sgCommonAct.avgOfIntegerArreyItems(intFinalEnergy) * (1.0 + dblFinalBlowPersent / 100.0) >= FinalBlowRules.intFBREnergy)
                                        {
                                            if (intFileVersion < 3)
                                            {
                                                // For file versions below 3, integer division rounds
                                                // the summed recent depths down to a multiple of
                                                // intFBRBlows, so a sum of 23 with 10 blows becomes
                                                // 20. Version 3 and above use the sum as it is.
                                                finalBlowDepthCounter = sgCommonAct.sumOfIntegerArrayItems(intFinalDepth) / FinalBlowRules.intFBRBlows;
                                                finalBlowDepthCounter = finalBlowDepthCounter * FinalBlowRules.intFBRBlows;
                                            }
                                            else if(intFileVersion > 2) { finalBlowDepthCounter = sgCommonAct.sumOfIntegerArrayItems(intFinalDepth); }
                                            // The depth test passes when the sum, rounded or not,
                                            // does not exceed the rule depth. Failing it leaves
                                            // the hit counter running, unlike a failed energy
                                            // test.
                                            if (finalBlowDepthCounter <= FinalBlowRules.intFBRDepth)
                                            {
                                                // The row count must be at least intFBRBlows - 1
                                                // before this hit's row is added.
                                                if (dtCurveDraw.Rows.Count + 1-FinalBlowRules.intFBRBlows > 0)
                                                {
                                                    // At most one row ever carries FINAL_BLOW_PRINT. A
                                                    // qualifying hit right after a flagged row is not
                                                    // flagged; otherwise every earlier flag is cleared
                                                    // and this hit's row is added flagged. Four
                                                    // qualifying hits in a row flag the first, skip the
                                                    // second, move the flag to the third and skip the
                                                    // fourth.
                                                    if (dtCurveDraw.Rows[dtCurveDraw.Rows.Count - 1]["FINAL_BLOW_PRINT"].Equals(true))
                                                    { boolFinalHitsOK = false; }
                                                    else
                                                    {
                                                        for (int fb = 0; fb < dtCurveDraw.Rows.Count; fb++)
                                                        {
                                                            dtCurveDraw.Rows[fb]["FINAL_BLOW_PRINT"] = false;
                                                        } boolFinalHitsOK = true;
                                                    }
                                                }
                                            }
                                        }
                                        else { boolFinalHitsOK = false; intFinalBlowsHitCounter = 0; }
                                    }

                                    intDraw[7] = 0;
                                    //draw cords
                                    if (intHitNo == 1)
                                    {
                                        intDraw[10] = Zero_X_Line1 + (int)(greyConvSingleDH * intDraw[4]);//grey start X
                                        // The first hit's start Y is pushed down by the starting
                                        // depth in pixels, matching the offset already built into
                                        // intDepthC. Its own time is stored in TIME_HIT, which
                                        // lets the red pass match the first row by time.
                                        intDraw[11] = Cord_Center_Top_Y +(int)( dblSGDepthForDH * dblPixelPerM_Depth);
                                        intDraw[14] = Zero_X_Line2 + (int)(blueConv * intDraw[5]);//blue start X
                                        intDraw[15] = Cord_Left_Top_Y + (int)(dblSGDepthForDH * dblPixelPerM_Depth);//blue start Y
                                        intDraw[18] = Zero_X_Line3 + (int)(yellowConv * intDraw[6]);//yellow start X
                                        intDraw[19] = Cord_Left_Top_Y + (int)(dblSGDepthForDH * dblPixelPerM_Depth);//yellow start Y
                                        intDraw[22] = Zero_X_Line4;//red start X
                                        intDraw[23] = Cord_Left_Top_Y + (int)(dblSGDepthForDH * dblPixelPerM_Depth);//red start Y
                                        intDraw[24] = 0;//hit time
                                        strTime = int.Parse(dtResultC.Rows[nt]["wstdData2"].ToString()); //Sek
                                        intDraw[25] = strTime;
                                    }
                                    else
                                    {
                                        // Segments chain as in case 1: each start point is the
                                        // previous row's end point, still held in the reused
                                        // array.
                                        intDraw[10] = intDraw[8];//grey start X from before
                                        intDraw[11] = intDraw[9];//grey start Y
                                        intDraw[14] = intDraw[12];//blue start X
                                        intDraw[15] = intDraw[13];//blue start Y
                                        intDraw[18] = intDraw[16];//yellow start X
                                        intDraw[19] = intDraw[17];//yellow start Y
                                        intDraw[22] = intDraw[20];//red start X
                                        intDraw[23] = intDraw[21];//red start Y

                                        int ctime = int.Parse(dtResultC.Rows[nt]["wstdData2"].ToString());

                                        // Elapsed time is again this hit's time minus the first
                                        // hit's time, as in case 1.
                                        intDraw[24] = intDraw[24] + (ctime - strTime);//hit time
                                        intDraw[25] = ctime;
                                        strTime = ctime;//Sek
                                    }

                                    intDraw[8] = Zero_X_Line1 + (int)(greyConvSingleDH * intDraw[4]); //X newvalue
                                    // Y now follows the running depth intDepthC directly. With
                                    // dblPixelPerM_Depth at 0.5, a running depth of 42 ends 21
                                    // pixels below the top edge.
                                    intDraw[9] = (int)(intDepthC * dblPixelPerM_Depth + Cord_Center_Top_Y);//Y newvalue
                                    intDraw[12] = Zero_X_Line2 + (int)(blueConv * intDraw[5]);//x new value
                                    intDraw[13] = (int)(intDepthC * dblPixelPerM_Depth + Cord_Left_Top_Y);//y new value
                                    intDraw[16] = Zero_X_Line3 + (int)(yellowConv * intDraw[6]);//x final value
                                    intDraw[17] = (int)(intDepthC * dblPixelPerM_Depth + Cord_Left_Top_Y);//y final value
                                    intDraw[21] = (int)(intDepthC * dblPixelPerM_Depth + Cord_Left_Top_Y);//y red value

                                    //Printed values on the paper (three tyres)
                                    if (intDepthSel == -500)
                                    {
                                        // The threshold order matches case 1. Only the handling of
                                        // the top threshold differs, through the nested check
                                        // below.
                                        if ((intDraw[3] >= 100) && !d5bool[0])
                                        { strDepthTime05[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 200) && !d5bool[1])
                                        { strDepthTime05[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 300) && !d5bool[2])
                                        { strDepthTime05[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 400) && !d5bool[3])
                                        { strDepthTime05[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 500) && !d5bool[4])
                                        {
                                            strDepthTime05[4] = (intDraw[24]).ToString(); d5bool[4] = true;
                                            // If the last row is the one that first reaches 500
                                            // and its depth is exactly 500, it also fills final
                                            // slot 5 with the same elapsed time. The outer chain
                                            // stops at its first match, so the final-row branch
                                            // below cannot run on that row. A last row reaching
                                            // 520 fills only slot 4.
                                            if ((nt == (dtResultC.Rows.Count - 1)) && (intDraw[3] == 500) && !d5bool[5])
                                            {
                                                strDepthTime05[5] = (intDraw[24]).ToString();
                                                intDepthCordsX05[5] = intDepthCordsX05[0];
                                                intDepthCordsY05[5] = intDraw[21];
                                                d5bool[5] = true;
                                            }
                                        }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime05[5] = (intDraw[24]).ToString();
                                            intDepthCordsX05[5] = intDepthCordsX05[0];
                                            intDepthCordsY05[5] = intDraw[21];
                                            d5bool[5] = true;
                                        }
                                    }
                                    else if (intDepthSel == 0)
                                    {
                                        // Scale 0 in case 4 uses the same 100-step thresholds,
                                        // plus the same exact-depth rule at 1000 for final slot
                                        // 10.
                                        if ((intDraw[3] >= 100) && !d5bool[0])
                                        { strDepthTime1[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 200) && !d5bool[1])
                                        { strDepthTime1[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 300) && !d5bool[2])
                                        { strDepthTime1[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 400) && !d5bool[3])
                                        { strDepthTime1[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 500) && !d5bool[4])
                                        { strDepthTime1[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 600) && !d5bool[5])
                                        { strDepthTime1[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 700) && !d5bool[6])
                                        { strDepthTime1[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 800) && !d5bool[7])
                                        { strDepthTime1[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 900) && !d5bool[8])
                                        { strDepthTime1[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 1000) && !d5bool[9])
                                        {
                                            strDepthTime1[9] = (intDraw[24]).ToString(); d5bool[9] = true;
                                            if ((nt == (dtResultC.Rows.Count - 1)) && (intDraw[3] == 1000) && !d5bool[10])
                                            {
                                                strDepthTime1[10] = (intDraw[24]).ToString();
                                                intDepthCordsX1[10] = intDepthCordsX1[0];
                                                intDepthCordsY1[10] = intDraw[21];
                                                d5bool[10] = true;
                                            }
                                        }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime1[10] = (intDraw[24]).ToString();
                                            intDepthCordsX1[10] = intDepthCordsX1[0];
                                            intDepthCordsY1[10] = intDraw[21];
                                            d5bool[10] = true;
                                        }
                                    }
                                    else if (intDepthSel == 1)
                                    {
                                        // Scale 1 in case 4 uses thresholds of 1000 to 5000, with
                                        // the exact-depth rule at 5000 for final slot 5.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime5[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime5[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime5[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime5[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        {
                                            strDepthTime5[4] = (intDraw[24]).ToString(); d5bool[4] = true;
                                            if ((nt == (dtResultC.Rows.Count - 1)) && (intDraw[3] == 5000) && !d5bool[5])
                                            {
                                                strDepthTime5[5] = (intDraw[24]).ToString();
                                                intDepthCordsX5[5] = intDepthCordsX5[0];
                                                intDepthCordsY5[5] = intDraw[21];
                                                d5bool[5] = true;
                                            }
                                        }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime5[5] = (intDraw[24]).ToString();
                                            intDepthCordsX5[5] = intDepthCordsX5[0];
                                            intDepthCordsY5[5] = intDraw[21];
                                            d5bool[5] = true;
                                        }
                                    }
                                    else if (intDepthSel == 2)
                                    {
                                        // Scale 2 in case 4 uses thresholds of 1000 to 10000, with
                                        // the exact-depth rule at 10000 for final slot 10.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime10[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime10[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime10[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime10[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        { strDepthTime10[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 6000) && !d5bool[5])
                                        { strDepthTime10[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 7000) && !d5bool[6])
                                        { strDepthTime10[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 8000) && !d5bool[7])
                                        { strDepthTime10[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 9000) && !d5bool[8])
                                        { strDepthTime10[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 10000) && !d5bool[9])
                                        {
                                            strDepthTime10[9] = (intDraw[24]).ToString(); d5bool[9] = true;
                                            if ((nt == (dtResultC.Rows.Count - 1)) && (intDraw[3] == 10000) && !d5bool[10])
                                            {
                                                strDepthTime10[10] = (intDraw[24]).ToString();
                                                intDepthCordsX10[10] = intDepthCordsX10[0];
                                                intDepthCordsY10[10] = intDraw[21];
                                                d5bool[10] = true;
                                            }
                                        }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime10[10] = (intDraw[24]).ToString();
                                            intDepthCordsX10[10] = intDepthCordsX10[0];
                                            intDepthCordsY10[10] = intDraw[21];
                                            d5bool[10] = true;
                                        }
                                    }
                                    else if (intDepthSel == 3)
                                    {
                                        // Scale 3 in case 4 uses thresholds of 1000 to 15000, with
                                        // the exact-depth rule at 15000 for final slot 15. Other
                                        // intDepthSel values record nothing.
                                        if ((intDraw[3] >= 1000) && !d5bool[0])
                                        { strDepthTime15[0] = (intDraw[24]).ToString(); d5bool[0] = true; }
                                        else if ((intDraw[3] >= 2000) && !d5bool[1])
                                        { strDepthTime15[1] = (intDraw[24]).ToString(); d5bool[1] = true; }
                                        else if ((intDraw[3] >= 3000) && !d5bool[2])
                                        { strDepthTime15[2] = (intDraw[24]).ToString(); d5bool[2] = true; }
                                        else if ((intDraw[3] >= 4000) && !d5bool[3])
                                        { strDepthTime15[3] = (intDraw[24]).ToString(); d5bool[3] = true; }
                                        else if ((intDraw[3] >= 5000) && !d5bool[4])
                                        { strDepthTime15[4] = (intDraw[24]).ToString(); d5bool[4] = true; }
                                        else if ((intDraw[3] >= 6000) && !d5bool[5])
                                        { strDepthTime15[5] = (intDraw[24]).ToString(); d5bool[5] = true; }
                                        else if ((intDraw[3] >= 7000) && !d5bool[6])
                                        { strDepthTime15[6] = (intDraw[24]).ToString(); d5bool[6] = true; }
                                        else if ((intDraw[3] >= 8000) && !d5bool[7])
                                        { strDepthTime15[7] = (intDraw[24]).ToString(); d5bool[7] = true; }
                                        else if ((intDraw[3] >= 9000) && !d5bool[8])
                                        { strDepthTime15[8] = (intDraw[24]).ToString(); d5bool[8] = true; }
                                        else if ((intDraw[3] >= 10000) && !d5bool[9])
                                        { strDepthTime15[9] = (intDraw[24]).ToString(); d5bool[9] = true; }
                                        else if ((intDraw[3] >= 11000) && !d5bool[10])
                                        { strDepthTime15[10] = (intDraw[24]).ToString(); d5bool[10] = true; }
                                        else if ((intDraw[3] >= 12000) && !d5bool[11])
                                        { strDepthTime15[11] = (intDraw[24]).ToString(); d5bool[11] = true; }
                                        else if ((intDraw[3] >= 13000) && !d5bool[12])
                                        { strDepthTime15[12] = (intDraw[24]).ToString(); d5bool[12] = true; }
                                        else if ((intDraw[3] >= 14000) && !d5bool[13])
                                        { strDepthTime15[13] = (intDraw[24]).ToString(); d5bool[13] = true; }
                                        else if ((intDraw[3] >= 15000) && !d5bool[14])
                                        {
                                            strDepthTime15[14] = (intDraw[24]).ToString(); d5bool[14] = true;
                                            if ((nt == (dtResultC.Rows.Count - 1)) && (intDraw[3] == 15000) && !d5bool[15])
                                            {
                                                strDepthTime15[15] = (intDraw[24]).ToString();
                                                intDepthCordsX15[15] = intDepthCordsX15[0];
                                                intDepthCordsY15[15] = intDraw[21];
                                                d5bool[15] = true;
                                            }
                                        }
                                        else if (nt == (dtResultC.Rows.Count - 1))
                                        {
                                            strDepthTime15[15] = (intDraw[24]).ToString();
                                            intDepthCordsX15[15] = intDepthCordsX15[0];
                                            intDepthCordsY15[15] = intDraw[21];
                                            d5bool[15] = true;
                                        }
                                    }

                                    //End of Printed values on the paper (three tyres)

                                    //Add all cords, variables to the datatable
                                    dtCurveDraw.Rows.Add(intDraw[0],intDraw[1],intDraw[2],intDraw[3],intDraw[4],intDraw[5],intDraw[6],intDraw[7],intDraw[8],
                                    intDraw[9],intDraw[10],intDraw[11],intDraw[12],intDraw[13],intDraw[14],intDraw[15],intDraw[16],intDraw[17],intDraw[18],
                                    intDraw[19],intDraw[20],intDraw[21],intDraw[22],intDraw[23],intDraw[24],intDraw[25],boolFinalHitsOK,intDraw[26]);
                                }

                                // Red pass for case 4. RED_VAL is set per time group as in case 1,
                                // but the red X comes from a running sum of RED_VAL over rows
                                // instead of the smoothed depth.
                                if (dtCurveDraw.Rows.Count > 0 && dtTime.Rows.Count > 0)
                                {
                                    //Red value calculation
                                    redcounter = 0;
                                    for (int sc = 0; sc < dtTime.Rows.Count; sc++)
                                    {
                                        for (int sc2 = 0; sc2 < dtCurveDraw.Rows.Count; sc2++)
                                        {
                                            int strTime1 = int.Parse(dtCurveDraw.Rows[sc2][25].ToString());
                                            int strTime2 = int.Parse(dtTime.Rows[sc]["time"].ToString());
                                            if (strTime1 == strTime2)
                                            {
                                                dtCurveDraw.Rows[sc2]["RED_VAL"] = dtTime.Rows[sc]["depth"];
                                                // For the first nine matched rows, the sum runs from
                                                // row 0 up to row redcounter - 1. redcounter counts
                                                // matches across all time groups, not row positions.
                                                // With RED_VAL at 4 on every row, the third match
                                                // sums 12.
                                                if (redcounter < 9)
                                                {
                                                    redcounter++;
                                                    redDepthSum = 0;
                                                    for (int sd = 0; sd < redcounter; sd++)
                                                    {
                                                        redDepthSum += int.Parse(dtCurveDraw.Rows[sd]["RED_VAL"].ToString());
                                                    }
                                                    dtCurveDraw.Rows[sc2]["RED_X_NEW"] = Zero_X_Line4 + (int)(redConvSDM * redDepthSum); //X newvalue 
                                                }
                                                else
                                                {
                                                    redDepthSum = 0;
                                                    // After nine matches, each further match sums the
                                                    // ten rows ending at its own index. With RED_VAL at
                                                    // 4 on each row the sum is 40, and a factor of 6
                                                    // puts the point 240 pixels right of the fourth zero
                                                    // line.
                                                    for (int sd = 0; sd < 10; sd++)
                                                    {
                                                        redDepthSum += int.Parse(dtCurveDraw.Rows[sc2-sd]["RED_VAL"].ToString());
                                                    }
                                                    // For files below version 3, the last two rows round
                                                    // the window sum down to a multiple of 10 by integer
                                                    // division. A sum of 47 becomes 40, while -47
                                                    // becomes -40 because the division truncates toward
                                                    // zero.
                                                    if ((sc2 == dtCurveDraw.Rows.Count - 1) || (sc2 == dtCurveDraw.Rows.Count - 2))
                                                    {
                                                        if (intFileVersion < 3)
                                                        {
                                                            redDepthSum = redDepthSum / 10;
                                                            redDepthSum = redDepthSum * 10;
                                                        }
                                                    }
                                                    dtCurveDraw.Rows[sc2]["RED_X_NEW"] = Zero_X_Line4 + (int)(redConvSDM * redDepthSum); //X newvalue 
                                                }

                                                if (sc2 < (dtCurveDraw.Rows.Count - 1))
                                                {
                                                    // Chains the red segments as in case 1: the next
                                                    // row's red start X is this row's end X.
                                                    dtCurveDraw.Rows[sc2 + 1]["RED_X_OLD"] = dtCurveDraw.Rows[sc2]["RED_X_NEW"];
                                                }
                                            }
                                            strTime1 = 0;
                                            strTime2 = 0;
                                        }
                                    }
                                }

                            }
                        }
                        break;
                }

                
            }
            catch (Exception e1)
            {
                // Any failure, such as a parse error, a duplicate column or a database error, is
                // rethrown as a plain Exception that carries only the message. Callers cannot tell
                // the original exception type. dtCurveDraw keeps whatever columns and rows were
                // added before the failure, and nothing here undoes database updates already
                // executed.
                throw new Exception(e1.Message);
            }
        }
    }
}
