/*
 * Checks MainForm2's pile list and its right-click menu on a project that
 * DataFiles.ImportedProject builds from SG, DH and TAD files. The helpers find a row by its pile
 * id and read its cell texts or the state cell's colour. Menu imitates a right-click and then
 * picks a menu item by its Common text, so the tests depend on those row positions. Each test
 * builds a new database through WithProject.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>The pile list of MainForm2 and its right-click menu.</summary>
    public class PileTests
    {
        static ListView Piles(MainForm2 main) { return TestEnv.Field<ListView>(main, "lstNewView"); }
        static string[] Row(MainForm2 main, string pile) { return Piles(main).Items.Cast<ListViewItem>().First(i => i.Text == pile).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray(); }
        /// <summary>
        /// Sub-item 11 holds the final-blow state, and its back colour carries the result.
        /// </summary>
        static Color State(MainForm2 main, string pile) { return Piles(main).Items.Cast<ListViewItem>().First(i => i.Text == pile).SubItems[11].BackColor; }

        /// <summary>Selects the piles, right-clicks and picks the menu item with the given Common row.</summary>
        static void Menu(MainForm2 main, int commonRow, params string[] piles)
        {
            // Selects exactly the given piles and clears every other selection.
            foreach (ListViewItem i in Piles(main).Items) i.Selected = piles.Contains(i.Text);
            TestEnv.Call(main, "LstNewViewMouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            ContextMenuStrip menu = TestEnv.Field<ContextMenuStrip>(main, "cmsFinalViewRow");
            // Menu items have no fixed names, so the item is matched on the text the form took
            // from its Common group.
            string text = TestEnv.Field<System.Data.DataTable>(main, "Main2CommTable").Rows[commonRow][1].ToString();
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(m => m.Text == text);
            TestEnv.Call(main, "CmsFinalViewRowItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        static T WithProject<T>(Func<MainForm2, T> use)
        {
            int ws = DataFiles.ImportedProject();
            // main.Show is needed before reading the list's cell bounds and opening the menu.
            return TestEnv.Ui(() => { using (MainForm2 main = new MainForm2(ws)) { main.Show(); return use(main); } });
        }

        [Fact]
        public void PileListShowsDepthsHammersAndFinalBlowStates()
        {
            WithProject(main =>
            {
                // Piles from all three files are merged into one list.
                Assert.Equal(new[] { "1", "2", "3", "4" }, Piles(main).Items.Cast<ListViewItem>().Select(i => i.Text));
                string[] one = Row(main, "1");
                // For pile 1, SG blows 200+300+400 = 900 give "0.900", DH blows 100+100+5+5+5 =
                // 215 give "0.215", and the sum 1115 gives "1.115".
                Assert.Equal(new[] { "1.115", "0.900", "HammerSG", "0.215", "HammerDH", "3" }, one.Skip(6).Take(6));
                // Column 2 is the local-time text of an epoch from the file.
                Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 30).ToString(), one[2]);
                // Pile 1's last three DH blows, 5+5+5 = 15, stay within depth 20 at energy 1000.
                // Pile 2's 150 does not, and pile 3 hit at 1500 energy. Pile 4 has no DH data.
                Assert.Equal(Color.Green, State(main, "1"));
                Assert.Equal(Color.Red, State(main, "2"));
                Assert.Equal(Color.DarkRed, State(main, "3"));
                Assert.Equal(Color.White, State(main, "4"));
                // Pile 4 has no DH hammer, so column 14 holds -1.
                Assert.Equal("-1", Row(main, "4")[14]);
                Rectangle cell = Piles(main).Items[1].SubItems[11].Bounds;
                // Hovering over a state cell must not throw. Nothing else is checked.
                TestEnv.Call(main, "LstNewViewMouseMove", null, new MouseEventArgs(MouseButtons.None, 0, cell.X + 2, cell.Y + 2, 0));
                return 0;
            });
        }

        [Fact]
        public void FinalBlowCriterionFromTheMenuChangesTheStateAndTheRulesCache()
        {
            WithProject(main =>
            {
                // Column 14 is the DH target index used as the key in the rules cache.
                string dhInd = Row(main, "2")[14];
                // Yes confirms the action. The final-blow form then opens only for pile 2, and
                // saving gives it 3 blows, energy 1000 and depth 200.
                TestEnv.Answer(TestEnv.Press(DialogResult.Yes), f =>
                {
                    Assert.Equal("2", TestEnv.Field<Label>(f, "lbPileIdData").Text);   // pile 4 has no DH hammer
                    TestEnv.Field<TextBox>(f, "txtFHits").Text = "3";
                    TestEnv.Field<TextBox>(f, "txtFEnergy").Text = "1000";
                    TestEnv.Field<TextBox>(f, "txtFDepth").Text = "200";
                    TestEnv.Call(f, "BtnFF_SaveClick", null, EventArgs.Empty);
                    return true;
                });
                Menu(main, 81, "2", "4");
                // No rule was written with target index 0, as pile 4 would have given.
                Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM tblWsTargetFinalBlows WHERE wstfbTargetInd = 0"));
                // Pile 2's last three blows, 150, now fit depth 200, so it turns green. Pile 3
                // keeps its state.
                Assert.Equal(Color.Green, State(main, "2"));
                Assert.Equal(Color.DarkRed, State(main, "3"));
                var rules = TestEnv.Field<System.Data.DataTable>(main, "Main2FinalBlows").Select("fbTargetInd = " + dhInd);
                Assert.Equal("200", rules.Single()["fbDepth"].ToString());
                return 0;
            });
        }

        [Fact]
        public void PileInformationIsSavedAndShownAfterExit()
        {
            WithProject(main =>
            {
                // Common row 90 opens the pile information panel for pile 1.
                Menu(main, 90, "1");
                Assert.True(TestEnv.Field<Panel>(main, "pnlPileInformation").Visible);
                TestEnv.Field<TextBox>(main, "txtPiPileType").Text = "Steel";
                TestEnv.Field<TextBox>(main, "txtPiPileDimension").Text = "250";
                TestEnv.Field<TextBox>(main, "txtPiPileLenght").Text = "12.5";
                TestEnv.Call(main, "BtnPiSaveClick", null, EventArgs.Empty);
                TestEnv.Call(main, "BtnPiExitClick", null, EventArgs.Empty);
                // A length of 12.5 is shown as "12.50" and stored as 1250. Pile 2 shows the
                // defaults.
                Assert.Equal(new[] { "Steel", "250", "12.50" }, Row(main, "1").Skip(3).Take(3));
                Assert.Equal(new[] { "", "0", "0.00" }, Row(main, "2").Skip(3).Take(3));
                Assert.Equal(1250, TestEnv.Count("SELECT wspiPileLenght FROM tblPileInformation WHERE wspiPileID = '1'"));
                return 0;
            });
        }

        [Fact]
        public void DeletePilesRemovesOnlyTheSelectedOnes()
        {
            WithProject(main =>
            {
                // Answering No leaves all four piles.
                TestEnv.Answer(TestEnv.Press(DialogResult.No));
                Menu(main, 80, "2", "3");
                Assert.Equal(4, Piles(main).Items.Count);
                TestEnv.Answer(TestEnv.Press(DialogResult.Yes));
                Menu(main, 80, "2", "3");
                Assert.Equal(new[] { "1", "4" }, Piles(main).Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM tblWsWorkTarget WHERE wswtID IN ('2', '3')"));
                Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails WHERE wstdData1 IN ('2', '3')"));
                // No final-blow row is left pointing at a deleted pile.
                Assert.Equal(0, TestEnv.Count("SELECT count(*) FROM tblWsTargetFinalBlows WHERE wstfbTargetInd NOT IN (SELECT wswtTableInd FROM tblWsWorkTarget)"));
                // The remaining detail rows are pile 1's 3 SG and 5 DH blows plus pile 4's 2 TAD
                // blows, 10 in total.
                Assert.Equal(10, TestEnv.Count("SELECT count(*) FROM tblWsTargetDetails"));
                return 0;
            });
        }
    }
}
