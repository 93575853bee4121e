/*
 * Declares OneFinalBlowsRules, a mutable value struct nested in MainForm2 that groups one record:
 * table, worksite and target indexes, blows, energy, depth, two generic integer and two string
 * data fields, and a timestamp.
 */
namespace LogBook
{
	using System.ComponentModel;
    using System.Windows.Forms;
    using SQLiteDatabase;  //needed for database operations
    using RWRegistery;
    using EXELanguage;
    using CommonActions;

	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm2 : Form
	{
        public struct OneFinalBlowsRules
        {
            public int intOFBTableInd;
            public int intOFBWorksiteInd;
            public int intOFBTargetInd;
            public int intOFBBlows;
            public int intOFBEnergy;
            public int intOFBDepth;
            public int intOFBDataInt1;
            public int intOFBDataInt2;
            public string strOFBDataStr1;
            public string strOFBDataStr2;
            /// <summary>
            /// Held as an int rather than a DateTime, so any conversion is left to the code that
            /// fills or reads it.
            /// </summary>
            public int intOFBTimestamp;
        }
	}
}
