using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LogBook.Tests
{
    /// <summary>Small hammer data files (import format) and their import through ExtractDataF as a user does it.</summary>
    public static class DataFiles
    {
        public const int T0 = 1700000000;

        /// <summary>Header and one tool section: type 1 SG, 2 IH, 3 TAD, 4 DH; piles: id -> (penetration, energy) per blow.</summary>
        public static string File(string site, string machine, int type, string tool, string rule, params (object pile, int[] mm, int energy)[] piles)
        {
            List<string> l = new List<string> { "900:" + T0, "901:V2.1", "902:3", "100:" + site, "102:" + T0, "200:" + machine, "201:" + type, "202:" + tool };
            if (rule != null) l.Add("210:" + rule);
            int t = T0;
            foreach (var p in piles)
                for (int b = 0; b < p.mm.Length; b++)
                {
                    t += 10;
                    string fields = p.pile + ";" + t + ";" + (b + 1) + ";" + p.mm[b] + ";" + p.energy + ";5;-3";
                    l.Add(type == 3 ? "330:" + fields : type == 2 ? "320:" + fields + ";1" : "3" + (type == 1 ? 1 : 4) + "0:" + fields + ";300;1");
                }
            return string.Join("\r\n", l) + "\r\n";
        }

        /// <summary>Writes the file into the Files folder, selects it in ExtractDataF and presses Extract; the answers go to its dialogs.</summary>
        public static void Import(int project, string name, string content, params System.Func<Form, bool>[] answers)
        {
            System.IO.File.WriteAllText(TestEnv.Dir("Files") + name, content);
            TestEnv.Ui(() =>
            {
                using (ExtractDataF ex = new ExtractDataF(0, project, 1))
                {
                    ex.Show();
                    ListView list = TestEnv.Field<ListView>(ex, "lstFileList");
                    list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
                    TestEnv.Answer(answers);
                    TestEnv.Call(ex, "BtnFileExtractClick", null, System.EventArgs.Empty);
                }
            });
        }

        public static int NewProject(string name)
        {
            TestEnv.Exec("INSERT INTO tblWorksite (worksiteID, worksiteName, worksiteOwnBy) VALUES ('ID', '" + name + "', 1);");
            return TestEnv.Count("SELECT MAX(worksiteInd) FROM tblWorksite");
        }
        public static void KnownTools()
        {
            TestEnv.Exec("INSERT INTO tblMachine (machineID, machineName) VALUES ('EXC-1', 'Excavator One');");
            foreach (var t in new[] { ("SG-1", "SG"), ("IH-1", "IH"), ("TAD-1", "TAD"), ("DH-1", "DH") })
                TestEnv.Exec("INSERT INTO tblTool (toolID, toolName, toolModel) VALUES ('" + t.Item1 + "', 'Hammer" + t.Item2 + "', '" + t.Item2 + "');");
        }

        /// <summary>A project with SG and DH piles: 1 meets its criterion (OK), 2 does not (LOW), 3 hits too hard (HIGH); TAD pile 4.</summary>
        public static int ImportedProject()
        {
            TestEnv.ResetWithDatabase();
            KnownTools();
            int ws = NewProject("Harbour");
            Import(ws, "sg.mlb", File("S1", "EXC-1", 1, "SG-1", null, (1, new[] { 200, 300, 400 }, 900), (2, new[] { 500, 500 }, 900), (3, new[] { 600 }, 900)), TestEnv.Press(DialogResult.OK));
            Import(ws, "dh.mlb", File("S1", "EXC-1", 4, "DH-1", "3;20;1000",
                (1, new[] { 100, 100, 5, 5, 5 }, 1000), (2, new[] { 50, 50, 50, 50 }, 1000), (3, new[] { 30, 4, 4, 4 }, 1500)), TestEnv.Press(DialogResult.OK));
            Import(ws, "tad.mlb", File("S1", "EXC-1", 3, "TAD-1", null, (4, new[] { 300, 200 }, 700)), TestEnv.Press(DialogResult.OK));
            return ws;
        }
    }
}
