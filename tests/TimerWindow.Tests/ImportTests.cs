/*
 * Checks FileHelper's reading of a two-sheet workbook and FormImportExcel's import of its rows
 * into the reminder table, driving the form's private members by reflection. Message boxes are
 * answered and counted by a DialogWatcher. Results are read straight from the database's
 * TimerWindow table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WindowsForm;
using Xunit;

namespace TimerWindow.Tests
{
    /// <summary>
    /// Data/Reminders.xls, made with Gnumeric: a sheet 说明 without the list's columns, then a sheet 提醒
    /// with two reminders whose 关注时间 cells are times.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// The workbook is looked up next to the test assembly, under Data.
        /// </summary>
        private static readonly string ExcelFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Reminders.xls");

        public ImportTests()
        {
            TestDatabase.Reset();
        }

        [Fact]
        public void FileHelper_ReadsTheSheetNamesAndASheet()
        {
            // Sheet names come back in workbook order, so the "first" sheet is 说明, which lacks the
            // list's columns.
            Assert.Equal(new[] { "说明", "提醒" }, FileHelper.GetExcelSheetNames(ExcelFile));
            Assert.Equal("说明", FileHelper.GetFirstExcelSheetName(ExcelFile));
            Assert.Equal("名称", FileHelper.GetExcelFirstSheetTable(ExcelFile).Columns[0].ColumnName);

            DataTable sheet = FileHelper.GetExcelSelectSheetTable(ExcelFile, "提醒");

            Assert.Equal("时间", sheet.Columns[0].ColumnName);
            Assert.Equal(2, sheet.Rows.Count);
            Assert.Equal("圣诞聚会", sheet.Rows[0]["关注内容"]);
        }

        [Fact]
        public void Import_AddsTheSecondSheetsRowsAsReminders()
        {
            using (DialogWatcher watcher = new DialogWatcher())
            using (FormImportExcel import = new FormImportExcel())
            {
                // Loads the file, then picks 提醒, because importing from the first sheet is
                // refused.
                TestDatabase.Invoke(import, "LoadExcelFileDetail", ExcelFile);
                ((ComboBox)TestDatabase.Field(import, "comboBoxSheet")).SelectedItem = "提醒";
                TestDatabase.Invoke(import, "buttonImport_Click", null, EventArgs.Empty);

                Assert.Single(watcher.Captions);
            }
            Assert.True(ModelClass.GetInstance().IsDataChanged);
            // The 时间 cell is stored unchanged in UserInputWeekDay, and the time cell is stored as
            // HH:mm:ss.
            DataRow row = TestDatabase.Row("SELECT * FROM TimerWindow WHERE AttentionContent = '圣诞聚会'");
            Assert.Equal("2026년12월24일", row["UserInputWeekDay"]);
            Assert.Equal("18:00:00", row["AttentionTime"]);
            Assert.Equal("带礼物", row["AttentionDetail"]);
            Assert.Equal("09:00:00", TestDatabase.Row("SELECT AttentionTime FROM TimerWindow WHERE UserInputWeekDay = 'Select:2'")["AttentionTime"]);
        }

        [Fact]
        public void ImportWithNoFileOrFromASheetWithoutTheColumns_ShowsAMessageAndAddsNothing()
        {
            using (DialogWatcher watcher = new DialogWatcher())
            using (FormImportExcel import = new FormImportExcel())
            {
                // Importing before any file is loaded shows one message box. Importing again with
                // no sheet chosen is expected to use the sheet that lacks the columns, and that
                // shows the second box.
                TestDatabase.Invoke(import, "buttonImport_Click", null, EventArgs.Empty);
                TestDatabase.Invoke(import, "LoadExcelFileDetail", ExcelFile);
                TestDatabase.Invoke(import, "buttonImport_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "提示", "提示" }, watcher.Captions);
            }
            // Row returns null here because neither refused import wrote a row.
            Assert.Null(TestDatabase.Row("SELECT * FROM TimerWindow"));
        }
    }
}
