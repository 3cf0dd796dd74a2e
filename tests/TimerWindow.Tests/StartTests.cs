/*
 * Checks the date line SetSystemDateTime builds and Command.GetLunarCalendar's names for given
 * days. It also checks SQLiteHelper reading and writing the test database, and that the database
 * file is stored encrypted.
 */
using System;
using System.IO;
using System.Text;
using WindowsForm;
using Xunit;

namespace TimerWindow.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            TestDatabase.Reset();
        }

        [Fact]
        public void SetSystemDateTime_JoinsDateLunarDateAndWeekDay()
        {
            ControlClass.GetInstance().SetSystemDateTime();

            DateTime today = DateTime.Today;
            // DayOfWeek counts Sunday as 0, so index 0 of the string gives 日.
            string weekDay = "日一二三四五六".Substring((int)today.DayOfWeek, 1);
            Assert.Equal(today.ToString("yyyy年MM月dd日") + " " + Command.GetLunarCalendar(today) + "    星期" + weekDay,
                ModelClass.GetInstance().StringSystemDateTime);
        }

        [Theory]
        [InlineData(2026, 2, 17, "农历丙午年正月初一")]
        [InlineData(2026, 12, 29, "农历丙午年冬月廿一")]
        [InlineData(2025, 7, 25, "农历乙巳年闰六月初一")]
        [InlineData(2025, 8, 23, "农历乙巳年七月初一")]
        [InlineData(2025, 2, 27, "农历乙巳年正月三十")]
        public void GetLunarCalendar_NamesLeapMonthsAndTheMonthsAfterThem(int year, int month, int day, string expected)
        {
            Assert.Equal(expected, Command.GetLunarCalendar(new DateTime(year, month, day)));
        }

        [Fact]
        public void SQLiteHelper_WritesAndReadsTheEncryptedDatabase()
        {
            SQLiteHelper.ExecuteNonQuery("INSERT INTO TimerWindow(UserInputWeekDay, AttentionContent, AttentionTime, CreateTime) VALUES('x', '会议', '09:30:00', 'now')");

            Assert.Equal("会议", SQLiteHelper.ExecuteScalar("SELECT AttentionContent FROM TimerWindow").ToString());
            // A fresh database's Config row holds 5 minutes.
            Assert.Equal(5L, SQLiteHelper.ExecuteDataRow("SELECT Time FROM Config WHERE Id = 1")["Time"]);
            byte[] header = new byte[16];
            using (FileStream stream = File.OpenRead(TestDatabase.FilePath))
            {
                stream.Read(header, 0, header.Length);
            }
            // A plain SQLite file begins with these 16 header bytes. Here they differ, so the file
            // is not stored as plain SQLite.
            Assert.NotEqual("SQLite format 3\0", Encoding.ASCII.GetString(header));
        }
    }
}
