/*
 * Builds and sends newline-terminated JSON commands for RP554-family devices and turns their JSON
 * replies into shared state for the UI. Each Cmd_ method fills a Dictionary keyed by "fun",
 * serializes it with Json.NET, appends "\n" and passes the line to Class_socket_msg.SendMsg. Many
 * of them add "seq" when Is_need_seq is set and advance Class_rp554_para.control_seq afterwards.
 * Each func_ method takes one received JSON string and updates the static data in
 * Class_rp554_para: two device slots in devs_infoList, the remotes in ht46_msg_list, upgrade
 * targets in wxsj_dtqlist and the dfu_* progress fields. It then raises flags such as updata_ui
 * for whoever renders them. Some state links the two sides: Cmd_answer_start records ans_id_type
 * and zeroes the delay extremes, and the voice and image handlers later read that type and refill
 * those extremes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MediaPlayer;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DTQ_USB_HID_CLI.RP554;
using DTQlist = DTQ_USB_HID_CLI.RP552A.DTQlist;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// Has no instance state: every member is static and works on the static fields of
    /// Class_rp554_para, so all callers share one set of lists, counters and flags. Updates to
    /// ht46_msg_list and wxsj_dtqlist here take no lock; only the log queues are enqueued under
    /// their lock objects.
    /// </summary>
    class Class_rp554_func
    {
        #region image_event
        //第一個事件
        public static event ImageReceivedHandler OnImageReceived;
        #endregion
        /// <summary>
        /// One player instance for the whole process; play_voice reassigns its FileName, so a later
        /// call takes the place of whatever media an earlier call loaded.
        /// </summary>
        public static MediaPlayer.MediaPlayer mr = new MediaPlayer.MediaPlayer();

        //播放语音
        public static void play_voice(string file)
        {
            // The file name is set before Play is called because Play acts on whatever media the
            // player currently holds.
            mr.FileName = file;
            mr.Play();
        }

        /*命令：获取设备信息*/
        public static void Cmd_Get_dev_info()
        {
            // The resulting line is just {"fun":"get_dev_info"} plus "\n". Every message in this
            // class ends with that newline, so each command travels as one JSON object per line.
            // func_jsq_pnp_event and func_rf_ch_set also call this method.
            string string_t;
            
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "get_dev_info"} 
                }; 
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);

        }

        /*命令：清空调度机的白名单*/
        public static void Cmd_clear_wl(string uid)
        {
            string string_t;

            // Convert.ToUInt32 throws FormatException on an empty string, so an empty uid becomes
            // "0" before conversion. Non-numeric or negative text still throws, and then nothing
            // is sent.
            if (uid == "")
            {
                uid = "0";
            }
            // uID is serialized as a JSON number, not a string, e.g. uid "305419896" goes out as
            // "uID":305419896.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "clear_wl"} ,
                    { "uID", Convert.ToUInt32(uid)}
                }; 
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);

        }


        /*命令：获取无线设备状态信息*/
        public static void Cmd_get_hw_dev_s()
        {
            string string_t;

            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "get_hw_dev_s"} 
                }; 
            // This command carries no seq and leaves control_seq untouched, like every other
            // command here that never reads Is_need_seq.
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);

        }

        //是否需要序列号
        public static bool Is_need_seq = false;

        /*命令：调度机广播设置进入idle模式*/
        public static void Cmd_client_datamode()
        {
            string string_t;

            // Sends client_common_update with no arguments; the mode named in the heading is
            // whatever the receiver does with that function.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "client_common_update"} 
                }; 
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：调度机广播设置进入voice模式*/
        public static void Cmd_client_voicemode()
        {
            string string_t;

            // Sends client_voice_stream with no arguments and pairs with Cmd_client_datamode,
            // which sends client_common_update.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "client_voice_stream"} 
                }; 
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：答题开始*/
        public static void Cmd_answer_start(string uid, int type)
        {
            string string_t;

            if (uid == "")
            {
                uid = "0";
            }

            // Types 9 and 0xaa start a fresh measurement round. The four delay extremes are
            // zeroed, and func_voice_update and func_image_update treat zero as "not yet set", so
            // the next measured delay becomes both the new high and the new low.
            if (type == 9 || type == 0xaa)
            {
                Class_rp554_para.start_time_delay_h = 0;
                Class_rp554_para.start_time_delay_l = 0;
                Class_rp554_para.stop_time_delay_h = 0;
                Class_rp554_para.stop_time_delay_l = 0;
            }
    

            var msg_t0 = new Dictionary<object, object>();

            msg_t0["fun"]="answer_start";
            msg_t0["uID"]= Convert.ToUInt32(uid);
            // ans_id_type is stored before sending because func_voice_stream and func_image_stream
            // read it when data arrives. Types 9/0xaa (voice) or 19/20 (image) take
            // macf_time_start from the message's ans_id, other types set it to 0, and 0x80 and
            // 0xab skip that step and the status text entirely.
            Class_rp554_para.ans_id_type = type;
            msg_t0["type"] = type;
            // With Is_need_seq set and control_seq at 7, the message gains "seq":7 and control_seq
            // is 8 afterwards; with it clear, no seq is sent but the counter still moves to 8.
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            // Incremented only after SendMsg returns, so if SendMsg throws the counter keeps its
            // old value.
            Class_rp554_para.control_seq++;
        }
        /*命令：答题开始*/
        public static void Cmd_answer_start(List<uint> uid, int type)
        {
            string string_t;

            // An empty list sends nothing and leaves control_seq and the delay statistics as they
            // were. The string overload instead turns an empty uid into 0 and sends.
            if (uid.Count==0)
            {
                return;
            }


            // This overload also resets on 0x13 and 0x14, which are 19 and 20, the types
            // func_image_stream uses to record macf_time_start. Image rounds therefore get fresh
            // statistics only through the list overload.
            if (type == 9 || type == 0xaa|| type == 0x13 || type == 0x14)
            {
                Class_rp554_para.start_time_delay_h = 0;
                Class_rp554_para.start_time_delay_l = 0;
                Class_rp554_para.stop_time_delay_h = 0;
                Class_rp554_para.stop_time_delay_l = 0;
            }
          
            var msg_t0 = new Dictionary<object, object>();

            msg_t0["fun"] = "answer_start";
            // The list is serialized as a JSON array of numbers under "uidlist" instead of a
            // single "uID", e.g. [101,102].
            msg_t0["uidlist"] = uid;
            Class_rp554_para.ans_id_type = type;
            msg_t0["type"] = type;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：多题模式 开始回答*/
        public static void Cmd_mulitanswer_start(string uid, string questions, int qid, Int32 ans_cnt = 1)
        {

            // ans_id is local wall-clock milliseconds since 1970-01-01, because DateTime.Now is
            // subtracted from a parsed date with no time zone. It differs from a UTC-based count
            // by the local offset and is sent as its decimal digits in a string.
            TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
            long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);
            string string_t;

            if (uid == "")
            {
                uid = "0";
            }
            string answer_id = dtq_time.ToString();

            var msg_t0 = new Dictionary<object, object>();

            msg_t0["fun"] = "mulitanswer_start";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            // qid arrives as an int and is converted to UInt32, so a negative qid throws
            // OverflowException before anything is sent.
            msg_t0["qid"] = Convert.ToUInt32(qid);
            msg_t0["ans_id"] = answer_id;
            // ans_cnt is sent as given; callers that omit it send 1.
            msg_t0["ans_cnt"] = ans_cnt;
            //多题模式 开始回答
            string[] str =  questions.Split('\n');
            // Any failing line aborts the send and shows the format-error message box. control_seq
            // stays unchanged because the increment sits inside the try after SendMsg.
            try
            {
                List<question_str_t> questionslist = new List<question_str_t>();
                for (Int32 lop = 0; lop < str.Length; lop++)
                {
                    question_str_t question_msg = new question_str_t();
                    JObject jsonC = JObject.Parse(str[lop]);
                    question_msg.id = jsonC.Value<string>("id");
                    question_msg.type = jsonC.Value<Int32>("type");
                    questionslist.Add(question_msg);
                }
                msg_t0["questions"] = questionslist;
                if (Is_need_seq)
                {
                    msg_t0["seq"] = Class_rp554_para.control_seq;
                }
                string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
                Class_socket_msg.SendMsg(string_t);
                Class_rp554_para.control_seq++;
            }
            catch
            {
                MessageBox.Show("题目格式错误");
            }
        }

        /*命令：多题模式 开始回答*/
        public static void Cmd_mulitanswer_start(List<uint> uid, string questions, int qid, Int32 ans_cnt = 1)
        {

            TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
            long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);
            string string_t;

            // Returns before building anything when no remotes are given. The ans_id timestamp has
            // already been taken at that point but goes nowhere.
            if (uid.Count == 0)
            {
                return;
            }
            string answer_id = dtq_time.ToString();

            var msg_t0 = new Dictionary<object, object>();

            msg_t0["fun"] = "mulitanswer_start";
            msg_t0["uidlist"] = uid;
            msg_t0["qid"] = Convert.ToUInt32(qid);
            msg_t0["ans_id"] = answer_id;
            msg_t0["ans_cnt"] = ans_cnt;
            //多题模式 开始回答
            string[] str = questions.Split('\n');
            try
            {
                List<question_str_t> questionslist = new List<question_str_t>();
                for (Int32 lop = 0; lop < str.Length; lop++)
                {
                    question_str_t question_msg = new question_str_t();
                    JObject jsonC = JObject.Parse(str[lop]);
                    question_msg.id = jsonC.Value<string>("id");
                    question_msg.type = jsonC.Value<Int32>("type");
                    questionslist.Add(question_msg);
                }
                msg_t0["questions"] = questionslist;
                if (Is_need_seq)
                {
                    msg_t0["seq"] = Class_rp554_para.control_seq;
                }
                string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
                Class_socket_msg.SendMsg(string_t);
                Class_rp554_para.control_seq++;
            }
            catch
            {
                MessageBox.Show("题目格式错误");
            }
        }

        /*命令：遥控器的在线状态获取*/
        public static void Cmd_dtq_online(string uid)
        {
            string string_t;

            if (uid == "")
            {
                uid = "0";
            }

            var msg_t0 = new Dictionary<object, object>();

            // Queries one remote, or uID 0 when uid is empty. The method returns right after
            // handing the line to SendMsg; any answer is handled elsewhere.
            msg_t0["fun"] = "dtq_online";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：开始讯飞语音评测*/
        public static void Cmd_Start_ssound(string uid, int type, string text)
        {


            if (uid == "")
            {
                uid = "0";
            }

            var msg_t0 = new Dictionary<object, object>();
            string string_t;

            // text is sent exactly as given, unlike Cmd_selread_start, which escapes its msg
            // through StringToUnicode first.
            msg_t0["fun"] = "ssound_start";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            msg_t0["type"] = type;
            msg_t0["text"] = text;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：开始讯飞语音评测*/
        public static void Cmd_Start_ssound(List<uint> uid, int type, string text)
        {


            if (uid.Count==0)
            {
                return;
            }

            var msg_t0 = new Dictionary<object, object>();
            string string_t;

            msg_t0["fun"] = "ssound_start";
            // Same message as the single-uid overload with "uidlist" in place of "uID"; an empty
            // list sends nothing and keeps control_seq.
            msg_t0["uidlist"] = uid;
            msg_t0["type"] = type;
            msg_t0["text"] = text;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：开始讯飞语音评测 - mp3 测试*/
        public static void Cmd_Start_ssound_test(string uid, int type, string text)
        {


            if (uid == "")
            {
                uid = "0";
            }

            var msg_t0 = new Dictionary<object, object>();
            string string_t;

            // Differs from Cmd_Start_ssound only in the function name ssound_start_test; it has no
            // list overload.
            msg_t0["fun"] = "ssound_start_test";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            msg_t0["type"] = type;
            msg_t0["text"] = text;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：结束讯飞语音评测（仅适用于flac播放模式）调用ssound_result返回结果*/
        public static void Cmd_Stop_ssound_test(string uid)
        {

            if (uid == "")
            {
                uid = "0";
            }

            var msg_t0 = new Dictionary<object, object>();
            string string_t;

            // Only uID and the optional seq are sent; the result, per the heading, comes back
            // through a separate ssound_result message.
            msg_t0["fun"] = "ssound_stop_test";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：开始点读评测*/
        public static void Cmd_selread_start(string uid, string msg, List<worlist_str_t> wordlist)
        {
            if (uid == "")
            {
                uid = "0";
            }

            var msg_t0 = new Dictionary<object, object>();
            string string_t;

            msg_t0["fun"] = "selread_start";
            msg_t0["uID"] = Convert.ToUInt32(uid);
            msg_t0["msg"] = StringToUnicode(msg);
            // wordlist is serialized from the public members of each worlist_str_t element; a null
            // list goes out as JSON null.
            msg_t0["wordlist"] = wordlist;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：遥控器上传数据间隔设置*/
        public static void Cmd_dtq_echo_set(string uid, string msg)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // msg is a text payload built by callers such as Cmd_Start_echo_all and
            // func_answer_update; nothing here limits its length.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_echo_set"} ,
                { "uID", Convert.ToUInt32(uid)},
                { "msg", msg}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：遥控器上传数据间隔设置*/
        public static void Cmd_dtq_echo_set(List<uint> uid, string msg)
        {
            if (uid.Count==0)
            {
                return;
            }

            // List form of the same command; the empty-list return keeps control_seq unchanged.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_echo_set"} ,
                { "uidlist", uid},
                { "msg", msg}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：遥控器的卡号上传频率设置*/
        public static void Cmd_dtq_tag_set(string uid, string msg)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // Same shape as dtq_echo_set with a different function name; msg is passed through
            // untouched.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_tag_set"} ,
                { "uID", Convert.ToUInt32(uid)},
                { "msg", msg}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：遥控器的卡号上传频率设置*/
        public static void Cmd_dtq_tag_set(List<uint> uid, string msg)
        {
            if (uid.Count==0)
            {
                return;
            }
            // The list overload follows the same empty-list rule as the other list commands.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_tag_set"} ,
                { "uidlist", uid},
                { "msg", msg}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：开始遥控器遥控器上传数据*/
        public static void Cmd_Start_echo_all()
        {
            // Sends one dtq_echo_set per entry of ht46_msg_list through the string overload, so
            // control_seq advances once per remote; an empty list sends nothing.
            string tmp = string.Empty;
            var ht46_msg_list = Class_rp554_para.ht46_msg_list;
            foreach (class_ht46_msg v in ht46_msg_list)
            {
                // uid is right-aligned to 10 characters, e.g. uid "12345" with echo_cur_count 3
                // gives "uID:      12345 ECHO_CNT:3". A uid longer than 10 characters is kept
                // whole.
                tmp = "uID: " + v.uid.PadLeft(10, ' ');
                tmp += " ECHO_CNT:" + Class_rp554_para.echo_cur_count;
                // Cmd_dtq_echo_set parses v.uid with Convert.ToUInt32, so a non-numeric uid in the
                // list throws and the remaining remotes are not sent anything.
                Cmd_dtq_echo_set(v.uid, tmp);
            }
        }

        /*命令：遥控器灯光、震动、声音控制*/
        public static void Cmd_dtq_ctl(string uid, Int32 led_cn, Int32 led_c, Int32 beep_cn, Int32 motor_cn, Int32 led_time = 0)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // Unlike most per-remote commands, dtq_ctl never carries "seq" and never advances
            // control_seq. led_time is always present and is 0 unless the caller passes it.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "dtq_ctl"} ,
                    { "uID", Convert.ToUInt32(uid)},
                    { "led_cn", led_cn},
                    { "led_c", led_c},
                    { "led_time",led_time},
                    { "beep_cn", beep_cn},
                    { "motor_cn", motor_cn}
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";

            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器灯光、震动、声音控制*/
        public static void Cmd_dtq_ctl(List<uint> uid, Int32 led_cn, Int32 led_c, Int32 beep_cn, Int32 motor_cn, Int32 led_time = 0)
        {
            if (uid.Count == 0)
            {
                return;
            }
            // List variant of the same payload; an empty list returns without sending.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "dtq_ctl"} ,
                    { "uidlist", uid},
                    { "led_cn", led_cn},
                    { "led_c", led_c},
                    { "led_time",led_time},
                    { "beep_cn", beep_cn},
                    { "motor_cn", motor_cn}
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";

            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：调度机操作遥控器的射频信道*/
        public static void Cmd_rf_ch_set(Int32 ch, Int32 tx_power, string dev_sn)
        {
            // Selects the device by dev_sn and sets a single channel under "ch" together with
            // tx_power.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "rf_ch_set"} ,
                    { "ch", ch},
                    { "dev_sn", dev_sn},
                    { "tx_power", tx_power}
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：调度机操作遥控器的射频信道*/
        public static void Cmd_rf_ch_set2(Int32 ch,Int32 tx_power,string dev_sn,Int32 ch2)
        {
            // Uses the same rf_ch_set function name but sends ch1 and ch2 instead of ch.
            // func_get_wl_list likewise reads rf_ch1/rf_ch2 for RP555P, RP555R and RP600A and
            // rf_ch for other types.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "rf_ch_set"} ,
                    { "ch1", ch},
                    { "ch2", ch2},
                    { "dev_sn", dev_sn},
                    { "tx_power", tx_power}
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器的射频信道自动优化*/
        public static void Cmd_rf_ch_optimize_hand()
        {
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "rf_ch_optimize_hand"} 
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器的射频信道测试模式*/
        public static void Cmd_rf_ch_debug(Int32 port0, Int32 port1, Int32 port2, Int32 port3, string dev_sn)
        {
            // Four per-port values, matching the four "ports" entries whose rf_tx func_get_wl_list
            // stores in rf_port0 to rf_port3 for multi-port devices.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "rf_ch_debug"} ,
                    { "port0", port0},
                    { "port1", port1},
                    { "port2", port2},
                    { "port3", port3},
                    { "dev_sn", dev_sn}
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器的噪音检测开关*/
        public static void Cmd_noise_sw_set(Int32 noise_sw)
        {
            // func_get_wl_list reads the device's noise_sw back into both noise and
            // rf_noise_index.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "noise_sw_set"} ,
                    { "noise_sw", noise_sw} 
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：结对器上传地图数据功能开*/
        public static void Cmd_jsq_map_unlock(string uid)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // Sequenced like the per-remote commands; an empty uid addresses uID 0.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "jsq_map_unlock"} ,
                { "uID", Convert.ToUInt32(uid)}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：结对器上传地图数据功能关*/
        public static void Cmd_jsq_map_lock(string uid)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // Mirror of Cmd_jsq_map_unlock with the function name jsq_map_lock.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "jsq_map_lock"} ,
                { "uID", Convert.ToUInt32(uid)}
            }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t= JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：无线射频能量阈值设置*/
        public static void Cmd_wl_max_set(Int32 wl_max)
        {
            // No device serial is sent, so the target is whichever device the receiver chooses.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wl_max_set"} ,
                { "wl_max", wl_max}
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器休眠触发时间设置，单位为分钟*/
        public static void Cmd_dtq_sleep_set(string uid, Int32 time)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // time is added after seq and converted with Convert.ToUInt32. A negative time throws
            // after the dictionary is built but before anything is sent or counted.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_sleep_set"} ,
                { "uID", Convert.ToUInt32(uid)}
            }; 
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            msg_t0["time"] = Convert.ToUInt32(time);
            string string_t= JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令：无线遥控器 DFU 操作*/
        public static void Cmd_dtq_dfu(string download_code_path, string dev_sn)
        {
            // image_size and image_id are always 0, and image_name carries the caller's path
            // unchanged; the path is not checked or read here.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_dfu"} ,
                { "dev_sn",dev_sn},
                { "image_name", download_code_path} ,
                { "image_size", 0} ,
                { "image_id", 0}
            }; 
            string string_t;
            
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：无线DFU指令的停止操作,当image_name不存在时，取消DFU升级过程,*/
        public static void Cmd_dtq_dfu_stop( string dev_sn)
        {
            // Reuses the dtq_dfu function name with "cmd":"stop" and leaves out image_name; per
            // the heading, the missing image_name is what makes it a cancel.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "dtq_dfu"} ,
                { "dev_sn",dev_sn} ,
                { "cmd", "stop"} 
            }; 
            string string_t;

            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：speex 格式转 mp3,转换时请传入绝对地址*/
        public static void Cmd_speex_to_mp3(string speex_path, string mp3_path)
        {
            // Both paths are passed through unchanged; the heading asks callers for absolute
            // paths.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "speex_to_mp3"} ,
                    { "speex_path", speex_path} ,
                    { "mp3_path", mp3_path} 
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：遥控器无线DFU升级开始*/
        public static void Cmd_wxsj_dfu_start(string filepath)
        {
            FileStream fs;
            BinaryReader br;
            Int32 length;
            byte[] data;
            List<UInt32> dtqlist = new List<UInt32>();
            // The uidlist comes from every wxsj_dtqlist entry before the file is opened. Each uid
            // string must parse as UInt32, or the method throws and nothing is sent.
            for (Int32 lop = 0; lop < Class_rp554_para.wxsj_dtqlist.Count; lop++)
            {
                dtqlist.Add(Convert.ToUInt32(Class_rp554_para.wxsj_dtqlist[lop].uid));
            }
            string filename = Path.GetFileName(filepath);
            //以只读方式打开升级文件
            fs = new FileStream(filepath.Trim(), FileMode.Open, FileAccess.Read);
            //将文件流转换为二进制
            br = new BinaryReader(fs);
            //文件长度
            length = (Int32)fs.Length;
            // fs.Length is a long cast to Int32, so a file of 2 GiB or more gives a wrapped length
            // here.
            data = new byte[length];
            //从文件中读取指定字节数（全部）
            br.ReadBytes(length);
            // Closing the BinaryReader also closes the FileStream under it, which releases the
            // upgrade file before the message goes out.
            br.Close();
            string image_name = filepath;
            // image_size goes out as decimal text, e.g. a 65536-byte file gives "65536", whereas
            // Cmd_dtq_dfu sends the number 0.
            string image_size = length.ToString();
            // "NULL" is a four-letter string, so it serializes as the quoted text "NULL", not JSON
            // null.
            string image_data = "NULL";
            string image_id = "0";

            var msg_t0 = new Dictionary<object, object>();

            msg_t0["fun"] = "wxsj_dfu_start";
            // tx_ch, rx_ch and rate come from the shared wxsj_* settings; Cmd_lucency_start reads
            // the same two channel fields.
            msg_t0["tx_ch"] = Class_rp554_para.wxsj_txch;
            msg_t0["rx_ch"] = Class_rp554_para.wxsj_rxch;
            msg_t0["rate"] = Class_rp554_para.wxsj_time;
            msg_t0["image_name"] = image_name;
            msg_t0["uidlist"] = dtqlist;
            msg_t0["image_size"] = image_size;
            msg_t0["image_data"] = image_data;
            msg_t0["image_id"] = image_id;

            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：wxsj DFU指令的停止操作，作废接口*/
        public static void Cmd_wxsj_dfu_stop()
        {
            string string_t;

            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "wxsj_dfu_stop"} 
                }; 
            // The heading marks this interface as no longer used; it still sends wxsj_dfu_stop
            // with no arguments.
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：开启透传指令的接收*/
        public static void Cmd_lucency_start()
        {
            // Uses the wxsj channel pair, so a change to wxsj_txch or wxsj_rxch affects both this
            // and Cmd_wxsj_dfu_start. func_lucency_start handles the result reply.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "lucency_start"} ,
                { "tx_ch", Class_rp554_para.wxsj_txch} ,
                { "rx_ch", Class_rp554_para.wxsj_rxch} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：关闭透传指令的接收，作废接口*/
        public static void Cmd_lucency_stop()
        {
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "lucency_stop"} 
                }; 
            // The heading marks this as a retired interface; func_lucency_stop is the handler that
            // reacts to a result of 0.
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令：透传指令发送*/
        public static void Cmd_lucency_send(string scmd)
        {
            // scmd is sent as a JSON string without escaping beyond what Json.NET applies.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "lucency_send"} ,
                    { "cmd", scmd} 
                }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令: 进入无线绑遥控器模式，调用 wireless_bind_stop 关闭绑对模式*/
        public static void Cmd_wireless_bind_start()
        {
            // Both channels are fixed at 118 here, independent of the wxsj_txch/wxsj_rxch settings
            // the other commands use.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wireless_bind_start"} ,
                { "tx_ch", 118} ,
                { "rx_ch", 118} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令: 关闭无线绑遥控器模式*/
        public static void Cmd_wireless_bind_stop()
        {
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wireless_bind_stop"} 
            }; 
            // Takes no arguments; the bind mode opened by Cmd_wireless_bind_start is closed with
            // this.
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令 : 遥控器的功能操作，对话、评测、闯关、完课等*/
        public static void Cmd_dtq_func_cmd(string uid, string msg)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // Sequenced per-remote command; msg is sent as given.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "dtq_func_cmd"} ,
                    { "uID", Convert.ToUInt32(uid)},
                    { "msg", msg}
                }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命令 : 设置地图对话遥控器的闯关时间*/
        public static void Cmd_dtq_func_set_zjtime(string uid, string time)
        {
            if (uid == "")
            {
                uid = "0";
            }
            // time is sent as a string exactly as given, whereas Cmd_dtq_sleep_set converts its
            // time to a number.
            var msg_t0 = new Dictionary<object, object>   
                { 
                    { "fun", "dtq_func_set_zjtime"} ,
                    { "uID", Convert.ToUInt32(uid)},
                    { "time", time}
                }; 
            string string_t;
            if (Is_need_seq)
                msg_t0["seq"] = Class_rp554_para.control_seq;
            string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
            Class_rp554_para.control_seq++;
        }

        /*命 : 进入异域绑对模式*/
        public static void Cmd_wireless_hand_bind_start()
        {
            // func_wireless_hand_bind_start reads the "pin" from the reply into
            // Form_RP554.BIND_PIN.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wireless_hand_bind_start"} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /* 命令：关闭异域绑对模式 */
        public static void Cmd_wireless_hand_bind_stop()
        {
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wireless_hand_bind_stop"} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        /*命令 : 异域绑对模式*/
        public static void Cmd_wireless_list_bind_start(string uidlist)
        {
            // Built by string concatenation, so uidlist is inserted raw between the brackets and
            // must already be valid comma-separated JSON values. For example, "1,2,3" gives
            // {"fun":"wireless_list_bind_start","list":[1,2,3]}, and an empty string gives an
            // empty list.
            string cmd = "{\"fun\":\"wireless_list_bind_start\",\"list\":[" + uidlist + "]}" + "\n";

            Class_socket_msg.SendMsg(cmd);
        }

        /*命令 : 关闭异域绑对模式*/
        public static void Cmd_wireless_list_bind_stop()
        {
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "wireless_list_bind_stop"} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
         }


        /*命令 : 书写板展示*/
        public static void Cmd_sxb_display(string file_name)
        {
            // file_name is passed through unchanged.
            var msg_t0 = new Dictionary<object, object>
            { 
                { "fun", "sxb_display"} ,
                { "file_name", file_name} 
            }; 
            string string_t = JsonConvert.SerializeObject(msg_t0) + "\n";
            Class_socket_msg.SendMsg(string_t);
        }

        //处理匹配结果
        public static void func_jsq_pnp_event(string json)
        {
            // "dev" and "event" are required, since indexing a missing key throws
            // KeyNotFoundException. "dev_sn" is optional and stays empty when absent or null.
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            string dev_t = msg_t0["dev"].ToString();
            string dev_sn = "";
            try
            {
                dev_sn = msg_t0["dev_sn"].ToString();
            }
            catch
            {
               
            }
            
            string pnp_event = msg_t0["event"].ToString();
            // Only these five device types are handled; plug events from any other type are
            // ignored.
            if (dev_t == "RP554" || dev_t == "RP552" || dev_t == "RP555P" || dev_t == "RP555R"|| dev_t =="RP600A")
            {
                if (pnp_event == "disconnected")
                {
                    int lop=0;
                    // Only the first two slots of devs_infoList are checked, so the list must hold
                    // at least two entries. An unknown dev_sn returns without changing anything.
                    if (Class_rp554_para.devs_infoList[0].dev_sn == dev_sn)
                    {
                        lop = 0;
                    }
                    else if(Class_rp554_para.devs_infoList[1].dev_sn == dev_sn)
                    {
                        lop = 1;
                    }else{
                        return;
                    }
                    

                    // Setting the serial to "NC" frees the slot, because func_get_wl_list falls
                    // back to the first slot whose dev_sn is "NC" when a new serial reports in.
                    Class_rp554_para.devs_infoList[lop].dev_status = pnp_event;
                    Class_rp554_para.devs_infoList[lop].dev_sn = "NC";
                    Class_rp554_para.devs_infoList[lop].soft_ware = "NC";
                    Class_rp554_para.devs_infoList[lop].hardware = "NC";
                    Class_rp554_para.devs_infoList[lop].device_type = "NC";
                    Class_rp554_para.devs_infoList[lop].rf_ch = "NC";
                    Class_rp554_para.devs_infoList[lop].rf_ch2 = "NC";
                    Class_rp554_para.devs_infoList[lop].power = "NC";
                    Class_rp554_para.devs_infoList[lop].rf_ch_index = 0;
                    Class_rp554_para.devs_infoList[lop].rf_power_index = 0;
                    Class_rp554_para.devs_infoList[lop].rf_noise_index = 0;

                    // Removes every remote owned by the disconnected device. The scan restarts
                    // from index 0 after each RemoveAt, so the index shift cannot skip an adjacent
                    // match; two matches at indexes 2 and 3 take two removing passes plus one
                    // clean pass.
                    bool flag;
                    do
                    {
                        flag = false;
                        for (Int32 i = 0; i < Class_rp554_para.ht46_msg_list.Count; i++)
                        {
                            if (Class_rp554_para.ht46_msg_list[i].dev_sn == dev_sn)
                            {
                                flag = true;
                                Class_rp554_para.ht46_msg_list.RemoveAt(i);
                                break;
                            }
                        }
                    } while (flag);

                    Class_rp554_para.updata_ui = true;

                    // func_get_wl_list turns the exact text "升级完成" (upgrade finished) into this
                    // prefix plus the software version. Clearing it on disconnect empties
                    // dfu_status, which the next connect event requires before it requests device
                    // info.
                    if (Class_rp554_para.dfu_status.Contains("升级完成 软件版本 :"))
                    {
                        Class_rp554_para.dfu_status = "";
                    }
                    Class_rp554_para.updata_dev_info = true;


                }
                else
                {
                    // Any event other than "disconnected" counts as a connection and sets
                    // wait_for_dev.
                    Class_rp554_para.wait_for_dev = true;
                    // RP552 is left out here, so its connect event does not trigger a device-info
                    // request.
                    if (dev_t == "RP554" || dev_t == "RP555P" || dev_t == "RP555R"|| dev_t == "RP600A")
                    {
                        if (Class_rp554_para.dfu_status == "")
                            Cmd_Get_dev_info();
                    }
                }
            }
        }

        //处理获取设备信息
        public static void func_get_dev_info(string json)
        {
        }

        //处理无线设备状态总列表,更新设备状态信息
        public static void func_get_wl_list(string json)
        {
            // Firsttime is cleared on the first device list received, whatever slot it lands in.
            Class_rp554_para.Firsttime = false;
            JObject jsonC = JObject.Parse(json);
            string dev_sn = jsonC.Value<string>("dev_sn");
            int datamode_lop = 0;
            // Slot choice: an existing slot with this dev_sn wins, then the first "NC" slot. If
            // neither matches, datamode_lop stays 0 and slot 0 is overwritten.
            if (Class_rp554_para.devs_infoList[0].dev_sn == dev_sn)
            {
                datamode_lop = 0;
            }
            else if (Class_rp554_para.devs_infoList[1].dev_sn == dev_sn)
            {
                datamode_lop = 1;
            }
            else if (Class_rp554_para.devs_infoList[0].dev_sn == "NC")
            {
                datamode_lop = 0;
            }
            else if (Class_rp554_para.devs_infoList[1].dev_sn == "NC")
            {
                datamode_lop = 1;
            }

            Class_rp554_para.devs_infoList[datamode_lop].dev_status = "connected";
            Class_rp554_para.devs_infoList[datamode_lop].dev_sn = dev_sn;
            Class_rp554_para.devs_infoList[datamode_lop].device_type = jsonC.Value<string>("dev");
            Class_rp554_para.devs_infoList[datamode_lop].soft_ware = jsonC.Value<string>("version");
            // hardware is only replaced when the key is present; otherwise the slot keeps its
            // previous text, which is "NC" after a disconnect.
            if (jsonC.ContainsKey("hardware"))
            {
                Class_rp554_para.devs_infoList[datamode_lop].hardware = jsonC.Value<string>("hardware");
            }
            // tx_power and noise_sw are stored here as strings and again below as ints;
            // Value<string> on a JSON number yields its text.
            Class_rp554_para.devs_infoList[datamode_lop].power = jsonC.Value<string>("tx_power");
            Class_rp554_para.devs_infoList[datamode_lop].noise = jsonC.Value<string>("noise_sw");
            Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index = jsonC.Value<int>("rf_ch");
            Class_rp554_para.sdk_ver = jsonC.Value<string>("sdk_ver");
            // Multi-port types report two channels as rf_ch1/rf_ch2; other types report a single
            // rf_ch.
            if (Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP555P" || Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP555R"|| Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP600A")
            {
                Class_rp554_para.devs_infoList[datamode_lop].rf_ch = jsonC.Value<string>("rf_ch1");
                Class_rp554_para.devs_infoList[datamode_lop].rf_ch2 = jsonC.Value<string>("rf_ch2");
            }
            else
            {
                Class_rp554_para.devs_infoList[datamode_lop].rf_ch = jsonC.Value<string>("rf_ch");
            }

            // Other device types get their raw channel number mapped to a zero-based index; the
            // four multi-port types keep the raw rf_ch number and read per-port data instead.
            if (!(Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP554" || Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP555P" || Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP555R" || Class_rp554_para.devs_infoList[datamode_lop].device_type == "RP600A"))
            {
                if (Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index >= 90 && Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index <= 124)
                {
                    // e.g. rf_ch 95 becomes index 5, and 124 becomes 34.
                    Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index = Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index - 90;
                }
                else if (Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index >= 51 && Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index <= 60)
                {
                    // e.g. 51 becomes 15 and 60 becomes 24; a value outside both ranges keeps its
                    // raw number.
                    Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index = Class_rp554_para.devs_infoList[datamode_lop].rf_ch_index - 51 + 15;
                }
            }
            else
            {
                // These four types must report at least four "ports" entries, each with rf_tx.
                // Otherwise indexing throws out of the whole handler after the slot fields above
                // are written but before any remotes are rebuilt.
                Class_rp554_para.devs_infoList[datamode_lop].rf_port0 = jsonC["ports"][0].Value<int>("rf_tx");
                Class_rp554_para.devs_infoList[datamode_lop].rf_port1 = jsonC["ports"][1].Value<int>("rf_tx");
                Class_rp554_para.devs_infoList[datamode_lop].rf_port2 = jsonC["ports"][2].Value<int>("rf_tx");
                Class_rp554_para.devs_infoList[datamode_lop].rf_port3 = jsonC["ports"][3].Value<int>("rf_tx");
            }
            // tx_power is stored zero-based, e.g. a reported 3 gives index 2, and a reported 0
            // gives -1.
            Class_rp554_para.devs_infoList[datamode_lop].rf_power_index = jsonC.Value<int>("tx_power") - 1;
            Class_rp554_para.devs_infoList[datamode_lop].rf_noise_index = jsonC.Value<int>("noise_sw");



            // Drops this device's remotes before rebuilding them from the port lists, so the list
            // holds exactly what the device reports; remotes belonging to the other slot are kept.
            bool flag;
            do
            {
                flag = false;
                for (Int32 i = 0; i < Class_rp554_para.ht46_msg_list.Count; i++)
                {
                    if (Class_rp554_para.ht46_msg_list[i].dev_sn == dev_sn)
                    {
                        flag = true;
                        Class_rp554_para.ht46_msg_list.RemoveAt(i);
                        break;
                    }
                }
            } while (flag);


            // rf_ver_4 is rebuilt from scratch on every report; only multi-port types append to
            // it.
            Class_rp554_para.devs_infoList[datamode_lop].rf_ver_4 = "";
            // Always walks four ports; a device with fewer simply fails the later indexes inside
            // the try blocks.
            for (Int32 lop = 0; lop < 4; lop++)
            {
                if (Class_rp554_para.devs_infoList[datamode_lop].device_type != "RP554" && Class_rp554_para.devs_infoList[datamode_lop].device_type != "RP555P" && Class_rp554_para.devs_infoList[datamode_lop].device_type != "RP555R" && Class_rp554_para.devs_infoList[datamode_lop].device_type != "RP600A")
                {

                    // For other types, a port whose list is missing or malformed is skipped
                    // silently. For the four multi-port types the same failure shows a message box
                    // for that port.
                    try
                    {
                        JArray jsonCsbData = JArray.Parse(jsonC["ports"][lop]["list"].ToString());
                        for (Int32 lopc = 0; lopc < jsonCsbData.Count(); lopc++)
                        {
                            class_ht46_msg htmsg = new class_ht46_msg();
                            // An element whose JSON text contains "uID" is parsed as an object
                            // carrying uID and dev_t. Otherwise the element itself, e.g.
                            // 305419896, becomes the uid text and type keeps its default.
                            if (jsonCsbData[lopc].ToString().Contains("uID"))
                            {
                                JObject jsonCsbData2 = JObject.Parse(jsonCsbData[lopc].ToString());
                                htmsg.uid = jsonCsbData2.Value<string>("uID");
                                htmsg.type = jsonCsbData2.Value<Int32>("dev_t");
                            }
                            else
                            {
                                htmsg.uid = jsonCsbData[lopc].ToString();
                            }
                            // site records the entry's index at the moment it is appended; later
                            // RemoveAt calls elsewhere do not renumber it.
                            htmsg.sxpen.site = Class_rp554_para.ht46_msg_list.Count;
                            htmsg.dev_sn = dev_sn;
                            Class_rp554_para.ht46_msg_list.Add(htmsg);
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try 
                    {
                        string rf_ver_p = jsonC["ports"][lop].Value<string>("ver_str");
                        // Versions are joined with a trailing slash, e.g. ports reporting "1.0"
                        // four times give "1.0/1.0/1.0/1.0/". A port that throws contributes
                        // nothing from that point on.
                        Class_rp554_para.devs_infoList[datamode_lop].rf_ver_4 += rf_ver_p+"/";
                        JArray jsonCsbData = JArray.Parse(jsonC["ports"][lop]["list"].ToString());
                        for (Int32 lopc = 0; lopc < jsonCsbData.Count(); lopc++)
                        {
                            class_ht46_msg htmsg = new class_ht46_msg();
                            if (jsonCsbData[lopc].ToString().Contains("uID"))
                            {
                                JObject jsonCsbData2 = JObject.Parse(jsonCsbData[lopc].ToString());
                                
                                htmsg.uid = jsonCsbData2.Value<string>("uID");
                                htmsg.type = jsonCsbData2.Value<Int32>("dev_t");
                            }
                            else
                            {
                                htmsg.uid = jsonCsbData[lopc].ToString();
                            }
                            htmsg.sxpen.site = Class_rp554_para.ht46_msg_list.Count;
                            htmsg.dev_sn = dev_sn;
                            Class_rp554_para.ht46_msg_list.Add(htmsg);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("添加UID失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            
            // Both flags are raised even if some ports failed, so the UI redraws with whatever was
            // rebuilt.
            Class_rp554_para.updata_ui = true;
            Class_rp554_para.updata_dev_info = true;

            // Only the exact text set on completion by func_image_info_update or
            // func_wxsj_image_info_update is extended, so this happens once per upgrade; e.g.
            // soft_ware "1.2" gives "升级完成 软件版本 :1.2".
            if (Class_rp554_para.dfu_status == "升级完成")
            {
                Class_rp554_para.dfu_status = "升级完成 软件版本 :" + Class_rp554_para.devs_infoList[datamode_lop].soft_ware;
            }
        }

        //处理调度机操作遥控器的射频信道
        public static void func_rf_ch_set(string json)
        {
            // The reply body is not read; a fresh get_dev_info request is sent instead so the
            // device's settings are fetched again.
            Cmd_Get_dev_info();
        }

        //处理上传数据
        public static void func_card_update(string json)
        {
            // uID, rep_uID, uID_t and dev_sn drive the update below; missing keys yield null or 0
            // from Value<T>.
            JObject jsonC = JObject.Parse(json);
            string uid = jsonC.Value<string>("uID");
            string rep_uid = jsonC.Value<string>("rep_uID");
            Int32 uid_t = jsonC.Value<Int32>("uID_t");
            Int32 rid_t = jsonC.Value<Int32>("rID_t");
            string dev_sn = jsonC.Value<string>("dev_sn");

            Int32 update_lop = 0;
            // Finds the first entry with this uid and bumps its put_cnt; the loop index doubles as
            // the "found" marker, equal to Count when nothing matched.
            for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                {
                    Class_rp554_para.ht46_msg_list[update_lop].put_cnt++;
                    Class_rp554_para.ht46_msg_list[update_lop].type = uid_t;
                    Class_rp554_para.ht46_msg_list[update_lop].dev_sn = dev_sn;
                    break;
                }
            }

            // A remote seen for the first time is appended with its type and device serial and a
            // put_cnt left at its default.
            if (update_lop == Class_rp554_para.ht46_msg_list.Count)
            {
                class_ht46_msg htmsg = new class_ht46_msg();
                htmsg.uid = uid;
                htmsg.type = uid_t;
                htmsg.dev_sn = dev_sn;
                htmsg.sxpen.site = Class_rp554_para.ht46_msg_list.Count;
                Class_rp554_para.ht46_msg_list.Add(htmsg);
            }

            update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == rep_uid)
                {
                    break;
                }
            }

            // Removes the remote that rep_uID names. If rep_uID equals uID, the entry just updated
            // or added is the one removed.
            if (update_lop < Class_rp554_para.ht46_msg_list.Count)
            {
                //删除了原来读卡的遥控器
                Class_rp554_para.ht46_msg_list.RemoveAt(update_lop);
            }

            Class_rp554_para.updata_ui = true;
        }

        //处理遥控器的答题开始
        public static void func_answer_start(string json)
        {
            // ans_id must be numeric text. Its Int64 value becomes macf_time_stop on every listed
            // remote, which func_voice_update and func_image_update later subtract from each
            // remote's voice_time_stop.
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            string ans_id = msg_t0["ans_id"].ToString();
            Int64 stop_int = Convert.ToInt64(ans_id);
            for (Int32 i = 0; i < Class_rp554_para.ht46_msg_list.Count; i++)
            {
                Class_rp554_para.ht46_msg_list[i].macf_time_stop = stop_int;
            }
            // The raw string is kept as well, so the original text of ans_id stays available after
            // the conversion.
            Class_rp554_para.ans_id_save = ans_id;
        }

        //处理遥控器 答题状态上传
        public static void func_answer_update(string json)
        {
            JObject jsonC = JObject.Parse(json);
            string dev_sn = jsonC.Value<string>("dev_sn");
            string uid = jsonC.Value<string>("uID");
            string rssi = jsonC.Value<string>("rssi");
            Int32 power = jsonC.Value<Int32>("power");
            Int32 press_cnt = jsonC.Value<Int32>("press_cnt");
            Int32 key_cnt = jsonC.Value<Int32>("key_cnt");
            Int32 send_cnt = jsonC.Value<Int32>("send_cnt");
            Int32 echo_cnt = jsonC.Value<Int32>("echo_cnt");
            // ans_str is stored as text without checking it against the letters in the trailing
            // comment.
            string ans_cmd = jsonC.Value<string>("ans_str");    // A B C D O T F
            Int32 answercnts = jsonC.Value<Int32>("answer_cnt_s");

            Int32 update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                {
                    break;
                }
            }

            // A remote not yet listed is added with only uid, dev_sn and answer_count 1; the rssi,
            // power and counters in this message are not stored for it until its next update.
            if (update_lop == Class_rp554_para.ht46_msg_list.Count)
            {
                class_ht46_msg htmsg = new class_ht46_msg();
                htmsg.uid = uid;
                htmsg.answer_count++;
                htmsg.dev_sn = dev_sn;
                Class_rp554_para.ht46_msg_list.Add(htmsg);
            }
            else
            {
                Class_rp554_para.ht46_msg_list[update_lop].time = DateTime.Now.ToString();
                Class_rp554_para.ht46_msg_list[update_lop].rssi = rssi;
                Class_rp554_para.ht46_msg_list[update_lop].power = power;
                Class_rp554_para.ht46_msg_list[update_lop].press_cnt = press_cnt;
                Class_rp554_para.ht46_msg_list[update_lop].key_cnt = key_cnt;
                Class_rp554_para.ht46_msg_list[update_lop].send_cnt = send_cnt;
                Class_rp554_para.ht46_msg_list[update_lop].echo_cnt = echo_cnt;
                Class_rp554_para.ht46_msg_list[update_lop].answer = ans_cmd;
                Class_rp554_para.ht46_msg_list[update_lop].answer_count++;
                Class_rp554_para.ht46_msg_list[update_lop].dev_sn = dev_sn;
            }

            // update_lop now points at either the matched entry or the one just appended at the
            // end, so this read works on both paths.
            int answer_count = Class_rp554_para.ht46_msg_list[update_lop].answer_count;
            int answer_cnts = Convert.ToInt32(answercnts);

            // Each label field is padded to 16 characters, e.g. count 3 gives "[ AN ]      3"
            // followed by three spaces.
            String AN_item = "[ AN ]      " + answer_count;
            AN_item = AN_item.PadRight(16, ' ');
            String AK_item = "[ AK ]      " + answer_cnts;
            AK_item = AK_item.PadRight(16, ' ');
            // The rate is this remote's answer_count over the device-reported answer_cnt_s, e.g. 3
            // of 4 gives "[ RA ] 75%". An answer_cnt_s of 0 is a double division by zero, which
            // yields an infinity or NaN text instead of an exception.
            String RS_item = "[ RA ] " + ((Convert.ToDouble(answer_count) / Convert.ToDouble(answer_cnts)) * 100).ToString() + "%";
            RS_item = RS_item.PadRight(16, ' ');
            // The rate field is padded to 16 and then cut to 12 characters. For example, 1 of 3
            // gives "[ RA ] 33.3333333333333%", which becomes "[ RA ] 33.33", and 75% becomes "[
            // RA ] 75%" plus two spaces.
            if (RS_item.Length > 12)
            {
                RS_item = RS_item.Substring(0, 12);
            }
            // Echoing back through Cmd_dtq_echo_set sends a message and advances control_seq once
            // per received answer.
            Cmd_dtq_echo_set(uid, AN_item + AK_item + RS_item);


            Class_rp554_para.updata_ui = true;
            
        }

         //处理遥控器 答题状态上传
        public static void func_mulitanswer_update(string json)
        {
            JObject jsonC = JObject.Parse(json);
            string dev_sn = jsonC.Value<string>("dev_sn");
            string uid = jsonC.Value<string>("uID");
            // qid is read as UInt32 and later stored in answer_cnt, so the UI sees the question
            // number in that field.
            UInt32 qid = jsonC.Value<UInt32>("qid");
            string ans_cmd = jsonC.Value<string>("ans_str");    // A B C D O T F
            Int32 update_lop = 0;

            // Logs on entry and again on each branch, which gives two log lines per update.
            Form_RP554.Mylog.log("func_mulitanswer_update");

            for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                {
                    break;
                }
            }

            // A new remote gets its first answer and qid immediately, unlike func_answer_update,
            // which leaves a new entry's answer empty.
            if (update_lop == Class_rp554_para.ht46_msg_list.Count)
            {
                class_ht46_msg htmsg = new class_ht46_msg();
                htmsg.uid = uid;
                htmsg.answer_count++;
                htmsg.dev_sn = dev_sn;
                htmsg.answer = ans_cmd;
                htmsg.answer_cnt = qid;
                Class_rp554_para.ht46_msg_list.Add(htmsg);

                Form_RP554.Mylog.log("func_mulitanswer_update-newuid: " + uid + "--" + ans_cmd);
            }
            else
            {
                Class_rp554_para.ht46_msg_list[update_lop].time = DateTime.Now.ToString();
                Class_rp554_para.ht46_msg_list[update_lop].answer = ans_cmd;
                Class_rp554_para.ht46_msg_list[update_lop].answer_cnt = qid;
                Class_rp554_para.ht46_msg_list[update_lop].answer_count++;
                Class_rp554_para.ht46_msg_list[update_lop].dev_sn = dev_sn;
                Form_RP554.Mylog.log("func_mulitanswer_update-olduid: " + uid + "--" + ans_cmd);
            }
            Class_rp554_para.updata_ui = true;
            

        }

        //处理调度机收到遥控器的按键状态
        public static void func_dtq_online(string json)
        {
            // Only result 0 is processed. The reply must carry four entries under "msg", each with
            // a "list" of objects holding uID and online; fewer entries throw partway through.
            JObject jsonC = JObject.Parse(json);
            string dev_sn = jsonC.Value<string>("dev_sn");
            if (jsonC.Value<Int32>("result") != 0)
                return;
            Int32 update_lop = 0;

            for (Int32 lop_t = 0; lop_t < 4; lop_t++)
            {
                JArray jsonCsbData = JArray.Parse(jsonC["msg"][lop_t]["list"].ToString());
                for (Int32 lop = 0; lop < jsonCsbData.Count(); lop++)
                {
                    JObject jsonCsbData2 = JObject.Parse(jsonCsbData[lop].ToString());
                    string uid = jsonCsbData2.Value<string>("uID");
                    string dev_status = jsonCsbData2.Value<string>("online");

                    for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
                    {
                        if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                        {
                            break;
                        }
                    }

                    // Unknown remotes are added with status and dev_sn; known ones also get a
                    // fresh time stamp.
                    if (update_lop == Class_rp554_para.ht46_msg_list.Count)
                    {
                        class_ht46_msg htmsg = new class_ht46_msg();
                        htmsg.uid = uid;
                        htmsg.status = dev_status;
                        htmsg.dev_sn = dev_sn;
                        Class_rp554_para.ht46_msg_list.Add(htmsg);
                    }
                    else
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].time = DateTime.Now.ToString();
                        Class_rp554_para.ht46_msg_list[update_lop].status = dev_status;
                        Class_rp554_para.ht46_msg_list[update_lop].dev_sn = dev_sn;
                    }
                }
                
            }

            Class_rp554_para.updata_ui = true;
            
        }

        /// <summary>
        /// Variant for replies whose "msg" is one flat array. Entries here get no dev_sn, and
        /// updata_ui is only raised when the array is not empty.
        /// </summary>
        public static void func_dtq_online2(string json)
        {
            JObject jsonC = JObject.Parse(json);
            Int32 update_lop = 0;


            JArray jsonCsbData = JArray.Parse(jsonC["msg"].ToString());
            for (Int32 lop = 0; lop < jsonCsbData.Count(); lop++)
            {
                JObject jsonCsbData2 = JObject.Parse(jsonCsbData[lop].ToString());
                string uid = jsonCsbData2.Value<string>("uID");
                string dev_status = jsonCsbData2.Value<string>("online");

                for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
                {
                    if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                    {
                        break;
                    }
                }

                if (update_lop == Class_rp554_para.ht46_msg_list.Count)
                {
                    class_ht46_msg htmsg = new class_ht46_msg();
                    htmsg.uid = uid;
                    htmsg.status = dev_status;
                    Class_rp554_para.ht46_msg_list.Add(htmsg);
                }
                else
                {
                    Class_rp554_para.ht46_msg_list[update_lop].time = DateTime.Now.ToString();
                    Class_rp554_para.ht46_msg_list[update_lop].status = dev_status;
                }

                Class_rp554_para.updata_ui = true;
            }


        }

        //处理调度机收到遥控器的 power_on 按键状态
        public static void func_power_state_update(string json)
        {
            JObject jsonC = JObject.Parse(json);
            string uid = jsonC.Value<string>("uID");

            // Only state 1 is handled; any other state returns before the list is touched.
            Int32 state = jsonC.Value<Int32>("state");
            string dev_sn = jsonC.Value<string>("dev_sn");
            if (state != 1)// power_on 按键状态
                return;

            Int32 update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid)
                {
                    break;
                }
            }

            // A new remote seen through this event gets answer_count 1 rather than power_cnt,
            // while a known remote gets power_cnt incremented.
            if (update_lop == Class_rp554_para.ht46_msg_list.Count)
            {
                class_ht46_msg htmsg = new class_ht46_msg();
                htmsg.uid = uid;
                htmsg.dev_sn = dev_sn;
                htmsg.answer_count++;
                Class_rp554_para.ht46_msg_list.Add(htmsg);
            }
            else
            {
                Class_rp554_para.ht46_msg_list[update_lop].power_cnt++;
            }

            Class_rp554_para.updata_ui = true;
            
        }

        //处理遥控器开始图像上下载
        public static void func_image_stream(string json)
        {

            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            // uID is converted to UInt32 and back to text, so the lookup compares canonical
            // decimal strings; e.g. a string "00123" is matched as "123".
            uint voice_uid = Convert.ToUInt32(msg_t0["uID"]);
            string uid_s = voice_uid.ToString();
            string voice_time_flg_s = msg_t0["image_data"].ToString();
            Int32 pac_flg =Convert.ToInt32(msg_t0["pac_flg"]);//0 #包未结束 1 #包结束且是最后包
            Int32 pac_seq = Convert.ToInt32(msg_t0["pac_seq"]);//#包序号

            // The loop does not break, so every entry with this uid is updated.
            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {
                    // Types 0x80 and 0xab leave macf_time_start and the status text as they were.
                    if (Class_rp554_para.ans_id_type != 0x80 && Class_rp554_para.ans_id_type != 0xab)
                    {
                        string ans_id_t = msg_t0["ans_id"].ToString();
                        // Only image rounds of type 19 or 20 record ans_id as the start reference;
                        // any other type zeroes it, which disables the delay statistics in
                        // func_image_update.
                        if (Class_rp554_para.ans_id_type == 19 || Class_rp554_para.ans_id_type == 20)
                        {
                            Class_rp554_para.ht46_msg_list[update_lop].macf_time_start = Convert.ToInt64(ans_id_t);
                        }
                        else
                        {
                            Class_rp554_para.ht46_msg_list[update_lop].macf_time_start = 0;
                        }
                        
                        Class_rp554_para.ht46_msg_list[update_lop].status = "正在传输图像";
                    }

                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);


                    // voice_time_last marks when the stream-start message arrived;
                    // func_image_update subtracts it from its own arrival time.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_last = dtq_time;
                    Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num = pac_seq;

                    // vo shows the current packet sequence number until func_image_update replaces
                    // it with the stop summary.
                    Class_rp554_para.ht46_msg_list[update_lop].vo = Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num.ToString();

                    
                }
            }
            
              Class_rp554_para.updata_ui = true;

        }

         //处理遥控器图像 停止上传
        public static void func_image_update(string json)
        {
            Dictionary<object, object> result;
            // A malformed body is logged and dropped. The log queue is shared, so enqueues take
            // locklog_msg.
            try
            {
                result = (Dictionary<object, object>)JsonConvert.DeserializeObject(json,typeof(Dictionary<object, object>));
            }
            catch (Exception ex)
            {
                lock (Class_rp554_para.locklog_msg)  
                {
                    Class_rp554_para.log_msg.Enqueue("JSON 解析失败: " + ex.Message);
                }
                return;
            }
         
            uint voice_uid = Convert.ToUInt32(result["uID"]);
            string uid_s = voice_uid.ToString();

            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                // Every comparison is logged, so a list of N remotes adds N log lines per image.
                lock (Class_rp554_para.locklog_msg)  
                {
                    Class_rp554_para.log_msg.Enqueue("list_uid:" + Class_rp554_para.ht46_msg_list[update_lop].uid + " vs uid_s:" + uid_s);
                }
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {

                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);

                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_update = dtq_time;
                    // voice_time_file_creat is the gap between the stream-start message and this
                    // one, e.g. start seen at 10,000 ms and this at 12,500 ms gives 2,500.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat = Class_rp554_para.ht46_msg_list[update_lop].voice_time_update
                                    - Class_rp554_para.ht46_msg_list[update_lop].voice_time_last;

                    // Zero doubles as "unset" for both extremes, so a measured gap of 0 never
                    // stays as the minimum; the next gap replaces it.
                    if (Class_rp554_para.file_creat_time_l == 0 || Class_rp554_para.file_creat_time_l > Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat)
                    {
                        Class_rp554_para.file_creat_time_l = Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat;
                    }

                    if (Class_rp554_para.file_creat_time_h == 0 || Class_rp554_para.file_creat_time_h < Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat)
                    {
                        Class_rp554_para.file_creat_time_h = Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat;
                    }

                    Class_rp554_para.ht46_msg_list[update_lop].status = "停止图像传输";
                    // start_pos, stop_pos, pac_cnt, image_sta, time_start, time_stop, img_rate and
                    // vo_path must all be present, or indexing throws partway through the update.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_start_pos = Convert.ToInt32(result["start_pos"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_stop_pos = Convert.ToInt32(result["stop_pos"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num = Convert.ToInt32(result["pac_cnt"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_flg = Convert.ToInt32(result["image_sta"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_start = Convert.ToInt64(result["time_start"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_stop = Convert.ToInt64(result["time_stop"]);
                    Class_rp554_para.ht46_msg_list[update_lop].answer = "丢包率: " + result["img_rate"].ToString();

                    // vo becomes "stop_pos:image_sta:pac_cnt", e.g. "480:1:12".
                    Class_rp554_para.ht46_msg_list[update_lop].vo = Class_rp554_para.ht46_msg_list[update_lop].voice_stop_pos.ToString() + ":" + Class_rp554_para.ht46_msg_list[update_lop].voice_time_flg.ToString() + ":"
                                                                + Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num.ToString();



                    string path = result["vo_path"].ToString();
                    path = UnicodeToString(path);

                    if (System.IO.File.Exists(path))
                    {
                        if(Class_rp554_para.updata_log)
                        {
                            lock (Class_rp554_para.locklog_msg)  
                            {
                                Class_rp554_para.log_msg.Enqueue("file exist:" + path);
                            }
                        }

                        // The event fires only when the decoded file exists; otherwise the path is
                        // logged to the socket log queue.
                        OnImageReceived?.Invoke(voice_uid, path);
                    }
                    else
                    {
                        // This error goes to Class_socket_msg's queue under that class's own lock,
                        // not to Class_rp554_para's.
                        lock (Class_socket_msg.locklog_msg)  
                        {
                             Class_socket_msg.log_msg.Enqueue("image error : " + path);
                        }  
                    }
                    
                    // Delays are computed only when both reference times are set and the upload
                    // started after macf_time_start; e.g. macf_time_start 1,000 and time_start
                    // 1,250 give a start delay of 250.
                    if ((Class_rp554_para.ht46_msg_list[update_lop].macf_time_start > 0) && (Class_rp554_para.ht46_msg_list[update_lop].macf_time_stop > 0) && (Class_rp554_para.ht46_msg_list[update_lop].voice_time_start > Class_rp554_para.ht46_msg_list[update_lop].macf_time_start))
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay = (Class_rp554_para.ht46_msg_list[update_lop].voice_time_start - Class_rp554_para.ht46_msg_list[update_lop].macf_time_start).ToString();
                        Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay = (Class_rp554_para.ht46_msg_list[update_lop].voice_time_stop - Class_rp554_para.ht46_msg_list[update_lop].macf_time_stop).ToString();

                        // The string delays are parsed back with Convert.ToInt32, so a delay
                        // outside Int32 range throws; zero again means "unset" for each extreme.
                        if (Class_rp554_para.start_time_delay_h == 0 || Class_rp554_para.start_time_delay_h < Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay))
                        {
                            Class_rp554_para.start_time_delay_h = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay);
                        }

                        if (Class_rp554_para.start_time_delay_l == 0 || Class_rp554_para.start_time_delay_l > Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay))
                        {
                            Class_rp554_para.start_time_delay_l = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay);
                        }

                        if (Class_rp554_para.stop_time_delay_h == 0 || Class_rp554_para.stop_time_delay_h < Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay))
                        {
                            Class_rp554_para.stop_time_delay_h = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay);
                        }

                        if (Class_rp554_para.stop_time_delay_l == 0 || Class_rp554_para.stop_time_delay_l > Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay))
                        {
                            Class_rp554_para.stop_time_delay_l = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay);
                        }
                    }
                }
            }

            
                Class_rp554_para.updata_ui = true;

        }

        //处理遥控器开始讲话
        public static void func_voice_stream(string json)
        {

            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            // Same canonical-uid matching as func_image_stream.
            uint voice_uid = Convert.ToUInt32(msg_t0["uID"]);
            string uid_s = voice_uid.ToString();


            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {
                    if (Class_rp554_para.ans_id_type != 0x80 && Class_rp554_para.ans_id_type != 0xab)
                    {
                        string ans_id_t = msg_t0["ans_id"].ToString();
                        // Voice rounds use types 9 and 0xaa as the start reference, the same types
                        // whose delay extremes Cmd_answer_start zeroes.
                        if (Class_rp554_para.ans_id_type == 9 || Class_rp554_para.ans_id_type == 0xaa)
                        {
                            Class_rp554_para.ht46_msg_list[update_lop].macf_time_start = Convert.ToInt64(ans_id_t);
                        }
                        else
                        {
                            Class_rp554_para.ht46_msg_list[update_lop].macf_time_start = 0;
                        }

                        Class_rp554_para.ht46_msg_list[update_lop].status = "正在讲话";
                    }

                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);


                    // Arrival time of the start message, later subtracted by func_voice_update.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_last = dtq_time;
                    // Unlike the image variant, the packet count comes from "pac_num" and not from
                    // a sequence field.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num = Convert.ToInt32(msg_t0["pac_num"]);

                    Class_rp554_para.ht46_msg_list[update_lop].vo = Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num.ToString();

                    
                }
            }

            Class_rp554_para.updata_ui = true;

        }

        //处理遥控器 声音上传
        public static void func_voice_update(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            uint voice_uid =Convert.ToUInt32( msg_t0["uID"]);
            string uid_s = voice_uid.ToString();

            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {

                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);

                    // voice_time_update is also the reference func_ssound_update and
                    // func_selread_update subtract to time scoring.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_update = dtq_time;
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat = Class_rp554_para.ht46_msg_list[update_lop].voice_time_update
                                    - Class_rp554_para.ht46_msg_list[update_lop].voice_time_last;

                    if (Class_rp554_para.file_creat_time_l == 0 || Class_rp554_para.file_creat_time_l > Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat)
                    {
                        Class_rp554_para.file_creat_time_l = Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat;
                    }

                    if (Class_rp554_para.file_creat_time_h == 0 || Class_rp554_para.file_creat_time_h < Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat)
                    {
                        Class_rp554_para.file_creat_time_h = Class_rp554_para.ht46_msg_list[update_lop].voice_time_file_creat;
                    }

                    Class_rp554_para.ht46_msg_list[update_lop].status = "停止讲话";
                    Class_rp554_para.ht46_msg_list[update_lop].voice_start_pos = Convert.ToInt32(msg_t0["start_pos"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_stop_pos = Convert.ToInt32(msg_t0["stop_pos"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num = Convert.ToInt32(msg_t0["pac_cnt"]);
                    // time_flg is read here where the image handler reads image_sta; otherwise the
                    // fields match func_image_update.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_flg = Convert.ToInt32(msg_t0["time_flg"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_start = Convert.ToInt64(msg_t0["time_start"]);
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_stop = Convert.ToInt64(msg_t0["time_stop"]);
                    Class_rp554_para.ht46_msg_list[update_lop].answer = "丢包率: " + msg_t0["vo_rate"].ToString();

                    Class_rp554_para.ht46_msg_list[update_lop].vo = Class_rp554_para.ht46_msg_list[update_lop].voice_stop_pos.ToString() + ":" + Class_rp554_para.ht46_msg_list[update_lop].voice_time_flg.ToString() + ":"
                                                                + Class_rp554_para.ht46_msg_list[update_lop].voice_pac_num.ToString();



                    // vo_path is stored undecoded and newest first; only the copy checked below
                    // goes through UnicodeToString.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_list.Insert(0, msg_t0["vo_path"].ToString());

                    if ((Class_rp554_para.ht46_msg_list[update_lop].macf_time_start > 0) && (Class_rp554_para.ht46_msg_list[update_lop].macf_time_stop > 0) && (Class_rp554_para.ht46_msg_list[update_lop].voice_time_start > Class_rp554_para.ht46_msg_list[update_lop].macf_time_start))
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay = (Class_rp554_para.ht46_msg_list[update_lop].voice_time_start - Class_rp554_para.ht46_msg_list[update_lop].macf_time_start).ToString();
                        Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay = (Class_rp554_para.ht46_msg_list[update_lop].voice_time_stop - Class_rp554_para.ht46_msg_list[update_lop].macf_time_stop).ToString();

                        if (Class_rp554_para.start_time_delay_h == 0 || Class_rp554_para.start_time_delay_h < Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay))
                        {
                            Class_rp554_para.start_time_delay_h = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay);
                        }

                        if (Class_rp554_para.start_time_delay_l == 0 || Class_rp554_para.start_time_delay_l > Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay))
                        {
                            Class_rp554_para.start_time_delay_l = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_start_delay);
                        }

                        if (Class_rp554_para.stop_time_delay_h == 0 || Class_rp554_para.stop_time_delay_h < Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay))
                        {
                            Class_rp554_para.stop_time_delay_h = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay);
                        }

                        if (Class_rp554_para.stop_time_delay_l == 0 || Class_rp554_para.stop_time_delay_l > Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay))
                        {
                            Class_rp554_para.stop_time_delay_l = Convert.ToInt32(Class_rp554_para.ht46_msg_list[update_lop].voice_stop_delay);
                        }

                        // The file check and the mp4_file_cnt update run only when the delay
                        // condition above holds.
                        string path = msg_t0["vo_path"].ToString();
                        path = UnicodeToString(path);

                        if (System.IO.File.Exists(path))
                        {
                            // mp4_file_cnt counts remotes, not files: it rises only on a remote's
                            // first existing file, while macf_update_count counts every one.
                            if (Class_rp554_para.ht46_msg_list[update_lop].macf_update_count == 0)
                            {
                                Class_rp554_para.mp4_file_cnt++;
                            }
                            Class_rp554_para.ht46_msg_list[update_lop].macf_update_count++;
                        }
                        else
                        {
                            lock (Class_socket_msg.locklog_msg)  
                            {
                                Class_socket_msg.log_msg.Enqueue("error : " + path);
                            }
                        }
                    }
                }
            }
            
              Class_rp554_para.updata_ui = true;
        }

        //处理遥控器云知声语音评测结果
        public static void func_ssound_update(string json)
        {
            JObject jsonC = JObject.Parse(json);

            uint voice_uid = Convert.ToUInt32(jsonC["uID"].ToString());
            string result = "";
            // Any errId under "message" marks the result as ERROR. Otherwise
            // message.result.overall must exist, or the handler throws before updating anything.
            if (jsonC["message"]["errId"] != null)
            {
                result = "ERROR";
            }
            else
            {
                result = jsonC["message"]["result"]["overall"].ToString();
            }

            string uid_s = voice_uid.ToString();


            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {
                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);

                    // Scoring time is measured from the voice upload, e.g. upload handled at
                    // 20,000 ms and score at 21,200 ms gives 1,200.
                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat = dtq_time
                                - Class_rp554_para.ht46_msg_list[update_lop].voice_time_update;

                    if (Class_rp554_para.ssound_creat_time_l == 0 || Class_rp554_para.ssound_creat_time_l > Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat)
                    {
                        Class_rp554_para.ssound_creat_time_l = Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat;
                    }

                    if (Class_rp554_para.ssound_creat_time_h == 0 || Class_rp554_para.ssound_creat_time_h < Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat)
                    {
                        Class_rp554_para.ssound_creat_time_h = Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat;
                    }
                    // pc_result_cnt counts each remote once; pct_get_result is not reset anywhere
                    // in this class.
                    if (!Class_rp554_para.ht46_msg_list[update_lop].pct_get_result)
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].pct_get_result = true;
                        Class_rp554_para.pc_result_cnt++;
                    }
                    
                    Class_rp554_para.ht46_msg_list[update_lop].status = "评分成功";
                    Class_rp554_para.ht46_msg_list[update_lop].answer = "评分: " + result;
                }
            }

            Class_rp554_para.updata_ui = true;

        }

        //处理遥控器云知声语音评测,点读结果
        public static void func_selread_update(string json)
        {
            JObject jsonC = JObject.Parse(json);
            
            uint voice_uid = Convert.ToUInt32(jsonC["uID"].ToString());
            string result;
            string score;
            // The error check looks under "message", but a success reads "overall" and "text" from
            // the top level of the reply.
            if (jsonC["message"]["errId"] != null)
            {
                result = "ERROR";
                score = "";
            }
            else
            {
                result = jsonC.Value<string>("overall");
                score = jsonC.Value<string>("text");
            }

            string uid_s = voice_uid.ToString();


            for (Int32 update_lop = 0; update_lop < Class_rp554_para.ht46_msg_list.Count; update_lop++)
            {
                if (Class_rp554_para.ht46_msg_list[update_lop].uid == uid_s)
                {

                    TimeSpan ts = DateTime.Now - DateTime.Parse("1970-1-1");
                    long dtq_time = Convert.ToInt64(ts.TotalMilliseconds);

                    Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat = dtq_time
                                - Class_rp554_para.ht46_msg_list[update_lop].voice_time_update;

                    if (Class_rp554_para.ssound_creat_time_l == 0 || Class_rp554_para.ssound_creat_time_l > Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat)
                    {
                        Class_rp554_para.ssound_creat_time_l = Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat;
                    }

                    if (Class_rp554_para.ssound_creat_time_h == 0 || Class_rp554_para.ssound_creat_time_h < Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat)
                    {
                        Class_rp554_para.ssound_creat_time_h = Class_rp554_para.ht46_msg_list[update_lop].voice_time_ssound_creat;
                    }
                    if (!Class_rp554_para.ht46_msg_list[update_lop].pct_get_result)
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].pct_get_result = true;
                        Class_rp554_para.pc_result_cnt++;
                    }
                    Class_rp554_para.ht46_msg_list[update_lop].status = "评分成功";
                    // Either an empty string or the two-character text "" counts as no recognition
                    // and shows "识别失败" (recognition failed).
                    if (score == "" || score == "\"\"")
                    {
                        Class_rp554_para.ht46_msg_list[update_lop].answer = "识别失败";      
                    }
                    else
                    {
                        // Otherwise the answer reads text then overall, e.g. "apple/85".
                        Class_rp554_para.ht46_msg_list[update_lop].answer = score + "/" + result;
                    }
                }
            }

            Class_rp554_para.updata_ui = true;

        }

        //处理遥控器白名单删除
        public static void func_white_list_delete(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            // A non-zero result changes nothing and does not raise updata_ui.
            if (Convert.ToInt32(msg_t0["result"]) == 0)
            {
                uint uid_t = Convert.ToUInt32(msg_t0["uID"]);

                // uID 0 clears every remote, the same value Cmd_clear_wl sends for an empty uid.
                if (uid_t == 0)
                {
                    Class_rp554_para.ht46_msg_list.Clear();
                    Class_rp554_para.updata_ui = true;
                    return;
                }
                else
                {
                    // Only the first entry with this uid is removed, and updata_ui is raised only
                    // when something was removed.
                    for (Int32 lop = 0; lop < Class_rp554_para.ht46_msg_list.Count; lop++)
                    {
                        if (Class_rp554_para.ht46_msg_list[lop].uid == uid_t.ToString())
                        {
                            Class_rp554_para.ht46_msg_list.RemoveAt(lop);
                            Class_rp554_para.updata_ui = true;
                            return;
                        }
                    }
                }
            }
        }

        //无线升级状态命令
        public static void func_wxsj_status_updata(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));
            uint voice_uid = Convert.ToUInt32(msg_t0["uID"]);
            // pack_size and pack_num are copied as reported for the UI to show progress.
            int pack_size = Convert.ToInt32(msg_t0["pack_size"]);
            int pack_num = Convert.ToInt32(msg_t0["pack_num"]);


            Int32 update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.wxsj_dtqlist.Count; update_lop++)
            {
                if (Class_rp554_para.wxsj_dtqlist[update_lop].uid == voice_uid.ToString())
                {
                    Class_rp554_para.wxsj_dtqlist[update_lop].pack_size = pack_size;
                    Class_rp554_para.wxsj_dtqlist[update_lop].pack_num = pack_num;
                    Class_rp554_para.wxsj_dtqlist[update_lop].status = "正在升级";
                    break;
                }
            }

            // An unknown uid is appended, so progress from remotes not in the started list still
            // shows up.
            if (update_lop == Class_rp554_para.wxsj_dtqlist.Count)
            {
                DTQlist dtqmsg = new DTQlist();
                dtqmsg.uid = voice_uid.ToString();
                dtqmsg.pack_size = pack_size;
                dtqmsg.pack_num = pack_num;
                dtqmsg.status = "正在升级";
                Class_rp554_para.wxsj_dtqlist.Add(dtqmsg);
            }

            // Upgrade views use their own wxsj_updata_ui flag rather than updata_ui.
            Class_rp554_para.wxsj_updata_ui = true;

        }

        //无线升级启动命令
        public static void func_wxsj_dfu_start(string json)
        {
            
        }

        //无线升级停止命令
        public static void func_wxsj_dfu_stop(string json)
        {
        }

        //无线升级对象启动
        public static void func_wxsj_uid_start(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            uint voice_uid = Convert.ToUInt32(msg_t0["uID"]);




            Int32 update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.wxsj_dtqlist.Count; update_lop++)
            {
                if (Class_rp554_para.wxsj_dtqlist[update_lop].uid == voice_uid.ToString())
                {
                    // A start resets progress to 0/0 with status "准备升级" (preparing to upgrade).
                    Class_rp554_para.wxsj_dtqlist[update_lop].pack_size = 0;
                    Class_rp554_para.wxsj_dtqlist[update_lop].pack_num = 0;
                    Class_rp554_para.wxsj_dtqlist[update_lop].status = "准备升级";
                    break;
                }
            }

            if (update_lop == Class_rp554_para.wxsj_dtqlist.Count)
            {
                DTQlist dtqmsg = new DTQlist();
                dtqmsg.uid = voice_uid.ToString();
                dtqmsg.pack_size = 0;
                dtqmsg.pack_num = 0;
                dtqmsg.status = "准备升级";
                Class_rp554_para.wxsj_dtqlist.Add(dtqmsg);
            }

            Class_rp554_para.wxsj_updata_ui = true;

        }

        //无线升级对象停止
        public static void func_wxsj_uid_stop(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            uint voice_uid = Convert.ToUInt32(msg_t0["uID"]);


            Int32 update_lop = 0;

            for (update_lop = 0; update_lop < Class_rp554_para.wxsj_dtqlist.Count; update_lop++)
            {
                if (Class_rp554_para.wxsj_dtqlist[update_lop].uid == voice_uid.ToString())
                {
                    // pack_num is set to pack_size so the remote shows as fully sent.
                    Class_rp554_para.wxsj_dtqlist[update_lop].pack_num = Class_rp554_para.wxsj_dtqlist[update_lop].pack_size;
                    // wxsj_cnt rises only when the status changes to "升级结束" (upgrade ended), so a
                    // repeated stop for the same remote is not counted twice.
                    if (Class_rp554_para.wxsj_dtqlist[update_lop].status != "升级结束")
                    {
                        Class_rp554_para.wxsj_dtqlist[update_lop].status = "升级结束";
                        Class_rp554_para.wxsj_cnt++;
                        break;
                    }
                    else
                    {
                        Class_rp554_para.wxsj_dtqlist[update_lop].status = "升级结束";
                        break;
                    }
                }
            }

            // A stop for an unknown remote adds it as finished and counts it.
            if (update_lop == Class_rp554_para.wxsj_dtqlist.Count)
            {
                DTQlist dtqmsg = new DTQlist();
                dtqmsg.uid = voice_uid.ToString();
                dtqmsg.pack_size = 0;
                dtqmsg.pack_num = 0;
                dtqmsg.status = "升级结束";
                Class_rp554_para.wxsj_cnt++;
                Class_rp554_para.wxsj_dtqlist.Add(dtqmsg);
            }

            Class_rp554_para.wxsj_updata_ui = true;

        }

        //遥控器 DFU 升级
        public static void func_image_info_update(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            // All five fields are required; a missing key throws before any progress is stored.
            Class_rp554_para.dfu_op = Convert.ToInt32(msg_t0["op"]);
            Class_rp554_para.dfu_ret = Convert.ToInt32(msg_t0["ret"]);
            Class_rp554_para.dfu_f_size = Convert.ToInt32(msg_t0["f_size"]);
            Class_rp554_para.dfu_offset = Convert.ToInt32(msg_t0["offset"]);
            Class_rp554_para.dfu_buf_len = Convert.ToInt32(msg_t0["buf_len"]);



            if (Class_rp554_para.dfu_f_size > 0)
            {
                // Percent is integer division, e.g. offset 51,200 of f_size 204,800 gives 25. The
                // product offset*100 is computed in Int32, and the step is skipped when f_size is
                // 0.
                Class_rp554_para.dfu_pro = (Class_rp554_para.dfu_offset*100) / Class_rp554_para.dfu_f_size;
            }

            // Completion is exact equality, so an offset past f_size stays at "正在升级" (upgrading),
            // and f_size 0 with offset 0 reads as complete.
            if (Class_rp554_para.dfu_f_size == Class_rp554_para.dfu_offset)
            {
                Class_rp554_para.dfu_status = "升级完成";
            }
            else
            {
                Class_rp554_para.dfu_status = "正在升级";
            }

            Class_rp554_para.dfu_info_update = true;

        }

        //无线升级 DFU 升级
        public static void func_wxsj_image_info_update(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            // Writes the same dfu_* fields as func_image_info_update, so both kinds of upgrade
            // share one progress display.
            Class_rp554_para.dfu_op = Convert.ToInt32(msg_t0["op"]);
            Class_rp554_para.dfu_ret = Convert.ToInt32(msg_t0["ret"]);
            Class_rp554_para.dfu_f_size = Convert.ToInt32(msg_t0["f_size"]);
            Class_rp554_para.dfu_offset = Convert.ToInt32(msg_t0["offset"]);
            Class_rp554_para.dfu_buf_len = Convert.ToInt32(msg_t0["buf_len"]);



            if (Class_rp554_para.dfu_f_size > 0)
            {
                Class_rp554_para.dfu_pro = (Class_rp554_para.dfu_offset * 100) / Class_rp554_para.dfu_f_size;
            }

            // The exact text "升级完成" set here is what func_get_wl_list later extends with the
            // software version.
            if (Class_rp554_para.dfu_f_size == Class_rp554_para.dfu_offset)
            {
                Class_rp554_para.dfu_status = "升级完成";
            }
            else
            {
                Class_rp554_para.dfu_status = "正在升级";
            }

            Class_rp554_para.dfu_info_update = true;

        }

        //处理调度机透传指令启动
        public static void func_lucency_start(string json)
        {
            JObject jsonC = JObject.Parse(json);

            // Only result 0 raises Form_programing.wait_start_lucency; other results leave it
            // unchanged.
            int ret_t = jsonC.Value<int>("result");
            if (ret_t == 0)
            {
                Form_programing.wait_start_lucency=true;
            }
        }

        //处理调度机透传指令停止
        public static void func_lucency_stop(string json)
        {
            JObject jsonC = JObject.Parse(json);

            // Same pattern for the stop reply, raising Form_programing.wait_stop_lucency on result
            // 0.
            int ret_t = jsonC.Value<int>("result");
            if (ret_t == 0)
            {
                Form_programing.wait_stop_lucency = true;
            }
        }

        //处理透传指令数据接收
        public static void func_lucency_recv(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            // "data" is passed to Form_lucency.rftest_receive as text, without decoding.
            string data = msg_t0["data"].ToString();

            Form_lucency.rftest_receive(data);
        }

        //处理套笔射频知道
        public static void func_sxpen_receivedot(string json)
        {
            JObject jsonC = JObject.Parse(json);
            string uID = jsonC.Value<string>("uID");
            // This literal uID is routed to Class_rp554_para.ht46_test instead of the remote list;
            // like listed remotes, it is mirrored to Form_display_sxpen when that form is enabled
            // and showing this uid.
            if (uID == "123456")
            {
                Class_rp554_para.ht46_test.sxpen.dispose_sxpen_data(json);

                if (Form_display_sxpen.display_uid == uID && Form_display_sxpen.Form_enable)
                {
                    Form_display_sxpen.sxpen.dispose_sxpen_data(json);
                    return;
                }
            }
            else
            {
                // For other uIDs only the first matching remote gets the data, and the display
                // form is fed only when it shows that uid.
                for (Int32 lop = 0; lop < Class_rp554_para.ht46_msg_list.Count; lop++)
                {
                    if (Class_rp554_para.ht46_msg_list[lop].uid == uID)
                    {
                        Class_rp554_para.ht46_msg_list[lop].sxpen.dispose_sxpen_data(json);
                        if (Form_display_sxpen.display_uid == uID && Form_display_sxpen.Form_enable)
                        {
                            Form_display_sxpen.sxpen.dispose_sxpen_data(json);
                            return;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        //处理套笔射频图像
        public static void func_sxpen_stream(string json)
        {
            JObject jsonC = JObject.Parse(json);
            string uID = jsonC.Value<string>("uID");
            uint pac_num = jsonC.Value<uint>("pac_num");

            for (Int32 lop = 0; lop < Class_rp554_para.ht46_msg_list.Count; lop++)
            {
                if (Class_rp554_para.ht46_msg_list[lop].uid == uID)
                {
                    // A packet number at or below the recorded start begins a new counting window,
                    // with this packet as the start and count 1; a duplicate of the start packet
                    // also resets.
                    if (Class_rp554_para.ht46_msg_list[lop].pac_num_start >= pac_num)
                    {
                        Class_rp554_para.ht46_msg_list[lop].pac_num_start = pac_num;
                        Class_rp554_para.ht46_msg_list[lop].pac_num_count = 1;
                    }
                    else
                    {
                        Class_rp554_para.ht46_msg_list[lop].pac_num_count++;
                    }
                    Class_rp554_para.ht46_msg_list[lop].pac_num = pac_num;

                    // Loss is the expected-minus-received count over pac_num. For example, start
                    // 10, count 8 and pac_num 20 give (20-10+1-8)*100/20 = 15%, dividing by
                    // pac_num itself rather than by the 11 expected.
                    var pct = (double)(pac_num - Class_rp554_para.ht46_msg_list[lop].pac_num_start + 1 - Class_rp554_para.ht46_msg_list[lop].pac_num_count) * 100.0 / (pac_num);
                    // vo reads "count:start:current", e.g. "8:10:20".
                    string item = Class_rp554_para.ht46_msg_list[lop].pac_num_count + ":" + Class_rp554_para.ht46_msg_list[lop].pac_num_start + ":" + pac_num;

                    Class_rp554_para.ht46_msg_list[lop].vo = item;

                    // radix_point picks 0, 1 or 2 decimals; any other value leaves the previous
                    // answer text in place.
                    if (default_setting_para.radix_point == 0)
                    {
                        Class_rp554_para.ht46_msg_list[lop].answer = "丢包率: " + pct.ToString("F0") + "%";
                    }
                    if (default_setting_para.radix_point == 1)
                    {
                        Class_rp554_para.ht46_msg_list[lop].answer = "丢包率: " + pct.ToString("F1") + "%";
                    }
                    if (default_setting_para.radix_point == 2)
                    {
                        Class_rp554_para.ht46_msg_list[lop].answer = "丢包率: " + pct.ToString("F2") + "%";
                    }
                    Class_rp554_para.updata_ui = true;
                    // Returns after the first matching remote, so duplicates further down the list
                    // are not updated.
                    return;
                }
            }
        }

        //获取调试信息
        public static void func_debug(string json)
        {
            var msg_t0 = (Dictionary<object, object>)JsonConvert.DeserializeObject(json, typeof(Dictionary<object, object>));

            string debug_msg = msg_t0["msg"].ToString();
            // "msg" must be valid Base64, or FromBase64String throws and nothing is logged.
            byte[] outputb = Convert.FromBase64String(debug_msg);
            // Encoding.Default is the platform's default encoding, so non-ASCII debug text decodes
            // according to that setting.
            debug_msg = Encoding.Default.GetString(outputb);

            lock (Class_rp554_para.usblocklog_msg)  
            {
                // Each entry is prefixed with a millisecond timestamp and ends in "\n", enqueued
                // under usblocklog_msg.
                Class_rp554_para.usblog_msg.Enqueue(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + debug_msg + "\n");
            }
        }



        //hand_bind_start
        public static void func_wireless_hand_bind_start(string json)
        {
            JObject jsonC = JObject.Parse(json);

            // The pin is copied as text into a static field on Form_RP554, and updata_ui is raised
            // for the form to show it.
            Form_RP554.BIND_PIN = jsonC.Value<string>("pin").ToString();
            Class_rp554_para.updata_ui = true;
        }

        //list_bind_start
        public static void func_wireless_list_bind_start(string json)
        {
            JObject jsonC = JObject.Parse(json);
            // uid_result must be a JSON array; it is stored as Json.NET's formatted text of that
            // array.
            Form_RP554.BIND_RESULT = JArray.Parse(jsonC["uid_result"].ToString()).ToString();
            Class_rp554_para.updata_ui = true;
        }

        //字符串转unicode
        public static string StringToUnicode(string s)
        {
            char[] charbuffers = s.ToCharArray();
            byte[] buffer;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < charbuffers.Length; i++)
            {
                buffer = System.Text.Encoding.Unicode.GetBytes(charbuffers[i].ToString());
                sb.Append(String.Format("\\u{0:X2}{1:X2}", buffer[1], buffer[0]));
            }
            return sb.ToString();
        }

        //unicode转字符串
        public static string UnicodeToString(string unicode)
        {
            string resultValue = "";
            while (true)
            {
                // Always searches from the start, because each pass removes the escapes it
                // decodes.
                int ret = unicode.IndexOf("\\u", 0);
                //达到了字符串的结尾，就结束
                if (ret == -1)
                {
                    break;
                }
                //把找到的\\u随后的四位提取出来，返回值是一个字符串，例如\\u0049
                string temp1 = unicode.Substring(ret + 2, 4);
                //把能分离出来的4位分离出来，如0049，对应字符串当中一位，放到前面
                resultValue = "";
                // The four characters must be hex digits, or int.Parse throws; fewer than four
                // remaining characters make Substring throw.
                resultValue += (char)int.Parse(temp1, System.Globalization.NumberStyles.HexNumber);
                unicode = unicode.Replace("\\u" + temp1, resultValue);
            }
            return unicode;
        }
    }
}
