/*
 * Dialog that imports attentions from one sheet of an .xls workbook. Choosing a file fills the
 * sheet list through FileHelper and selects the first sheet, and each selection reloads the grid
 * with that sheet's table. The import button reads the grid's DataTable back, checks its columns
 * and submits one attention per row through ControlClass. It then sets the shared ModelClass
 * change flag and closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsForm
{
    /// <summary>
    /// 从Excel文件导入关注 的 页面
    /// </summary>
    public class FormImportExcel : Form
    {
        #region 字段

        private Label labelFile;
        private TextBox textBoxFile;
        private Button buttonBrowse;
        private Label labelSheet;
        private ComboBox comboBoxSheet;
        private DataGridView dataGridViewSheet;
        private Button buttonImport;
        private Button buttonCancel;

        /// <summary>
        /// 工作表必须有的列，即关注列表的列名
        /// </summary>
        private static readonly string[] ImportColumnName = { "时间", "关注内容", "关注时间", "关注说明" };

        #endregion

        #region InitializeComponent() [初始化窗体的控件]

        /// <summary>
        /// 初始化窗体的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFile = new Label();
            this.textBoxFile = new TextBox();
            this.buttonBrowse = new Button();
            this.labelSheet = new Label();
            this.comboBoxSheet = new ComboBox();
            this.dataGridViewSheet = new DataGridView();
            this.buttonImport = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Size = new System.Drawing.Size(70, 20);
            this.labelFile.Text = "Excel文件";
            this.textBoxFile.Location = new System.Drawing.Point(85, 12);
            this.textBoxFile.ReadOnly = true;
            this.textBoxFile.Size = new System.Drawing.Size(340, 21);
            this.buttonBrowse.Location = new System.Drawing.Point(435, 9);
            this.buttonBrowse.Size = new System.Drawing.Size(75, 27);
            this.buttonBrowse.Text = "选择...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);

            this.labelSheet.Location = new System.Drawing.Point(12, 48);
            this.labelSheet.Size = new System.Drawing.Size(70, 20);
            this.labelSheet.Text = "工作表";
            this.comboBoxSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSheet.Location = new System.Drawing.Point(85, 45);
            this.comboBoxSheet.Size = new System.Drawing.Size(200, 20);
            this.comboBoxSheet.SelectedIndexChanged += new System.EventHandler(this.comboBoxSheet_SelectedIndexChanged);

            this.dataGridViewSheet.AllowUserToAddRows = false;
            this.dataGridViewSheet.Location = new System.Drawing.Point(12, 80);
            this.dataGridViewSheet.ReadOnly = true;
            this.dataGridViewSheet.Size = new System.Drawing.Size(498, 250);

            this.buttonImport.Location = new System.Drawing.Point(330, 342);
            this.buttonImport.Size = new System.Drawing.Size(80, 30);
            this.buttonImport.Text = "导入";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(430, 342);
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.Text = "取消";

            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(524, 385);
            this.Controls.AddRange(new Control[] { this.labelFile, this.textBoxFile, this.buttonBrowse, this.labelSheet,
                this.comboBoxSheet, this.dataGridViewSheet, this.buttonImport, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImportExcel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导入Excel数据";
            this.ResumeLayout(false);
        }

        #endregion

        #region FormImportExcel() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormImportExcel()
        {
            InitializeComponent();

            //设置窗体的皮肤
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
        }

        #endregion

        #region buttonBrowse_Click() [事件处理方法，选择Excel文件]

        /// <summary>
        /// 事件处理方法 - 选择Excel文件
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Excel文件 (*.xls)|*.xls";
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadExcelFileDetail(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// 读取Excel文件的工作表，先选中第一个工作表
        /// </summary>
        /// <param name="stringExcelFile">Excel文件的路径</param>
        private void LoadExcelFileDetail(string stringExcelFile)
        {
            textBoxFile.Text = stringExcelFile;
            comboBoxSheet.Items.Clear();
            comboBoxSheet.Items.AddRange(FileHelper.GetExcelSheetNames(stringExcelFile));
            // Setting SelectedItem drives comboBoxSheet_SelectedIndexChanged to load the grid. The
            // path must already be in textBoxFile, because that handler reads it back from there.
            comboBoxSheet.SelectedItem = FileHelper.GetFirstExcelSheetName(stringExcelFile);
        }

        #endregion

        #region comboBoxSheet_SelectedIndexChanged() [事件处理方法，显示选中的工作表]

        /// <summary>
        /// 事件处理方法 - 显示选中的工作表
        /// </summary>
        private void comboBoxSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid's DataSource is the only place the loaded sheet is kept, and
            // buttonImport_Click reads it back as a DataTable.
            dataGridViewSheet.DataSource = FileHelper.GetExcelSelectSheetTable(textBoxFile.Text, comboBoxSheet.Text);
        }

        #endregion

        #region buttonImport_Click() [事件处理方法，导入选中的工作表]

        /// <summary>
        /// 事件处理方法 - 将选中工作表的每一行作为关注导入
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            DataTable dataTable = dataGridViewSheet.DataSource as DataTable;
            // Null covers two cases: no file has been chosen yet, or the DataSource is not a
            // DataTable.
            if (dataTable == null)
            {
                MessageBox.Show("请先选择要导入的Excel文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // All four columns must be present under their exact names. One missing column aborts
            // the whole import before any row is submitted.
            foreach (string stringColumnName in ImportColumnName)
            {
                if (!dataTable.Columns.Contains(stringColumnName))
                {
                    MessageBox.Show("工作表中需要有以下的列：" + String.Join("、", ImportColumnName), "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            foreach (DataRow dataRow in dataTable.Rows)
            {
                //日期和时间的单元格写成 ProcessTimer 比较的格式
                object date = dataRow["时间"];
                object time = dataRow["关注时间"];
                // A cell read as DateTime is formatted: the date with
                // FormTimerWindowDetail.DateFormat and the time as HH:mm:ss. Other cells, such as
                // text, pass through ToString unchanged, and an empty DBNull cell becomes "". The
                // sound file is always passed as "".
                ControlClass.GetInstance().SubmitAttentionDetail(
                    date is DateTime ? ((DateTime)date).ToString(FormTimerWindowDetail.DateFormat, CultureInfo.InvariantCulture) : date.ToString(),
                    dataRow["关注内容"].ToString(), time is DateTime ? ((DateTime)time).ToString("HH:mm:ss") : time.ToString(),
                    dataRow["关注说明"].ToString(), "");
            }

            // Sets the shared flag, as FormTimerWindowDetail does after saving. The message counts
            // every row of the table, each of which was submitted once.
            ModelClass.GetInstance().IsDataChanged = true;
            MessageBox.Show(String.Format("已导入 {0} 项关注。", dataTable.Rows.Count), "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        #endregion
    }
}
