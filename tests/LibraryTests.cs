/*
 * Exercises the libraries the program uses directly. SQLiteDB runs on a temporary file,
 * exeLanguage reads a temporary XML file and the shipped language files, RWRegistery reads back
 * defaults, and CommonActions helpers are checked with small inputs. The shipped-file test checks
 * that both languages have the same row counts per group, since the forms look texts up by row
 * position.
 */
using System;
using System.Data;
using System.IO;
using EXELanguage;
using Microsoft.Win32;
using SQLiteDatabase;
using Xunit;

namespace LogBook.Tests
{
    /// <summary>The libraries as the program uses them: SQLiteDB over the stand-in, language files, registry, common rules.</summary>
    public class LibraryTests
    {
        [Fact]
        public void SQLiteDBQueriesWritesAndCommitsTransactions()
        {
            // A unique temporary name keeps runs from sharing a database.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db3");
            SQLiteDB db = new SQLiteDB(file);
            db.SqliteExecuteNonQuery("CREATE TABLE t (a INTEGER, b TEXT);");
            db.SqliteExecuteTransaction(new[] { "INSERT INTO t VALUES (1, 'x');", "INSERT INTO t VALUES (2, NULL);" });
            // MAX(a) over the rows 1 and 2 gives 2, compared as text.
            DataTable dt = db.SqliteGetDataTable("SELECT MAX(a) as max1, b FROM t ORDER BY a;");
            Assert.Equal("2", dt.Rows[0]["max1"].ToString());
            Assert.Equal(DBNull.Value, db.SqliteGetDataTable("SELECT b FROM t WHERE a = 2").Rows[0][0]);
            // a failing statement throws and leaves no half transaction behind in a new connection
            Assert.ThrowsAny<Exception>(() => db.SqliteExecuteTransaction(new[] { "INSERT INTO t VALUES (3, 'y');", "INSERT INTO nope VALUES (1);" }));
            // The count is still 2, so the insert of 3 from the failed batch was rolled back along
            // with the bad statement.
            Assert.Equal("2", db.SqliteGetDataTable("SELECT count(*) FROM t").Rows[0][0].ToString());
        }

        [Fact]
        public void LanguageGroupsArePositionalAndKeepBlanks()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            // Two groups, with row 1 of group A starting with a space.
            File.WriteAllText(dir + "l.xml", "<Dataroot><Dataversion>1</Dataversion><TextGroup group=\"A\"><Text nro=\"0\">one</Text>" +
                "<Text nro=\"1\"> mm</Text></TextGroup><TextGroup group=\"B\"><Text nro=\"0\">b</Text></TextGroup></Dataroot>");
            exeLanguage lang = new exeLanguage { xmlFilePath = dir, xmlFileName = "l.xml" };
            DataTable a = lang.getTextGroup("A");
            Assert.Equal(2, a.Rows.Count);
            // Leading blanks in a text are kept.
            Assert.Equal(" mm", a.Rows[1][1]);
            // An unknown group and a missing file both give an empty table rather than an error.
            Assert.Equal(0, lang.getTextGroup("C").Rows.Count);
            lang.xmlFileName = "missing.xml";
            Assert.Equal(0, lang.getTextGroup("A").Rows.Count);
        }

