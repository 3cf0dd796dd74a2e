/*
 * Dialog that edits the delay in minutes. The constructor asks ControlClass to load the setting
 * and then shows the Time column of ModelClass.CurrentDataRow, if there is one. Saving sends the
 * parsed minutes back through ControlClass and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace WindowsForm
{
    /// <summary>
    /// 系统设置 的 页面
    /// </summary>
    public class FormTimerWindowSetting : Form
    {
        #region 字段

        private Label labelTime;
        private TextBox textBoxTime;
        private Button buttonSave;
        private Button buttonCancel;

        #endregion

        #region InitializeComponent() [初始化窗体的控件]

        /// <summary>
        /// 初始化窗体的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTime = new Label();
            this.textBoxTime = new TextBox();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelTime.Location = new System.Drawing.Point(12, 18);
            this.labelTime.Size = new System.Drawing.Size(150, 20);
            this.labelTime.Text = "推迟提醒的时间(分钟)";
            this.textBoxTime.Location = new System.Drawing.Point(165, 15);
            this.textBoxTime.Size = new System.Drawing.Size(80, 21);

            this.buttonSave.Location = new System.Drawing.Point(75, 55);
            this.buttonSave.Size = new System.Drawing.Size(80, 30);
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(165, 55);
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.Text = "取消";

            this.AcceptButton = this.buttonSave;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.AddRange(new Control[] { this.labelTime, this.textBoxTime, this.buttonSave, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimerWindowSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.ResumeLayout(false);
        }

        #endregion

        #region FormTimerWindowSetting() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTimerWindowSetting()
        {
            InitializeComponent();

            //设置窗体的皮肤
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);

            //绑定系统设置的数据
            ControlClass.GetInstance().LoadCurrentAttentionSettingDetail();
            // When no row is current the box stays empty, and saving is refused until a number is
            // entered.
            if (ModelClass.GetInstance().CurrentDataRow != null)
            {
                textBoxTime.Text = ModelClass.GetInstance().CurrentDataRow["Time"].ToString();
            }
        }

        #endregion

        #region buttonSave_Click() [事件处理方法，保存设置]

        /// <summary>
        /// 事件处理方法 - 保存设置
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            int intTime;
            // The trimmed text must parse as an Int32: " 15 " gives 15, while "1.5" or an empty
            // box shows the prompt and keeps the dialog open.
            if (!int.TryParse(textBoxTime.Text.Trim(), out intTime))
            {
                MessageBox.Show("请输入整数的分钟数。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ControlClass.GetInstance().UpdateAttentionSettingDetail(intTime);
            Close();
        }

        #endregion
    }
}
