/*
 * Exercises Setup2's pages through its private handlers and fields on the shared UI thread, then
 * checks what reached the database or the program's registry key. WithSetup wraps each
 * interaction: it shows a fresh Setup2, runs the test's steps, presses Exit and requires the form
 * to be disposed. Values read in a second WithSetup therefore come from what a new form loads. Row
 * pages are checked after switching to another page and back, to see that their rows survive
 * without duplicates.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>Setup2's company, excavator, hammer and system pages, and the language switch.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// This is the same registry key TestEnv.Reset fills; the system page's saved values are
        /// read back from it directly.
        /// </summary>
        const string Key = @"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\";

        /// <summary>
        /// The result is computed before Exit and returned after disposal, so a caller can carry a
        /// control's value out of the form.
        /// </summary>
        static T WithSetup<T>(Func<Setup2, T> use)
        {
            return TestEnv.Ui(() =>
            {
                using (Setup2 s = new Setup2())
                {
                    s.Show();
                    T result = use(s);
                    // the user ends with Exit: the window must close
                    TestEnv.Call(s, "LbSetupExitMouseClick", null, null);
                    Assert.True(s.IsDisposed);
                    return result;
                }
            });
        }
        /// <summary>
        /// Setup2 keeps one text box per row in these arrays. Index 0 is the row the page starts
        /// with, and index 1 is the row the test adds.
        /// </summary>
        static TextBox[] Boxes(Setup2 s, string name) { return TestEnv.Field<TextBox[]>(s, name); }

        [Fact]
        public void CompanyPageSavesRowOne()
        {
            TestEnv.ResetWithDatabase();
            WithSetup(s =>
            {
                TestEnv.Field<TextBox>(s, "txtCompanyName").Text = "Piling Ltd";
                // The apostrophe checks that the value survives saving and loading unchanged.
                TestEnv.Field<TextBox>(s, "txtCompanyEmail").Text = "o'neil@example.com";
                TestEnv.Call(s, "BtnSetupCompanySaveClick", null, EventArgs.Empty);
                return 0;
            });
            Assert.Equal("Piling Ltd", TestEnv.Query("SELECT companyName FROM tblCompany WHERE companyInd = 1").Rows[0][0]);
            Assert.Equal("o'neil@example.com", WithSetup(s => TestEnv.Field<TextBox>(s, "txtCompanyEmail").Text));
        }

        [Fact]
        public void CompanyLogoIsResizedIntoTheReportsFolder()
        {
            TestEnv.ResetWithDatabase();
            string picture = Path.Combine(TestEnv.Root, "logo.png");
            // A 420 by 90 picture for the logo step to resize.
            using (var bmp = new System.Drawing.Bitmap(420, 90)) bmp.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            // Reset already put a logo here; deleting it makes the later read prove that a new
            // file was written.
            File.Delete(TestEnv.Dir("Reports") + "companylogo.png");
            WithSetup(s =>
            {
                // The answer is queued before the handler opens its modal file dialog. The UI
                // thread's timer applies it once the dialog is showing.
                TestEnv.Answer(f =>
                {
                    // Mono's file dialog: type the file name and press Open
                    object dialog = TestEnv.Field<object>(f, "owner");
                    var field = typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    ((ComboBox)field.GetValue(dialog)).Text = picture;
                    field = typeof(FileDialog).GetField("openSaveButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    ((Button)field.GetValue(dialog)).PerformClick();
                    return true;
                });
                TestEnv.Call(s, "BtnAddCompanyLogoClick", null, EventArgs.Empty);
                return 0;
            });
            using (var logo = System.Drawing.Image.FromFile(TestEnv.Dir("Reports") + "companylogo.png"))
                Assert.Equal(new System.Drawing.Size(210, 45), logo.Size);
        }

        [Fact]
        public void ExcavatorsAddSaveAndDeleteAlsoAfterSwitchingPages()
        {
            TestEnv.ResetWithDatabase();
            WithSetup(s =>
            {
                TestEnv.Call(s, "LbSetupExcavatorsMouseClick", null, null);
                TestEnv.Call(s, "BtnExcavatorAddClick", null, EventArgs.Empty);
                // Switching to the tools page and back must leave the excavator rows intact; the
                // counts below catch rows that are lost or doubled.
                TestEnv.Call(s, "LbSetupToolsMouseClick", null, null);
                TestEnv.Call(s, "LbSetupExcavatorsMouseClick", null, null);
                Panel panel = TestEnv.Field<Panel>(s, "pnlExcavators");
                // One starting row plus the added one gives exactly two ID boxes in the panel.
                Assert.Equal(2, panel.Controls.Cast<Control>().Count(c => c.Name == "txtCarrierID"));
                // Each box in the form's array must sit in this panel, so the edits below go to
                // the controls on screen.
                Assert.All(Boxes(s, "txtCarrierID"), b => Assert.Same(panel, b.Parent));
                Boxes(s, "txtCarrierID")[1].Text = "Digger";
                Boxes(s, "txtCarrierBrand")[1].Text = "Volvo";
                Boxes(s, "txtCarrierModel")[1].Text = "EC300";
                Boxes(s, "txtEXMserial")[1].Text = "EXM-9";
                TestEnv.Call(s, "BtnExcavatorSaveClick", null, EventArgs.Empty);
                // Ticking row 0 and deleting it must leave only the row saved just before.
                TestEnv.Field<CheckBox[]>(s, "chkCarrierDel")[0].Checked = true;
                TestEnv.Call(s, "BtnExcavatorDeleteClick", null, EventArgs.Empty);
                return 0;
            });
            var row = TestEnv.Query("SELECT machineName, machineYear, machineModel, machineID FROM tblMachine").Rows.Cast<System.Data.DataRow>().Single();
            // This order pins the column each box lands in: brand in machineYear, model in
            // machineModel and serial in machineID.
            Assert.Equal(new object[] { "Digger", "Volvo", "EC300", "EXM-9" }, row.ItemArray);
        }

        [Fact]
        public void HammersAddSaveAndDeleteAlsoAfterSwitchingPages()
        {
            TestEnv.ResetWithDatabase();
            WithSetup(s =>
            {
                TestEnv.Call(s, "LbSetupToolsMouseClick", null, null);
                TestEnv.Call(s, "BtnAttachmentoolAddClick", null, EventArgs.Empty);
                TestEnv.Call(s, "LbSetupExcavatorsMouseClick", null, null);
                TestEnv.Call(s, "LbSetupToolsMouseClick", null, null);
                // This repeats the excavator check on the hammer panel and its rows.
                Panel panel = TestEnv.Field<Panel>(s, "pnlFenmetiaTools");
                Assert.Equal(2, panel.Controls.Cast<Control>().Count(c => c.Name == "txtFenmetiaID"));
                Boxes(s, "txtFenmetiaID")[1].Text = "Red hammer";
                Boxes(s, "txtFenmetiaModel")[1].Text = "DH";
                Boxes(s, "txtFenmetiaSerial")[1].Text = "S-1";
                Boxes(s, "txtMXMserial")[1].Text = "MXM-1";
                TestEnv.Call(s, "BtnAttachmentoolSaveClick", null, EventArgs.Empty);
                TestEnv.Field<CheckBox[]>(s, "chkFenmetiaDel")[0].Checked = true;
                TestEnv.Call(s, "BtnAttachmentoolDeleteClick", null, EventArgs.Empty);
                return 0;
            });
            var row = TestEnv.Query("SELECT toolName, toolModel, toolYear, toolID FROM tblTool").Rows.Cast<System.Data.DataRow>().Single();
            // The serial lands in toolYear and the second serial box in toolID.
            Assert.Equal(new object[] { "Red hammer", "DH", "S-1", "MXM-1" }, row.ItemArray);
        }

        [Fact]
        public void SystemPageSavesAndDefaultsAndTheLanguageFollows()
        {
            TestEnv.ResetWithDatabase();
            WithSetup(s =>
            {
                TestEnv.Call(s, "LbSetupSystemMouseClick", null, null);
                TestEnv.Field<TextBox>(s, "txtFileExtension").Text = "dat";
                TestEnv.Field<TextBox>(s, "txtUSBStickPath").Text = TestEnv.Dir("Usb");
                TestEnv.Field<CheckBox>(s, "chkPrintPreview").Checked = true;
                TestEnv.Field<CheckBox>(s, "chkAutomaticDownload").Checked = true;
                TestEnv.Field<ComboBox>(s, "cboDefaultLanguages").SelectedIndex = 1;
                TestEnv.Call(s, "BtnCSetupsSaveClick", null, EventArgs.Empty);
                return 0;
            });
            Assert.Equal("1000", Registry.GetValue(Key, "DEFAULT_LANG", "").ToString());
            Assert.Equal("dat", Registry.GetValue(Key, "FILE_EXTENSION", "").ToString());
            WithSetup(s =>
            {
                Assert.True(TestEnv.Field<CheckBox>(s, "chkPrintPreview").Checked);
                Assert.True(TestEnv.Field<CheckBox>(s, "chkAutomaticDownload").Checked);
                Assert.Equal(1, TestEnv.Field<ComboBox>(s, "cboDefaultLanguages").SelectedIndex);
                // The second form's title shows that the saved language is applied when a form is
                // built.
                Assert.Equal("Asetukset", s.Text);
                // Only a prefix is required, so the saved path may carry extra characters after
                // the folder.
                Assert.StartsWith(TestEnv.Dir("Usb"), TestEnv.Field<TextBox>(s, "txtUSBStickPath").Text);
                // Defaults points the folders at the installed default location, so the install
                // script must have run and a database must exist there first.
                TestEnv.InstallDefaultFolders();
                TestEnv.Call(s, "BtnCSetupsDefaultsClick", null, EventArgs.Empty);
                // Defaults resets the controls at once, while the registry is checked only after
                // the form has closed.
                Assert.False(TestEnv.Field<CheckBox>(s, "chkAutomaticDownload").Checked);
                Assert.Equal("txt", TestEnv.Field<TextBox>(s, "txtFileExtension").Text);
                Assert.Equal("-", TestEnv.Field<TextBox>(s, "txtUSBStickPath").Text);
                return 0;
            });
            // By the time the form has closed, the language code is back to 3000. A newly built
            // TreeViewForm reads it and shows its English title again.
            Assert.Equal("3000", Registry.GetValue(Key, "DEFAULT_LANG", "").ToString());
            Assert.Equal("Open project", TestEnv.Ui(() => { using (TreeViewForm tv = new TreeViewForm()) return tv.Text; }));
        }
    }
}