        [Fact]
        public void ShippedLanguageFilesHaveTheSameRowsAndDifferentTexts()
        {
            exeLanguage en = new exeLanguage { xmlFilePath = TestEnv.Data + "/", xmlFileName = "Fenmetia_LogBook_EN.xml" };
            exeLanguage fi = new exeLanguage { xmlFilePath = TestEnv.Data + "/", xmlFileName = "Fenmetia_LogBook_FI.xml" };
            var groups = new[] { "Common", "FrmStartForm", "FrmTreeView", "FrmMainForm", "Listview1", "Listview2", "Listview3", "Listview4",
                "Listview5", "FrmMoreDetails", "FrmMoreDetailsTarget", "FinalForm", "FrmMiniMenu", "FrmMachine", "FrmAttachmentTools", "FrmCompany",
                "FrmSetup2Form", "FrmSetups", "FrmSetting2Carrier", "FrmSetting2Fenmetia", "InputBox", "PrintPilelist", "Project_Print1",
                "ToolTypeSG_Print1", "ToolTypeIH_Print1", "ToolTypeTAD_Print1", "ToolTypeDH_Print1" };
            // Expected row counts, matched by index to the groups above.
            var rows = new[] { 91, 8, 5, 45, 8, 7, 7, 8, 12, 7, 16, 9, 11, 9, 9, 14, 5, 13, 6, 6, 6, 20, 17, 21, 21, 21, 26 };
            for (int i = 0; i < groups.Length; i++)
            {
                Assert.Equal(rows[i], en.getTextGroup(groups[i]).Rows.Count);
                Assert.Equal(rows[i], fi.getTextGroup(groups[i]).Rows.Count);
            }
            DataTable common = en.getTextGroup("Common");
            // These Common rows have the same text in both languages.
            foreach (int n in new[] { 77, 88, 89 }) Assert.Equal(common.Rows[n][1], fi.getTextGroup("Common").Rows[n][1]);
            Assert.NotEqual(common.Rows[46][1], common.Rows[48][1]);
            // Row 41 differs between languages, and rows 46 and 48 differ within English.
            Assert.NotEqual(common.Rows[41][1], fi.getTextGroup("Common").Rows[41][1]);
        }

        [Fact]
        public void RegistryDefaultsAndReadBack()
        {
            TestEnv.Reset();
            RWRegistery.RWRegistery reg = new RWRegistery.RWRegistery();
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", "DEFAULT_LANG", "12");
            reg.readDefaulLang();
            // The stored value "12" is not kept as is on read.
            Assert.Equal(3000, reg.Vdefault_lang);
            reg.readFileDatabaseFile();
            // With no stored path, the database path is the Database folder under the test root,
            // ending in a backslash.
            Assert.Equal(Path.Combine(TestEnv.Root, "Database") + "\\", reg.Vdatabase_path);
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\", "DATABASE_PATH", "/no/such/folder");
            reg.readFileDatabaseFile();
            // A path to a missing folder is replaced by the default Database folder.
            Assert.EndsWith("Database\\", reg.Vdatabase_path);
            Assert.NotEqual("/no/such/folder\\", reg.Vdatabase_path);
            reg.readUSBPathFile();
            // With no USB path set, "-" is returned.
            Assert.Equal("-", reg.Vusb_path);
            reg.saveAutoDownload(5);
            // Saving 5 reads back as 1.
            Assert.Equal(1, reg.Vdownload_auto);
        }

        [Fact]
        public void CommonActionsEpochAndNumberRules()
        {
            CommonActions.CommonActions c = new CommonActions.CommonActions();
            // A date turned into an epoch and back comes out unchanged, and an empty string gives
            // the epoch start.
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), c.fromEpoch(c.setEpochFromDate(new DateTime(2020, 1, 2, 3, 4, 5)).ToString()));
            Assert.Equal(new DateTime(1970, 1, 1), c.fromEpoch(""));
            // 1235 divided by 1000 and shown with 3 decimals gives "1.235".
            Assert.Equal("1.235", c.divAndRoundInt(1235, 3, 1000));
            // The trailing space is trimmed before the last character is taken.
            Assert.Equal("\\", c.checkRight("C:\\x\\ ", 1));
            // (1+2+4)/3 is truncated to 2.
            Assert.Equal(2, c.avgOfIntegerArreyItems(new[] { 1, 2, 4 }));
            // The first element moves to the end.
            Assert.Equal(new[] { 2, 3, 1 }, c.shiftLeft(new[] { 1, 2, 3 }));
            Assert.Equal(1000, (int)CommonActions.CommonActions.enuLang.FIN);
        }
    }
}
