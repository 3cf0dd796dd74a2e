/*
 * Checks that the settings dialog stores the minutes used to put off a reminder and refuses a
 * value that is not whole minutes. It also checks that the chosen skin index is saved and read
 * back on the next start as a path under Application.StartupPath.
 */
using System;
using System.Windows.Forms;
using WindowsForm;
using Xunit;

namespace TimerWindow.Tests
{
    public class SettingTests
    {
        public SettingTests()
        {
            TestDatabase.Reset();
        }

        private static void SaveMinutes(string minutes)
        {
            using (FormTimerWindowSetting setting = new FormTimerWindowSetting())
            {
                ((TextBox)TestDatabase.Field(setting, "textBoxTime")).Text = minutes;
                TestDatabase.Invoke(setting, "buttonSave_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void SavedMinutes_AreTheOnesPuttingOffUses_AndAWrongValueLeavesThem()
        {
            ControlClass.GetInstance().SubmitAttentionDetail("Select:1", "a", "09:30:00", "", "");
            string id = TestDatabase.Row("SELECT Id FROM TimerWindow")["Id"].ToString();

            SaveMinutes("10");
            using (DialogWatcher watcher = new DialogWatcher())
            {
                // 1.5 is refused with one message box and leaves the stored 10.
                SaveMinutes("1.5");
                Assert.Equal(new[] { "提示" }, watcher.Captions);
            }
            // Putting off 09:30:00 adds the stored 10 minutes, giving 09:40:00.
            ControlClass.GetInstance().UpdateCurrentAttentionDetail(id, "09:30:00");

            Assert.Equal(10L, TestDatabase.Row("SELECT Time FROM Config")["Time"]);
            Assert.Equal("09:40:00", TestDatabase.Row("SELECT AttentionTime FROM TimerWindow")["AttentionTime"]);
        }

        [Fact]
        public void ChosenSkin_IsStoredAndReadBackAtStartAsItsSskPath()
        {
            FormTimerWindow form = TestDatabase.StartMainForm();
            TestDatabase.Invoke(form, "ChangeCurrentSystemSkinInformationDetail", 3);
            // Cleared so that only a read from the database at the next start can restore index 3
            // and its path.
            ModelClass.GetInstance().SystemSkinIndex = 0;
            ModelClass.GetInstance().StringSkinPath = "";

            form = TestDatabase.StartMainForm();

            Assert.Equal(3, TestDatabase.Field(form, "CurrentSystemSkinIndex"));
            Assert.Equal(Application.StartupPath + "\\Skins\\jinse007.ssk", ModelClass.GetInstance().StringSkinPath);
        }
    }
}
