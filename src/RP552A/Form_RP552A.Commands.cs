/*
 * Handles the form's command events: a timer that copies the shared wireless-upgrade device list
 * into the shared table behind the device grid, tab and language switching, and buttons that pass
 * text-box contents to Class_rp552a_func commands. The attendance and auto-answer buttons use
 * their own caption text as on/off state. Auto-answer works through timer_auto_answer, whose
 * interval is read again from num_timer on each start and each tick. Most command handlers discard
 * any exception thrown by the command call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP552A
{
    public partial class Form_RP552A : Form
    {
        /// <summary>
        /// Does work only after wxsj_updata_ui has been set, and clears it at once so a later
        /// change is picked up on a later tick. i is the zero-based row index and j the one-based
        /// display number; they advance together, one per device in wxsj_dtqlist.
        /// </summary>
        private void timer_wxsj_update_ui_Tick(object sender, EventArgs e)
        {
            if (Class_rp552a_para.wxsj_updata_ui)
            {
                Class_rp552a_para.wxsj_updata_ui = false;
                int i = 0;
                int j = 1;
                foreach (DTQlist dtq in Class_rp552a_para.wxsj_dtqlist)
                {
                    // If the table has fewer rows than j, a row is appended; otherwise row i is
                    // updated in place. Example: with 3 rows and 5 devices, devices 4 and 5 get
                    // new rows. If the list shrinks, the extra rows are left as they are.
                    if (Class_rp552a_para.wxsj_dtq_dt.Rows.Count < j)
                    {
                        var rows = Class_rp552a_para.wxsj_dtq_dt.NewRow();
                        rows["index"] = j;
                        rows["col_Index"] = j;
                        // Pads the UID to ten characters with leading zeros, e.g. "1234" becomes
                        // "0000001234".
                        rows["coluid"] = dtq.uid.PadLeft(10, '0');
                        rows["colpackcnt"] = dtq.pack_size.ToString();
                        rows["colpacknum"] = dtq.pack_num.ToString();                       
                        // A zero pack_size would divide by zero, so it shows 0% instead.
                        if (dtq.pack_size == 0)
                        {
                            rows["colprecent"] = "0%";
                            rows["colstatus"] = 0;
                        }
                        else
                        {
                            // Integer division truncates: pack_num 7 and pack_size 9 give 700 / 9
                            // = 77, so "77%". colprecent holds the text and colstatus the number.
                            rows["colprecent"] = (dtq.pack_num * 100 / dtq.pack_size).ToString() + "%";
                            rows["colstatus"] = dtq.pack_num * 100 / dtq.pack_size;
                        }
                        Class_rp552a_para.wxsj_dtq_dt.Rows.Add(rows);
                        // Reads grid row i straight after adding to the table, so the grid must
                        // already show the new row at the same index, or the indexer throws. The
                        // progress cell's text takes the device status string.
                        DataGridViewProgressCell cell = (DataGridViewProgressCell)dgvDevTree.Rows[i].Cells["colstatusx"];
                        cell.text = dtq.status;
                    }
                    else
                    {
                        // Each field below is written only when its stored text differs from the
                        // device value. The percentage and the status text are rewritten on every
                        // pass.
                        if (Convert.ToInt32(Class_rp552a_para.wxsj_dtq_dt.Rows[i]["col_Index"]) !=j)
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["col_Index"] = j;
                        }
                        if (Class_rp552a_para.wxsj_dtq_dt.Rows[i]["coluid"].ToString() != dtq.uid.PadLeft(10, '0'))
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["coluid"] = dtq.uid.PadLeft(10, '0');//更新UID
                        }
                        if(Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colpackcnt"].ToString() != dtq.pack_size.ToString())
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colpackcnt"] = dtq.pack_size.ToString();//更新进度                           
                        }
                        if (Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colpacknum"].ToString() != dtq.pack_num.ToString())
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colpacknum"] = dtq.pack_num.ToString();//更新进度                           
                        }                        
                        if(dtq.pack_size == 0)
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colprecent"] = "0%";
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colstatus"] = 0;
                        }
                        else
                        {
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colprecent"] = (dtq.pack_num * 100 / dtq.pack_size).ToString() + "%";
                            Class_rp552a_para.wxsj_dtq_dt.Rows[i]["colstatus"] = dtq.pack_num * 100 /dtq.pack_size;
                        }
                        DataGridViewProgressCell cell = (DataGridViewProgressCell)dgvDevTree.Rows[i].Cells["colstatusx"];
                        cell.text = dtq.status;
                    }
                    j++;
                    i++;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the tab by its Name. The wireless-upgrade tab forces tabControl2 to page 1
            // and hides the firmware path, add, upgrade and progress controls.
            if (tabControl1.SelectedTab.Name == "tab_无线升级")
            {
                if (tabControl2.SelectedIndex != 1)
                {
                    tabControl2.SelectedIndex = 1;
                }
                
                tb_code_path.Visible = false;
                添加固件.Visible = false;
                升级程序.Visible = false;
                pgb_dfu.Visible = false;
            }
            else
            {
                // Any other tab moves tabControl2 off page 1 back to page 0 and shows those
                // controls again.
                if (tabControl2.SelectedIndex == 1)
                {
                    tabControl2.SelectedIndex = 0;
                }
                tb_code_path.Visible = true;
                添加固件.Visible = true;
                升级程序.Visible = true;
                pgb_dfu.Visible = true;
            }
        }

        private void 中文ChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_rp552a_language.change_to_cn();
            change_language();
            // Stores the choice as 0 for Chinese, through the RP554 default-settings writer.
            DTQ_USB_HID_CLI.RP554.default_setting_para.default_setting_writelanguage(0);
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_rp552a_language.change_to_en();
            change_language();
            // Stores the choice as 1 for English.
            DTQ_USB_HID_CLI.RP554.default_setting_para.default_setting_writelanguage(1);
        }

        private void 启动考勤_Click(object sender, EventArgs e)
        {
            // The caption is the state. Only the exact start text counts as stopped, and any other
            // caption is treated as running and leads to a stop command.
            if (启动考勤.Text == Class_rp552a_language.lan_startattend_cn)
            {
                // tb_attend_time must hold an integer. On other text nothing is sent and the
                // caption stays, so it still matches the device.
                int time;
                if (!int.TryParse(tb_attend_time.Text, out time))
                    return;
                启动考勤.Text = Class_rp552a_language.lan_stopattend_cn;
                Class_rp552a_func.Cmd_attend_start(time);
            }
            else
            {
                启动考勤.Text = Class_rp552a_language.lan_startattend_cn;
                Class_rp552a_func.Cmd_attend_stop();
            }
        }

        private void attendanceSheet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void 发送_Click(object sender, EventArgs e)
        {
            string msg = rich_comm.Text;
            // Adds a single newline only when one is missing, e.g. "abc" becomes "abc\n", and then
            // converts the text with StringToUnicode before sending.
            if (msg.EndsWith("\n") == false)
            {
                msg = msg + "\n";
            }

            Class_socket_msg.SendMsg(DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.StringToUnicode(msg));
        }

        private void 启动自动循环答题_Click(object sender, EventArgs e)
        {
            // Starting resets the count, stops any current answering through 停止答题_Click, and sets
            // is_auto_answer before the first batch goes out through 发送多题_Click.
            if (启动自动循环答题.Text == Class_rp552a_language.lan_ans_startloop_cn)
            {
                auto_answer_count = 0;
                tb_auto_count.Text = auto_answer_count.ToString();
                启动自动循环答题.Text = Class_rp552a_language.lan_ans_stoploop_cn;
                cb_auto_ans.Checked = true;
                停止答题_Click(sender, e);
                is_auto_answer = true;
                发送多题_Click(sender, e);
                // num_timer is in seconds: a value of 5 gives 5000 ms.
                timer_auto_answer.Interval = (int)num_timer.Value*1000;
                timer_auto_answer.Enabled = true;
            }
            else
            {
                启动自动循环答题.Text = Class_rp552a_language.lan_ans_startloop_cn;
                cb_auto_ans.Checked = false;
                停止答题_Click(sender, e);
                timer_auto_answer.Enabled = false;
                is_auto_answer = false;
            }
        }

        private void timer_auto_answer_Tick(object sender, EventArgs e)
        {
            // Each tick counts one round, logs it together with the shared answers_count, and
            // sends the next batch.
            auto_answer_count++;
            tb_auto_count.Text = auto_answer_count.ToString();
            addTextToStatusWnd("次数:" + auto_answer_count.ToString() + ";有效答题器:" + Form_RP552A.answers_count.ToString() + "\r\n");
            cb_auto_ans.Checked = true;
            发送多题_Click(sender, e);
            // Reading the interval again on each tick lets a changed num_timer value take effect
            // from the next round.
            timer_auto_answer.Interval = (int)num_timer.Value * 1000;
        }

        private void num_timer_ValueChanged(object sender, EventArgs e)
        {

        }

        private void 清空答案数量_Click(object sender, EventArgs e)
        {
            // Clears the static answer tally and UID list that the status log reports.
            Form_RP552A.answers_count = 0;
            Form_RP552A.answers_uidlist.Clear();
        }

        private void 收取答案_Click(object sender, EventArgs e)
        {
            DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_homework_update_start(128);
        }

        private void 设置学校信息_Click(object sender, EventArgs e)
        {
            // An exception from the command is discarded without notice. The same pattern follows
            // in the handlers below.
            try
            {
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_set_school_info(tb_school_info.Text, tb_class_id.Text, tb_class_name.Text, rich_student_infolist.Text);
            }
            catch
            {

            }
        }

        private void 获取学校信息_Click(object sender, EventArgs e)
        {
            try
            {
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_get_school_info();
            }
            catch
            {

            }
        }

        private void 获取答题器状态_Click(object sender, EventArgs e)
        {
            try
            {
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_get_dtq_status();
            }
            catch
            {

            }
        }

        private void 同步允许作答名单_Click(object sender, EventArgs e)
        {
            try
            {
                // Splits on '\n' only. Convert.ToUInt32 accepts trailing whitespace, so a leftover
                // '\r' still parses.
                string[] uidlist = rich_sync_uidlist.Text.Split('\n');
                List<UInt32> uidlist_sync = new List<UInt32>();
                for (int i = 0; i < uidlist.Length; i++)
                {
                    try
                    {
                        // Blank lines are skipped, and a line that fails to parse is dropped on
                        // its own without stopping the rest. Example: "12\n\nab\n34" yields [12,
                        // 34].
                        if (uidlist[i] != "")
                        {
                            uidlist_sync.Add(Convert.ToUInt32(uidlist[i]));
                        }
                    }
                    catch
                    {

                    }
                }
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_sync_ans_uidlist(uidlist_sync);
            }
            catch
            {
                MessageBox.Show("同步允许作答名单失败");
            }
        }

        private void 姓名班级组名同步_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the raw text to the string overload of Cmd_sync_ans_uidlist, unparsed.
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_sync_ans_uidlist(rich_sync_uidlist2.Text);
            }
            catch 
            {

            }
        }

        private void 切换为工厂模式_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects factory mode by the literal "factory"; the user-mode handler below
                // passes "user".
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_factory_mode_set("factory");
            }
            catch
            {

            }
        }

        private void 切换为用户模式_Click(object sender, EventArgs e)
        {
            try
            {
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_factory_mode_set("user");
            }
            catch
            {

            }
        }

        private void 发送Shell_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the shell text exactly as typed, with nothing trimmed or appended.
                DTQ_USB_HID_CLI.RP552A.Class_rp552a_func.Cmd_shell_cmd(rich_shell.Text);
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base Form release its handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
