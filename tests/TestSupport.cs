using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObraRia.Tests
{
    /// <summary>A fresh question bank (info.exe) and system bank beside the runner, made from the shipped SQL.</summary>
    public static class Bank
    {
        public static string Dir => Application.StartupPath;

        public static void Reset()
        {
            Make("info.exe", "schema.sql");
            Make("systembank.db", "systembank.sql");
            MyProject.MyProjectPublicVar.exit = false;
            // Mono's file dialogs open in the folder they last used (kept in ~/.mono), or on a virtual
            // Desktop that takes no typed path when that folder is gone: start them here.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Dir });
        }

        static void Make(string file, string sqlFile)
        {
            string path = Path.Combine(Dir, file);
            SqliteConnection.ClearAllPools();
            File.Delete(path);
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Dir, sqlFile)), conn).ExecuteNonQuery();
            }
        }

        public static int Exec(string sql, params object[] args) => new DataClass.MyModule().getsqlcom(sql, args);
        public static long Count(string sql, params object[] args) => Convert.ToInt64(new DataClass.MyModule().getnumsql(sql, args));
    }

    /// <summary>
    /// Answers the modal dialogs (message boxes, forms) that the code under test opens on this thread:
    /// each one seen is recorded, then handed to the handler, which by default closes it with the next answer.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Queue<DialogResult> answers;
        readonly Timer timer = new Timer { Interval = 30 };
        public Action<Form> Handler;

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            Handler = f => f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
                {
                    handled.Add(f);
                    Seen.Add(Describe(f));
                    // Answered after this tick returns, so a dialog that the answer opens is seen too.
                    f.BeginInvoke(new Action(() => Handler(f)));
                }
            };
            timer.Start();
        }

        readonly HashSet<Form> handled = new HashSet<Form>();

        /// <summary>A message box's text (Mono keeps it in a private field), else the form's caption.</summary>
        static string Describe(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        public void Dispose() => timer.Dispose();
    }
}
