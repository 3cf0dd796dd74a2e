/*
 * Reminder pop-up that stays on top of other windows for a reminder that has come due. Its
 * constructor applies the current skin through ControlClass and then fills the controls from the
 * first row of ModelClass.AttentionTable, so LoadCurrentAttentionDetail must have run before the
 * form is created. If that row names an existing sound file, the sound plays in a loop. Switching
 * off stores 关闭 as the reminder's time, and snoozing hands the shown time back to ControlClass to
 * be moved forward by the configured minutes. Either way the form closes, and FormClosed stops and
 * disposes the player.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Data;

namespace WindowsForm
{
    /// <summary>
    /// 显示相关关注 的 页面
    /// </summary>
    public class FormTimerWindowView : Form
    {
        #region 字段

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is the form's CancelButton, so pressing Esc also runs its click handler and
        /// switches the reminder off.
        /// </summary>
        private Button button2;
       
        /// <summary>
        /// This is the form's AcceptButton, so pressing Enter runs the snooze handler.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Shows AttentionContent, followed on a new line by AttentionDetail when that is not
        /// empty.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// Sits beside the 当前时间 label but is filled with the row's CreateTime.
        /// </summary>
        private TextBox textBox3;
        private Label label3;
        private Label label1;
        private Label label2;
      
        /// <summary>
        /// Holds the row's AttentionTime. button1 passes this text back as the base for the snooze,
        /// so it must keep the stored time format.
        /// </summary>
        private Label label4;

        /// <summary>
        /// 当前的关注项的编号
        /// </summary>
        private string CurrentAttentionId = null;

        /// <summary>
        /// 音频的播放器
        /// </summary>
        private SoundPlayer memberSoundPlayer = null;

        #endregion

        #region Dispose() [确保所有的资源被合理的释放] 

        /// <summary>
        /// 确保所有的资源被合理的释放
        /// </summary>
        /// <param name="disposing">当前资源是否要被释放</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region InitializeComponent() [GUI设计器产生的方法，不可修改代码]

        /// <summary>
        /// GUI设计器产生的方法，不可修改代码
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTimerWindowView));
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(264, 530);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 30);
            this.button2.TabIndex = 13;
            this.button2.Text = "关闭提醒";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(146, 530);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 14;
            this.button1.Text = "5分钟后再提醒";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(67, 78);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(455, 446);
            this.textBox1.TabIndex = 12;
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3.Location = new System.Drawing.Point(78, 7);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(444, 18);
            this.textBox3.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(8, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "提示内容";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 7;
            this.label1.Text = "提示时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "当前时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(78, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "label_time";
            // 
            // FormTimerWindowView
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(534, 572);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimerWindowView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关注提醒页";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTimerWindowView_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 

        #region FormTimerWindowView() 构造函数方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormTimerWindowView()
        {
            // InitializeComponent must run first because the skin is applied to the built controls
            // and BindDataConetnt writes into textBox1, textBox3 and label4.
            InitializeComponent();

            //设置窗体的皮肤
            SetCurrentFormSkin();

            //绑定关注项的数据
            BindDataConetnt();
        }

        #endregion

        #region SetCurrentFormSkin() 方法 [设置当前窗体的皮肤] 

        /// <summary>
        /// 设置当前窗体的皮肤
        /// </summary>
        private void SetCurrentFormSkin()
        {
            // Relies on ModelClass.StringSkinPath having been set earlier and uses the
            // one-argument overload, which adds the form without removing it first.
            ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
        }

        #endregion

        #region BindDataConetnt() [绑定当前关注的数据信息] 

        /// <summary>
        /// 绑定当前关注的数据信息
        /// </summary>
        private void BindDataConetnt()
        {
            if (ModelClass.GetInstance().AttentionTable != null)
            {
                DataTable attentionTable = ModelClass.GetInstance().AttentionTable;
                // Only row 0 is shown; any further rows matched for the same time are not read by
                // this form.
                if (attentionTable.Rows.Count > 0)
                {
                    CurrentAttentionId = attentionTable.Rows[0]["Id"].ToString();
                    textBox1.Text = attentionTable.Rows[0]["AttentionContent"].ToString();
                    label4.Text = attentionTable.Rows[0]["AttentionTime"].ToString();
                    if (attentionTable.Rows[0]["AttentionDetail"].ToString() != "")
                    {
                        textBox1.Text += Environment.NewLine + attentionTable.Rows[0]["AttentionDetail"].ToString();
                    }
                    textBox3.Text = attentionTable.Rows[0]["CreateTime"].ToString();
                    // The sound is skipped when the column is empty or holds the literal prompt
                    // text 请选择相应的铃声文件.
                    if (attentionTable.Rows[0]
                        ["AttentionSoundFile"].ToString() != "" &&
                        attentionTable.Rows[0]
                        ["AttentionSoundFile"].ToString() != "请选择相应的铃声文件")
                    {
                        // Sound files are looked up under Sound\Notify in the startup directory,
                        // and a missing file means the reminder shows without sound.
                        string stringFullPath = String.Format(@"{0}\Sound\Notify\{1}",
                            Application.StartupPath, attentionTable.Rows[0]["AttentionSoundFile"]);
                        if (System.IO.File.Exists(stringFullPath))
                        {
                            if (memberSoundPlayer == null)
                            {
                                memberSoundPlayer = new SoundPlayer();
                            }
                            else
                            {
                                memberSoundPlayer.Stop();
                            }
                            memberSoundPlayer.SoundLocation = stringFullPath;
                            // PlayLooping repeats until Stop, which the FormClosed handler calls.
                            memberSoundPlayer.PlayLooping();
                        }
                    }
                }
            }
        }

        #endregion

        #region button2_Click() [事件处理方法，关闭提示] 

        /// <summary>
        /// 事件处理方法 - 关闭提示
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // With no bound row there is nothing to update, so the form just closes.
            if (CurrentAttentionId != null && CurrentAttentionId.Trim() != "")
            {
                ControlClass.GetInstance().UpdateCurrentAttentionDetail(CurrentAttentionId, "");
            }

            // Close raises FormClosed, which stops the looping sound.
            Close();
        }

        #endregion

        #region button1_Click() [事件处理方法，五分钟后再次提醒] 

        /// <summary>
        /// 事件处理方法 - 五分钟后再次提醒
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (CurrentAttentionId != null && CurrentAttentionId.Trim() != "")
            {
                // Snooze uses the time shown in label4, not the clock, so the new time is the
                // reminder's own time plus the configured minutes.
                ControlClass.GetInstance().UpdateCurrentAttentionDetail(CurrentAttentionId, label4.Text);
            }

            Close();
        }

        #endregion

        #region FormTimerWindowView_FormClosed() [事件处理方法，关闭当前窗体] 

        /// <summary>
        /// 事件处理方法 - 关闭当前窗体
        /// </summary>
        private void FormTimerWindowView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The player exists only when BindDataConetnt found the sound file.
            if (memberSoundPlayer != null)
            {
                memberSoundPlayer.Stop();
                memberSoundPlayer.Dispose(); //释放载入的音频数据
            }
        }

        #endregion
    }
}
