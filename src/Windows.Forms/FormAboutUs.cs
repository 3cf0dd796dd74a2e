/*
 * Shows a fixed-size "about" dialog with the program name, the running assembly's version and one
 * OK button. The constructor builds the whole form itself: it creates the three controls, sizes
 * and places them, adds them to the form, and sets the dialog style. Only once all that is done
 * does it apply the current skin through the shared ControlClass instance.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsForm
{
    /// <summary>
    /// 关于 的 页面
    /// </summary>
    public class FormAboutUs : Form
    {
        #region 字段

        private Label labelName;
        private Label labelVersion;
        private Button buttonClose;

        #endregion

        #region FormAboutUs() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormAboutUs()
        {
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.buttonClose = new Button();

            this.labelName.Location = new System.Drawing.Point(20, 20);
            this.labelName.Size = new System.Drawing.Size(240, 20);
            this.labelName.Text = "TimerWindow 定时提醒";
            this.labelVersion.Location = new System.Drawing.Point(20, 48);
            this.labelVersion.Size = new System.Drawing.Size(240, 20);
            this.labelVersion.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version;
            // With DialogResult set, a click closes a form opened by ShowDialog and returns OK, so
            // no Click handler is needed.
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(180, 80);
            this.buttonClose.Size = new System.Drawing.Size(80, 30);
            this.buttonClose.Text = "确定";

            // One button is both AcceptButton and CancelButton, so Enter and Esc each close the
            // dialog the same way.
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(280, 125);
            this.Controls.AddRange(new Control[] { this.labelName, this.labelVersion, this.buttonClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";

            //设置窗体的皮肤
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
        }

        #endregion
    }
}
