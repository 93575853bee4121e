/*
 * Starts the program in ways close to a real launch. One test runs LogBook.exe as a separate Mono
 * process and expects it to stop with a licence error. The others run Splash's message loop on a
 * thread of their own, wait for StartForm, record its texts and press Exit. The language theory
 * writes the language code to the registry, builds each form on the shared UI thread and searches
 * all of its control texts for a known word.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>The licence stand-in refuses; behind it Splash prepares the database and opens StartForm.</summary>
    public class StartTests
    {
        [Fact]
        public void ProgramStopsAtTheLicence()
        {
            string dir = Path.GetDirectoryName(typeof(Splash).Assembly.Location);
            // Standard error is redirected and read to the end before WaitForExit, so a full pipe
            // cannot block the child while the test waits.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "LogBook.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.NotEqual(0, p.ExitCode);
                Assert.Contains("No licence available", err);
                Assert.Contains("MLogbook.key", err);
            }
        }

        /// <summary>Runs Application.Run(new Splash()) on its own thread, as Program.Main does, and exits from StartForm.</summary>
        static string[] RunSplashAndExit()
        {
            string[] seen = null;
            // This uses a separate STA thread with its own message loop, not TestEnv's shared one,
            // because Application.Run here must end when StartForm exits.
            Thread t = new Thread(() =>
            {
                // Created on that thread, the timer ticks on Splash's loop and checks every 200 ms
                // for a visible StartForm.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    StartForm start = Application.OpenForms.OfType<StartForm>().FirstOrDefault(f => f.Visible);
                    if (start == null) return;
                    timer.Stop();
                    // Collects the title and the texts of controls two levels down, the children
                    // of StartForm's own controls.
                    seen = new[] { start.Text }.Concat(start.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text)).ToArray();
                    TestEnv.Call(start, "LbStartExitMouseClick", null, null);
                };
                timer.Start();
                Application.Run(new Splash());
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // The thread ends only when Application.Run returns, so a join within 60 seconds shows
            // that Exit ended the whole loop. seen stays null if StartForm never appeared.
            Assert.True(t.Join(60000), "Exit on StartForm ends the program");
            return seen;
        }

        [Fact]
        public void SplashMakesTheDatabaseOpensStartFormAndExitEndsTheProgram()
        {
            // Reset is called without a database, so Splash itself must create it from the
            // template.
            TestEnv.Reset();
            string[] texts = RunSplashAndExit();
            Assert.Contains("New project", texts);
            Assert.Contains("Open project", texts);
            Assert.Contains("Settings", texts);
            Assert.Contains("Exit", texts);
            Assert.True(File.Exists(TestEnv.DbFile));
            // Row 1 of tblCompany must hold the template's "----" company name.
            Assert.Equal("----", TestEnv.Query("SELECT companyName FROM tblCompany WHERE companyInd = 1").Rows[0][0]);
            foreach (string table in new[] { "tblWorksite", "tblWsTargetFinalBlows", "tblWsOperators", "tblPileInformation", "tblFinalView", "tblCalculate1" })
                Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM sqlite_master WHERE type='table' AND name='" + table + "'"));
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM pragma_table_info('tblFinalView') WHERE name = 'fvVibraOffTAD'"));

            // a second start keeps the existing database
            TestEnv.Exec("INSERT INTO tblWorksite (worksiteID, worksiteName) VALUES ('keep', 'Kept');");
            RunSplashAndExit();
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM tblWorksite WHERE worksiteName = 'Kept'"));
        }

        [Theory]
        [InlineData(3000, "Open project", "Save")]
        [InlineData(1000, "Avaa projekti", "Tallenna")]
        public void EveryFormShowsTheTextsOfTheChosenLanguage(int lang, string openProject, string save)
        {
            TestEnv.ResetWithDatabase();
            // The code must be in the registry before any form is built, since the texts asserted
            // below are read right after construction.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", "DEFAULT_LANG", lang.ToString());
            // The forms below are given project 1, and this row gives them a project to load.
            TestEnv.Exec("INSERT INTO tblWorksite (worksiteID, worksiteName) VALUES ('1', 'P');");
            TestEnv.Ui(() =>
            {
                using (TreeViewForm tv = new TreeViewForm()) Assert.Equal(openProject, tv.Text);
                using (MainForm2 m = new MainForm2(1)) Assert.Contains(save, AllTexts(m));
                using (Setup2 s = new Setup2()) Assert.Contains(save, AllTexts(s));
                using (MoreDetails md = new MoreDetails(1)) Assert.Contains(save, AllTexts(md));
                using (MoreDetailsTarget mdt = new MoreDetailsTarget(1, 0, null)) Assert.Contains(save, AllTexts(mdt));
                using (FinalForm ff = new FinalForm(1, new[] { 1 }, new[] { "1" })) Assert.Contains(save, AllTexts(ff));
                using (StartForm st = new StartForm()) Assert.Contains(openProject, AllTexts(st));
                using (MainForm mf = new MainForm()) Assert.NotEmpty(mf.Text);
                using (Machine ma = new Machine()) Assert.Contains(save, AllTexts(ma));
                using (AttachTools at = new AttachTools()) Assert.Contains(save, AllTexts(at));
                using (ExtractDataF ex = new ExtractDataF(0, 1, 1)) Assert.NotEmpty(ex.Text);
            });
        }

        /// <summary>
        /// Works depth first: a control's own text, then every descendant's, so texts inside nested
        /// panels are found too.
        /// </summary>
        internal static string[] AllTexts(Control c)
        {
            return new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(AllTexts)).ToArray();
        }
    }
}
