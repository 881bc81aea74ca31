namespace DTQ_USB_HID_CLI.RP552A
{
    partial class Form_ans
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox cb_单选题;
        private System.Windows.Forms.CheckBox cb_多选题;
        private System.Windows.Forms.CheckBox cb_判断题;
        private System.Windows.Forms.CheckBox cb_数字题;
        private System.Windows.Forms.CheckBox cb_投票题;
        private System.Windows.Forms.CheckBox cb_评分题;
        private System.Windows.Forms.CheckBox cb_评分题2;
        private System.Windows.Forms.CheckBox cb_问答题;
        private System.Windows.Forms.CheckBox cb_综合题;
        private System.Windows.Forms.CheckBox cb_投票题2;
        private System.Windows.Forms.CheckBox cb_填空题;
        private System.Windows.Forms.Button 确定;
        private System.Windows.Forms.Button 取消;
        private System.Windows.Forms.CheckBox cb_通用题;
        private System.Windows.Forms.CheckBox cb_通用题2;
        private System.Windows.Forms.CheckBox cb_判断抢答题;
        private System.Windows.Forms.CheckBox cb_多选抢答题;
        private System.Windows.Forms.CheckBox cb_单选抢答题;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_单选题 = new System.Windows.Forms.CheckBox();
            this.cb_多选题 = new System.Windows.Forms.CheckBox();
            this.cb_判断题 = new System.Windows.Forms.CheckBox();
            this.cb_数字题 = new System.Windows.Forms.CheckBox();
            this.cb_投票题 = new System.Windows.Forms.CheckBox();
            this.cb_评分题 = new System.Windows.Forms.CheckBox();
            this.cb_评分题2 = new System.Windows.Forms.CheckBox();
            this.cb_问答题 = new System.Windows.Forms.CheckBox();
            this.cb_综合题 = new System.Windows.Forms.CheckBox();
            this.cb_投票题2 = new System.Windows.Forms.CheckBox();
            this.cb_填空题 = new System.Windows.Forms.CheckBox();
            this.确定 = new System.Windows.Forms.Button();
            this.取消 = new System.Windows.Forms.Button();
            this.cb_通用题 = new System.Windows.Forms.CheckBox();
            this.cb_通用题2 = new System.Windows.Forms.CheckBox();
            this.cb_判断抢答题 = new System.Windows.Forms.CheckBox();
            this.cb_多选抢答题 = new System.Windows.Forms.CheckBox();
            this.cb_单选抢答题 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cb_单选题
            // 
            this.cb_单选题.AutoSize = true;
            this.cb_单选题.Location = new System.Drawing.Point(65, 40);
            this.cb_单选题.Name = "cb_单选题";
            this.cb_单选题.Size = new System.Drawing.Size(60, 16);
            this.cb_单选题.TabIndex = 0;
            this.cb_单选题.Text = "单选题";
            this.cb_单选题.UseVisualStyleBackColor = true;
            // 
            // cb_多选题
            // 
            this.cb_多选题.AutoSize = true;
            this.cb_多选题.Location = new System.Drawing.Point(65, 70);
            this.cb_多选题.Name = "cb_多选题";
            this.cb_多选题.Size = new System.Drawing.Size(60, 16);
            this.cb_多选题.TabIndex = 1;
            this.cb_多选题.Text = "多选题";
            this.cb_多选题.UseVisualStyleBackColor = true;
            // 
            // cb_判断题
            // 
            this.cb_判断题.AutoSize = true;
            this.cb_判断题.Location = new System.Drawing.Point(65, 100);
            this.cb_判断题.Name = "cb_判断题";
            this.cb_判断题.Size = new System.Drawing.Size(60, 16);
            this.cb_判断题.TabIndex = 2;
            this.cb_判断题.Text = "判断题";
            this.cb_判断题.UseVisualStyleBackColor = true;
            // 
            // cb_数字题
            // 
            this.cb_数字题.AutoSize = true;
            this.cb_数字题.Location = new System.Drawing.Point(65, 130);
            this.cb_数字题.Name = "cb_数字题";
            this.cb_数字题.Size = new System.Drawing.Size(60, 16);
            this.cb_数字题.TabIndex = 3;
            this.cb_数字题.Text = "数字题";
            this.cb_数字题.UseVisualStyleBackColor = true;
            // 
            // cb_投票题
            // 
            this.cb_投票题.AutoSize = true;
            this.cb_投票题.Location = new System.Drawing.Point(65, 190);
            this.cb_投票题.Name = "cb_投票题";
            this.cb_投票题.Size = new System.Drawing.Size(60, 16);
            this.cb_投票题.TabIndex = 4;
            this.cb_投票题.Text = "投票题";
            this.cb_投票题.UseVisualStyleBackColor = true;
            // 
            // cb_评分题
            // 
            this.cb_评分题.AutoSize = true;
            this.cb_评分题.Location = new System.Drawing.Point(65, 220);
            this.cb_评分题.Name = "cb_评分题";
            this.cb_评分题.Size = new System.Drawing.Size(60, 16);
            this.cb_评分题.TabIndex = 5;
            this.cb_评分题.Text = "评分题";
            this.cb_评分题.UseVisualStyleBackColor = true;
            // 
            // cb_评分题2
            // 
            this.cb_评分题2.AutoSize = true;
            this.cb_评分题2.Location = new System.Drawing.Point(65, 250);
            this.cb_评分题2.Name = "cb_评分题2";
            this.cb_评分题2.Size = new System.Drawing.Size(66, 16);
            this.cb_评分题2.TabIndex = 6;
            this.cb_评分题2.Text = "评分题2";
            this.cb_评分题2.UseVisualStyleBackColor = true;
            // 
            // cb_问答题
            // 
            this.cb_问答题.AutoSize = true;
            this.cb_问答题.Location = new System.Drawing.Point(192, 164);
            this.cb_问答题.Name = "cb_问答题";
            this.cb_问答题.Size = new System.Drawing.Size(60, 16);
            this.cb_问答题.TabIndex = 7;
            this.cb_问答题.Text = "问答题";
            this.cb_问答题.UseVisualStyleBackColor = true;
            // 
            // cb_综合题
            // 
            this.cb_综合题.AutoSize = true;
            this.cb_综合题.Location = new System.Drawing.Point(192, 192);
            this.cb_综合题.Name = "cb_综合题";
            this.cb_综合题.Size = new System.Drawing.Size(60, 16);
            this.cb_综合题.TabIndex = 8;
            this.cb_综合题.Text = "综合题";
            this.cb_综合题.UseVisualStyleBackColor = true;
            // 
            // cb_投票题2
            // 
            this.cb_投票题2.AutoSize = true;
            this.cb_投票题2.Location = new System.Drawing.Point(192, 220);
            this.cb_投票题2.Name = "cb_投票题2";
            this.cb_投票题2.Size = new System.Drawing.Size(66, 16);
            this.cb_投票题2.TabIndex = 9;
            this.cb_投票题2.Text = "投票题2";
            this.cb_投票题2.UseVisualStyleBackColor = true;
            // 
            // cb_填空题
            // 
            this.cb_填空题.AutoSize = true;
            this.cb_填空题.Location = new System.Drawing.Point(192, 136);
            this.cb_填空题.Name = "cb_填空题";
            this.cb_填空题.Size = new System.Drawing.Size(60, 16);
            this.cb_填空题.TabIndex = 10;
            this.cb_填空题.Text = "填空题";
            this.cb_填空题.UseVisualStyleBackColor = true;
            // 
            // 确定
            // 
            this.确定.Location = new System.Drawing.Point(230, 361);
            this.确定.Name = "确定";
            this.确定.Size = new System.Drawing.Size(75, 23);
            this.确定.TabIndex = 11;
            this.确定.Text = "确定";
            this.确定.UseVisualStyleBackColor = true;
            this.确定.Click += new System.EventHandler(this.确定_Click);
            // 
            // 取消
            // 
            this.取消.Location = new System.Drawing.Point(139, 361);
            this.取消.Name = "取消";
            this.取消.Size = new System.Drawing.Size(75, 23);
            this.取消.TabIndex = 12;
            this.取消.Text = "取消";
            this.取消.UseVisualStyleBackColor = true;
            this.取消.Click += new System.EventHandler(this.取消_Click);
            // 
            // cb_通用题
            // 
            this.cb_通用题.AutoSize = true;
            this.cb_通用题.Location = new System.Drawing.Point(65, 160);
            this.cb_通用题.Name = "cb_通用题";
            this.cb_通用题.Size = new System.Drawing.Size(60, 16);
            this.cb_通用题.TabIndex = 13;
            this.cb_通用题.Text = "通用题";
            this.cb_通用题.UseVisualStyleBackColor = true;
            // 
            // cb_通用题2
            // 
            this.cb_通用题2.AutoSize = true;
            this.cb_通用题2.Location = new System.Drawing.Point(65, 280);
            this.cb_通用题2.Name = "cb_通用题2";
            this.cb_通用题2.Size = new System.Drawing.Size(66, 16);
            this.cb_通用题2.TabIndex = 14;
            this.cb_通用题2.Text = "通用题2";
            this.cb_通用题2.UseVisualStyleBackColor = true;
            // 
            // cb_判断抢答题
            // 
            this.cb_判断抢答题.AutoSize = true;
            this.cb_判断抢答题.Location = new System.Drawing.Point(192, 100);
            this.cb_判断抢答题.Name = "cb_判断抢答题";
            this.cb_判断抢答题.Size = new System.Drawing.Size(84, 16);
            this.cb_判断抢答题.TabIndex = 17;
            this.cb_判断抢答题.Text = "判断抢答题";
            this.cb_判断抢答题.UseVisualStyleBackColor = true;
            // 
            // cb_多选抢答题
            // 
            this.cb_多选抢答题.AutoSize = true;
            this.cb_多选抢答题.Location = new System.Drawing.Point(192, 70);
            this.cb_多选抢答题.Name = "cb_多选抢答题";
            this.cb_多选抢答题.Size = new System.Drawing.Size(84, 16);
            this.cb_多选抢答题.TabIndex = 16;
            this.cb_多选抢答题.Text = "多选抢答题";
            this.cb_多选抢答题.UseVisualStyleBackColor = true;
            // 
            // cb_单选抢答题
            // 
            this.cb_单选抢答题.AutoSize = true;
            this.cb_单选抢答题.Location = new System.Drawing.Point(192, 40);
            this.cb_单选抢答题.Name = "cb_单选抢答题";
            this.cb_单选抢答题.Size = new System.Drawing.Size(84, 16);
            this.cb_单选抢答题.TabIndex = 15;
            this.cb_单选抢答题.Text = "单选抢答题";
            this.cb_单选抢答题.UseVisualStyleBackColor = true;
            // 
            // Form_ans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 415);
            this.Controls.Add(this.cb_判断抢答题);
            this.Controls.Add(this.cb_多选抢答题);
            this.Controls.Add(this.cb_单选抢答题);
            this.Controls.Add(this.cb_通用题2);
            this.Controls.Add(this.cb_通用题);
            this.Controls.Add(this.取消);
            this.Controls.Add(this.确定);
            this.Controls.Add(this.cb_填空题);
            this.Controls.Add(this.cb_投票题2);
            this.Controls.Add(this.cb_综合题);
            this.Controls.Add(this.cb_问答题);
            this.Controls.Add(this.cb_评分题2);
            this.Controls.Add(this.cb_评分题);
            this.Controls.Add(this.cb_投票题);
            this.Controls.Add(this.cb_数字题);
            this.Controls.Add(this.cb_判断题);
            this.Controls.Add(this.cb_多选题);
            this.Controls.Add(this.cb_单选题);
            this.Name = "Form_ans";
            this.Text = "请选择支持的题型";
            this.Load += new System.EventHandler(this.Form_ans_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
