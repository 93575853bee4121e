/*
 * Each test drives a data-file import into one project through the ExtractDataF form, MainForm2's
 * import link or exeFenmetia directly, then checks the result with SQL counts and the Files and
 * Archives folders. TestEnv.ResetWithDatabase starts every test from a fresh database.
 * DataFiles.File builds each input, so blow counts, timestamps and final-blow rules can be traced
 * from its arguments. Queued answers are consumed in order by the dialogs the import opens, so
 * their order must match the order in which those dialogs appear.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>Importing a data file into a project with ExtractDataF and exeFenmetia.</summary>
    public class ImportTests
    {
        [Fact]
        public void DhFileImportedFromMainForm2LandsInTheProjectAndIsArchived()
        {
            TestEnv.ResetWithDatabase();
            DataFiles.KnownTools();
            int ws = DataFiles.NewProject("Quay");
            // The two piles give 4 + 3 = 7 blows, and each blow moves the file's time 10 s past
            // T0, so the last blow (pile 12's third) is stamped T0 + 70. Both the project end and
            // pile 12's end are checked for that value below. Pile "P-11" is a string, so pile ids
            // are taken as text.
            File.WriteAllText(TestEnv.Dir("Files") + "dh.mlb", DataFiles.File("S9", "EXC-1", 4, "DH-1", "3;20;1000",
                ("P-11", new[] { 100, 5, 5, 5 }, 1000), (12, new[] { 50, 50, 50 }, 1000)));
            string[] rows = TestEnv.Ui(() =>
            {
                using (MainForm2 main = new MainForm2(ws))
                {
                    // The first answer receives the extract form that the import link opens. It
                    // selects the only listed file, extracts it and closes the form so that the
                    // click can return. The second answer confirms the dialog that the import
                    // shows.
                    TestEnv.Answer(f =>
                    {
                        ListView list = TestEnv.Field<ListView>(f, "lstFileList");
                        list.Items[0].Selected = true;
                        TestEnv.Call(f, "BtnFileExtractClick", null, System.EventArgs.Empty);
                        f.Close();
                        return true;
                    }, TestEnv.Press(DialogResult.OK));
                    TestEnv.Call(main, "LbImportDataMouseClick", null, null);
                    return TestEnv.Field<ListView>(main, "lstNewView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                }
            });
            Assert.Equal(new[] { "P-11", "12" }, rows);
            Assert.Equal(2, TestEnv.Count("SELECT count(*) FROM tblWsWorkTarget WHERE wswtWorksiteInd = " + ws));
            Assert.Equal(7, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + ws));
            // There is one final-blow row per pile, and it stores the "3;20;1000" rule as blows,
            // depth and energy.
            Assert.Equal(2, TestEnv.Count("SELECT count(*) FROM tblWsTargetFinalBlows WHERE wstfbWorksiteInd = " + ws + " AND wstfbBlows = 3 AND wstfbDepth = 20 AND wstfbEnergy = 1000 AND wstfbDataInt1 = 3"));
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM tblWsTool WHERE wstWorksiteInd = " + ws));
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM tblWorksite"));
            Assert.Equal(DataFiles.T0 + 70, TestEnv.Count("SELECT worksiteEnd FROM tblWorksite WHERE worksiteInd = " + ws));
            Assert.Equal(DataFiles.T0 + 70, TestEnv.Count("SELECT wswtEnd FROM tblWsWorkTarget WHERE wswtID = '12'"));
            // A successful import moves the file out of Files and into Archives.
            Assert.False(File.Exists(TestEnv.Dir("Files") + "dh.mlb"));
            Assert.True(File.Exists(TestEnv.Dir("Archives") + "dh.mlb"));
        }

        [Fact]
        public void SgIhAndTadFilesImportEveryBlowAndASecondFileOfTheSameNameIsArchivedBesideIt()
        {
            TestEnv.ResetWithDatabase();
            DataFiles.KnownTools();
            int ws = DataFiles.NewProject("Bridge");
            DataFiles.Import(ws, "a.mlb", DataFiles.File("S1", "EXC-1", 1, "SG-1", null, (1, new[] { 10, 20 }, 900)), TestEnv.Press(DialogResult.OK));
            DataFiles.Import(ws, "b.mlb", DataFiles.File("S1", "EXC-1", 2, "IH-1", null, (2, new[] { 10, 20, 30 }, 900)), TestEnv.Press(DialogResult.OK));
            // The second file reuses the name a.mlb, and the archived copy must sit beside the
            // first rather than replace it, hence two matches for *a.mlb.
            DataFiles.Import(ws, "a.mlb", DataFiles.File("S1", "EXC-1", 3, "TAD-1", null, (3, new[] { 40 }, 900)), TestEnv.Press(DialogResult.OK));
            // The SG, IH and TAD files hold 2 + 3 + 1 = 6 blows.
            Assert.Equal(6, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails WHERE wstdWorksiteInd = " + ws));
            // This selects the third IH blow (30 mm) of pile 2. IH lines carry one field after the
            // shared seven, while SG and DH lines carry two.
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails WHERE wstdData1 = '2' AND wstdData9 = 1 AND wstdData8 IS NULL AND wstdData4 = 30"));
            Assert.Equal(2, Directory.GetFiles(TestEnv.Dir("Archives"), "*a.mlb").Length);
            Assert.Empty(Directory.GetFiles(TestEnv.Dir("Files")));

            // sum mode (30) appends the blows of a second IH file to the pile that is already there
            File.WriteAllText(TestEnv.Dir("Files") + "c.mlb", DataFiles.File("S1", "EXC-1", 2, "IH-1", null, (2, new[] { 50, 60 }, 900)));
            int result = TestEnv.Ui(() =>
            {
                using (Form owner = new Form())
                {
                    // Using exeFenmetia directly bypasses the form and its dialogs. The key tables
                    // are created before extractSelectedFile, in the order the test relies on.
                    EXEFenmetiaData.exeFenmetia sum = new EXEFenmetiaData.exeFenmetia(owner);
                    sum.FenrirelDirPathAndFile = TestEnv.Dir("Files") + "c.mlb";
                    sum.FenrirelSetWorksiteIND = ws;
                    sum.FenrirelPileDataHandling = 30;
                    sum.createKeyInformationDatatables();
                    return sum.extractSelectedFile();
                }
            });
            Assert.Equal(1, result);
            // Pile 2's three earlier blows plus the two new ones make 5 rows.
            Assert.Equal(5, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails WHERE wstdData1 = '2'"));
        }

        [Fact]
        public void UnknownMachineAndHammerAreNamedInTheInputBox()
        {
            TestEnv.ResetWithDatabase();
            int ws = DataFiles.NewProject("New site");
            // KnownTools is not called, so EXC-NEW and DH-NEW are unknown. The typed answers fill
            // the input boxes in order, machine name first and hammer name second, followed by the
            // closing confirmation.
            DataFiles.Import(ws, "n.mlb", DataFiles.File("S2", "EXC-NEW", 4, "DH-NEW", null, (5, new[] { 10 }, 900)),
                TestEnv.Type("Big digger"), TestEnv.Type("Red hammer"), TestEnv.Press(DialogResult.OK));
            Assert.Equal("Big digger", TestEnv.Query("SELECT machineName FROM tblMachine WHERE machineID = 'EXC-NEW'").Rows[0][0]);
            // The model "DH" follows from tool type 4 in the file.
            Assert.Equal("DH", TestEnv.Query("SELECT toolModel FROM tblTool WHERE toolName = 'Red hammer' AND toolID = 'DH-NEW'").Rows[0][0]);
        }

        [Fact]
        public void EmptyOrVanishedFilesDoNotHangAndAreNotArchived()
        {
            TestEnv.ResetWithDatabase();
            int ws = DataFiles.NewProject("Empty");
            // No answers are queued for the empty file, and it must stay in Files instead of being
            // archived.
            DataFiles.Import(ws, "empty.mlb", "");
            Assert.True(File.Exists(TestEnv.Dir("Files") + "empty.mlb"));
            File.WriteAllText(TestEnv.Dir("Files") + "gone.mlb", "x");
            int result = TestEnv.Ui(() =>
            {
                using (ExtractDataF ex = new ExtractDataF(0, ws, 1))
                {
                    // The file is deleted after the form is built, so extraction gets a name that
                    // no longer exists. The call returns 2 for that case, while the successful
                    // sum-mode run above returns 1.
                    File.Delete(TestEnv.Dir("Files") + "gone.mlb");
                    return (int)TestEnv.Call(ex, "extractFileToDatabase", "gone.mlb");
                }
            });
            Assert.Equal(2, result);
            Assert.Empty(Directory.GetFiles(TestEnv.Dir("Archives"), "*.mlb"));
            // No queued answer may be left unused.
            Assert.Equal(0, TestEnv.PendingAnswers);
        }

        [Fact]
        public void LoadFromUsbCopiesTheDataFilesIntoTheFilesFolder()
        {
            TestEnv.ResetWithDatabase();
            File.WriteAllText(TestEnv.Dir("Usb") + "u.mlb", "900:1");
            File.WriteAllText(TestEnv.Dir("Usb") + "u.txt", "other");
            // The load button finds the USB folder through this registry value.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", "USB_PATH", TestEnv.Dir("Usb"));
            string[] listed = TestEnv.Ui(() =>
            {
                using (ExtractDataF ex = new ExtractDataF(0, 1, 1))
                {
                    TestEnv.Answer(TestEnv.Press(DialogResult.OK));
                    TestEnv.Call(ex, "BtnFileLoadClick", null, System.EventArgs.Empty);
                    return TestEnv.Field<ListView>(ex, "lstFileList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                }
            });
            // Only the .mlb file appears in the list, and u.txt does not.
            Assert.Equal(new[] { "u.mlb" }, listed);
        }
    }
}
