/*
 * Lists one answer set in a read-only table. The static uid and ans fields, which the caller sets,
 * go into the label. Each entry of the list passed to the constructor becomes a row with type, id
 * and answer columns. Rows are added in the Load handler, so the table fills only when the form is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP552A
{
    /// <summary>
    /// 答题详情：显示一个答题器的uID和每道题的答案
    /// </summary>
    public class Form_ans_dis : System.Windows.Forms.Form
    {
        #region 引用变量
        public static string uid = "";//答题器uID
        public static string ans = "";//答案汇总
        private List<ans_str_t> ans_list;
        private IContainer components = null;
        private Label lb_uid;
        private ListView lv_ans;
        private ColumnHeader col_type;
        private ColumnHeader col_id;
        private ColumnHeader col_answer;
        private Button 确定;
        #endregion

        public Form_ans_dis(List<ans_str_t> ans_json)
        {
            // 还没有答题的答题器没有答案列表
            ans_list = ans_json ?? new List<ans_str_t>();
            InitializeComponent();
        }

        private void Form_ans_dis_Load(object sender, EventArgs e)
        {
            // The static fields are read at load time, so a caller can still change them after
            // constructing the form, up until it is shown.
            lb_uid.Text = "uID: " + uid + "    " + ans;
            foreach (ans_str_t item in ans_list)
            {
                var node = new ListViewItem(item.type);
                node.SubItems.Add(item.id);
                node.SubItems.Add(item.answer);
                lv_ans.Items.Add(node);
            }
        }

        private void 确定_Click(object sender, EventArgs e)
        {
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
            this.lb_uid = new System.Windows.Forms.Label();
            this.lv_ans = new System.Windows.Forms.ListView();
            this.col_type = new System.Windows.Forms.ColumnHeader();
            this.col_id = new System.Windows.Forms.ColumnHeader();
            this.col_answer = new System.Windows.Forms.ColumnHeader();
            this.确定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_uid
            // 
            this.lb_uid.AutoSize = true;
            this.lb_uid.Location = new System.Drawing.Point(12, 12);
            this.lb_uid.Name = "lb_uid";
            this.lb_uid.TabIndex = 0;
            // 
            // lv_ans
            // 
            this.lv_ans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_type,
            this.col_id,
            this.col_answer});
            this.lv_ans.FullRowSelect = true;
            this.lv_ans.GridLines = true;
            this.lv_ans.Location = new System.Drawing.Point(12, 36);
            this.lv_ans.Name = "lv_ans";
            this.lv_ans.Size = new System.Drawing.Size(360, 280);
            this.lv_ans.TabIndex = 1;
            this.lv_ans.View = System.Windows.Forms.View.Details;
            this.col_type.Text = "type";
            this.col_type.Width = 100;
            this.col_id.Text = "id";
            this.col_id.Width = 80;
            this.col_answer.Text = "answer";
            this.col_answer.Width = 160;
            // 
            // 确定
            // 
            this.确定.Location = new System.Drawing.Point(297, 326);
            this.确定.Name = "确定";
            this.确定.Size = new System.Drawing.Size(75, 23);
            this.确定.TabIndex = 2;
            this.确定.Text = "OK";
            this.确定.UseVisualStyleBackColor = true;
            this.确定.Click += new System.EventHandler(this.确定_Click);
            // 
            // Form_ans_dis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.确定);
            this.Controls.Add(this.lv_ans);
            this.Controls.Add(this.lb_uid);
            this.Name = "Form_ans_dis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_ans_dis";
            this.Load += new System.EventHandler(this.Form_ans_dis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
