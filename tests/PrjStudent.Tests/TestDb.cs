using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using jp.co.systembase.report.renderer.gdi;
using PrjStudent.Ini;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrjStudent.Tests
{
    /// <summary>
    /// A temporary database made from schema.sql, set as StaticDB.DBPathName for one test.
    /// </summary>
    public sealed class TestDb : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "prjstudent-" + Guid.NewGuid().ToString("N"));
        public readonly string Path_;

        /// <summary>
        /// The screens read their designs from Application.StartupPath, which under the test host is the
        /// host's folder: the designs are copied there once.
        /// </summary>
        static TestDb()
        {
            string to = Path.Combine(Application.StartupPath, "report");
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report")))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
        }

        public TestDb(params string[] sql)
        {
            Directory.CreateDirectory(Dir);
            Path_ = Path.Combine(Dir, "student.db");
            StaticDB.DBPathName = Path_;
            StaticDB.DBSotugyouPathName = null;
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql")));
            foreach (string s in sql) Exec(s);
        }

        public void Exec(string sql)
        {
            using (var conn = new SQLiteConnection("Data Source = " + Path_))
            using (var cmd = new SQLiteCommand(sql, conn)) { conn.Open(); cmd.ExecuteNonQuery(); }
        }

        public DataTable Query(string sql)
        {
            using (var conn = new SQLiteConnection("Data Source = " + Path_))
            using (var da = new SQLiteDataAdapter(sql, conn)) { var t = new DataTable(); da.Fill(t); return t; }
        }

        public object Scalar(string sql) => Query(sql).Rows[0][0];

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Runs screen code and answers every message box it shows (Mono's MessageBox is a Form).
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs the action. Each message box that opens is recorded as "title: text" and closed with the
        /// answer; each print preview is recorded as "preview: " and its pages' text, and closed; each
        /// other screen that opens is handed once to onForm (after the timer's tick, so it may show dialogs).
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        var msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                        seen.Add(f.Text + ": " + msg);
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else if (f is FmPrintPreview)
                    {
                        seen.Add("preview: " + f.Controls[0].Text);
                        f.Close();
                    }
                    else if (onForm != null && known.Add(f))
                    {
                        f.BeginInvoke(onForm, f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>The values of one item of a recorded preview, page after page, joined by commas.</summary>
        public static string Values(string preview, string item) =>
            string.Join(",", Regex.Matches(preview, "^" + item + ": (.*?)\r?$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value));

        /// <summary>Calls a private method of a screen, as its event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
    }
}
