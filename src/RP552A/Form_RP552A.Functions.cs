/*
 * Ties the RP552A form's buttons and timers to the device link. Clicks send commands through
 * Class_rp552a_func, and replies from the device are handled on timers. Both sides meet in the
 * shared state of Class_rp552a_para, mainly ht44_msg_list, read_card_uid_list and devs_info.
 * Handlers set the updata_ui or updata_cardlist flag to ask for a repaint. timer_data_receive
 * drains the socket's message queue and routes each JSON message by its "fun" field;
 * timer_update_ui redraws the grids only when a flag is set; timer_updata_devmsg copies device
 * info and queued log lines to the screen; timer_get_socket keeps the link up and asks for device
 * info once after the first connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Drawing;
using DTQ_USB_HID_CLI.tools;
using Newtonsoft.Json.Linq;


namespace DTQ_USB_HID_CLI.RP552A
{
    public partial class Form_RP552A : Form
    {
        #region -------------- groupbox1 功能设置 ----------------------
        /// <summary>
        /// Applies the class text to every entry in ht44_msg_list, not just the selected row. It
        /// only edits local data: each row's status goes back to "No Config" and updata_ui makes
        /// timer_update_ui show the change on its next tick.
        /// </summary>
        private void 修改班级_Click(object sender, EventArgs e)
        {
            for(int i=0;i< Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].config_class = tb_change_class.Text;
                Class_rp552a_para.ht44_msg_list[i].config_status = "No Config";
            }
            Class_rp552a_para.updata_ui = true;
        }

        /// <summary>
        /// Does the same for the team text: every entry gets it and is marked "No Config", and the
        /// list is redrawn through the updata_ui flag rather than directly.
        /// </summary>
        private void 修改组名_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].config_team = tb_change_team.Text;
                Class_rp552a_para.ht44_msg_list[i].config_status = "No Config";
            }
            Class_rp552a_para.updata_ui = true;
        }

        /// <summary>
        /// Empties the card list in memory; updata_cardlist makes timer_update_ui rebuild
        /// lv_uidlist, which will then be blank.
        /// </summary>
        private void 清空刷卡列表_Click(object sender, EventArgs e)
        {
            Class_rp552a_para.read_card_uid_list.Clear();
            Class_rp552a_para.updata_cardlist = true;
        }

        /// <summary>
        /// Replaces the card list with the uids of all bound devices, in ht44_msg_list order, so
        /// the card-based bind modes below can be started with exactly the devices already known.
        /// </summary>
        private void 导入绑定答题器到刷卡列表_Click(object sender, EventArgs e)
        {
            Class_rp552a_para.read_card_uid_list.Clear();
            foreach (class_ht44_msg item in Class_rp552a_para.ht44_msg_list)
            {
                // uid is kept as a decimal string, so Convert.ToUInt32 throws on text that is not
                // a number or is above uint.MaxValue, and the list is then left partly filled;
                // "0000012345" parses to 12345.
                Class_rp552a_para.read_card_uid_list.Add(Convert.ToUInt32(item.uid));
            }
            Class_rp552a_para.updata_cardlist = true;
        }

        /// <summary>
        /// Starts binding in mode 1 with an empty uid list, so no card numbers are sent. The
        /// handband fields drive the PIN label in timer_updata_devmsg_Tick.
        /// </summary>
        private void 手动绑定_Click(object sender, EventArgs e)
        {
            List<uint> uid_list = new List<uint> { };
            Class_rp552a_func.Cmd_wireless_bind_start(1, uid_list);
            // While ishandbanding is true, timer_updata_devmsg shows lb_PIN with handband_pin.
            // "NC" is what it shows until another part of the program stores a PIN.
            Class_rp552a_para.ishandbanding = true;
            Class_rp552a_para.handband_pin = "NC";
            // Every start button is disabled and only 停止绑定 stays active, so a single bind run is
            // in progress until the stop button enables them again.
            手动绑定.Enabled = false;
            自动绑定.Enabled = false;
            刷卡绑定.Enabled = false;
			手动绑定2.Enabled = false;
            地址绑定.Enabled = false;
            停止绑定.Enabled = true;
        }

        /// <summary>
        /// Mode 2 sends the current read_card_uid_list, so fill it by reading cards or by importing
        /// the bound devices before starting. The same set of buttons is locked as in the manual
        /// mode.
        /// </summary>
        private void 自动绑定_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_wireless_bind_start(2, Class_rp552a_para.read_card_uid_list);
            手动绑定.Enabled = false;
            自动绑定.Enabled = false;
            刷卡绑定.Enabled = false;
            手动绑定2.Enabled = false;
            停止绑定.Enabled = true;
            地址绑定.Enabled = false;
        }

        /// <summary>
        /// Mode 5 also sends the card list. It changes the buttons like the other modes but does
        /// not set ishandbanding, so no PIN is shown.
        /// </summary>
        private void 地址绑定_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_wireless_bind_start(5, Class_rp552a_para.read_card_uid_list);
            手动绑定.Enabled = false;
            自动绑定.Enabled = false;
            刷卡绑定.Enabled = false;
            手动绑定2.Enabled = false;
            停止绑定.Enabled = true;
            地址绑定.Enabled = false;
        }

        /// <summary>
        /// Mode 4 sends the card list too; apart from the mode number it matches 自动绑定_Click.
        /// </summary>
        private void 刷卡绑定_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_wireless_bind_start(4, Class_rp552a_para.read_card_uid_list);
            手动绑定.Enabled = false;
            自动绑定.Enabled = false;
            刷卡绑定.Enabled = false;
            手动绑定2.Enabled = false;
            停止绑定.Enabled = true;
            地址绑定.Enabled = false;
        }

        /// <summary>
        /// Mode 3 is the second manual mode: an empty uid list, and the same PIN display setup as
        /// 手动绑定_Click.
        /// </summary>
        private void 手动绑定2_Click(object sender, EventArgs e)
        {
            List<uint> uid_list = new List<uint> { };
            Class_rp552a_func.Cmd_wireless_bind_start(3, uid_list);
            Class_rp552a_para.ishandbanding = true;
            Class_rp552a_para.handband_pin = "NC";
            手动绑定.Enabled = false;
            自动绑定.Enabled = false;
            刷卡绑定.Enabled = false;
            手动绑定2.Enabled = false;
            停止绑定.Enabled = true;
            地址绑定.Enabled = false;
        }

        /// <summary>
        /// One stop serves all five modes. Clearing ishandbanding hides lb_PIN on the next
        /// device-info tick, and every start button becomes usable again.
        /// </summary>
        private void 停止绑定_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_wireless_bind_stop();
            Class_rp552a_para.ishandbanding = false;
            停止绑定.Enabled = false;
            自动绑定.Enabled = true;
            手动绑定.Enabled = true;
            刷卡绑定.Enabled = true;
            手动绑定2.Enabled = true;
            地址绑定.Enabled = true;
            
        }


        #endregion
        #region------------------groupBox2 答题功能----------------------------
        /// <summary>
        /// Clears the answer text and count on every device before sending, so earlier answers do
        /// not mix with the new question in the list.
        /// </summary>
        private void 发送题目_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].ans_str = "";
                Class_rp552a_para.ht44_msg_list[i].ans_count = 0;
            }
            Class_rp552a_para.updata_ui = true;
            string key = com_type_dati.Text;
            // The question comes from ans_dict, keyed by the combo's text. A key that is missing
            // there throws KeyNotFoundException before anything is sent.
            question_str_t ans = Class_rp552a_para.ans_dict[key];
            // A single question is always sent with id "1"; Cmd_answer_start takes the same list
            // form as the multi-question sends below.
            ans.id = "1";
            List<question_str_t> anslist = new List<question_str_t> { ans };
            // The second argument is passed as false here, while the multi-question buttons pass
            // cb_auto_ans.Checked; cb_reapet.Checked is passed in every case.
            Class_rp552a_func.Cmd_answer_start(anslist, false, cb_reapet.Checked);
        }

        /// <summary>
        /// Opens the question editor modally. Only on OK is the type combo rebuilt from
        /// ans_type_list, and the first entry is selected.
        /// </summary>
        private void 自定义编辑题目_Click(object sender, EventArgs e)
        {
            Form_ans form_Ans = new Form_ans();
            form_Ans.ShowDialog();
            if (form_Ans.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                com_type_dati.Items.Clear();
                foreach (string content in Class_rp552a_para.ans_type_list)
                {
                    com_type_dati.Items.Add(content);
                }
                com_type_dati.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike 套题测试_Click, this also resets answers_count and answers_uidlist, which
        /// timer_update_ui shows in tb_answercount.
        /// </summary>
        private void 发送多题_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].ans_str = "";
                Class_rp552a_para.ht44_msg_list[i].ans_count = 0;
            }
            Class_rp552a_para.updata_ui = true;
            answers_count = 0;
            answers_uidlist.Clear();
            string count = com_type_duoti.Text;
            int cnt = 0;
            List<question_str_t> anslist = new List<question_str_t>();
            // Only the listed counts are accepted. Any other text leaves cnt at 0, and an empty
            // list is still passed to Cmd_answer_start.
            switch (count)
            {
                case "7":
                    cnt = 7;
                    break;
                case "30":
                    cnt = 30;
                    break;
                case "60":
                    cnt = 60;
                    break;
                case "90":
                    cnt = 90;
                    break;
                case "120":
                    cnt = 120;
                    break;
                default:
                    break;
            }

            int groupcount = Class_rp552a_para.ans_type_list.Count;
            // The loop runs from 1 to cnt, so ids are "1" to "cnt", and question types cycle
            // through ans_type_list starting at index 1. Example with cnt 7 and 3 types: the type
            // indexes are 1,2,0,1,2,0,1 and the ids are "1" to "7".
            for (int i = 1; i < cnt + 1; i++)
            {
                question_str_t ans = new question_str_t();
                // Only type and range are copied from the template; each question gets a fresh
                // object with its own id.
                ans.type = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].type;
                ans.range = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].range;
                ans.id = "" + (i);
                anslist.Add(ans);
            }
           
            Class_rp552a_func.Cmd_answer_start(anslist, cb_auto_ans.Checked, cb_reapet.Checked);
        }

        /// <summary>
        /// Builds a question set split into groups of four. The answers on every device are cleared
        /// first, as in the other send buttons.
        /// </summary>
        private void 套题测试_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].ans_str = "";
                Class_rp552a_para.ht44_msg_list[i].ans_count = 0;
            }
            Class_rp552a_para.updata_ui = true;
            string count = com_type_duoti.Text;
            int cnt = 0;
            List<question_str_t> anslist = new List<question_str_t>();
            switch (count)
            {
                case "7":
                    cnt = 7;
                    break;
                case "30":
                    cnt = 30;
                    break;
                case "60":
                    cnt = 60;
                    break;
                case "90":
                    cnt = 90;
                    break;
                case "120":
                    cnt = 120;
                    break;
                default:
                    break;
            }

            int groupcount = Class_rp552a_para.ans_type_list.Count;
            // The index runs from 0, so the types cycle from the first entry in ans_type_list.
            for (int i = 0; i < cnt; i++)
            {
                question_str_t ans = new question_str_t();
                ans.type = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].type;
                ans.range = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].range;
                // The id is "group-item", with four items per group. Example: i = 0..6 gives
                // "1-1","1-2","1-3","1-4","2-1","2-2","2-3"; with cnt 30 the last id is "8-2".
                ans.id = "" + (i / 4 + 1) + "-" + (i % 4 + 1);
                anslist.Add(ans);
            }

            Class_rp552a_func.Cmd_answer_start(anslist, cb_auto_ans.Checked, cb_reapet.Checked);
        }


        /// <summary>
        /// Stops a running answer session; the device's "answer_stop" reply is handled in
        /// timer_data_receive_Tick.
        /// </summary>
        private void 停止答题_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_answer_stop();
        }
        #endregion
        #region------------------groupBox3 作业功能----------------------------

        /// <summary>
        /// Sends cnt homework questions. It does not touch the answer fields of the devices, unlike
        /// the answer buttons.
        /// </summary>
        private void 下发作业_Click(object sender, EventArgs e)
        {
            string count = com_homework_type.Text;
            int cnt = 0;
            List<question_str_t> anslist = new List<question_str_t>();
            switch (count)
            {
                case "7":
                    cnt = 7;
                    break;
                case "30":
                    cnt = 30;
                    break;
                case "60":
                    cnt = 60;
                    break;
                case "90":
                    cnt = 90;
                    break;
                case "120":
                    cnt = 120;
                    break;
                default:
                    break;
            }

            int groupcount = Class_rp552a_para.ans_type_list.Count;
            // Types cycle from the first entry in ans_type_list and ids are "1" to "cnt"; with 7
            // questions and 2 types the type indexes are 0,1,0,1,0,1,0.
            for (int i = 0; i < cnt; i++)
            {
                question_str_t ans = new question_str_t();
                ans.type = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].type;
                ans.range = Class_rp552a_para.ans_dict[Class_rp552a_para.ans_type_list[i % groupcount]].range;
                ans.id = "" + (i + 1);
                anslist.Add(ans);
            }

            // The subject is the combo's zero-based index plus one, so the first subject is sent
            // as 1; with nothing selected SelectedIndex is -1 and 0 is sent.
            int sub = com_sub.SelectedIndex + 1;
            Class_rp552a_func.Cmd_homework_start(anslist, sub);
        }

        /// <summary>
        /// Stopping the homework send uses the same stop command as the answer session.
        /// </summary>
        private void 停止下发_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_answer_stop();
        }

        /// <summary>
        /// Asks the device to begin returning homework for the selected subject, using the same
        /// index-plus-one numbering as 下发作业_Click.
        /// </summary>
        private void 收取作业_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_homework_update_start(com_sub.SelectedIndex + 1);
        }

        /// <summary>
        /// Uses Cmd_answer_stop as well; 停止接收家庭作业_Click is the one that sends
        /// Cmd_homework_update_stop.
        /// </summary>
        private void 停止收取_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_answer_stop();
        }


        private void 停止接收家庭作业_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_homework_update_stop();
        }
        #endregion
        #region ------------- groupBox4 设备升级 ----------------------

        /// <summary>
        /// Only stores the chosen .bin path in tb_code_path; nothing is sent until 升级程序_Click.
        /// </summary>
        private void 添加固件_Click(object sender, EventArgs e)
        {
            STPOpenFileDialog dlgOpenFile = new STPOpenFileDialog();
            dlgOpenFile.Filter = "(*.bin)|*.bin";
            dlgOpenFile.InitialDirectory = "";

            if (dlgOpenFile.ShowDialog() != DialogResult.OK)
                return;

            tb_code_path.Text = dlgOpenFile.FileName;
        }

        /// <summary>
        /// Checks that the file exists before starting the firmware update, and shows the error in
        /// Chinese or English depending on langu_flag.
        /// </summary>
        private void 升级程序_Click(object sender, EventArgs e)
        {
            string path = tb_code_path.Text;
            if (!File.Exists(path))
            {
                if (Class_rp552a_language.langu_flag == 0)
                    MessageBox.Show("请选择正确路径下的下载文件！");
                else
                    MessageBox.Show("Please select the file in the correct path！");
                return;
            }
            // Upload progress comes back through Form_update_fw.offset and f_size, which
            // timer_update_ui_Tick shows as a percentage.
            Class_rp552a_func.Cmd_dtq_dfu(path);
        }
        #endregion

        #region ----------- communicate -------------

        /// <summary>
        /// Runs on a timer to keep track of the link. With a plain socket it copies the socket's
        /// own connection state; in websocket mode it only ever sets Connected to true.
        /// </summary>
        private void timer_get_socket_Tick(object sender, EventArgs e)
        {
            if (Class_socket_msg.ISsocket)
                Class_socket_msg.Connected = Class_socket.Connected;
            else
            {
                if (Class_websocket.websocket.State == WebSocket4Net.WebSocketState.Open)
                    Class_socket_msg.Connected = true;
            }
                
            // Firsttime makes sure device info is requested only once, on the first tick that
            // finds the link up; after that a connected link does nothing here.
            if (Class_socket_msg.Connected && Class_rp552a_para.Firsttime)
            {
                Class_rp552a_para.Firsttime = false;
                获取设备信息_Click(sender, e);
            }
            else
            {
                // Any tick that finds the link down calls Connect again, so reconnecting is
                // retried once per timer interval.
                if (!Class_socket_msg.Connected)
                    Class_socket_msg.Connect();
            }
        }


        /// <summary>
        /// The timer is switched off while the labels and the log are updated and switched back on
        /// at the end, so the next tick starts one full interval after this work is done.
        /// </summary>
        private void timer_updata_devmsg_Tick(object sender, EventArgs e)
        {
            timer_updata_devmsg.Enabled = false;
            // device_type is "NC" when no device is known; any other value counts as connected for
            // the labels.
            if (Class_rp552a_para.devs_info.device_type != "NC")
            {
                lb_sdk_status.Text = "connected";
                lb_ip_addr.Text = Class_socket.serverIP;
                // The link uses the port from the settings, so that is the one shown.
                lb_point.Text = RP554.default_setting_para.ip_port.ToString();
            }
            else
            {
                lb_sdk_status.Text = "disconnected";
                lb_ip_addr.Text = "NC";
            }
            lb_dev_status.Text = Class_rp552a_para.devs_info.dev_status;
            lb_ch.Text = "Tx: " + Class_rp552a_para.devs_info.tx_ch + " / Rx: " + Class_rp552a_para.devs_info.rx_ch;
            lb_dev_type.Text = Class_rp552a_para.devs_info.device_type;
            // For RP552G devices the type label shows the hardware string instead of the type
            // name.
            if (Class_rp552a_para.devs_info.device_type == "RP552G")
            {
                lb_dev_type.Text = Class_rp552a_para.devs_info.hardware;
            }

            lb_power.Text = Class_rp552a_para.devs_info.power;
            lb_software.Text = Class_rp552a_para.devs_info.soft_ware;
            lb_sdk_ver.Text = Class_rp552a_para.devs_info.sdk_ver;
            lb_ans_status.Text = Class_rp552a_para.devs_info.ans_status;

            // log_msg is filled by timer_data_receive_Tick under the same locklog_msg lock, so
            // lines are taken out here without clashing with new ones being added.
            lock (Class_rp552a_para.locklog_msg)
            {
                while (Class_rp552a_para.log_msg.Count > 0)
                    addTextToStatusWnd(Class_rp552a_para.log_msg.Dequeue());
            }
            // Shows the PIN only while a manual bind started by 手动绑定 or 手动绑定2 is running.
            if(Class_rp552a_para.ishandbanding)
            {
                lb_PIN.Visible = true;
                lb_PIN.Text = Class_rp552a_para.handband_pin;
            }
            else
            {
                lb_PIN.Visible = false;
            }

            timer_updata_devmsg.Enabled = true;
            tb_wxsj_cnt.Text = Class_rp552a_para.wxsj_cnt.ToString();
        }

        #endregion

        #region ------------------ 消息主题回调  ------------------------

        /// <summary>
        /// Drains the queue filled by the socket's receive thread while holding
        /// lockreceive_dev_msg, and hands each message to its Class_rp552a_func handler on the UI
        /// thread.
        /// </summary>
        private void timer_data_receive_Tick(object sender, EventArgs e)
        {

            lock (Class_socket_msg.lockreceive_dev_msg)
            {
                while (Class_socket_msg.receive_dev_msg.Count > 0)
                {
                    string s = Class_socket_msg.receive_dev_msg.Dequeue();
                    // An empty string in the queue marks a lost connection: attendance data is
                    // cleared and the queued messages are dropped.
                    if (s == "")
                    {
                        Class_rp552a_para.attend_dic.Clear();
                        // Only the socket's receive thread queues it, so the socket's own flag is
                        // read: Class_socket_msg.Connected follows it one timer_get_socket tick late.
                        if (Class_socket.Connected)
                            Class_socket_msg.Disconnect();

                        // Clearing the queue ends the while loop after this entry, but the empty
                        // entry itself still goes on to the logging and the switch below.
                        Class_socket_msg.receive_dev_msg.Clear();
                    }
                    // Spaces are removed before the "fun" field is read, so a key written with
                    // spaces, such as "fun" : "x", still matches the cases below.
                    var msg_type = Class_statictools.Get_Json_Value(s.Replace(" ", ""), "fun");
                    // These three frequent status messages are left out of the log so they do not
                    // flood it; all other messages are logged with a millisecond timestamp.
                    if (msg_type != "wxsj_status_updata" && msg_type != "image_info_update" && msg_type != "sxpen_receivedot")
                        lock (Class_rp552a_para.locklog_msg)
                        {
                            Class_rp552a_para.log_msg.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff" + "  ") + "recv : " + s);
                        }
                    switch (msg_type)
                    {
                        case "jsq_pnp_event":
                            Class_rp552a_func.func_jsq_pnp_event(s);
                            break;
                        case "get_wl_list":
                            // This one is filtered by the message's content rather than by
                            // devs_info, so a device list can be handled before device_type is
                            // known. Any text containing "RP552A3" also contains "RP552A".
                            if (s.Contains("RP552A") || s.Contains("RP552A3") || s.Contains("RP552W") || s.Contains("RP552G"))
                                Class_rp552a_func.func_get_wl_list(s);
                            break;
                        case "card_update":
                            // Most handlers run only once the known device type starts with
                            // "RP552", so replies are ignored while device_type is still "NC".
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                            {
                                Class_rp552a_func.func_card_update(s);
                            }
                            break;
                        case "answer_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_answer_start(s);
                            break;
                        case "answer_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_answer_stop(s);
                            break;
                        case "answer_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_answer_update(s);
                            break;
                        case "clear_wl":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_white_list_delete(s);
                            break;
                        case "update_wireless_card":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_update_wireless_card_info(s);
                            break;
                        case "wireless_bind_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wireless_bind_start(s);
                            break;
                        case "wireless_bind_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wireless_bind_stop(s);
                            break;
                        case "raise_hand_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_raise_hand_update(s);
                            break;
                        case "sign_in_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_sign_in_update(s);
                            break;
                        case "homework_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_homework_update(s);
                            break;
                        case "homework_confirm":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_homework_confirm(s);
                            break;
                        case "name_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_name_update(s);
                            break;
                        case "name_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_name_start(s);
                            break;
                        case "name_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_name_stop(s);
                            break;
                        case "homework_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_homework_start(s);
                            break;
                        case "homework_update_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_homework_update_start(s);
                            break;
                        case "dfu_status_updata":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_dfu_status_updata(s);
                            break;
                        case "dfu_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_dfu_start(s);
                            break;
                        case "dfu_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_dfu_stop(s);
                            break;
                        case "image_info_update":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_image_info_update(s);
                            break;


                        case "wxsj_status_updata":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wxsj_status_updata(s);
                            break;
                        case "wxsj_dfu_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wxsj_dfu_start(s);
                            break;
                        case "wxsj_dfu_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wxsj_dfu_stop(s);
                            break;
                        case "wxsj_uid_start":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wxsj_uid_start(s);
                            break;
                        case "wxsj_uid_stop":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_wxsj_uid_stop(s);
                            break;

                        // Attendance updates are the one case handled without any device check.
                        case "attend_update":
                            Class_rp552a_func.func_attend_update(s);
                            break;
                        case "update_dtq_status":
                            if (Class_rp552a_para.devs_info.device_type.StartsWith("RP552"))
                                Class_rp552a_func.func_update_dtq_status(s);
                            break;
                        // Messages of any other type are logged above and then dropped.
                        default:
                            break;
                    }
                }
            }
        }

        #endregion
        #region -----------------data_update----------------------
        /// <summary>
        /// Redraws only when a handler has asked for it. Each flag is reset before the redraw, so a
        /// request that comes in during the work is kept for the next tick.
        /// </summary>
        private void timer_update_ui_Tick(object sender, EventArgs e)
        {
            if (Class_rp552a_para.updata_ui)
            {
                Class_rp552a_para.updata_ui = false;

                tb_rf_ch.Text = Class_rp552a_para.devs_info.rf_ch;
                tb_power.Text = Class_rp552a_para.devs_info.power;
                int i = 0;

                int k = 0;
                // The attendance grid is updated in place. Row k shows item k of ht44_attend_list,
                // missing rows are added, extra rows are cut from the end, and unchanged cells are
                // left alone.
                attendanceSheet.ColumnCount = 5;
                foreach(var item in Class_rp552a_para.ht44_attend_list)
                {
                    if (attendanceSheet.Rows.Count <= k)
                    {
                        // Numbering is written only when a row is added. Rows are only added and
                        // removed at the end, so row k always keeps the number k+1.
                        attendanceSheet.Rows.Add((k + 1).ToString(), item.uid.PadLeft(10, '0'), item.power.ToString(), item.status.ToString(), item.time);
                    }
                    else
                    {
                        if (attendanceSheet.Rows[k].Cells[1].Value != item.uid.PadLeft(10, '0'))
                            attendanceSheet.Rows[k].Cells[1].Value = item.uid.PadLeft(10, '0');
                        if (attendanceSheet.Rows[k].Cells[2].Value != item.power.ToString())
                            attendanceSheet.Rows[k].Cells[2].Value = item.power.ToString();
                        if (attendanceSheet.Rows[k].Cells[3].Value != item.status.ToString())
                            attendanceSheet.Rows[k].Cells[3].Value = item.status.ToString();
                        if (attendanceSheet.Rows[k].Cells[4].Value != item.time)
                            attendanceSheet.Rows[k].Cells[4].Value = item.time;

                    }
                    k++;
                }
                while (attendanceSheet.Rows.Count > k)
                {
                    attendanceSheet.Rows.RemoveAt(attendanceSheet.Rows.Count - 1);
                }

                // The device list uses the same in-place update. Row i always matches
                // ht44_msg_list[i], which the double-click handler relies on when it uses
                // FocusedItem.Index.
                foreach (class_ht44_msg item in Class_rp552a_para.ht44_msg_list)
                {
                    if (listView1.Items.Count <= i)
                    {
                        var node = new ListViewItem();
                        node.Text = (i + 1).ToString();
                        // uids are padded with zeros to ten digits, so "12345" shows as
                        // "0000012345". The double-click handler matches rows on this padded form.
                        node.SubItems.Add(item.uid.PadLeft(10, '0'));
                        node.SubItems.Add(item.rssi);
                        node.SubItems.Add(item.config_name);
                        node.SubItems.Add(item.config_class);
                        node.SubItems.Add(item.config_team);
                        node.SubItems.Add(item.config_status);
                        node.SubItems.Add(item.band_count.ToString());
                        node.SubItems.Add(item.raise_count.ToString());
                        node.SubItems.Add(item.sign_count.ToString());
                        node.SubItems.Add(item.ans_count.ToString());
                        node.SubItems.Add(item.ans_pencent);
                        node.SubItems.Add(item.ans_str);
                        listView1.Items.Add(node);
                    }
                    else
                    {
                        if (listView1.Items[i].SubItems[1].Text != item.uid.PadLeft(10, '0'))
                            listView1.Items[i].SubItems[1].Text = item.uid.PadLeft(10, '0');
                        if (listView1.Items[i].SubItems[2].Text != item.rssi)
                            listView1.Items[i].SubItems[2].Text = item.rssi;
                        if (listView1.Items[i].SubItems[3].Text != item.config_name)
                            listView1.Items[i].SubItems[3].Text = item.config_name;
                        if (listView1.Items[i].SubItems[4].Text != item.config_class)
                            listView1.Items[i].SubItems[4].Text = item.config_class;
                        if (listView1.Items[i].SubItems[5].Text != item.config_team)
                            listView1.Items[i].SubItems[5].Text = item.config_team;
                        if (listView1.Items[i].SubItems[6].Text != item.config_status)
                            listView1.Items[i].SubItems[6].Text = item.config_status;
                        if (listView1.Items[i].SubItems[7].Text != item.band_count.ToString())
                            listView1.Items[i].SubItems[7].Text = item.band_count.ToString();
                        if (listView1.Items[i].SubItems[8].Text != item.raise_count.ToString())
                            listView1.Items[i].SubItems[8].Text = item.raise_count.ToString();
                        if (listView1.Items[i].SubItems[9].Text != item.sign_count.ToString())
                            listView1.Items[i].SubItems[9].Text = item.sign_count.ToString();
                        if (listView1.Items[i].SubItems[10].Text != item.ans_count.ToString())
                            listView1.Items[i].SubItems[10].Text = item.ans_count.ToString();
                        if (listView1.Items[i].SubItems[11].Text != item.ans_pencent)
                            listView1.Items[i].SubItems[11].Text = item.ans_pencent;
                        if (listView1.Items[i].SubItems[12].Text != item.ans_str)
                            listView1.Items[i].SubItems[12].Text = item.ans_str;
                    }
                    i++;
                }
                while (listView1.Items.Count > i)
                {
                    listView1.Items.RemoveAt(listView1.Items.Count - 1);
                }
            }
            // The card list is rebuilt from scratch on each request, numbered from 1 in list
            // order.
            if(Class_rp552a_para.updata_cardlist)
            {
                Class_rp552a_para.updata_cardlist = false;
                lv_uidlist.Items.Clear();
                int i = 0;
                foreach (uint item in Class_rp552a_para.read_card_uid_list)
                {
                    var node = new ListViewItem();
                    node.Text = (i + 1).ToString();
                    node.SubItems.Add(item.ToString().PadLeft(10, '0'));
                    lv_uidlist.Items.Add(node);
                    i++;
                }
            }


            // Progress is shown only after a firmware size is known. Example: offset 512 and
            // f_size 2048 give 25%. The bar is capped at 100, but the label shows the raw result.
            if (Form_update_fw.f_size > 0)
            {
                var percent = Convert.ToInt32(Form_update_fw.offset * 100 / Form_update_fw.f_size);
                if (percent < 100)
                    pgb_dfu.Value = percent;
                else
                    pgb_dfu.Value = 100;
                lb_dfu.Text = (Form_update_fw.offset * 100 / Form_update_fw.f_size).ToString() + "%";
            }
            // tb_answercount is written on every tick, whatever the flags say.
            tb_answercount.Text = answers_count.ToString();
        }


        /// <summary>
        /// Draws each tab header by hand, with its text centred in the menu font. The brush and the
        /// format object are disposed of on every call.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush fntColor = new SolidBrush(Color.Black);
            RectangleF rectfoo = tabControl1.GetTabRect(e.Index);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(this.tabControl1.Controls[e.Index].Text, SystemInformation.MenuFont, fntColor, rectfoo, sf);
            fntColor.Dispose();
            sf.Dispose();
        }
        #endregion

        #region --- 弹框消息回调 ---
        /// <summary>
        /// Every line goes to Mylog. The on-screen box is written only while cb_log is unchecked,
        /// and it is wiped once it has 200 lines so it cannot grow without limit.
        /// </summary>
        public void addTextToStatusWnd(String text)
        {
            Mylog.log(text);
            if (!cb_log.Checked)
            {
                if (this.richTextBox.Lines.Length >= 200)
                {
                    this.richTextBox.Text = "";
                }

                // Moving the caret to the end first keeps new text at the bottom, and
                // ScrollToCaret keeps it in view.
                this.richTextBox.SelectionStart = this.richTextBox.Text.Length;
                this.richTextBox.AppendText(text);
                this.richTextBox.ScrollToCaret();
            }

        }
        #endregion

        /// <summary>
        /// CheckedChanged fires on every change of state, including changes made in code, so the
        /// box state always picks the start or stop command.
        /// </summary>
        private void cb_start_card_CheckedChanged(object sender, EventArgs e)
        {
            if(cb_start_card.Checked)
            {
                Class_rp552a_func.Cmd_read_card_start();
            }
            else
            {
                Class_rp552a_func.Cmd_read_card_stop();
            }
        }

        /// <summary>
        /// The raise-hand box follows the same pattern: checked sends the start command and
        /// unchecked sends the stop command.
        /// </summary>
        private void cb_raise_hand_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_raise_hand.Checked)
            {
                Class_rp552a_func.Cmd_raise_hand_start();
            }
            else
            {
                Class_rp552a_func.Cmd_raise_hand_stop();
            }
        }

        /// <summary>
        /// The sign-in box follows the same pattern.
        /// </summary>
        private void cb_sign_in_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_sign_in.Checked)
            {
                Class_rp552a_func.Cmd_sign_in_start();
            }
            else
            {
                Class_rp552a_func.Cmd_sign_in_stop();
            }
        }

        /// <summary>
        /// Which dialog opens depends on where the row is clicked: from 600 pixels to the right,
        /// the focused device's answers open; to the left, its name and class can be edited. The
        /// device is found by comparing padded uids.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach(class_ht44_msg item in Class_rp552a_para.ht44_msg_list)
            {
                if (e.X >= 600)
                {
                    if (listView1.FocusedItem.SubItems[1].Text == item.uid.PadLeft(10, '0'))
                    {
                        // Form_ans_dis gets uid and answer text through static fields that must be
                        // set before it is built; the JSON answer is passed to the constructor.
                        Form_ans_dis.uid = item.uid.PadLeft(10, '0');
                        Form_ans_dis.ans = item.ans_str;
                        Form_ans_dis fa = new Form_ans_dis(item.ans_json);
                        fa.ShowDialog();
                    }
                }
                else
                {
                    if (listView1.FocusedItem.SubItems[1].Text == item.uid.PadLeft(10, '0'))
                    {
                        // The current name and class go to Form_Config_name through static fields,
                        // and the dialog returns the edited values the same way.
                        Form_Config_name.config_name = listView1.FocusedItem.SubItems[3].Text;
                        Form_Config_name.config_cla = listView1.FocusedItem.SubItems[4].Text;

                        Form_Config_name form_Config_Name = new Form_Config_name();

                        if (form_Config_Name.ShowDialog() == DialogResult.OK)
                        {
                            // Only on OK are both the data and the visible row updated, so a
                            // cancel leaves everything unchanged. The row index works as the list
                            // index because each row i is built from ht44_msg_list[i].
                            Class_rp552a_para.ht44_msg_list[listView1.FocusedItem.Index].config_name = Form_Config_name.config_name;
                            Class_rp552a_para.ht44_msg_list[listView1.FocusedItem.Index].config_class = Form_Config_name.config_cla;

                            listView1.FocusedItem.SubItems[3].Text = Form_Config_name.config_name;
                            listView1.FocusedItem.SubItems[4].Text = Form_Config_name.config_cla;
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the edit boxes from the focused device. If there is no focused item, or its index
        /// is not in the list, the catch blanks both boxes instead.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                tb_change_name.Text = Class_rp552a_para.ht44_msg_list[listView1.FocusedItem.Index].config_name;
                tb_change_class.Text = Class_rp552a_para.ht44_msg_list[listView1.FocusedItem.Index].config_class;
            }
            catch
            {
                tb_change_name.Text = "";
                tb_change_class.Text = "";
            }
            
        }



     #region ---------------------面向对接-----------------------
        /// <summary>
        /// Only stores the path for the WXSJ firmware; 升级_WXSJ_Click checks it and starts the
        /// upload.
        /// </summary>
        private void 添加固件_WXSJ_Click(object sender, EventArgs e)
        {
            STPOpenFileDialog dlgOpenFile = new STPOpenFileDialog();
            dlgOpenFile.Filter = "(*.bin)|*.bin";
            dlgOpenFile.InitialDirectory = "";

            if (dlgOpenFile.ShowDialog() != DialogResult.OK)
                return;

            tb_wxsj_file_path.Text = dlgOpenFile.FileName;
        }

        /// <summary>
        /// Checks the file, resets the WXSJ device list, counter and table, and reads the channel
        /// and time settings before sending the start command.
        /// </summary>
        private void 升级_WXSJ_Click(object sender, EventArgs e)
        {
            string path = tb_wxsj_file_path.Text;
            if (!File.Exists(path))
            {
                if (Class_rp552a_language.langu_flag == 0)
                    MessageBox.Show("请选择正确路径下的下载文件！");
                else
                    MessageBox.Show("Please select the file in the correct path！");
                return;
            }

            Class_rp552a_para.wxsj_dtqlist.Clear();
            Class_rp552a_para.wxsj_cnt = 0;
            Class_rp552a_para.wxsj_updata_ui = true;
            Class_rp552a_para.wxsj_dtq_dt.Clear();
            // Convert.ToInt32 throws on empty or non-numeric text, and the start command is then
            // not sent; the lists have already been reset by that point.
            Class_rp552a_para.wxsj_rxch = Convert.ToInt32(tb_wxsj_rxch.Text);
            Class_rp552a_para.wxsj_txch = Convert.ToInt32(tb_wxsj_txch.Text);
            Class_rp552a_para.wxsj_time = Convert.ToInt32(tb_wxsj_time.Text);
            Class_rp552a_func.Cmd_wxsj_dfu_start(path);
        }

        /// <summary>
        /// Sends the WXSJ stop command; the "wxsj_dfu_stop" reply is routed in
        /// timer_data_receive_Tick.
        /// </summary>
        private void 停止升级_WXSJ_Click(object sender, EventArgs e)
        {
            Class_rp552a_func.Cmd_wxsj_dfu_stop();
        }


      


        /// <summary>
        /// Only the counter is reset; tb_wxsj_cnt shows the zero on the next timer_updata_devmsg
        /// tick.
        /// </summary>
        private void 清空计数_Click(object sender, EventArgs e)
        {
            Class_rp552a_para.wxsj_cnt = 0;

        }

        #endregion
    }
}
