/*
 * Edits a name and a class through two static fields that act as the dialog's input and output.
 * The caller sets the fields, the constructor copies them into the text boxes, and OK writes the
 * boxes back. Because the fields are static, every instance shares them and they keep their last
 * values between dialogs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP552A
{
    /// <summary>
    /// 修改一个答题器的姓名和班级。确定时写回静态字段并返回OK，取消时不改动。
    /// </summary>
    public class Form_Config_name : System.Windows.Forms.Form
    {
        #region 引用变量
        public static string config_name = "";//姓名
        public static string config_cla = "";//班级
        private IContainer components = null;
        private Label lb_name;
        private TextBox tb_name;
        private Label lb_cla;
        private TextBox tb_cla;
        private Button 确定;
        private Button 取消;
        #endregion

        public Form_Config_name()
        {
            // The text boxes exist only after InitializeComponent has run, so they must be filled
            // after that call.
            InitializeComponent();
            tb_name.Text = config_name;
            tb_cla.Text = config_cla;
        }

        private void 确定_Click(object sender, EventArgs e)
        {
            config_name = tb_name.Text;
            config_cla = tb_cla.Text;
            // DialogResult is what ShowDialog returns to the caller. Enter and Esc also reach
            // these two handlers, through AcceptButton and CancelButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void 取消_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lb_name = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.lb_cla = new System.Windows.Forms.Label();
            this.tb_cla = new System.Windows.Forms.TextBox();
            this.确定 = new System.Windows.Forms.Button();
            this.取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(12, 18);
            this.lb_name.Name = "lb_name";
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "姓名";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(60, 15);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(180, 21);
            this.tb_name.TabIndex = 1;
            // 
            // lb_cla
            // 
            this.lb_cla.AutoSize = true;
            this.lb_cla.Location = new System.Drawing.Point(12, 48);
            this.lb_cla.Name = "lb_cla";
            this.lb_cla.TabIndex = 2;
            this.lb_cla.Text = "班级";
            // 
            // tb_cla
            // 
            this.tb_cla.Location = new System.Drawing.Point(60, 45);
            this.tb_cla.Name = "tb_cla";
            this.tb_cla.Size = new System.Drawing.Size(180, 21);
            this.tb_cla.TabIndex = 3;
            // 
            // 确定
            // 
            this.确定.Location = new System.Drawing.Point(84, 80);
            this.确定.Name = "确定";
            this.确定.Size = new System.Drawing.Size(75, 23);
            this.确定.TabIndex = 4;
            this.确定.Text = "确定";
            this.确定.UseVisualStyleBackColor = true;
            this.确定.Click += new System.EventHandler(this.确定_Click);
            // 
            // 取消
            // 
            this.取消.Location = new System.Drawing.Point(165, 80);
            this.取消.Name = "取消";
            this.取消.Size = new System.Drawing.Size(75, 23);
            this.取消.TabIndex = 5;
            this.取消.Text = "取消";
            this.取消.UseVisualStyleBackColor = true;
            this.取消.Click += new System.EventHandler(this.取消_Click);
            // 
            // Form_Config_name
            // 
            this.AcceptButton = this.确定;
            this.CancelButton = this.取消;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 114);
            this.Controls.Add(this.取消);
            this.Controls.Add(this.确定);
            this.Controls.Add(this.tb_cla);
            this.Controls.Add(this.lb_cla);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.lb_name);
            this.Name = "Form_Config_name";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_Config_name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
