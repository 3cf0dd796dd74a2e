/*
 * Dialog that adds a new attention or edits the one held in ModelClass.CurrentDataRow. The
 * constructor builds the controls and fills the sound list; when a row is current, it copies that
 * row's content, detail, time, schedule and sound into the controls. Saving turns the controls
 * back into strings, either a weekly "Select:" list of day numbers or a single date in DateFormat.
 * Whether a row is current decides between insert and update through ControlClass; the form then
 * sets IsDataChanged and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WindowsForm
{
    /// <summary>
    /// 添加和修改关注 的 页面
    /// </summary>
    public class FormTimerWindowDetail : Form
    {
        #region 字段

        private Label labelContent;
        private TextBox textBoxContent;
        private Label labelDetail;
        private TextBox textBoxDetail;
        private Label labelTime;
        private DateTimePicker dateTimePickerTime;
        private RadioButton radioButtonDate;
        private DateTimePicker dateTimePickerDate;
        private RadioButton radioButtonWeek;
        /// <summary>
        /// Seven weekday boxes ordered Monday to Sunday. Each Tag holds the day number as text
        /// (Sunday is 1), which BindDataContent compares against and buttonSave_Click stores.
        /// </summary>
        private CheckBox[] checkBoxWeek;
        private Label labelSound;
        private ComboBox comboBoxSound;
        private Button buttonSave;
        private Button buttonCancel;

        /// <summary>
        /// 没有铃声时保存的值
        /// </summary>
        private const string NoSoundFile = "请选择相应的铃声文件";

        /// <summary>
        /// 指定日期的保存格式，与 FormTimerWindow.ProcessTimer 的日期相同
        /// </summary>
        internal const string DateFormat = "yyyy년MM월dd일";

        #endregion

        #region InitializeComponent() [初始化窗体的控件]

        /// <summary>
        /// 初始化窗体的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.labelContent = new Label();
            this.textBoxContent = new TextBox();
            this.labelDetail = new Label();
            this.textBoxDetail = new TextBox();
            this.labelTime = new Label();
            this.dateTimePickerTime = new DateTimePicker();
            this.radioButtonDate = new RadioButton();
            this.dateTimePickerDate = new DateTimePicker();
            this.radioButtonWeek = new RadioButton();
            this.labelSound = new Label();
            this.comboBoxSound = new ComboBox();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelContent.Location = new System.Drawing.Point(12, 15);
            this.labelContent.Size = new System.Drawing.Size(75, 20);
            this.labelContent.Text = "关注内容";
            this.textBoxContent.Location = new System.Drawing.Point(90, 12);
            this.textBoxContent.Multiline = true;
            this.textBoxContent.Size = new System.Drawing.Size(320, 60);

            this.labelDetail.Location = new System.Drawing.Point(12, 85);
            this.labelDetail.Size = new System.Drawing.Size(75, 20);
            this.labelDetail.Text = "关注说明";
            this.textBoxDetail.Location = new System.Drawing.Point(90, 82);
            this.textBoxDetail.Multiline = true;
            this.textBoxDetail.Size = new System.Drawing.Size(320, 50);

            this.labelTime.Location = new System.Drawing.Point(12, 147);
            this.labelTime.Size = new System.Drawing.Size(75, 20);
            this.labelTime.Text = "关注时间";
            this.dateTimePickerTime.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTime.CustomFormat = "HH:mm:ss";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Location = new System.Drawing.Point(90, 144);
            this.dateTimePickerTime.Size = new System.Drawing.Size(120, 21);

            this.radioButtonDate.Location = new System.Drawing.Point(12, 180);
            this.radioButtonDate.Size = new System.Drawing.Size(90, 22);
            this.radioButtonDate.Text = "指定日期";
            this.radioButtonDate.Checked = true;
            this.dateTimePickerDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerDate.Location = new System.Drawing.Point(110, 180);
            this.dateTimePickerDate.Size = new System.Drawing.Size(120, 21);

            this.radioButtonWeek.Location = new System.Drawing.Point(12, 212);
            this.radioButtonWeek.Size = new System.Drawing.Size(90, 22);
            this.radioButtonWeek.Text = "每周";

            //星期一到星期日，Tag 为星期的编号 (星期日为 1)
            this.checkBoxWeek = new CheckBox[7];
            for (int i = 0; i < 7; i++)
            {
                int intWeekDay = (i + 1) % 7 + 1;
                this.checkBoxWeek[i] = new CheckBox();
                this.checkBoxWeek[i].Location = new System.Drawing.Point(110 + i * 43, 212);
                this.checkBoxWeek[i].Size = new System.Drawing.Size(42, 22);
                this.checkBoxWeek[i].Text = Command.WeekDayName[intWeekDay - 1];
                this.checkBoxWeek[i].Tag = intWeekDay.ToString();
                this.Controls.Add(this.checkBoxWeek[i]);
            }

            this.labelSound.Location = new System.Drawing.Point(12, 252);
            this.labelSound.Size = new System.Drawing.Size(75, 20);
            this.labelSound.Text = "铃声";
            this.comboBoxSound.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSound.Location = new System.Drawing.Point(90, 249);
            this.comboBoxSound.Size = new System.Drawing.Size(320, 20);

            this.buttonSave.Location = new System.Drawing.Point(230, 295);
            this.buttonSave.Size = new System.Drawing.Size(80, 30);
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(330, 295);
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.Text = "取消";

            this.AcceptButton = this.buttonSave;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 340);
            this.Controls.AddRange(new Control[] { this.labelContent, this.textBoxContent, this.labelDetail,
                this.textBoxDetail, this.labelTime, this.dateTimePickerTime, this.radioButtonDate,
                this.dateTimePickerDate, this.radioButtonWeek, this.labelSound, this.comboBoxSound,
                this.buttonSave, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimerWindowDetail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关注信息";
            this.ResumeLayout(false);
        }

        #endregion

        #region FormTimerWindowDetail() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTimerWindowDetail()
        {
            InitializeComponent();

            //设置窗体的皮肤
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);

            //绑定关注项的数据
            BindDataContent();
        }

        #endregion

        #region BindDataContent() [绑定当前关注的数据信息]

        /// <summary>
        /// 绑定当前关注的数据信息，没有选中的关注时为空白的新关注
        /// </summary>
        private void BindDataContent()
        {
            // The placeholder is item 0. It stays selected when no sound file exists or when the
            // row's file is not listed, and saving then stores this text as the sound.
            comboBoxSound.Items.Add(NoSoundFile);
            // Files are listed by name only, from Sound/Notify under the startup folder. A missing
            // folder leaves just the placeholder.
            string stringSoundPath = Path.Combine(Path.Combine(Application.StartupPath, "Sound"), "Notify");
            if (Directory.Exists(stringSoundPath))
            {
                foreach (string stringFile in Directory.GetFiles(stringSoundPath))
                {
                    comboBoxSound.Items.Add(Path.GetFileName(stringFile));
                }
            }
            comboBoxSound.SelectedIndex = 0;

            DataRow dataRow = ModelClass.GetInstance().CurrentDataRow;
            // No current row means a new attention, so the text boxes stay empty and the pickers
            // keep their default values.
            if (dataRow == null)
            {
                return;
            }

            textBoxContent.Text = dataRow["AttentionContent"].ToString();
            textBoxDetail.Text = dataRow["AttentionDetail"].ToString();

            DateTime attentionTime;
            // An unparsable stored time leaves the picker unchanged instead of failing.
            if (DateTime.TryParse(dataRow["AttentionTime"].ToString(), out attentionTime))
            {
                dateTimePickerTime.Value = attentionTime;
            }

            string stringWeekDay = dataRow["UserInputWeekDay"].ToString();
            DateTime attentionDate;
            // A weekly value looks like "Select:2,6". The part after the colon is split on commas,
            // and each box is checked when its Tag is in the list; here that means Monday and
            // Friday. Any other value is tried as a single date in DateFormat; if that also fails,
            // date mode stays selected with the picker unchanged.
            if (stringWeekDay.IndexOf("Select") != -1)
            {
                radioButtonWeek.Checked = true;
                List<string> weekDays = new List<string>(stringWeekDay.Substring(stringWeekDay.IndexOf(':') + 1).Split(','));
                foreach (CheckBox checkBox in checkBoxWeek)
                {
                    checkBox.Checked = weekDays.Contains((string)checkBox.Tag);
                }
            }
            else if (DateTime.TryParseExact(stringWeekDay, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out attentionDate))
            {
                dateTimePickerDate.Value = attentionDate;
            }

            string stringSoundFile = dataRow["AttentionSoundFile"].ToString();
            // Only a name already in the list can be selected, because the list is a DropDownList.
            if (comboBoxSound.Items.Contains(stringSoundFile))
            {
                comboBoxSound.SelectedItem = stringSoundFile;
            }
        }

        #endregion

        #region buttonSave_Click() [事件处理方法，保存关注]

        /// <summary>
        /// 事件处理方法 - 保存关注
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (textBoxContent.Text.Trim() == "")
            {
                MessageBox.Show("请输入关注内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string stringWeekDay;
            if (radioButtonWeek.Checked)
            {
                List<string> weekDays = new List<string>();
                foreach (CheckBox checkBox in checkBoxWeek)
                {
                    if (checkBox.Checked)
                    {
                        weekDays.Add((string)checkBox.Tag);
                    }
                }
                // Weekly mode needs at least one day; otherwise nothing is saved and the dialog
                // stays open.
                if (weekDays.Count == 0)
                {
                    MessageBox.Show("请选择每周提醒的日期。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Days are joined in box order, Monday first and Sunday last. For example, Monday
                // plus Sunday gives "Select:2,1", the form BindDataContent parses back.
                stringWeekDay = "Select:" + String.Join(",", weekDays.ToArray());
            }
            else
            {
                // InvariantCulture keeps the stored date in the fixed form that BindDataContent
                // reads with TryParseExact.
                stringWeekDay = dateTimePickerDate.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
            }

            string stringTime = dateTimePickerTime.Value.ToString("HH:mm:ss");
            DataRow dataRow = ModelClass.GetInstance().CurrentDataRow;
            // The current row decides between insert and update. An update is keyed by the row's
            // Id column.
            if (dataRow == null)
            {
                ControlClass.GetInstance().SubmitAttentionDetail(stringWeekDay, textBoxContent.Text,
                    stringTime, textBoxDetail.Text, comboBoxSound.Text);
            }
            else
            {
                ControlClass.GetInstance().UpdateAttentionDetail(dataRow["Id"].ToString(), stringWeekDay,
                    textBoxContent.Text, stringTime, textBoxDetail.Text, comboBoxSound.Text);
            }

            ModelClass.GetInstance().IsDataChanged = true;
            Close();
        }

        #endregion
    }
}
