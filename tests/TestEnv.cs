using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SQLiteDatabase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LogBook.Tests
{
    /// <summary>
    /// The program's folders in a temporary directory (registry values pointed there), the shipped data files,
    /// a database made from the shipped template, and one UI thread that runs every form and answers modal dialogs.
    /// </summary>
    public static class TestEnv
    {
        const string Key = @"HKEY_CURRENT_USER\SOFTWARE\Fenmetia_LogBook\";
        public static readonly string Data = Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "data");
        public static string Root;
        static Control marshal;
        static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();

        /// <summary>
        /// Ends in a slash so callers can append a file name directly.
        /// </summary>
        public static string Dir(string name) { return Path.Combine(Root, name) + "/"; }
        public static string DbFile { get { return Dir("Database") + "LogBookDB.db3"; } }

        /// <summary>New empty folders, the shipped files installed, registry pointed there, database prepared as Splash does.</summary>
        public static void Reset(int lang = 3000)
        {
            KeepUsersSettings();
            // An answer left from a failed test would otherwise answer the next test's dialogs.
            lock (answers) answers.Clear();
            // A new folder on each reset, so no test sees another's files or database.
            Root = Path.Combine(Path.GetTempPath(), "logbook-test-" + Guid.NewGuid().ToString("N"));
            foreach (string d in new[] { "Files", "Archives", "Database", "Languages", "Reports", "Usb" })
                Directory.CreateDirectory(Path.Combine(Root, d));
            File.Copy(Path.Combine(Data, "Fenmetia_LogBook_EN.xml"), Dir("Languages") + "Fenmetia_LogBook_EN.xml");
            File.Copy(Path.Combine(Data, "Fenmetia_LogBook_FI.xml"), Dir("Languages") + "Fenmetia_LogBook_FI.xml");
            File.Copy(Path.Combine(Data, "companylogo.png"), Dir("Reports") + "companylogo.png");
            // The template lives in Archives; Splash's prepare step builds the working database
            // from it.
            new SQLiteDB(Dir("Archives") + "EmptyLogBookDB.db3").SqliteExecuteNonQuery(File.ReadAllText(Path.Combine(Data, "LogBookDB.sql")));
            Registry.SetValue(Key, "FILE_PATH", Path.Combine(Root, "Files"));
            Registry.SetValue(Key, "DATABASE_PATH", Path.Combine(Root, "Database"));
            Registry.SetValue(Key, "ARCHIVES_PATH", Path.Combine(Root, "Archives"));
            Registry.SetValue(Key, "LANGUAGES_PATH", Path.Combine(Root, "Languages"));
            Registry.SetValue(Key, "REPORTS_PATH", Path.Combine(Root, "Reports"));
            Registry.SetValue(Key, "USB_PATH", "-");
            Registry.SetValue(Key, "FILE_EXTENSION", "mlb");
            Registry.SetValue(Key, "DEFAULT_LANG", lang.ToString());
        }

        static Dictionary<string, object> usersSettings;

        /// <summary>The tests write the program's registry values: the user's own come back when the test run ends.</summary>
        static void KeepUsersSettings()
        {
            // Only the first call saves, so later resets never record test values as the user's
            // own.
            if (usersSettings != null) return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Fenmetia_LogBook"))
                usersSettings = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            EventHandler restore = (s, e) =>
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Fenmetia_LogBook"))
                {
                    // Clears every value first, so values the tests added that the user never had
                    // are removed too.
                    foreach (string name in key.GetValueNames()) key.DeleteValue(name);
                    foreach (var value in usersSettings) key.SetValue(value.Key, value.Value);
                }
            };
            // Both events are hooked because which one fires depends on how the run ends;
            // restoring twice writes the same values.
            AppDomain.CurrentDomain.DomainUnload += restore;
            AppDomain.CurrentDomain.ProcessExit += restore;
        }

        /// <summary>Folders and a database from the template, as Splash prepares them on start.</summary>
        public static void ResetWithDatabase()
        {
            Reset();
            PrepareDatabaseAsSplash();
        }

        /// <summary>The database where the registry points: Splash's own step (template copied, tables upgraded).</summary>
        static void PrepareDatabaseAsSplash() { using (Splash splash = new Splash()) Call(splash, "prepareDatabase"); }

        /// <summary>
        /// The default folders (CommonApplicationData/Fenmetia) that Setup2's Defaults points at, as a new install leaves
        /// them: the install step, then the database from the template as Splash prepares it. An existing database stays.
        /// </summary>
        public static void InstallDefaultFolders()
        {
            string dir = Path.GetDirectoryName(typeof(TestEnv).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "install.sh"))) dir = Path.GetDirectoryName(dir);
            using (var sh = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sh", "\"" + Path.Combine(dir, "install.sh") + "\"") { UseShellExecute = false }))
            {
                sh.WaitForExit();
                Assert.Equal(0, sh.ExitCode);
            }
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Fenmetia");
            // With an existing database the registry is left pointing at the folders from Reset.
            if (File.Exists(Path.Combine(root, "Database", "LogBookDB.db3"))) return;
            Registry.SetValue(Key, "DATABASE_PATH", Path.Combine(root, "Database"));
            Registry.SetValue(Key, "ARCHIVES_PATH", Path.Combine(root, "Archives"));
            PrepareDatabaseAsSplash();
        }

        public static DataTable Query(string sql) { return new SQLiteDB(DbFile).SqliteGetDataTable(sql); }
        public static int Count(string sql) { return int.Parse(Query(sql).Rows[0][0].ToString()); }
        public static void Exec(string sql) { new SQLiteDB(DbFile).SqliteExecuteNonQuery(sql); }

        /// <summary>Runs the call on the UI thread; exceptions come back to the caller.</summary>
        public static T Ui<T>(Func<T> call)
        {
            // Not guarded by a lock; the assembly-wide DisableTestParallelization keeps calls
            // serial.
            if (marshal == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread t = new Thread(() =>
                {
                    marshal = new Control();
                    // The handle must exist before Invoke can marshal calls to this thread.
                    marshal.CreateControl();
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => AnswerModal();
                    timer.Start();
                    ready.Set();
                    // A message loop with no form runs for the whole process; IsBackground keeps
                    // it from holding the process open.
                    Application.Run();
                }) { IsBackground = true };
                t.SetApartmentState(ApartmentState.STA);
                t.Start();
                ready.WaitOne();
            }
            Exception error = null;
            T result = default(T);
            // Invoke blocks until the call returns, including any modal dialog it opens, whose
            // nested loop still ticks the answering timer.
            marshal.Invoke(new MethodInvoker(() => { try { result = call(); } catch (Exception e) { error = e; } }));
            // A failed answer step is reported even when the call itself succeeded, then cleared
            // so the next call does not see it.
            error = error ?? stepError;
            stepError = null;
            // Wrapping keeps the original exception and its stack as InnerException.
            if (error != null) throw new Exception(error.Message, error);
            return result;
        }
        public static void Ui(Action call) { Ui(() => { call(); return 0; }); }

        /// <summary>Queues answers for the next modal dialogs (message boxes, input boxes, ShowDialog forms).</summary>
        public static void Answer(params Func<Form, bool>[] steps) { lock (answers) foreach (var s in steps) answers.Enqueue(s); }
        public static Func<Form, bool> Press(DialogResult result) { return f => { f.DialogResult = result; return true; }; }
        public static Func<Form, bool> Type(string text)
        {
            // Fills only the first TextBox of the dialog.
            return f => { f.Controls.OfType<TextBox>().First().Text = text; f.DialogResult = DialogResult.OK; return true; };
        }
        public static int PendingAnswers { get { lock (answers) return answers.Count; } }

        static Form lastAnswered;
        static Exception stepError;
        static void AnswerModal()
        {
            Func<Form, bool> step;
            // Peeked, not dequeued, so the step waits until a modal form is actually shown.
            lock (answers) { if (answers.Count == 0) return; step = answers.Peek(); }
            // The last visible modal form is the innermost open dialog.
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            // A dialog already answered may still be open while it closes; skipping it stops one
            // dialog taking two answers.
            if (modal == null || modal == lastAnswered) return;
            lock (answers) answers.Dequeue();
            lastAnswered = modal;
            // not inside the tick: a timer does not tick again while its handler runs, and the step may open a nested dialog
            marshal.BeginInvoke(new MethodInvoker(() =>
            {
                // On failure the dialog is cancelled so the waiting call returns, and Ui rethrows
                // the stored error.
                try { step(modal); }
                catch (Exception e) { stepError = e; modal.DialogResult = DialogResult.Cancel; }
            }));
        }

        /// <summary>Calls a private member of a form or class, as its event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            // Unwraps the reflection wrapper so callers see the member's own exception type.
            try { return m.Invoke(target, args); }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
        }
        public static T Field<T>(object target, string name)
        {
            var f = target.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            return (T)f.GetValue(target);
        }
    }
}
