/*
 * Declares the field groups that the partial CalculateAndPrint class keeps for printing: four
 * nested structs of paired string fields and colour-keyed string arrays, the fourth with extra
 * final-blow fields, plus a public struct of integer and string values. The structs hold data only
 * and have no methods, so filling and reading them happens elsewhere in the class. As value types
 * they are copied on assignment and when passed by value, so a change made to a copy does not
 * reach the original.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace LogBook
{
    #region Basic Structs

    public partial class CalculateAndPrint
    {
        #region Basic Structs
        /// <summary>
        /// Fields come in pairs with He_ and Da_ prefixes for each item; b1_Da_PileName has no He_
        /// partner. In a default instance every string and array field is null, so each one must be
        /// set or null-checked before use.
        /// </summary>
        struct BasicHeadersForPrint1
        {
            public string b1_He_Project, b1_Da_Project, b1_He_Piletype, b1_Da_Piletype, b1_He_Pile, b1_Da_Pile, b1_Da_PileName;
            public string b1_He_Site, b1_Da_Site, b1_He_Contractor, b1_Da_Contractor, b1_He_Client, b1_Da_Client, b1_He_Operator, b1_Da_Operator, b1_He_DateOfRecord, b1_Da_DateOfRecord;
            public string b1_He_StartTime, b1_Da_StartTime, b1_He_TimeElapsed, b1_Da_TimeElapsed, b1_He_DateOfPrint, b1_Da_DateOfPrint, b1_He_AttacTool, b1_Da_AttacTool;
            public string b1_He_Notes, b1_Da_Notes, b1_He_DateHGrey, b1_He_DateHBlue, b1_He_DateHYellow, b1_He_DateHRed;
            /// <summary>
            /// Four parallel arrays named after the same four colours as the b1_He_DateH fields
            /// above; nothing here fixes their lengths, so code that walks them in step must check
            /// each length.
            /// </summary>
            public string[] b1_valuesGrey, b1_valuesBlue, b1_valuesYellow, b1_valuesRed;
        }

        /// <summary>
        /// Same field layout as BasicHeadersForPrint1 with the b2_ prefix; being a separate type,
        /// values cannot be assigned between the two without copying field by field.
        /// </summary>
        struct BasicHeadersForPrint2
        {
            public string b2_He_Project, b2_Da_Project, b2_He_Piletype, b2_Da_Piletype, b2_He_Pile, b2_Da_Pile, b2_Da_PileName;
            public string b2_He_Site, b2_Da_Site, b2_He_Contractor, b2_Da_Contractor, b2_He_Client, b2_Da_Client, b2_He_Operator, b2_Da_Operator, b2_He_DateOfRecord, b2_Da_DateOfRecord;
            public string b2_He_StartTime, b2_Da_StartTime, b2_He_TimeElapsed, b2_Da_TimeElapsed, b2_He_DateOfPrint, b2_Da_DateOfPrint, b2_He_AttacTool, b2_Da_AttacTool;
            public string b2_He_Notes, b2_Da_Notes, b2_He_DateHGrey, b2_He_DateHBlue, b2_He_DateHYellow, b2_He_DateHRed;
            public string[] b2_valuesGrey, b2_valuesBlue, b2_valuesYellow, b2_valuesRed;
        }

        /// <summary>
        /// Same field layout again with the b3_ prefix and the same null defaults.
        /// </summary>
        struct BasicHeadersForPrint3
        {
            public string b3_He_Project, b3_Da_Project, b3_He_Piletype, b3_Da_Piletype, b3_He_Pile, b3_Da_Pile, b3_Da_PileName;
            public string b3_He_Site, b3_Da_Site, b3_He_Contractor, b3_Da_Contractor, b3_He_Client, b3_Da_Client, b3_He_Operator, b3_Da_Operator, b3_He_DateOfRecord, b3_Da_DateOfRecord;
            public string b3_He_StartTime, b3_Da_StartTime, b3_He_TimeElapsed, b3_Da_TimeElapsed, b3_He_DateOfPrint, b3_Da_DateOfPrint, b3_He_AttacTool, b3_Da_AttacTool;
            public string b3_He_Notes, b3_Da_Notes, b3_He_DateHGrey, b3_He_DateHBlue, b3_He_DateHYellow, b3_He_DateHRed;
            public string[] b3_valuesGrey, b3_valuesBlue, b3_valuesYellow, b3_valuesRed;
        }

        /// <summary>
        /// Same layout with the b4_ prefix, plus the final-blow fields below that only this variant
        /// has.
        /// </summary>
        struct BasicHeadersForPrint4
        {
            public string b4_He_Project, b4_Da_Project, b4_He_Piletype, b4_Da_Piletype, b4_He_Pile, b4_Da_Pile, b4_Da_PileName;
            public string b4_He_Site, b4_Da_Site, b4_He_Contractor, b4_Da_Contractor, b4_He_Client, b4_Da_Client, b4_He_Operator, b4_Da_Operator, b4_He_DateOfRecord, b4_Da_DateOfRecord;
            public string b4_He_StartTime, b4_Da_StartTime, b4_He_TimeElapsed, b4_Da_TimeElapsed, b4_He_DateOfPrint, b4_Da_DateOfPrint, b4_He_AttacTool, b4_Da_AttacTool;
            public string b4_He_Notes, b4_Da_Notes, b4_He_DateHGrey, b4_He_DateHBlue, b4_He_DateHYellow, b4_He_DateHRed;
            public string[] b4_valuesGrey, b4_valuesBlue, b4_valuesYellow, b4_valuesRed;

            /// <summary>
            /// He_ entries for final blows, kJ, hits and mm; the Da_ line beneath has kJ, hits and
            /// mm values plus b4_Da_CriState, but no Da_ counterpart for b4_He_FinalBlows.
            /// </summary>
            public string b4_He_FinalBlows, b4_He_kJ, b4_He_Hits, b4_He_mm;
            public string b4_Da_kJ, b4_Da_Hits, b4_Da_mm, b4_Da_CriState;

        }

        /// <summary>
        /// Public, unlike the other structs here; its fields line up one for one with the columns
        /// of tblWsTargetFinalBlows created by CheckDatabase (worksite index, target index, blows,
        /// energy, depth, two integers, two strings, timestamp), leaving out the autoincrement key.
        /// Integers default to 0 and strings to null.
        /// </summary>
        public struct finalBlowRules
        {
            public int intFBRWorksiteInd, intFBRTargetInd, intFBRBlows, intFBREnergy, intFBRDepth, intFBRDataInt1, intFBRDataInt2;
            public string strFBRDataStr1, strFBRDataStr2;
            public int intFBRTimestamp;
        }
        #endregion
    }
#endregion
}
