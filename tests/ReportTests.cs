/*
 * Builds projects with DataFiles, presses MainForm2's report buttons and reads the PDFs they leave
 * in the Reports folder with PdfPig. Press opens MainForm2 for the project, selects the list rows
 * whose text matches the given pile ids and calls the button handler. Pdf then polls for the file,
 * because the report is written by a task that can finish after the handler returns. The tests
 * look for words, page counts and word positions in the result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>The report buttons of MainForm2 write their PDFs into the Reports folder.</summary>
    public class ReportTests
    {
        /// <summary>Waits for the report that the button's task writes, and returns the words of each page.</summary>
        static string[][] Pdf(string pattern, int files = 1)
        {
            // The loop checks every 200 ms for up to 90 s before giving up with a
            // TimeoutException.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.Elapsed < TimeSpan.FromSeconds(90))
            {
                string[] found = Directory.GetFiles(TestEnv.Dir("Reports"), pattern);
                if (found.Length >= files)
                {
                    try
                    {
                        // When several files match, the one whose path sorts last is read. Opening
                        // a half-written PDF throws, and the empty catch lets the loop retry.
                        using (PdfDocument doc = PdfDocument.Open(found.OrderBy(f => f).Last()))
                            return doc.GetPages().Select(p => p.GetWords().Select(w => w.Text).ToArray()).ToArray();
                    }
                    catch (Exception) { }   // still being written
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("no report " + pattern);
        }

        static void Press(int ws, string button, params string[] piles)
        {
            TestEnv.Ui(() =>
            {
                using (MainForm2 main = new MainForm2(ws))
                {
                    main.Show();
                    // Rows are selected by their text, so with no piles given no row is selected,
                    // as the project report and pile list tests do.
                    foreach (ListViewItem i in TestEnv.Field<ListView>(main, "lstNewView").Items) i.Selected = piles.Contains(i.Text);
                    // Mono cannot hand a PDF file to the desktop's viewer (Process.Start says "Access denied");
                    // the merge opens its file outside a task, after writing it
                    try { TestEnv.Call(main, button, null, EventArgs.Empty); }
                    catch (Exception e) when (e.Message == "Access denied") { }
                }
            });
        }

        [Fact]
        public void SgPileReportCarriesHeaderDataAndScales()
        {
            int ws = DataFiles.ImportedProject();
            TestEnv.Exec("UPDATE tblWsWorkTarget SET wswtOperatorName = 'Olli', wswtPileNotes = 'Rock' WHERE wswtID = '1'");
            TestEnv.Exec("UPDATE tblWorksite SET worksiteProject = 'P-7', worksiteCustomer = 'Port' WHERE worksiteInd = " + ws);
            Press(ws, "BtnPrintSGClick", "1");
            string[] words = Pdf("SG_*.pdf").Single();
            // "Harbour" is the project name from ImportedProject, while "HammerSG" and "(SG)" come
            // from KnownTools' name and model for SG-1.
            foreach (string w in new[] { "Project:", "Harbour", "P-7", "Port", "Olli", "Rock", "HammerSG", "(SG)", "One", "-5", "250", "1000", "Inclination" })
                Assert.Contains(w, words);
            Assert.Contains("1", words);
            Assert.Contains(words, w => w.StartsWith("(00:00:"));   // time to reach the depth marks
            // each scale stands on its own band: the energy labels beside "Energy (J)", the penetration labels beside "Penetration (mm)"
            using (PdfDocument doc = PdfDocument.Open(Directory.GetFiles(TestEnv.Dir("Reports"), "SG_*.pdf").Single()))
            {
                var all = doc.GetPage(1).GetWords().ToList();
                // The lambda returns the bottom edge of the first word with the given text, so
                // each label is compared with its axis title on the same baseline.
                Func<string, double> y = text => all.First(w => w.Text == text).BoundingBox.Bottom;
                // The label and the title may differ by at most 3 points in height.
                Assert.InRange(y("750") - y("Energy"), -3, 3);
                Assert.InRange(y("75") - y("Penetration"), -3, 3);
            }
        }

        [Fact]
        public void DhPileReportShowsTheFinalBlowLineAndMarker()
        {
            TestEnv.ResetWithDatabase();
            DataFiles.KnownTools();
            int ws = DataFiles.NewProject("Final");
            // The rule "3;20;1000" is stored as 3 blows, depth 20 and energy 1000, as the
            // final-blow check in ImportTests shows. The pile's last three blows are 5 mm each.
            DataFiles.Import(ws, "dh.mlb", DataFiles.File("S1", "EXC-1", 4, "DH-1", "3;20;1000",
                (8, new[] { 90, 80, 70, 60, 50, 40, 30, 20, 10, 5, 5, 5 }, 1000)), TestEnv.Press(DialogResult.OK));
            Press(ws, "BtnPrintDHClick", "8");
            string[] words = Pdf("DH_*.pdf").Single();
            Assert.Contains("criterion:", words);
            Assert.Contains("kJ", words);
            Assert.Contains("hits", words);
            Assert.Contains("(DH)", words);
            Assert.Contains("BLOWS", words);     // the rule is met by the last blows
        }

        [Fact]
        public void TwoSelectedPilesMergeIntoOneTwoPagePdf()
        {
            int ws = DataFiles.ImportedProject();
            TestEnv.Exec("UPDATE tblWsWorkTarget SET wswtPileNotes = 'first' WHERE wswtID = '1'");
            TestEnv.Exec("UPDATE tblWsWorkTarget SET wswtPileNotes = 'second' WHERE wswtID = '2'");
            // Selecting two piles makes a single _Merged file with one page per pile, so the first
            // pile's notes appear on page 1 and the second pile's on page 2.
            Press(ws, "BtnPrintSGClick", "1", "2");
            string[][] pages = Pdf("SG_*_Merged.pdf");
            Assert.Equal(2, pages.Length);
            Assert.Contains("first", pages[0]);
            Assert.Contains("second", pages[1]);
        }

        [Fact]
        public void ProjectReportHasOnePagePerTwentyPiles()
        {
            TestEnv.ResetWithDatabase();
            DataFiles.KnownTools();
            int ws = DataFiles.NewProject("Dock");
            // The file holds 22 SG piles with two blows each, and the IH file that follows adds
            // one blow to pile 22.
            var piles = Enumerable.Range(1, 22).Select(p => ((object)p, new[] { 300, 200 }, 900)).ToArray();
            DataFiles.Import(ws, "many.mlb", DataFiles.File("S1", "EXC-1", 1, "SG-1", null, piles), TestEnv.Press(DialogResult.OK));
            DataFiles.Import(ws, "ih.mlb", DataFiles.File("S1", "EXC-1", 2, "IH-1", null, (22, new[] { 100 }, 900)), TestEnv.Press(DialogResult.OK));
            Press(ws, "BtnProjectReportClick");
            string[][] pages = Pdf("Dock_*.pdf");
            // At twenty piles per page, 22 piles fill two pages labelled 1-20 and 21-22.
            Assert.Equal(2, pages.Length);
            Assert.Contains("Dock", pages[0]);
            Assert.Contains("1-20", pages[0]);
            Assert.Contains("21-22", pages[1]);
            Assert.Contains("2", pages[1]);
        }

        [Fact]
        public void PileListShowsEachPileWithDepthsAndState()
        {
            int ws = DataFiles.ImportedProject();
            Press(ws, "BtnPileReportClick");
            string[] words = Pdf("PL_Harbour_*.pdf").Single();
            // 0.900 matches pile 1's SG blows (200 + 300 + 400 mm) and 0.215 its DH blows (100 +
            // 100 + 5 + 5 + 5 mm). 1.115 is their sum.
            foreach (string w in new[] { "OK", "LOW", "HIGH", "0.900", "0.215", "1.115", "HammerSG", "HammerDH", "Status" })
                Assert.Contains(w, words);
        }
    }
}
