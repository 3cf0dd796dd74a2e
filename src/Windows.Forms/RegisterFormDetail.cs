/*
 * Lets the user register this machine with a registration code. The read-only box shows the serial
 * number from Command.GetSerialNumber. The Register button checks the typed code against a value
 * derived from that serial. On a match, it hands the code to ControlClass for storage, marks the
 * shared ModelClass data as changed and closes the form. Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace WindowsForm
{
    /// <summary>
    /// 系统注册 的 页面
    /// </summary>
    public class RegisterFormDetail : Form
    {
        #region 字段

        private Label labelSerialNumber;
        private TextBox textBoxSerialNumber;
        private Label labelRegisterCode;
        private TextBox textBoxRegisterCode;
        private Button buttonRegister;
        private Button buttonCancel;

        #endregion

        #region InitializeComponent() [初始化窗体的控件]

        /// <summary>
        /// 初始化窗体的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSerialNumber = new Label();
            this.textBoxSerialNumber = new TextBox();
            this.labelRegisterCode = new Label();
            this.textBoxRegisterCode = new TextBox();
            this.buttonRegister = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelSerialNumber.Location = new System.Drawing.Point(12, 18);
            this.labelSerialNumber.Size = new System.Drawing.Size(80, 20);
            this.labelSerialNumber.Text = "本机序列号";
            this.textBoxSerialNumber.Location = new System.Drawing.Point(95, 15);
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(280, 21);

            this.labelRegisterCode.Location = new System.Drawing.Point(12, 53);
            this.labelRegisterCode.Size = new System.Drawing.Size(80, 20);
            this.labelRegisterCode.Text = "注册码";
            this.textBoxRegisterCode.Location = new System.Drawing.Point(95, 50);
            this.textBoxRegisterCode.Size = new System.Drawing.Size(280, 21);

            this.buttonRegister.Location = new System.Drawing.Point(195, 90);
            this.buttonRegister.Size = new System.Drawing.Size(80, 30);
            this.buttonRegister.Text = "注册";
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(295, 90);
            this.buttonCancel.Size = new System.Drawing.Size(80, 30);
            this.buttonCancel.Text = "取消";

            this.AcceptButton = this.buttonRegister;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(390, 135);
            this.Controls.AddRange(new Control[] { this.labelSerialNumber, this.textBoxSerialNumber,
                this.labelRegisterCode, this.textBoxRegisterCode, this.buttonRegister, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterFormDetail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统注册";
            this.ResumeLayout(false);
        }

        #endregion

        #region RegisterFormDetail() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public RegisterFormDetail()
        {
            // Controls must exist before the skin is applied and before the serial box is filled
            // below.
            InitializeComponent();

            //设置窗体的皮肤
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);

            textBoxSerialNumber.Text = new Command().GetSerialNumber();
        }

        #endregion

        #region buttonRegister_Click() [事件处理方法，注册系统]

        /// <summary>
        /// 事件处理方法 - 注册系统
        /// </summary>
        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // Trimming makes a code of only spaces count as empty.
            string stringRegisterCode = textBoxRegisterCode.Text.Trim();
            if (stringRegisterCode == "")
            {
                MessageBox.Show("请输入注册码。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //UpdateRegisterSerialNumberDetail 为这样的注册码记下注册方法 3，
            //启动时 FormTimerWindow.AnalyzeLicenseTimerDetail 将方法 3 的字符串插在序列号的最后两位之前与之比较
            string stringSerialNumber = textBoxSerialNumber.Text;
            // The expected code is the serial with the fixed literal inserted before its last two
            // characters: for serial ABCDEF it is ABCD, then the literal, then EF.
            if (stringRegisterCode != stringSerialNumber.Substring(0, stringSerialNumber.Length - 2) +
                "1d913d0945" + stringSerialNumber.Substring(stringSerialNumber.Length - 2, 2))
            {
                MessageBox.Show("注册码错误，请重新输入。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ControlClass.GetInstance().UpdateRegisterSerialNumberDetail(stringRegisterCode);
            // Flags the model as changed once the new code has been stored.
            ModelClass.GetInstance().IsDataChanged = true;
            MessageBox.Show("注册成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        #endregion
    }
}
