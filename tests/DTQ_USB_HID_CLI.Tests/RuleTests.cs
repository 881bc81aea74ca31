/*
 * Unit tests pin down how the main window and the RP554 handlers react to device JSON lines.
 * RuleTests inherits from FormTest. It feeds lines through Receive and reads the results back from
 * list cells, labels and grids. Rp554RuleTests inherits from LinkTest. It calls the
 * Class_rp554_func handlers directly and reads the last outgoing command through Sent(). Much of
 * what is checked lives in static fields and a settings file, so several tests reset that state
 * before or after they run, or the next test would start from their leftovers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DTQ_USB_HID_CLI.RP552A;
using DTQ_USB_HID_CLI.RP554;
using DTQ_USB_HID_CLI.tools;
using Xunit;

namespace DTQ_USB_HID_CLI.Tests
{
    /// <summary>
    /// The rules that the main window's jobs rest on.
    /// </summary>
    public class RuleTests : FormTest
    {
        [Fact]
        public void Answer_update_in_both_shapes_counts_handsets_once_and_adds_unknown_ones()
        {
            Receive(wl_list);
            // These counters are static and outlive each test, so they are zeroed after the white
            // list loads and before the counted updates arrive.
            Form_RP552A.answers_count = 0;
            Form_RP552A.answers_uidlist.Clear();
            // Handset 1001 reports twice, the second time with an empty answer. Handset 5 is not
            // on the white list. It is still counted, so answers_count is 2, and it gets a new
            // third row with its uID padded to ten digits.
            Receive("{\"fun\":\"answer_update\",\"uID\":1001,\"rssi\":\"-40\",\"ans_str\":[{\"type\":\"s\",\"id\":\"1\",\"answer\":\"A\"}]}",
                    "{\"fun\":\"answer_update\",\"uID\":1001,\"edata\":\"x\",\"rssi\":\"-41\",\"ans_str\":[{\"type\":\"s\",\"id\":\"1\",\"answer\":\"\"}]}",
                    "{\"fun\":\"answer_update\",\"uID\":5,\"ans_str\":[{\"type\":\"s\",\"id\":\"1\",\"answer\":\"B\"}]}");
            Assert.Equal(2, Form_RP552A.answers_count);
            Assert.Equal(new[] { "2", "0/1", "[]", "-41" }, new[] { Cell(0, 10), Cell(0, 11), Cell(0, 12), Cell(0, 2) });
            Assert.Equal("0000000005", Cell(2, 1));
            Assert.Equal("1/1", Cell(2, 11));
        }

        [Fact]
        public void Bind_report_takes_name_and_replaces_rep_uid()
        {
            Receive(wl_list);
            Receive("{\"fun\":\"update_wireless_card\",\"uID\":1003,\"rep_uID\":1001,\"name_ID\":\"Ann\"}", "{\"fun\":\"update_wireless_card\",\"uID\":1002,\"name_ID\":\"Bob\"}");
            Assert.Equal(new[] { "0000001002", "0000001003" }, List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal(new[] { "Bob", "1" }, new[] { Cell(0, 3), Cell(0, 7) });
            Assert.Equal(new[] { "Ann", "1" }, new[] { Cell(1, 3), Cell(1, 7) });
        }

        /// <summary>
        /// The status label keeps "IDLE" plus one tag per running job, each followed by a space.
        /// Two answer_start replies add only one tag.
        /// </summary>
        [Fact]
        public void Start_and_stop_replies_set_status_text()
        {
            Receive(wl_list);
            Receive("{\"fun\":\"answer_start\",\"result\":0}", "{\"fun\":\"answer_start\",\"result\":0}", "{\"fun\":\"homework_update_start\",\"result\":0}", "{\"fun\":\"name_start\",\"result\":0}");
            Assert.Equal("IDLE在线答题 收取作业 配置姓名 ", Text("lb_ans_status"));
            // A stop reply removes its tag only when result is 0. The failed name_stop (result 1)
            // leaves the name tag in place.
            Receive("{\"fun\":\"answer_stop\",\"result\":0}", "{\"fun\":\"name_stop\",\"result\":1}");
            Assert.Equal("IDLE配置姓名 ", Text("lb_ans_status"));
            // A bind start with a nonzero result adds nothing. A successful one replaces the whole
            // label, dropping "IDLE" and the answer tag set just before it.
            Receive("{\"fun\":\"name_stop\",\"result\":0}", "{\"fun\":\"wireless_bind_start\",\"result\":3}");
            Assert.Equal("IDLE", Text("lb_ans_status"));
            Receive("{\"fun\":\"answer_start\",\"result\":0}", "{\"fun\":\"wireless_bind_start\",\"result\":0}");
            Assert.Equal("自动绑定 ", Text("lb_ans_status"));
        }

        [Fact]
        public void Line_that_is_not_json_gives_no_type_and_the_next_line_is_handled()
        {
            // Get_Json_Value returns an empty string both for text that is not JSON and for a key
            // that is missing.
            Assert.Equal("", Class_statictools.Get_Json_Value("not json\n", "fun"));
            Assert.Equal("", Class_statictools.Get_Json_Value("{\"x\":1}", "fun"));
            // The bad line must not stop the queue: the white list after it still fills the list's
            // two rows.
            Receive("not json", wl_list);
            Assert.Equal(2, List.Items.Count);
        }

        [Fact]
        public void Line_split_over_two_reads_is_queued_once_whole()
        {
            // The first chunk has no newline, so nothing may be queued yet. The sleeps give the
            // receiving thread time to take each chunk.
            receiver.Send("{\"fun\":\"card_", "");
            Thread.Sleep(200);
            // The queue is shared with the receiving thread, so it is read only under the same
            // lock.
            lock (Class_socket_msg.lockreceive_dev_msg)
                Assert.Empty(Class_socket_msg.receive_dev_msg);
            // The second chunk completes the first line and carries a second one with no newline.
            // Both are queued whole, each ending in "\n".
            receiver.Send("update\",\"uID\":7}\n{\"fun\":\"x\"}");
            Thread.Sleep(200);
            lock (Class_socket_msg.lockreceive_dev_msg)
                Assert.Equal(new[] { "{\"fun\":\"card_update\",\"uID\":7}\n", "{\"fun\":\"x\"}\n" }, Class_socket_msg.receive_dev_msg.ToArray());
        }

        [Fact]
        public void StringToUnicode_escapes_all_but_ascii()
        {
            Assert.Equal("a\\u540D\\u00E9\"", Class_rp552a_func.StringToUnicode("a名é\""));
        }

        [Fact]
        public void Init_para_gives_every_listed_type_a_question_in_both_languages()
        {
            foreach (Action change in new Action[] { Class_rp552a_language.change_to_en, Class_rp552a_language.change_to_cn })
            {
                change();
                // Running init_para twice still yields 17 types, so a repeat call rebuilds the
                // lists rather than appending to them.
                Class_rp552a_para.init_para();
                Class_rp552a_para.init_para();
                Assert.Equal(17, Class_rp552a_para.ans_type_list.Count);
                Assert.Equal(Class_rp552a_language.lan_tques_s_cn, Class_rp552a_para.ans_type_list[0]);
                Assert.All(Class_rp552a_para.ans_type_list, type => Assert.True(Class_rp552a_para.ans_dict.ContainsKey(type), type));
            }
            Assert.Equal("A-G", Class_rp552a_para.ans_dict["单选题"].range);
        }

        /// <summary>
        /// A stop before any status update has pack_size 0. The percent shows "0%" instead of
        /// dividing by zero.
        /// </summary>
        [Fact]
        public void Upgrade_grid_shows_zero_for_pack_size_zero_and_rows_follow_list()
        {
            Receive(wl_list);
            Receive("{\"fun\":\"wxsj_uid_start\",\"uID\":1001}", "{\"fun\":\"wxsj_uid_stop\",\"uID\":1001}", "{\"fun\":\"wxsj_uid_stop\",\"uID\":1001}");
            DataGridView grid = Control<DataGridView>("dgvDevTree");
            Assert.Equal("0%", grid.Rows[0].Cells["colprecentx"].Value);
            Assert.Equal(0, grid.Rows[0].Cells["colstatusx"].Value);
            Assert.Equal("Stop", ((DataGridViewProgressCell)grid.Rows[0].Cells["colstatusx"]).text);
            Assert.Equal(1, Class_rp552a_para.wxsj_cnt);
            // With pack_num 1 of pack_size 3, the progress shows "33%", the fraction truncated.
            Receive("{\"fun\":\"wxsj_status_updata\",\"uID\":1001,\"pack_size\":3,\"pack_num\":1}");
            Assert.Equal("33%", grid.Rows[0].Cells["colprecentx"].Value);
            Assert.Equal("Running", ((DataGridViewProgressCell)grid.Rows[0].Cells["colstatusx"]).text);
            // wxsj_cnt is static and would leak into later tests.
            Class_rp552a_para.wxsj_cnt = 0;
        }

        [Fact]
        public void Settings_round_trip_keeps_port_and_skips_bad_lines()
        {
            string file = default_setting_para.setting_file;
            // The lines "ip_port=x" and "noise" cannot be parsed, so they are skipped. ip_port
            // keeps the 9000 set in memory, while language and radix_point take 1 and 2 from the
            // file.
            File.WriteAllText(file, "language=1\nip_port=x\nradix_point=2\nnoise\n");
            default_setting_para.ip_port = 9000;
            default_setting_para.default_setting_init();
            Assert.Equal(new[] { 1, 9000, 2 }, new[] { default_setting_para.language, default_setting_para.ip_port, default_setting_para.radix_point });
            // Writing the language also writes the current port back to the file. After the
            // in-memory values are spoiled, a reload restores language 0 and port 9000.
            default_setting_para.default_setting_writelanguage(0);
            default_setting_para.language = 1;
            default_setting_para.ip_port = 1;
            default_setting_para.default_setting_init();
            Assert.Equal(new[] { 0, 9000, 2 }, new[] { default_setting_para.language, default_setting_para.ip_port, default_setting_para.radix_point });
            File.Delete(file);
            // With no file, language falls back to 0.
            default_setting_para.default_setting_init();
            Assert.Equal(0, default_setting_para.language);
            default_setting_para.radix_point = 0;
        }
    }

    /// <summary>
    /// The RP554 half's rules, through Class_rp554_func as its handlers are called.
    /// </summary>
    public class Rp554RuleTests : LinkTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with an empty handset
        /// list and two blank device slots.
        /// </summary>
        public Rp554RuleTests()
        {
            Class_rp554_para.ht46_msg_list.Clear();
            Class_rp554_para.devs_infoList = new List<RP554.devs_info_t> { new RP554.devs_info_t(), new RP554.devs_info_t() };
        }

        /// <summary>
        /// Only the first of the four ports carries entries. An entry may be a bare uID or an
        /// object with uID and dev_t.
        /// </summary>
        static string wl_list(string sn, string dev, int rf_ch, string list)
        {
            return "{\"fun\":\"get_wl_list\",\"dev_sn\":\"" + sn + "\",\"dev\":\"" + dev + "\",\"version\":\"1\",\"tx_power\":3,\"noise_sw\":1,\"rf_ch\":" + rf_ch + ",\"sdk_ver\":\"2\",\"ports\":[{\"list\":[" + list + "]},{\"list\":[]},{\"list\":[]},{\"list\":[]}]}";
        }

        [Fact]
        public void Get_wl_list_chooses_slot_by_serial_then_free_and_maps_channel()
        {
            // A and B fill the two slots. The second reply from A lands in A's slot by serial and
            // replaces A's handsets, leaving only "1". Channel 53 maps to index 17, and channel 40
            // to 40.
            Class_rp554_func.func_get_wl_list(wl_list("A", "RP552", 95, "1,{\"uID\":\"2\",\"dev_t\":3}"));
            Class_rp554_func.func_get_wl_list(wl_list("B", "RP552", 53, ""));
            Class_rp554_func.func_get_wl_list(wl_list("A", "RP552", 40, "1"));
            var slots = Class_rp554_para.devs_infoList;
            Assert.Equal(new[] { "A", "B" }, slots.Select(d => d.dev_sn));
            Assert.Equal(new[] { 40, 17 }, slots.Select(d => d.rf_ch_index));
            Assert.Equal(2, slots[0].rf_power_index);
            Assert.Equal(new[] { "1" }, Class_rp554_para.ht46_msg_list.Select(h => h.uid));
            // C matches no serial and finds no free slot, so it takes slot 0. A's earlier "1"
            // stays, C's "1" and "2" are appended, and the object entry keeps its dev_t as type 3.
            Class_rp554_func.func_get_wl_list(wl_list("C", "RP552", 100, "1,{\"uID\":\"2\",\"dev_t\":3}"));
            Assert.Equal(new[] { "C", "B" }, slots.Select(d => d.dev_sn));
            Assert.Equal(10, slots[0].rf_ch_index);
            Assert.Equal(new[] { "1", "1", "2" }, Class_rp554_para.ht46_msg_list.Select(h => h.uid));
            Assert.Equal(3, Class_rp554_para.ht46_msg_list[2].type);
        }

        [Fact]
        public void White_list_delete_removes_one_or_all_on_success_only()
        {
            // The handset list holds "1", "2", "2". The delete with result 1 changes nothing, uID
            // 2 removes one entry, and uID 0 clears the list.
            Class_rp554_func.func_get_wl_list(wl_list("A", "RP552", 95, "1,2,2"));
            Class_rp554_func.func_white_list_delete("{\"fun\":\"clear_wl\",\"result\":1,\"uID\":1}");
            Class_rp554_func.func_white_list_delete("{\"fun\":\"clear_wl\",\"result\":0,\"uID\":2}");
            Assert.Equal(new[] { "1", "2" }, Class_rp554_para.ht46_msg_list.Select(h => h.uid));
            Class_rp554_func.func_white_list_delete("{\"fun\":\"clear_wl\",\"result\":0,\"uID\":0}");
            Assert.Empty(Class_rp554_para.ht46_msg_list);
        }

        [Fact]
        public void Sxpen_stream_loss_rate_restarts_on_lower_packet_and_follows_radix_point()
        {
            Class_rp554_func.func_get_wl_list(wl_list("A", "RP552", 95, "9"));
            class_ht46_msg pen = Class_rp554_para.ht46_msg_list[0];
            // Packets 1, 2 and 10 give 3 received from 1 to 10, which is 10 expected and 7 lost,
            // so 70%. The vo field is received:first:last.
            foreach (uint pac in new uint[] { 1, 2, 10 })
                Class_rp554_func.func_sxpen_stream("{\"uID\":\"9\",\"pac_num\":" + pac + "}");
            Assert.Equal("丢包率: 70%", pen.answer);
            Assert.Equal("3:1:10", pen.vo);
            default_setting_para.radix_point = 2;
            // Adding packet 12 gives 4 of 12 expected, so 8 lost, shown with two decimals as
            // 66.67%.
            Class_rp554_func.func_sxpen_stream("{\"uID\":\"9\",\"pac_num\":12}");
            Assert.Equal("丢包率: 66.67%", pen.answer);
            default_setting_para.radix_point = 0;
            // A packet number below the last one restarts the count from that packet.
            Class_rp554_func.func_sxpen_stream("{\"uID\":\"9\",\"pac_num\":1}");
            Assert.Equal("1:1:1", pen.vo);
            Assert.Equal("丢包率: 0%", pen.answer);
        }

        /// <summary>
        /// The ink on the bitmap inside a box, as the sum of each pixel's darkness.
        /// </summary>
        static long Ink(Class_sxpen sxpen, int left, int top, int right, int bottom)
        {
            // A white pixel adds 0 and a black one adds 255. The box includes left and top but
            // excludes right and bottom.
            long ink = 0;
            for (int x = left; x < right; x++)
                for (int y = top; y < bottom; y++)
                    ink += 255 - sxpen.gRenderBmp.GetPixel(x, y).R;
            return ink;
        }

        /// <summary>
        /// One stroke on the page in site: pen-down, two moves and pen-up.
        /// </summary>
        static void Stroke(Class_sxpen sxpen, int x, int y)
        {
            // Successive dots step 4 in x and 3 in y at a fixed force. Types 0, 1, 1, 2 make one
            // stroke from pen-down to pen-up.
            int[] types = { 0, 1, 1, 2 };
            for (int i = 0; i < types.Length; i++)
                sxpen.dispose_sxpen_data("{\"fun\":\"sxpen_receivedot\",\"x\":" + (x + 4 * i) + ",\"y\":" + (y + 3 * i) + ",\"force\":1000,\"type\":" + types[i] + "}");
        }

        [Fact]
        public void Sxpen_page_switch_and_replay_start_from_a_clean_page()
        {
            var sxpen = new Class_sxpen();
            Stroke(sxpen, 20, 100);
            long ink = Ink(sxpen, 20, 20, 180, 250);
            Assert.True(ink > 0);
            // If the page were not cleared before the replay, the ink would rise beyond the 1%
            // band.
            sxpen.ReplayCurrentPage();
            // Replayed ink matches the live ink but for rounding; drawn twice it would be darker.
            Assert.InRange(Ink(sxpen, 20, 20, 180, 250), ink - ink / 100, ink + ink / 100);
            // After the page switch, the first stroke's box holds no ink. The new stroke, sent at
            // raw (60, 20), shows up in the lower box, so raw dot coordinates are not pixel
            // positions.
            sxpen.site = 1;
            Stroke(sxpen, 60, 20);
            Assert.Equal(0, Ink(sxpen, 20, 20, 90, 120));
            Assert.True(Ink(sxpen, 100, 150, 180, 250) > 0);
        }

        [Fact]
        public void Answer_start_sends_seq_only_when_needed_and_counts_every_send()
        {
            Class_rp554_para.control_seq = 5;
            Class_rp554_func.Is_need_seq = true;
            // The seq sent is control_seq before the call. The empty list call then leaves the
            // counter alone, so the next send carries 6.
            Class_rp554_func.Cmd_answer_start("", 9);
            Assert.Equal(5, (int)Sent()["seq"]);
            Class_rp554_func.Cmd_answer_start(new List<uint>(), 9);
            Class_rp554_func.Cmd_answer_start(new List<uint> { 3 }, 9);
            var sent = Sent();
            Assert.Equal(6, (int)sent["seq"]);
            Assert.Equal(3, (int)sent["uidlist"][0]);
            Class_rp554_func.Is_need_seq = false;
            // Without Is_need_seq, no seq field is sent but the counter still advances, ending at
            // 8 after three counted sends.
            Class_rp554_func.Cmd_answer_start("4", 1);
            sent = Sent();
            Assert.Null(sent["seq"]);
            Assert.Equal(4, (int)sent["uID"]);
            Assert.Equal(8, Class_rp554_para.control_seq);
        }
    }
}
