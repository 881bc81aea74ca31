/*
 * Shows a firmware download progress dialog. Shared static fields carry transfer progress into the
 * form and carry the have_display flag out. A 200 ms timer redraws the bar from offset and f_size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace DTQ_USB_HID_CLI.RP552A
{
    public class Form_update_fw:System.Windows.Forms.Form
    {
        #region 引用变量
        /// <summary>
        /// These fields are static, so every instance of the form reads the same values.
        /// </summary>
        public static uint f_size;//文件大小 
        public static uint offset;//偏移量
        public static uint buf_len;//每次发送量
        /// <summary>
        /// Set true when the window loads and false when it closes, by Cancel or otherwise, so
        /// another thread can poll it to stop the transfer.
        /// </summary>
        public static bool have_display = false;//对话框消失，就取消传输
        private IContainer components;
        private ProgressBar progressBar1;
        private Label label1;
        private Button 取消;
        private System.Windows.Forms.Timer timer1;
        #endregion

        public Form_update_fw()
        {
            InitializeComponent();
        }

        private void Form_update_fw_Load(object sender, EventArgs e)
        {
            have_display = true;
            // f_size must be nonzero before the window loads; unsigned division by zero throws
            // here. The bar runs from 0 to 100, so the share is taken as a percentage.
            progressBar1.Value = Convert.ToInt32((offset) * 100 / (f_size));
        }

        /// <summary>
        /// Clears the flag before closing. FormClosed clears it again, so every closing path leaves
        /// it false.
        /// </summary>
        private void 取消_Click(object sender, EventArgs e)
        {
            have_display = false;
            this.Close();
        }

        private void Form_update_fw_FormClosed(object sender, FormClosedEventArgs e)
        {
            have_display = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The product is computed in uint: offset 512 of f_size 2048 gives 51200 / 2048 = 25.
            // Once offset exceeds f_size, the result is over 100 and setting Value throws.
            progressBar1.Value = Convert.ToInt32((offset) * 100 / (f_size));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The timer is enabled here and owned by components, so Dispose also stops and disposes
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.取消 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(95, 29);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(394, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "代码下载进度";
            // 
            // 取消
            // 
            this.取消.Location = new System.Drawing.Point(434, 67);
            this.取消.Name = "取消";
            this.取消.Size = new System.Drawing.Size(75, 23);
            this.取消.TabIndex = 2;
            this.取消.Text = "取消";
            this.取消.UseVisualStyleBackColor = true;
            this.取消.Click += new System.EventHandler(this.取消_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_update_fw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 104);
            this.Controls.Add(this.取消);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Name = "Form_update_fw";
            this.Text = "Form_update_fw";
            this.Load += new System.EventHandler(this.Form_update_fw_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_update_fw_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
