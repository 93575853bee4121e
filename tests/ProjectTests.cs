/*
 * Runs the project flows through StartForm, TreeViewForm and MainForm2: creating, opening, editing
 * details and deleting. SaveDetails builds a handler that fills the details form and saves it, and
 * the same handler serves both StartForm and MainForm2. The tests queue their dialog answers
 * before the click that opens the first dialog, and then check tblWorksite and the related tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>New project, open project, project details, delete project.</summary>
    public class ProjectTests
    {
        static Func<Form, bool> SaveDetails(string name, string project, string customer)
        {
            return f =>
            {
                TestEnv.Field<TextBox>(f, "txtWorksiteName").Text = name;
                TestEnv.Field<TextBox>(f, "txtMDproject").Text = project;
                TestEnv.Field<TextBox>(f, "txtCustomerName").Text = customer;
                // The start date text is read day first, as the expected epoch in the test below
                // shows.
                TestEnv.Field<TextBox>(f, "txtStartTime").Text = "01/02/2024";
                TestEnv.Call(f, "BtnMoreDetailSaveClick", null, EventArgs.Empty);
                return true;
            };
        }

        [Fact]
        public void NewProjectFromStartFormIsSavedWithItsDetails()
        {
            TestEnv.ResetWithDatabase();
            TestEnv.Ui(() =>
            {
                using (StartForm start = new StartForm())
                {
                    // Yes confirms the new project, and the details form then receives
                    // SaveDetails.
                    TestEnv.Answer(TestEnv.Press(DialogResult.Yes), SaveDetails("Pier 4", "P-100", "City"));
                    TestEnv.Call(start, "LbPanel1_1MouseClick", null, null);
                }
            });
            var row = TestEnv.Query("SELECT worksiteName, worksiteProject, worksiteCustomer, worksiteStart, worksiteID FROM tblWorksite").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Pier 4", row[0]);
            Assert.Equal("P-100", row[1]);
            Assert.Equal("City", row[2]);
            Assert.Equal(new CommonActions.CommonActions().setEpochFromDate(new DateTime(2024, 2, 1)).ToString(), row[3].ToString());
            // The generated worksite ID begins with "ID: ".
            Assert.StartsWith("ID: ", row[4].ToString());

            // "No" creates nothing
            TestEnv.Ui(() => { using (StartForm start = new StartForm()) { TestEnv.Answer(TestEnv.Press(DialogResult.No)); TestEnv.Call(start, "PicNewProjectMouseClick", null, null); } });
            // Only the project created above exists.
            Assert.Equal(1, TestEnv.Count("SELECT count(*) FROM tblWorksite"));
        }

        [Fact]
        public void OpenProjectListsProjectsAndOpensMainForm2WithHeaderAndPiles()
        {
            int ws = DataFiles.ImportedProject();
            TestEnv.Exec("UPDATE tblWorksite SET worksiteProject = 'P-7', worksiteCustomer = 'Port' WHERE worksiteInd = " + ws);
            TestEnv.Exec("UPDATE tblCompany SET companyName = 'Piling Ltd' WHERE companyInd = 1");
            string[] header = null, piles = null, nodes = null;
            TestEnv.Ui(() =>
            {
                using (StartForm start = new StartForm())
                {
                    TestEnv.Answer(tv =>
                    {
                        TreeView tree = TestEnv.Field<TreeView>(tv, "twPuu");
                        // The first project node sits three levels down. Its text is the name and
                        // ID joined by " / ".
                        TreeNode node = tree.Nodes[0].Nodes[0].Nodes[0];
                        nodes = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                        tree.SelectedNode = node;
                        // The double-click opens MainForm2, which the second queued handler reads
                        // and then closes.
                        TestEnv.Call(tv, "TwPuuMouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
                        return true;
                    }, main =>
                    {
                        header = new[] { "lbWorksitename2", "lbSiteNumber", "lbClient", "lbCompanyData", "lbWorksiteInd_W" }.Select(n => TestEnv.Field<Label>(main, n).Text).ToArray();
                        piles = TestEnv.Field<ListView>(main, "lstNewView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                        TestEnv.Call(main, "LbExitMouseClick", null, null);
                        return true;
                    });
                    TestEnv.Call(start, "LbPanel2_1MouseClick", null, null);
                }
            });
            Assert.Equal(new[] { "Harbour / ID" }, nodes);
            // The header shows name, project, customer, company name and worksite index.
            Assert.Equal(new[] { "Harbour", "P-7", "Port", "Piling Ltd", ws.ToString() }, header);
            // All four piles of the imported project are listed.
            Assert.Equal(new[] { "1", "2", "3", "4" }, piles);
        }

        [Fact]
        public void DetailsSavedFromMainForm2RefreshTheHeader()
        {
            int ws = DataFiles.ImportedProject();
            string[] after = TestEnv.Ui(() =>
            {
                using (MainForm2 main = new MainForm2(ws))
                {
                    TestEnv.Answer(SaveDetails("Renamed", "P-9", "Harbour Board"));
                    TestEnv.Call(main, "LbSettingsMouseClick", null, null);
                    return new[] { "lbWorksitename2", "lbSiteNumber", "lbClient" }.Select(n => TestEnv.Field<Label>(main, n).Text)
                        .Concat(new[] { TestEnv.Field<ListView>(main, "lstNewView").Items.Count.ToString() }).ToArray();
                }
            });
            // The header labels take the saved details, and the pile list keeps its four piles.
            Assert.Equal(new[] { "Renamed", "P-9", "Harbour Board", "4" }, after);
        }

        [Fact]
        public void RightClickDeletesTheProjectUnderTheMouseWithAllItsRows()
        {
            int keep = DataFiles.ImportedProject();
            int gone = DataFiles.NewProject("Old");
            // Gives the project to be deleted its own work target, detail, final-blow and tool
            // rows.
            DataFiles.Import(gone, "dh2.mlb", DataFiles.File("S5", "EXC-1", 4, "DH-1", "3;20;1000", (7, new[] { 5, 5, 5 }, 900)), TestEnv.Press(DialogResult.OK));
            string[] left = TestEnv.Ui(() =>
            {
                using (TreeViewForm tv = new TreeViewForm())
                {
                    tv.Show();
                    TreeView tree = TestEnv.Field<TreeView>(tv, "twPuu");
                    TreeNodeCollection projects = tree.Nodes[0].Nodes[0].Nodes;
                    // The selected node is a different project. The delete must follow the node
                    // under the mouse.
                    tree.SelectedNode = projects[0];             // the last left-clicked project
                    TreeNode target = projects[1];
                    TestEnv.Answer(TestEnv.Press(DialogResult.No));
                    // The first right-click is answered No and deletes nothing. The second,
                    // answered Yes, deletes the project.
                    TestEnv.Call(tv, "TwPuuMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, target.Bounds.X + 2, target.Bounds.Y + 2, 0));
                    TestEnv.Answer(TestEnv.Press(DialogResult.Yes));
                    TestEnv.Call(tv, "TwPuuMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, target.Bounds.X + 2, target.Bounds.Y + 2, 0));
                    return projects.Cast<TreeNode>().Select(n => n.Name).ToArray();
                }
            });
            // The tree keeps only the other project, matched by its node Name, which is the
            // worksite index.
            Assert.Equal(new[] { keep.ToString() }, left);
            Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM tblWorksite WHERE worksiteInd = " + gone));
            foreach (string t in new[] { "tblWsWorkTarget WHERE wswtWorksiteInd", "tblWsTargetDetails WHERE wstdWorksiteInd", "tblWsTargetFinalBlows WHERE wstfbWorksiteInd", "tblWsTool WHERE wstWorksiteInd" })
            {
                // Every related table has no rows left for the deleted project and still holds
                // rows for the kept one.
                Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM " + t + " = " + gone));
                Assert.NotEqual(0, TestEnv.Count("SELECT count(*) FROM " + t + " = " + keep));
            }
        }
    }
}
