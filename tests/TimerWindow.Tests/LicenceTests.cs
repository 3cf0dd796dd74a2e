/*
 * Starts the main window against different licence rows in Tb_RegisterInfo and checks what it
 * shows and writes back. Its columns keep their names as they stand. TestDatabase.WriteRegisterRow
 * builds a row with dates moved from today. One test points the default web proxy at a TimeServer
 * on loopback, so the window's date request is answered locally.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using WindowsForm;
using Xunit;

namespace TimerWindow.Tests
{
    public class LicenceTests
    {
        public LicenceTests()
        {
            TestDatabase.Reset();
        }

        private static DataRow RegisterRow()
        {
            return TestDatabase.Row("SELECT * FROM Tb_RegisterInfo");
        }

        [Fact]
        public void FirstStart_WritesTheTrialRowAndOpens()
        {
            using (DialogWatcher watcher = new DialogWatcher())
            {
                FormTimerWindow form = TestDatabase.StartMainForm();

                Assert.Empty(watcher.Captions);
                Assert.NotNull(((DataGridView)TestDatabase.Field(form, "DataViewGridViewList")).DataSource);
            }
            DataRow row = RegisterRow();
            // The trial row holds today, 90, today plus 90 days, 3 and an empty string, with dates
            // as yyyy-MM-dd.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row["DI4sIBVZM"]);
            Assert.Equal(90L, row["TjT8n8SW1"]);
            Assert.Equal(DateTime.Today.AddDays(90).ToString("yyyy-MM-dd"), row["I5Wpo8nI7"]);
            Assert.Equal(3L, row["OeUa6PVZM"]);
            Assert.Equal("", row["KH8xmfTmq"]);
        }

        [Fact]
        public void StartOnALaterDayInsideTheTrial_Opens()
        {
            // Bought 30 days ago, with the effective date 60 days ahead, so the window opens with
            // no prompt.
            TestDatabase.WriteRegisterRow(-30, 90, 60);
            using (DialogWatcher watcher = new DialogWatcher())
            {
                FormTimerWindow form = TestDatabase.StartMainForm();

                Assert.Empty(watcher.Captions);
                Assert.NotNull(((DataGridView)TestDatabase.Field(form, "DataViewGridViewList")).DataSource);
            }
        }

        [Theory]
        [InlineData(1, 1)]    // one day left of the days available
        [InlineData(90, -1)]  // the period ended before the last use
        public void DaysRunOut_PromptAndTheRegisterDialogRefusesEmptyAndWrongCodes(int availableDays, int effectiveDays)
        {
            TestDatabase.WriteRegisterRow(0, availableDays, effectiveDays);
            bool dialogOpened = false;
            using (DialogWatcher watcher = new DialogWatcher())
            {
                // The prompt answered Yes opens RegisterFormDetail. There the empty code and then
                // a wrong code are each refused with a message box before the dialog closes.
                watcher.OnDialog = dialog =>
                {
                    dialogOpened = dialog is RegisterFormDetail;
                    TextBox code = (TextBox)TestDatabase.Field(dialog, "textBoxRegisterCode");
                    TestDatabase.Invoke(dialog, "buttonRegister_Click", null, EventArgs.Empty);
                    code.Text = "0123456789ABCDEF";
                    TestDatabase.Invoke(dialog, "buttonRegister_Click", null, EventArgs.Empty);
                    dialog.Close();
                };
                TestDatabase.StartMainForm();

                Assert.True(dialogOpened);
                Assert.False(ModelClass.GetInstance().IsDataChanged);
                // First the prompt with caption 시스템 관리자, then one 提示 box for each refused code.
                Assert.Equal(new[] { "시스템 관리자", "提示", "提示" }, watcher.Captions);
            }
            // Neither refusal changed the row.
            DataRow row = RegisterRow();
            Assert.Equal("", row["KH8xmfTmq"]);
            Assert.Equal((long)availableDays, row["TjT8n8SW1"]);
        }

        [Fact]
        public void TimeServerDate_IsWrittenAsTheLastDateOfUse()
        {
            TestDatabase.WriteRegisterRow(-10, 90, 80);
            // Port 0 takes any free port. The proxy routes the window's HTTP request for the date
            // to this server, which answers with this machine's date.
            TcpListener server = TimeServer.Start(0);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://" + server.LocalEndpoint + "/");
            try
            {
                TestDatabase.StartMainForm();

                string today = DateTime.Today.ToString("yyyy/MM/dd");
                Stopwatch stopwatch = Stopwatch.StartNew();
                // The download completes asynchronously, so messages are pumped for up to ten
                // seconds until the row holds today as yyyy/MM/dd.
                while (RegisterRow()["DI4sIBVZM"].ToString() != today && stopwatch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                }
                Assert.Equal(today, RegisterRow()["DI4sIBVZM"]);
                Assert.Equal(80L, RegisterRow()["TjT8n8SW1"]);
            }
            finally
            {
                // Restored in finally so that later tests do not send requests to a stopped
                // listener.
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
        }
    }
}
