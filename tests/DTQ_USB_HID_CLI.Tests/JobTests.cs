/*
 * Each fact drives one job of the main window: it clicks a handler or toggles a check box, reads
 * the JSON the program sent with Sent, feeds replies through Receive, and then checks labels, list
 * cells, grids or static lists. xUnit builds a new instance per fact, so every fact gets a fresh
 * link and window from the FormTest constructor and tears them down in Dispose. List columns used
 * below include 1 for the ten-digit padded uID, 2 for rssi, 3 to 6 for name, class, team and
 * config status, and 12 for answers and status text. Order within a fact matters: each Sent
 * consumes exactly one line, so every command sent must be read before the next assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTQ_USB_HID_CLI.RP552A;
using DTQ_USB_HID_CLI.RP554;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DTQ_USB_HID_CLI.Tests
{
    /// <summary>
    /// One test for each job of the main window (the start is in StartTests).
    /// </summary>
    public class JobTests : FormTest
    {
        [Fact]
        public void Device_info_fills_status_bar_and_handset_list()
        {
            // The request is checked first, and then a get_wl_list reply fills the status bar and
            // list.
            Click("获取设备信息");
            Assert.Equal("get_dev_info", (string)Sent()["fun"]);
            Receive(wl_list);
            Assert.Equal("RP552A", Text("lb_dev_type"));
            Assert.Equal("V1.2", Text("lb_software"));
            // The channel label is built from tx_ch 81 and rx_ch 82 of the reply.
            Assert.Equal("Tx: 81 / Rx: 82", Text("lb_ch"));
            Assert.Equal("3", Text("lb_power"));
            Assert.Equal("V3.0", Text("lb_sdk_ver"));
            Assert.Equal("connected", Text("lb_sdk_status"));
            // The address and port labels show the link to the receiver, not values from the
            // reply.
            Assert.Equal("127.0.0.1", Text("lb_ip_addr"));
            Assert.Equal(receiver.Port.ToString(), Text("lb_point"));
            // Subitem 1 holds the uID padded to ten digits: 1001 becomes "0000001001".
            Assert.Equal(new[] { "0000001001", "0000001002" }, List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void Clear_whitelist_sends_clear_wl_and_next_device_info_empties_list()
        {
            // The list is filled first so that emptying it can be seen.
            Receive(wl_list);
            Click("清空名单");
            JObject sent = Sent();
            Assert.Equal("clear_wl", (string)sent["fun"]);
            Assert.Equal(0, (int)sent["uID"]);
            // The Replace removes both entries and leaves "list":[], and it is this second reply
            // that empties the view.
            Receive("{\"fun\":\"clear_wl\",\"result\":0,\"uID\":0}", wl_list.Replace("{\"uID\":1001,\"pos\":0},{\"uID\":1002,\"pos\":1}", ""));
            Assert.Empty(List.Items);
        }

        [Fact]
        public void Clear_data_empties_log_window()
        {
            Receive(wl_list);
            // Received lines are echoed into richTextBox, so there is something to clear.
            Assert.Contains("get_wl_list", Text("richTextBox"));
            Click("清空数据");
            Assert.Equal("", Text("richTextBox"));
        }

        [Fact]
        public void Channel_and_power_sent_as_numbers_and_nothing_on_other_text()
        {
            Type("tb_rf_ch", "7");
            Type("tb_power", "4");
            Click("同步信道和功率");
            JObject sent = Sent();
            Assert.Equal("rf_ch_set", (string)sent["fun"]);
            Assert.Equal(7, (int)sent["ch"]);
            Assert.Equal(4, (int)sent["tx_power"]);
            // A non-numeric power makes the second click send nothing, which is proven because the
            // very next line read is get_dev_info.
            Type("tb_power", "x");
            Click("同步信道和功率");
            Click("获取设备信息");
            Assert.Equal("get_dev_info", (string)Sent()["fun"]);
        }

        [Fact]
        public void Name_class_team_change_list_columns_and_status()
        {
            Receive(wl_list);
            // The status is set by hand so the later "No Config" shows that editing name, class or
            // team resets it.
            Class_rp552a_para.ht44_msg_list[0].config_status = "Config OK";
            Type("tb_change_name", "Tom");
            Click("修改姓名");
            Type("tb_change_class", "C1");
            Click("修改班级");
            Type("tb_change_team", "T1");
            Click("修改组名");
            Ticks();
            Assert.Equal(new[] { "Tom", "C1", "T1", "No Config" }, new[] { Cell(0, 3), Cell(0, 4), Cell(0, 5), Cell(0, 6) });

            // The focused item picks the row; a double-click at x 100 opens Form_Config_name,
            // while x 700 in the answer detail test opens Form_ans_dis.
            List.Items[1].Focused = true;
            OnDialog<Form_Config_name>(dialog =>
            {
                Control name = dialog.Controls["tb_name"];
                // The edited row 1 already holds "Tom", so 修改姓名 above applied the name to every
                // handset, not just row 0.
                Assert.Equal("Tom", name.Text);
                name.Text = "Ann";
                dialog.Controls["tb_cla"].Text = "C2";
                Invoke(dialog, "确定_Click");
            });
            Call("listView1_MouseDoubleClick", List, new MouseEventArgs(MouseButtons.Left, 2, 100, 10, 0));
            Assert.Equal("Ann", Class_rp552a_para.ht44_msg_list[1].config_name);
            // The dialog's values reach both the list entry and the row's name and class columns.
            Assert.Equal(new[] { "Ann", "C2" }, new[] { Cell(1, 3), Cell(1, 4) });
        }

        [Fact]
        public void Name_configuration_sends_each_handset_and_shows_config_ok()
        {
            Receive(wl_list);
            Type("tb_change_name", "Tom");
            Click("修改姓名");
            Click("配置姓名");
            // name_start goes out once per handset in list order, 1001 then 1002, each carrying
            // the name set above.
            JObject first = Sent();
            Assert.Equal("name_start", (string)first["fun"]);
            Assert.Equal(1001, (int)first["uID"]);
            Assert.Equal("Tom", (string)first["name"]);
            Assert.Equal(1002, (int)Sent()["uID"]);
            // Only 1001 reports name_update, so row 0 shows "Config OK" while row 1 stays
            // "Configing".
            Receive("{\"fun\":\"name_start\",\"result\":0}", "{\"fun\":\"name_update\",\"uID\":1001}");
            Assert.Equal("Config OK", Cell(0, 6));
            Assert.Equal("Configing", Cell(1, 6));
            Assert.Contains("配置姓名", Text("lb_ans_status"));

            Click("停止配置姓名");
            Ticks();
            // Stopping turns the unfinished row back to "No Config" on the next tick.
            Assert.Equal("No Config", Cell(1, 6));
            Assert.Equal("name_stop", (string)Sent()["fun"]);

            // The team is set straight on the list entry, and 配置组名 sends it in "team".
            Class_rp552a_para.ht44_msg_list[0].config_team = "T1";
            Click("配置组名");
            Assert.Equal("T1", (string)Sent()["team"]);
        }

        [Fact]
        public void Binding_sends_mode_and_list_shows_pin_and_adds_handsets()
        {
            Receive(wl_list);
            Click("手动绑定");
            JObject sent = Sent();
            Assert.Equal("wireless_bind_start", (string)sent["fun"]);
            // 手动绑定 is mode 1 and sends an empty list.
            Assert.Equal(1, (int)sent["mode"]);
            Assert.Empty(sent["list"]);
            Receive("{\"fun\":\"wireless_bind_start\",\"result\":0,\"pin\":\"4321\"}");
            Assert.Equal("4321", Text("lb_PIN"));
            // The status label shows the button's caption followed by a space, and 自动绑定 stays
            // disabled until the stop reply arrives.
            Assert.Equal("手动绑定 ", Text("lb_ans_status"));
            Assert.False(Control<Button>("自动绑定").Enabled);

            Click("停止绑定");
            Assert.Equal("wireless_bind_stop", (string)Sent()["fun"]);
            Receive("{\"fun\":\"wireless_bind_stop\",\"result\":0}");
            Assert.Equal("", Text("lb_ans_status"));
            Assert.True(Control<Button>("自动绑定").Enabled);

            // With 1003 on the card list, modes 2, 4 and 5 send it in "list", while mode 3 sends
            // an empty list; each round stops binding and reads the stop line to keep Sent in
            // step.
            Class_rp552a_para.read_card_uid_list.Add(1003);
            foreach (var button in new[] { Tuple.Create("手动绑定2", 3), Tuple.Create("自动绑定", 2), Tuple.Create("刷卡绑定", 4), Tuple.Create("地址绑定", 5) })
            {
                Click(button.Item1);
                sent = Sent();
                Assert.Equal(button.Item2, (int)sent["mode"]);
                Assert.Equal(button.Item2 == 3 ? new int[0] : new[] { 1003 }, sent["list"].Select(x => (int)x));
                Click("停止绑定");
                Sent();
            }
            // A start reply without pin still sets the status text, and update_wireless_card
            // appends 1003 as a third row with "1" in column 7.
            Receive("{\"fun\":\"wireless_bind_start\",\"result\":0}", "{\"fun\":\"update_wireless_card\",\"uID\":1003}");
            Assert.Equal("自动绑定 ", Text("lb_ans_status"));
            Assert.Equal("0000001003", Cell(2, 1));
            Assert.Equal("1", Cell(2, 7));
        }

        [Fact]
        public void Card_reading_fills_card_list()
        {
            Receive(wl_list);
            // Setting Checked runs the check box handler, which sends at once without a click.
            Control<CheckBox>("cb_start_card").Checked = true;
            Assert.Equal("read_card_start", (string)Sent()["fun"]);
            // Two card_update lines for uID 77 leave one row, so repeated cards are not listed
            // twice.
            Receive("{\"fun\":\"card_update\",\"uID\":77}", "{\"fun\":\"card_update\",\"uID\":77}");
            ListView cards = Control<ListView>("lv_uidlist");
            Assert.Equal(new[] { "0000000077" }, cards.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Click("清空刷卡列表");
            Ticks();
            Assert.Empty(cards.Items);
            // Importing copies the whitelist handsets 1001 and 1002 into the emptied card list.
            Click("导入绑定答题器到刷卡列表");
            Ticks();
            Assert.Equal(new[] { "0000001001", "0000001002" }, cards.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Control<CheckBox>("cb_start_card").Checked = false;
            Assert.Equal("read_card_stop", (string)Sent()["fun"]);
        }

        [Fact]
        public void Raise_hand_and_sign_in_count_per_handset()
        {
            Receive(wl_list);
            Control<CheckBox>("cb_raise_hand").Checked = true;
            Assert.Equal("raise_hand_start", (string)Sent()["fun"]);
            Control<CheckBox>("cb_sign_in").Checked = true;
            Assert.Equal("sign_in_start", (string)Sent()["fun"]);
            // 1001 raises twice: column 2 keeps the last rssi "-41", column 8 counts 2 and column
            // 9 counts 0. 1002 signs in once. uID 9 is not on the list and adds no row, so the
            // count stays 2.
            Receive("{\"fun\":\"raise_hand_update\",\"uID\":1001,\"rssi\":\"-40\"}", "{\"fun\":\"raise_hand_update\",\"uID\":1001,\"rssi\":\"-41\"}", "{\"fun\":\"sign_in_update\",\"uID\":1002,\"rssi\":\"-50\"}", "{\"fun\":\"sign_in_update\",\"uID\":9,\"rssi\":\"-50\"}");
            Assert.Equal(new[] { "-41", "2", "0" }, new[] { Cell(0, 2), Cell(0, 8), Cell(0, 9) });
            Assert.Equal(new[] { "0", "1" }, new[] { Cell(1, 8), Cell(1, 9) });
            Assert.Equal(2, List.Items.Count);
            Control<CheckBox>("cb_raise_hand").Checked = false;
            Assert.Equal("raise_hand_stop", (string)Sent()["fun"]);
            Control<CheckBox>("cb_sign_in").Checked = false;
            Assert.Equal("sign_in_stop", (string)Sent()["fun"]);
        }

        [Fact]
        public void Question_types_chosen_become_type_list_and_combo()
        {
            // Registers the answer before the click, because the click opens Form_ans modally;
            // each check box is checked only if its Name is given and unchecked otherwise, and
            // then the dialog is confirmed.
            void Choose(params string[] names)
            {
                OnDialog<Form_ans>(dialog =>
                {
                    foreach (CheckBox box in dialog.Controls.OfType<CheckBox>())
                        box.Checked = names.Contains(box.Name);
                    Invoke(dialog, "确定_Click");
                });
                Click("自定义编辑题目");
            }
            Choose("cb_判断题", "cb_数字题");
            // The chosen order, 判断题 then 数字题, becomes both the static type list and the combo
            // items.
            Assert.Equal(new[] { "判断题", "数字题" }, Class_rp552a_para.ans_type_list);
            Assert.Equal(new[] { "判断题", "数字题" }, Control<ComboBox>("com_type_dati").Items.Cast<string>());
            // In English the single 填空题 choice is sent with type "completion".
            Call("englishToolStripMenuItem_Click", form, EventArgs.Empty);
            Choose("cb_填空题");
            Control<ComboBox>("com_type_dati").SelectedIndex = 0;
            Click("发送题目");
            Assert.Equal("completion", (string)Sent()["questions"][0]["type"]);
        }

        [Fact]
        public void One_question_is_sent_and_answer_shows_with_ratio()
        {
            Receive(wl_list);
            Control<ComboBox>("com_type_dati").SelectedItem = "多选题";
            Click("发送题目");
            JObject sent = Sent();
            Assert.Equal("answer_start", (string)sent["fun"]);
            // 多选题 becomes one question with type "m", id "1" and range "A-G".
            Assert.Equal("{\"type\":\"m\",\"id\":\"1\",\"range\":\"A-G\"}", sent["questions"].Single().ToString(Newtonsoft.Json.Formatting.None));
            Receive("{\"fun\":\"answer_update\",\"uID\":1002,\"rssi\":\"-45\",\"ans_str\":[{\"type\":\"m\",\"id\":\"1\",\"answer\":\"AB\"}]}");
            // One answer from 1002 fills row 1: rssi "-45", "1" in column 10, "1/1" in column 11
            // and the answer in brackets, "[AB]".
            Assert.Equal(new[] { "-45", "1", "1/1", "[AB]" }, new[] { Cell(1, 2), Cell(1, 10), Cell(1, 11), Cell(1, 12) });

            // Called directly rather than through a button; the question goes inside "data".
            Class_rp552a_func.Cmd_online_answer_start(new online_answer_t { type = "s", id = "1" });
            sent = Sent();
            Assert.Equal("online_answer_start", (string)sent["fun"]);
            Assert.Equal("s", (string)sent["data"]["type"]);
        }

        [Fact]
        public void Many_questions_and_set_test_build_lists_count_answers_and_stop()
        {
            Receive(wl_list);
            Control<ComboBox>("com_type_duoti").SelectedItem = "7";
            Click("发送多题");
            JObject sent = Sent();
            var questions = sent["questions"].ToArray();
            // Choosing 7 gives seven questions whose types follow a fixed order ending in "sub",
            // with ids "1" to "7".
            Assert.Equal(7, questions.Length);
            Assert.Equal(new[] { "m", "j", "d", "g", "v", "e", "sub" }, questions.Select(q => (string)q["type"]));
            Assert.Equal("7", (string)questions[6]["id"]);
            Receive("{\"fun\":\"answer_update\",\"uID\":1001,\"ans_str\":[{\"type\":\"m\",\"id\":\"1\",\"answer\":\"A\"},{\"type\":\"j\",\"id\":\"2\",\"answer\":\"\"}]}",
                    "{\"fun\":\"answer_update\",\"uID\":1001,\"ans_str\":[{\"type\":\"m\",\"id\":\"1\",\"answer\":\"B\"}]}",
                    "{\"fun\":\"answer_update\",\"uID\":1002,\"ans_str\":[{\"type\":\"m\",\"id\":\"1\",\"answer\":\"C\"}]}");
            // Three updates from two handsets give tb_answercount "2", while row 0, which sent two
            // of them, shows "2" in column 10.
            Assert.Equal("2", Text("tb_answercount"));
            Assert.Equal("2", Cell(0, 10));

            Control<ComboBox>("com_type_duoti").SelectedItem = "30";
            Click("套题测试");
            questions = Sent()["questions"].ToArray();
            Assert.Equal(30, questions.Length);
            // Set test ids run in groups of four, "1-1" to "1-4" and then "2-1", so 30 questions
            // cover seven full groups plus two.
            Assert.Equal(new[] { "1-1", "1-2", "1-3", "1-4", "2-1" }, questions.Take(5).Select(q => (string)q["id"]));
            Assert.Equal("s", (string)questions[0]["type"]);
            Click("停止答题");
            Assert.Equal("answer_stop", (string)Sent()["fun"]);
        }

        [Fact]
        public void Automatic_rounds_repeat_on_timer_and_stop()
        {
            Receive(wl_list);
            Control<NumericUpDown>("num_timer").Value = 3;
            Click("启动自动循环答题");
            // Starting sends answer_stop before the first answer_start, which has autoreply 1.
            Assert.Equal("answer_stop", (string)Sent()["fun"]);
            JObject first = Sent();
            Assert.Equal("answer_start", (string)first["fun"]);
            Assert.Equal(1, (int)first["autoreply"]);
            Assert.True(Control<Timer>("timer_auto_answer").Enabled);
            // num_timer 3 becomes an interval of 3000 ms.
            Assert.Equal(3000, Control<Timer>("timer_auto_answer").Interval);
            Receive("{\"fun\":\"answer_update\",\"uID\":1001,\"ans_str\":[]}");
            Call("timer_auto_answer_Tick", form, EventArgs.Empty);
            Assert.Equal("1", Text("tb_auto_count"));
            // Window text and log file are joined so the count line passes whichever of the two it
            // lands in.
            Assert.Contains("次数:1;有效答题器:1", Text("richTextBox") + File.ReadAllText(Path.Combine(ClassLogger.LoggPath, "log_test.txt")));
            // Each tick counts the round and then sends a new answer_start.
            Assert.Equal("answer_start", (string)Sent()["fun"]);
            Click("清空答案数量");
            Ticks();
            Assert.Equal("0", Text("tb_answercount"));
            // A second click stops the loop, disables the timer and restores the start caption.
            Click("启动自动循环答题");
            Assert.Equal("answer_stop", (string)Sent()["fun"]);
            Assert.False(Control<Timer>("timer_auto_answer").Enabled);
            Assert.Equal(Class_rp552a_language.lan_ans_startloop_cn, Text("启动自动循环答题"));
        }

        [Fact]
        public void Answer_detail_shows_each_answer_of_the_handset()
        {
            // Both lines go in one Receive, so it waits until two messages are queued.
            Receive(wl_list, "{\"fun\":\"answer_update\",\"uID\":1002,\"ans_str\":[{\"type\":\"s\",\"id\":\"1\",\"answer\":\"A\"},{\"type\":\"j\",\"id\":\"2\",\"answer\":\"T\"}]}");
            List.Items[1].Focused = true;
            string[] shown = null;
            OnDialog<Form_ans_dis>(dialog =>
            {
                ListView answers = (ListView)dialog.Controls["lv_ans"];
                shown = answers.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray();
                dialog.Close();
            });
            Call("listView1_MouseDoubleClick", List, new MouseEventArgs(MouseButtons.Left, 2, 700, 10, 0));
            // The dialog takes the padded uID of the focused row 1 through a static field, and
            // lists type, id and answer in arrival order.
            Assert.Equal("0000001002", Form_ans_dis.uid);
            Assert.Equal(new[] { "s|1|A", "j|2|T" }, shown);
        }

        [Fact]
        public void Homework_commands_carry_subject_and_replies_show()
        {
            Receive(wl_list);
            // SelectedIndex 1 is sent as sub 2, and 收取答案 sends sub 128.
            Control<ComboBox>("com_sub").SelectedIndex = 1;
            Click("下发作业");
            JObject sent = Sent();
            Assert.Equal("homework_start", (string)sent["fun"]);
            Assert.Equal(2, (int)sent["sub"]);
            Assert.Equal(7, sent["questions"].Count());
            Click("停止下发");
            // 停止下发 and 停止收取 both send answer_stop, while 停止接收家庭作业 sends homework_update_stop.
            Assert.Equal("answer_stop", (string)Sent()["fun"]);
            Click("收取作业");
            sent = Sent();
            Assert.Equal("homework_update_start", (string)sent["fun"]);
            Assert.Equal(2, (int)sent["sub"]);
            Click("停止收取");
            Assert.Equal("answer_stop", (string)Sent()["fun"]);
            Click("停止接收家庭作业");
            Assert.Equal("homework_update_stop", (string)Sent()["fun"]);
            Click("收取答案");
            Assert.Equal(128, (int)Sent()["sub"]);

            Receive("{\"fun\":\"homework_start\",\"result\":0}", "{\"fun\":\"homework_update\",\"uID\":1001,\"ans_str\":[{\"type\":\"s\",\"id\":\"1\",\"answer\":\"D\"}]}", "{\"fun\":\"homework_confirm\",\"uID\":1002,\"numberID\":5}");
            Assert.Contains("下发作业", Text("lb_ans_status"));
            Assert.Equal("[D]", Cell(0, 12));
            // The homework_update answer shows as "[D]" in row 0; homework_confirm puts text with
            // numberID 5 in row 1.
            Assert.Equal("家庭作业收取成功：5", Cell(1, 12));
        }

        [Fact]
        public void Wired_upgrade_sends_image_and_shows_progress()
        {
            Receive(wl_list);
            string image = Path.GetTempFileName();
            File.WriteAllBytes(image, new byte[] { 1, 2, 3, 4, 5 });
            Type("tb_code_path", image);
            Click("升级程序");
            JObject sent = Sent();
            Assert.Equal("dtq_dfu", (string)sent["fun"]);
            Assert.Equal(Path.GetFileName(image), (string)sent["image_name"]);
            Assert.Equal(5, (int)sent["image_size"]);
            // The five bytes 1 to 5 go as base64 "AQIDBAU=", with only the file name and a size of
            // 5.
            Assert.Equal("AQIDBAU=", (string)sent["image_data"]);
            Receive("{\"fun\":\"image_info_update\",\"op\":1,\"ret\":0,\"f_size\":200,\"offset\":50,\"buf_len\":50}");
            // f_size 200 with offset 50 and buf_len 50 gives 25, so the value is 50 of 200, not
            // their sum of 100.
            Assert.Equal(25, Control<ToolStripProgressBar>("pgb_dfu").Value);
            Assert.Equal("25%", Text("lb_dfu"));
            using (var dialog = new Form_update_fw())
            {
                Invoke(dialog, "timer1_Tick");
                Assert.Equal(25, ((ProgressBar)dialog.Controls["progressBar1"]).Value);
            }
            // f_size is static and outlives this test, so it is reset to 0 after the dialog has
            // read it.
            Form_update_fw.f_size = 0;
            File.Delete(image);
        }

        [Fact]
        public void Wireless_upgrade_fills_grid_with_progress_and_counts()
        {
            Receive(wl_list);
            string image = Path.GetTempFileName();
            File.WriteAllBytes(image, new byte[300]);
            Type("tb_wxsj_file_path", image);
            Click("升级_WXSJ");
            JObject sent = Sent();
            Assert.Equal("wxsj_dfu_start", (string)sent["fun"]);
            // The uid list is sent as [0], the size as the string "300", and tx_ch as 98.
            Assert.Equal(new[] { 0 }, sent["uidlist"].Select(x => (int)x));
            Assert.Equal("300", (string)sent["image_size"]);
            Assert.Equal(98, (int)sent["tx_ch"]);
            Receive("{\"fun\":\"wxsj_uid_start\",\"uID\":1001}", "{\"fun\":\"wxsj_status_updata\",\"uID\":1001,\"pack_size\":8,\"pack_num\":2}", "{\"fun\":\"wxsj_status_updata\",\"uID\":1002,\"pack_size\":4,\"pack_num\":4}", "{\"fun\":\"wxsj_uid_stop\",\"uID\":1002}");
            DataGridView grid = Control<DataGridView>("dgvDevTree");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("0000001001", grid.Rows[0].Cells["coluidx"].Value);
            // Row 0 had pack_size 8 and pack_num 2, so 2 of 8 gives "25%" in the text column and
            // 25 in the progress cell.
            Assert.Equal("25%", grid.Rows[0].Cells["colprecentx"].Value);
            Assert.Equal(25, grid.Rows[0].Cells["colstatusx"].Value);
            Assert.Equal("Running", ((DataGridViewProgressCell)grid.Rows[0].Cells["colstatusx"]).text);
            Assert.Equal("Stop", ((DataGridViewProgressCell)grid.Rows[1].Cells["colstatusx"]).text);
            // 1002's wxsj_uid_stop marks its row "Stop" and brings the count to "1"; 清空计数 resets
            // it on the next tick.
            Assert.Equal("1", Text("tb_wxsj_cnt"));
            Click("清空计数");
            Ticks();
            Assert.Equal("0", Text("tb_wxsj_cnt"));
            Click("停止升级_WXSJ");
            Assert.Equal("wxsj_dfu_stop", (string)Sent()["fun"]);
            File.Delete(image);
        }

        [Fact]
        public void Attendance_toggles_and_fills_grid()
        {
            // An empty time makes the click send nothing and keeps the start caption; the next
            // line read is attend_start.
            Type("tb_attend_time", "");
            Click("启动考勤");
            Assert.Equal(Class_rp552a_language.lan_startattend_cn, Text("启动考勤"));
            Type("tb_attend_time", "5");
            Click("启动考勤");
            JObject sent = Sent();
            Assert.Equal("attend_start", (string)sent["fun"]);
            Assert.Equal(5, (int)sent["time"]);
            Assert.Equal(Class_rp552a_language.lan_stopattend_cn, Text("启动考勤"));
            Receive("{\"fun\":\"attend_update\",\"dev_sn\":\"1\",\"time\":\"08:00\",\"uID\":42,\"power\":0,\"status\":1,\"rssi\":\"-50\"}");
            DataGridView sheet = Control<DataGridView>("attendanceSheet");
            // The row holds dev_sn, the padded uID, the text for power 0, the text for status 1
            // and the time.
            Assert.Equal(new object[] { "1", "0000000042", "电量低", "在班级", "08:00" }, sheet.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Click("启动考勤");
            Assert.Equal("attend_stop", (string)Sent()["fun"]);
            Assert.Equal(Class_rp552a_language.lan_startattend_cn, Text("启动考勤"));
        }

        [Fact]
        public void Raw_command_is_sent_newline_terminated()
        {
            Type("rich_comm", "{\"fun\":\"get_dev_info\",\"x\":\"名\"}");
            Click("发送");
            Assert.Equal("{\"fun\":\"get_dev_info\",\"x\":\"\\u540D\"}", receiver.Next());
        }

        [Fact]
        public void Special_commands_are_sent_and_handset_status_shows()
        {
            Receive(wl_list);
            Type("tb_school_info", "S\"1");
            Type("tb_class_id", "2");
            Type("tb_class_name", "班");
            Type("rich_student_infolist", "[]");
            Click("设置学校信息");
            JObject sent = Sent();
            // The quote in the school text survives the JSON round trip.
            Assert.Equal(new[] { "set_school_info", "S\"1", "2", "班" }, new[] { (string)sent["fun"], (string)sent["school_info"], (string)sent["class_id"], (string)sent["class_name"] });
            Click("获取学校信息");
            Assert.Equal("get_school_info", (string)Sent()["fun"]);
            Type("rich_sync_uidlist", "5\nx\n\n6");
            Click("同步允许作答名单");
            // The lines "5", "x", "" and "6" are sent as [5, 6], so blank and non-numeric lines
            // are dropped.
            Assert.Equal(new[] { 5, 6 }, Sent()["list"].Select(x => (int)x));
            Type("rich_sync_uidlist2", "[{\"uID\":5,\"team\":\"甲\"}]");
            Click("姓名班级组名同步");
            sent = Sent();
            Assert.Equal(1, (int)sent["type"]);
            Assert.Equal("甲", (string)sent["list"][0]["team"]);
            Click("切换为工厂模式");
            Assert.Equal("factory", (string)Sent()["mode"]);
            Click("切换为用户模式");
            Assert.Equal("user", (string)Sent()["mode"]);
            Type("rich_shell", "ls");
            Click("发送Shell");
            Assert.Equal("ls", (string)Sent()["cmd"]);
            Click("获取答题器状态");
            Assert.Equal("get_dtq_status", (string)Sent()["fun"]);
            Receive("{\"fun\":\"update_dtq_status\",\"dev_sn\":\"1\",\"status_list\":[{\"uID\":1002,\"volt\":\"3.0\",\"hver\":\"1\",\"sver\":\"2\",\"valid\":1,\"rfid\":0,\"online\":1},{\"uID\":7,\"volt\":\"2.9\",\"hver\":\"1\",\"sver\":\"2\",\"valid\":0,\"rfid\":1,\"online\":0}]}");
            // The status fields of 1002 are joined with "/" into column 12, and the unknown uID 7
            // adds a third row.
            Assert.Equal("volt:3.0/hver:1/sver:2/valid:1/rfid:0/online:1", Cell(1, 12));
            Assert.Equal("0000000007", Cell(2, 1));
        }

        [Fact]
        public void Language_switches_captions_and_is_used_at_next_start()
        {
            // The settings file is deleted so that the language read back below can only come from
            // this test's switch.
            File.Delete(default_setting_para.setting_file);
            Call("englishToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(1, Class_rp552a_language.langu_flag);
            Assert.Equal(Class_rp552a_language.lan_tget_dev_info_cn, Text("获取设备信息"));
            Assert.NotEqual("获取设备信息", Text("获取设备信息"));
            Assert.Equal("Math", Control<ComboBox>("com_sub").Items[1]);
            default_setting_para.language = 0;
            // Init reads the saved choice back and overwrites the 0 set just before, so 1 proves
            // that English was stored.
            default_setting_para.default_setting_init();
            Assert.Equal(1, default_setting_para.language);
            Call("中文ChineseToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal("数学", Control<ComboBox>("com_sub").Items[1]);
            default_setting_para.default_setting_init();
            Assert.Equal(0, default_setting_para.language);
        }

        [Fact]
        public void Log_goes_to_window_and_file_and_check_box_stops_window_only()
        {
            string file = Path.Combine(ClassLogger.LoggPath, "log_test.txt");
            // The file is deleted so every line checked below was written during this test.
            File.Delete(file);
            Click("获取设备信息");
            Ticks();
            // Sent lines are logged as "send : " with a space after the colon, and received lines
            // as "recv : " with the raw text.
            Assert.Contains("send : {\"fun\": \"get_dev_info\"}", Text("richTextBox"));
            Control<CheckBox>("cb_log").Checked = true;
            Receive(wl_list);
            // With cb_log checked, received lines stop reaching the window but are still written
            // to the file.
            Assert.DoesNotContain("get_wl_list", Text("richTextBox"));
            string log = File.ReadAllText(file);
            Assert.Contains("<communite>", log);
            Assert.Contains("send : {\"fun\": \"get_dev_info\"}", log);
            Assert.Contains("recv : {\"fun\":\"get_wl_list\"", log);
        }

        [Fact]
        public void Receiver_unplugged_clears_status_and_list()
        {
            Receive(wl_list);
            // An unplug event empties the list and resets the device and SDK labels.
            Receive("{\"fun\":\"jsq_pnp_event\",\"dev\":\"RP552A\",\"event\":\"disconnected\"}");
            Assert.Empty(List.Items);
            Assert.Equal("disconnected", Text("lb_dev_status"));
            Assert.Equal("disconnected", Text("lb_sdk_status"));
            Assert.Equal("NC", Text("lb_dev_type"));
        }

        [Fact]
        public void Lost_link_is_closed_and_timer_reconnects()
        {
            // The first tick runs with the link up.
            Call("timer_get_socket_Tick", form, EventArgs.Empty);
            receiver.Close();
            // Receive with no lines waits for any message or 3 s and then ticks; by then the
            // closed link has cleared Connected.
            Receive();
            Assert.False(Class_socket.Connected);
            // The timer's tick reconnects, which the receiver's Accept proves.
            Call("timer_get_socket_Tick", form, EventArgs.Empty);
            Assert.True(receiver.Accept());
            Assert.True(Class_socket.Connected);
            // Lost again before the next tick has seen the new link.
            receiver.Close();
            Receive();
            Assert.False(Class_socket.Connected);
            // The reconnect works again even though no tick saw the second link while it was up.
            Call("timer_get_socket_Tick", form, EventArgs.Empty);
            Assert.True(receiver.Accept());
        }
    }
}
