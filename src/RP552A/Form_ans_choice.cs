/*
 * Shows a dialog of 16 checkboxes for choosing which question-type labels stay in
 * Class_rp552a_para.ans_type_list. On load it swaps in language-table captions when langu_flag is
 * 1, then ticks each box whose label is already in the shared list. OK clears that list and
 * re-adds one label per ticked box; Cancel leaves it untouched. The list is rebuilt only from
 * these boxes, so labels that init_para adds without a box here, such as led, review or numeric_s,
 * are dropped on OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP552A
{
    public partial class Form_ans : Form
    {
        public Form_ans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are replaced first, then each box is ticked if its label is in ans_type_list,
        /// so the dialog opens showing the current selection.
        /// </summary>
        private void Form_ans_Load(object sender, EventArgs e)
        {
            // Only when langu_flag is 1 are captions replaced; otherwise the designer's Chinese
            // texts stay. The title and buttons get fixed English text instead of language-table
            // strings.
            if (Class_rp552a_language.langu_flag == 1)
            {
                cb_单选题.Text = Class_rp552a_language.lan_tques_s_cn;
                cb_多选题.Text = Class_rp552a_language.lan_tques_m_cn;
                cb_判断题.Text = Class_rp552a_language.lan_tques_j_cn;
                cb_数字题.Text = Class_rp552a_language.lan_tques_d_cn;

                cb_通用题.Text = Class_rp552a_language.lan_tques_g_cn;
                cb_投票题.Text = Class_rp552a_language.lan_tques_v_cn;
                cb_评分题.Text = Class_rp552a_language.lan_tques_e_cn;
                cb_评分题2.Text = Class_rp552a_language.lan_tques_e2_cn;
                cb_通用题2.Text = Class_rp552a_language.lan_tques_g2_cn;
                cb_单选抢答题.Text = Class_rp552a_language.lan_tques_rs_cn;

                cb_多选抢答题.Text = Class_rp552a_language.lan_tques_rm_cn;
                cb_判断抢答题.Text = Class_rp552a_language.lan_tques_rj_cn;
                // The caption comes from lan_tques_gapF_cn, but the tick state and the OK handler
                // use lan_tques_completion_cn. The box's text and the list entry it controls
                // therefore come from different fields.
                cb_填空题.Text = Class_rp552a_language.lan_tques_gapF_cn;
                cb_问答题.Text = Class_rp552a_language.lan_tques_qa_cn;
                cb_综合题.Text = Class_rp552a_language.lan_tques_syn_cn;
                cb_投票题2.Text = Class_rp552a_language.lan_tques_v2_cn;

                this.Text = "Please select question type";
                取消.Text = "Cancel";
                确定.Text = "OK";
            }
            // Contains uses string equality, so a box is ticked only if the list holds exactly
            // that label's text. With init_para's defaults, the first seven boxes checked here and
            // the completion box start ticked.
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_s_cn))
            {
                cb_单选题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_m_cn))
            {
                cb_多选题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_j_cn))
            {
                cb_判断题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_d_cn))
            {
                cb_数字题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_g_cn))
            {
                cb_通用题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_v_cn))
            {
                cb_投票题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_e_cn))
            {
                cb_评分题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_e2_cn))
            {
                cb_评分题2.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_g2_cn))
            {
                cb_通用题2.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_rs_cn))
            {
                cb_单选抢答题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_rm_cn))
            {
                cb_多选抢答题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_rj_cn))
            {
                cb_判断抢答题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_completion_cn))
            {
                cb_填空题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_qa_cn))
            {
                cb_问答题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_syn_cn))
            {
                cb_综合题.Checked = true;
            }
            if (Class_rp552a_para.ans_type_list.Contains(Class_rp552a_language.lan_tques_v2_cn))
            {
                cb_投票题2.Checked = true;
            }
        }
        /// <summary>
        /// Closes without touching ans_type_list, so the previous selection stays in force.
        /// </summary>
        private void 取消_Click(object sender, EventArgs e)
        {
            
                this.Close();
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Labels are appended in the fixed order of these checks, not the order init_para used. If
        /// nothing is ticked, the list ends up empty.
        /// </summary>
        private void 确定_Click(object sender, EventArgs e)
        {
            {
                // Clearing first is what removes types the user unticked. It also drops labels
                // such as signin or numeric, which have no box here and cannot be re-added.
                Class_rp552a_para.ans_type_list.Clear();

                if (cb_单选题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_s_cn);
                }
                if (cb_多选题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_m_cn);
                }
                if (cb_判断题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_j_cn);
                }
                if (cb_数字题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_d_cn);
                }
                if (cb_通用题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_g_cn);
                }
                if (cb_投票题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_v_cn);
                }
                
                if (cb_评分题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_e_cn);
                }
                if (cb_评分题2.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_e2_cn);
                }
                if (cb_通用题2.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_g2_cn);
                }
                if (cb_单选抢答题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_rs_cn);
                }
                if (cb_多选抢答题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_rm_cn);
                }
                if (cb_判断抢答题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_rj_cn);
                }
                // Adds the completion label, matching how Form_ans_Load decides this box's tick
                // state.
                if (cb_填空题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_completion_cn);
                }
                if (cb_问答题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_qa_cn);
                }
                if (cb_综合题.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_syn_cn);
                }
                if (cb_投票题2.Checked)
                {
                    Class_rp552a_para.ans_type_list.Add(Class_rp552a_language.lan_tques_v2_cn);
                }
                
                // The shared list is updated before the dialog closes, so the new selection holds
                // whatever the caller does with DialogResult.
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
            
        }
    }
}
