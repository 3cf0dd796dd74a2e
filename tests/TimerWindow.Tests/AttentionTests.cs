/*
 * Drives the reminder list through the ControlClass and ModelClass singletons and the detail, main
 * and view forms, calling their private handlers by reflection through TestDatabase instead of
 * clicking. Each test begins with a freshly built database. A DialogWatcher answers any message
 * box or dialog the code opens modally on this thread. Results are read back through
 * AllAttentions, which reloads the list and returns the model's table, so each check sees what the
 * main window's list would show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsForm;
using Xunit;

namespace TimerWindow.Tests
{
    public class AttentionTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with an empty reminder
        /// table, while the singletons keep whatever state the last test left.
        /// </summary>
        public AttentionTests()
        {
            TestDatabase.Reset();
        }

        /// <summary>
        /// Reloads every reminder and returns the model's ResultTable, whose columns carry display
        /// names such as 关注内容 rather than the database's names.
        /// </summary>
        private static DataTable AllAttentions()
        {
            ControlClass.GetInstance().LoadAllAttentionDetail();
            return ModelClass.GetInstance().ResultTable;
        }

        /// <summary>Opens the add or edit dialog as the main window does, lets fill set it, and saves.</summary>
        private static void SaveDetail(DataRow currentRow, Action<FormTimerWindowDetail> fill)
        {
            // Cleared so that an assertion on IsDataChanged sees only this save. A null
            // CurrentDataRow adds a reminder; a row edits that one.
            ModelClass.GetInstance().IsDataChanged = false;
            ModelClass.GetInstance().CurrentDataRow = currentRow;
            // The dialog is built after CurrentDataRow is set, since the edit case expects it to
            // open already holding the row's content and weekdays.
            using (FormTimerWindowDetail detail = new FormTimerWindowDetail())
            {
                fill(detail);
                TestDatabase.Invoke(detail, "buttonSave_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AddListEditAndDelete()
        {
            SaveDetail(null, detail =>
            {
                ((TextBox)TestDatabase.Field(detail, "textBoxContent")).Text = "周会";
                ((DateTimePicker)TestDatabase.Field(detail, "dateTimePickerTime")).Value = DateTime.Today.AddHours(9.5);
                ((RadioButton)TestDatabase.Field(detail, "radioButtonWeek")).Checked = true;
                CheckBox[] week = (CheckBox[])TestDatabase.Field(detail, "checkBoxWeek");
                week[0].Checked = true;  // 一
                week[6].Checked = true;  // 日
            });
            Assert.True(ModelClass.GetInstance().IsDataChanged);
            DataRow listed = AllAttentions().Rows[0];
            Assert.Equal("周会", listed["关注内容"]);
            // DateTime.Today.AddHours(9.5) is 09:30 today, and only the time of day reaches the
            // list.
            Assert.Equal("09:30:00", listed["关注时间"]);
            // The listed days put 日 from box 6 before 一 from box 0, which is not box order.
            Assert.Equal("Select  每周日 、一", listed["时间"]);

            ControlClass.GetInstance().SetSelectAttentionDetail(listed["Id"].ToString());
            SaveDetail(ModelClass.GetInstance().CurrentDataRow, detail =>
            {
                CheckBox[] week = (CheckBox[])TestDatabase.Field(detail, "checkBoxWeek");
                Assert.True(week[6].Checked && week[0].Checked && !week[1].Checked);
                TextBox content = (TextBox)TestDatabase.Field(detail, "textBoxContent");
                Assert.Equal("周会", content.Text);
                content.Text = "月会";
                ((RadioButton)TestDatabase.Field(detail, "radioButtonDate")).Checked = true;
                ((DateTimePicker)TestDatabase.Field(detail, "dateTimePickerDate")).Value = new DateTime(2026, 12, 24);
            });
            // Still one row after the save, so the edit replaced the reminder instead of adding
            // one; choosing a date shows that date in 时间.
            listed = AllAttentions().Rows[0];
            Assert.Equal(1, AllAttentions().Rows.Count);
            Assert.Equal("月会", listed["关注内容"]);
            Assert.Equal("2026년12월24일", listed["时间"]);

            ControlClass.GetInstance().DeleteCurrentAttentionDetail(listed["Id"].ToString());
            Assert.True(ModelClass.GetInstance().IsDeleteSuccess);
            Assert.Equal(0, AllAttentions().Rows.Count);

            // Two more reminders, then ClearAttentionDetail removes every row at once.
            ControlClass.GetInstance().SubmitAttentionDetail("Select:2", "a", "08:00:00", "", "");
            ControlClass.GetInstance().SubmitAttentionDetail("Select:3", "b", "08:00:00", "", "");
            ControlClass.GetInstance().ClearAttentionDetail();
            Assert.Equal(0, AllAttentions().Rows.Count);
        }

        [Fact]
        public void SaveWithEmptyContentOrNoWeekday_ShowsAMessageAndWritesNothing()
        {
            // Both saves must stop at a message box: first content of spaces only, then weekly
            // mode with no weekday checked.
            using (DialogWatcher watcher = new DialogWatcher())
            {
                SaveDetail(null, detail => ((TextBox)TestDatabase.Field(detail, "textBoxContent")).Text = "  ");
                SaveDetail(null, detail =>
                {
                    ((TextBox)TestDatabase.Field(detail, "textBoxContent")).Text = "周会";
                    ((RadioButton)TestDatabase.Field(detail, "radioButtonWeek")).Checked = true;
                });

                Assert.Equal(new[] { "提示", "提示" }, watcher.Captions);
            }
            Assert.False(ModelClass.GetInstance().IsDataChanged);
            Assert.Equal(0, AllAttentions().Rows.Count);
        }

        [Fact]
        public void LoadCurrentAttentionDetail_FindsARemindersDateAndWeekdaysAtItsTimeOnly()
        {
            ControlClass.GetInstance().SubmitAttentionDetail("2026년12월10일", "日期", "09:30:00", "", "");
            ControlClass.GetInstance().SubmitAttentionDetail("Select:1,5", "每周", "09:30:00", "", "");
            ModelClass model = ModelClass.GetInstance();

            // Weekday digit 5 matches the reminder dated 2026년12월10일 and also the weekly one,
            // whose Select:1,5 holds a 5, so both are returned.
            ControlClass.GetInstance().LoadCurrentAttentionDetail("2026년12월10일", "09:30:00", "5");
            Assert.Equal(2, model.AttentionTable.Rows.Count);

            // Sunday is 1; 2026-12-20 holds the digits of Sunday and of Monday, and is not the date
            ControlClass.GetInstance().LoadCurrentAttentionDetail("2026년12월20일", "09:30:00", "1");
            Assert.Equal("每周", model.AttentionTable.Rows[0]["AttentionContent"]);
            Assert.Equal(1, model.AttentionTable.Rows.Count);
            ControlClass.GetInstance().LoadCurrentAttentionDetail("2026년12월21일", "09:30:00", "2");
            Assert.False(model.IsHaveAttention);

            // One second off the stored time finds nothing and leaves AttentionTable null rather
            // than empty.
            ControlClass.GetInstance().LoadCurrentAttentionDetail("2026년12월10일", "09:30:01", "5");
            Assert.False(model.IsHaveAttention);
            Assert.Null(model.AttentionTable);
        }

        /// <summary>
        /// Keeps this thread's message loop running so that the Windows Forms timers of the main
        /// form and of DialogWatcher tick here; the 20 ms sleep stops the loop from spinning.
        /// </summary>
        private static void PumpMessages(int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void DueReminder_OpensOneReminderWindowOnTheMainThreadAndIsPutOffByConfigTime()
        {
            // StartMainForm sets this private flag to true to keep the main form's timer from
            // raising reminders. It is cleared only while pumping, then set again so later tests
            // see no reminder.
            FieldInfo parked = typeof(FormTimerWindow).GetField("IsAlreadyRegister_Download_Or_Normal", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> shown = new List<string>();
            Thread shownOn = null;
            DateTime due;
            using (DialogWatcher watcher = new DialogWatcher())
            using (FormTimerWindow form = TestDatabase.StartMainForm())
            {
                form.Show();  // as Application.Run does
                // a registration that succeeds sets the default appearance, and so the timer, once more
                ModelClass.GetInstance().IsDataChanged = true;
                TestDatabase.Invoke(form, "RegisterFormClosedEvent", null, null);
                // Due three seconds from now, inside the six seconds pumped below. The day code is
                // DayOfWeek plus one, so a Wednesday (3) is saved as Select:4.
                due = DateTime.Now.AddSeconds(3);
                ControlClass.GetInstance().SubmitAttentionDetail("Select:" + ((int)due.DayOfWeek + 1), "喝水", due.ToString("HH:mm:ss"), "一杯", "");
                // Runs when the reminder window opens. It records the thread and the text, keeps
                // pumping past a timer tick while the window stays open, then clicks button1.
                watcher.OnDialog = view =>
                {
                    shownOn = Thread.CurrentThread;
                    shown.Add(((TextBox)TestDatabase.Field(view, "textBox1")).Text);
                    PumpMessages(1100);  // the window stays open while the timer ticks on
                    TestDatabase.Invoke(view, "button1_Click", null, EventArgs.Empty);
                };
                parked.SetValue(form, false);
                PumpMessages(6000);
                parked.SetValue(form, true);
            }
            // Exactly one window opened, with the content and the detail on two lines, although
            // the timer ticked while it was open.
            Assert.Equal(new[] { "喝水" + Environment.NewLine + "一杯" }, shown);
            Assert.Same(Thread.CurrentThread, shownOn);
            // Clicking button1 moved the reminder by the five minutes in the new database's Config
            // row, so a due time of 09:30:03 becomes 09:35:03.
            Assert.Equal(due.AddMinutes(5).ToString("HH:mm:ss"), AllAttentions().Rows[0]["关注时间"]);
        }

        [Fact]
        public void CloseReminder_MarksItClosed()
        {
            ControlClass.GetInstance().SubmitAttentionDetail("Select:1", "关灯", "22:00:00", "", "");
            // An empty date, weekday 1 and 22:00:00 find the weekly reminder before the view is
            // built.
            ControlClass.GetInstance().LoadCurrentAttentionDetail("", "22:00:00", "1");
            using (FormTimerWindowView view = new FormTimerWindowView())
            {
                TestDatabase.Invoke(view, "button2_Click", null, EventArgs.Empty);
            }
            Assert.Equal("关闭", AllAttentions().Rows[0]["关注时间"]);
        }
    }
}
