using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimerWindow.Tests
{
    /// <summary>
    /// A new database from TimerWindow.sql in Application.StartupPath (the test host's folder), where SQLiteHelper opens it.
    /// </summary>
    public static class TestDatabase
    {
        public static string FilePath
        {
            get { return Path.Combine(Application.StartupPath, "TimerWindow.db"); }
        }

        public static void Reset()
        {
            // File.Delete does not throw when the file is missing, so the first test also starts
            // clean.
            File.Delete(FilePath);
            SQLiteHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TimerWindow.sql")));
        }

        public static DataRow Row(string sql)
        {
            return SQLiteHelper.ExecuteDataRow(sql);
        }

        /// <summary>The licence row as the trial writes it, its dates moved by the given days.</summary>
        public static void WriteRegisterRow(int purchaseDays, int availableDays, int effectiveDays)
        {
            // The table is created first so that the DELETE cannot fail on a fresh database.
            ControlClass.GetInstance().CreateRegisterTableDetail();
            SQLiteHelper.ExecuteNonQuery("DELETE FROM Tb_RegisterInfo");
            // Dates are offsets from today: -30 for purchaseDays writes a purchase date 30 days
            // back.
            SQLiteHelper.ExecuteNonQuery(String.Format("INSERT INTO Tb_RegisterInfo VALUES (1, '{0:yyyy-MM-dd}', {1}, '{2:yyyy-MM-dd}', 3, '')",
                DateTime.Today.AddDays(purchaseDays), availableDays, DateTime.Today.AddDays(effectiveDays)));
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            // Only non-public instance methods are found; any other name yields null and the call
            // throws.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Starts the main window as Program.Main does (a DialogWatcher answers what it opens meanwhile);
        /// then stops its timer's reminders so that they leave the other tests alone.
        /// </summary>
        public static FormTimerWindow StartMainForm()
        {
            FormTimerWindow form = new FormTimerWindow(new string[0]);
            // The field is set by name, so renaming it breaks the tests only at run time.
            form.GetType().GetField("IsAlreadyRegister_Download_Or_Normal", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
            return form;
        }
    }

    /// <summary>
    /// Answers the message boxes and dialogs that the code under test opens modally on this thread:
    /// each message box's caption is recorded and it is answered Yes; any other dialog goes to OnDialog.
    /// </summary>
    public sealed class DialogWatcher : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks on this thread's message loop, so it fires while the code under test
        /// waits inside a modal loop.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Ticks repeat every 100 ms; this set makes OnDialog run once per dialog.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Captions = new List<string>();
        public Action<Form> OnDialog;

        public DialogWatcher()
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The list is copied because closing forms changes Application.OpenForms during
                // the loop.
                foreach (Form form in new List<Form>(Application.OpenForms.OfType<Form>()))
                {
                    // Matched by type name only, so any form class of that name counts as a
                    // message box.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Captions.Add(form.Text);
                        // Setting DialogResult closes the modal form and returns Yes to its
                        // caller.
                        form.DialogResult = DialogResult.Yes;
                    }
                    else if (form.Modal && seen.Add(form) && OnDialog != null)
                    {
                        // posted, so that the dialog's own message boxes are answered by later ticks
                        form.BeginInvoke(OnDialog, form);
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Boxes opened after disposal are no longer answered.
            timer.Dispose();
        }
    }
}
