/*
 * Holds process-wide static state for the RP554 side of the tool. This covers a catalogue of
 * answer types, string queues with separate lock objects, counters and flags, firmware-update
 * progress values, and two shared form instances. ht46_ques_init fills the catalogue, and initDT
 * builds the column layout of a device table. Every other member is a plain field set up when the
 * class is first touched. The fields carry no synchronisation of their own beyond the separate
 * lock objects declared beside the queues.
 */
using System.Collections.Generic;

using System.Data;
using DTQlist = DTQ_USB_HID_CLI.RP552A.DTQlist;

namespace DTQ_USB_HID_CLI.RP554
{
    class Class_rp554_para
    {
        /// <summary>
        /// Maps each display label to its answer settings. Keys have the form label:number, and the
        /// number after the colon matches ans_type; for example, the key ending in :07 holds
        /// ans_type 7 and the one ending in :125 holds 125.
        /// </summary>
        public static Dictionary<string, ht46_answer_msg> ans_dict = new Dictionary<string, ht46_answer_msg>();
        /// <summary>
        /// Ordered labels for display. It uses the same keys as ans_dict except the ans_type 80
        /// entry, which exists only in the dictionary.
        /// </summary>
        public static List<string> ans_type_list = new List<string>();
        /// <summary>
        /// Fills both collections. ans_type_list is cleared first but ans_dict is not, so a second
        /// call throws ArgumentException from Dictionary.Add on the first repeated key. It must
        /// therefore run once before any label lookup.
        /// </summary>
        public static void ht46_ques_init()
        {
            ans_dict.Add("单题单选:01", new ht46_answer_msg() { ans_type = 1, ans_echo = "单题单选:01",Isssound = false});
            ans_dict.Add("是非判断:02", new ht46_answer_msg() { ans_type = 2, ans_echo = "是非判断:02",Isssound = false });
            ans_dict.Add("抢红包:03", new ht46_answer_msg() { ans_type = 3, ans_echo = "抢红包:03", Isssound = false });
            ans_dict.Add("单题多选:04", new ht46_answer_msg() { ans_type = 4, ans_echo = "单题多选:04", Isssound = false });
            ans_dict.Add("多题单选:05", new ht46_answer_msg() { ans_type = 5, ans_echo = "多题单选:05", Isssound = false });
            ans_dict.Add("通用题型:06", new ht46_answer_msg() { ans_type = 6, ans_echo = "通用题型:06", Isssound = false });
            ans_dict.Add("6键单选:07", new ht46_answer_msg() { ans_type = 7, ans_echo = "6键单选:07", Isssound = false });
            ans_dict.Add("语音作答:08", new ht46_answer_msg() { ans_type = 8, ans_echo = "语音作答:08", Isssound = false });
            ans_dict.Add("麦克风题:09", new ht46_answer_msg() { ans_type = 9, ans_echo = "麦克风题:09", Isssound = false });
            ans_dict.Add("7键单选:10", new ht46_answer_msg() { ans_type = 10, ans_echo = "7键单选:10", Isssound = false });
            ans_dict.Add("多题判断:14", new ht46_answer_msg() { ans_type = 14, ans_echo = "多题判断:14", Isssound = false });
            ans_dict.Add("配对号:15", new ht46_answer_msg() { ans_type = 15, ans_echo = "配对号:15", Isssound = false });
            ans_dict.Add("长语音题:16", new ht46_answer_msg() { ans_type = 16, ans_echo = "长语音题:16", Isssound = false });
            ans_dict.Add("自主朗读:17", new ht46_answer_msg() { ans_type = 17, ans_echo = "自主朗读:17", Isssound = false });
            ans_dict.Add("拍照题:19", new ht46_answer_msg() { ans_type = 19, ans_echo = "拍照题:19", Isssound = false });
            ans_dict.Add("提取题:20", new ht46_answer_msg() { ans_type = 20, ans_echo = "提取题:20", Isssound = false });

            // Types 100 to 107 set Isssound to true and carry a sample word or sentence in
            // ans_echo, where every other entry repeats its own key.
            ans_dict.Add("离线单词评测:100", new ht46_answer_msg() { ans_type = 100, ans_echo = "apple",Isssound = true});
            ans_dict.Add("离线句子评测:101", new ht46_answer_msg() { ans_type = 101, ans_echo = "thank you", Isssound = true });
            ans_dict.Add("在线单词评测:102", new ht46_answer_msg() { ans_type = 102, ans_echo = "apple", Isssound = true });
            ans_dict.Add("在线句子评测:103", new ht46_answer_msg() { ans_type = 103, ans_echo = "thank you", Isssound = true });
            ans_dict.Add("离线中文单词:104", new ht46_answer_msg() { ans_type = 104, ans_echo = "你好", Isssound = true });
            ans_dict.Add("离线中文句子:105", new ht46_answer_msg() { ans_type = 105, ans_echo = "谢谢你", Isssound = true });
            ans_dict.Add("在线中文单词:106", new ht46_answer_msg() { ans_type = 106, ans_echo = "你好", Isssound = true });
            ans_dict.Add("在线中文句子:107", new ht46_answer_msg() { ans_type = 107, ans_echo = "谢谢你", Isssound = true });
            ans_dict.Add("一键休眠:125", new ht46_answer_msg() { ans_type = 125, ans_echo = "一键休眠:125", Isssound = false });
            ans_dict.Add("不息屏:123", new ht46_answer_msg() { ans_type = 123, ans_echo = "不息屏:123", Isssound = false });
            ans_dict.Add("取消不息屏:122", new ht46_answer_msg() { ans_type = 122, ans_echo = "取消不息屏:122", Isssound = false });
            ans_dict.Add("开启SEQ同步:129", new ht46_answer_msg() { ans_type = 129, ans_echo = "开启SEQ同步:129", Isssound = false });
            ans_dict.Add("调节LCD亮度:99", new ht46_answer_msg() { ans_type = 99, ans_echo = "调节LCD亮度:99", Isssound = false });
            ans_dict.Add("开发者模式:124", new ht46_answer_msg() { ans_type = 124, ans_echo = "开发者模式:124", Isssound = false });
            ans_dict.Add("自动作答:126", new ht46_answer_msg() { ans_type = 126, ans_echo = "自动作答:126", Isssound = false });
            ans_dict.Add("清除计数:127", new ht46_answer_msg() { ans_type = 127, ans_echo = "清除计数:127", Isssound = false });
            ans_dict.Add("停止作答:128", new ht46_answer_msg() { ans_type = 128, ans_echo = "停止作答:128", Isssound = false });
            ans_dict.Add("虚拟白名单:130", new ht46_answer_msg() { ans_type = 130, ans_echo = "虚拟白名单:130", Isssound = false });
            ans_dict.Add("虚拟语音压测:170", new ht46_answer_msg() { ans_type = 170, ans_echo = "虚拟语音压测:170", Isssound = false });
            ans_dict.Add("停止语音压测:171", new ht46_answer_msg() { ans_type = 171, ans_echo = "停止语音压测:171", Isssound = false });
           
            // Added to the dictionary only; the list built below does not offer it.
            ans_dict.Add("错误题型:80", new ht46_answer_msg() { ans_type = 80, ans_echo = "错误题型:80" , Isssound = false });

            // Clearing keeps the list at exactly 36 entries, in the order they are added here.
            ans_type_list.Clear();
            ans_type_list.Add("单题单选:01");
            ans_type_list.Add("是非判断:02");
            ans_type_list.Add("抢红包:03");
            ans_type_list.Add("单题多选:04");
            ans_type_list.Add("多题单选:05");
            ans_type_list.Add("通用题型:06");
            ans_type_list.Add("6键单选:07");
            ans_type_list.Add("语音作答:08");
            ans_type_list.Add("麦克风题:09");
            ans_type_list.Add("7键单选:10");
            ans_type_list.Add("多题判断:14");
            ans_type_list.Add("配对号:15");
            ans_type_list.Add("长语音题:16");
            ans_type_list.Add("自主朗读:17");
            ans_type_list.Add("拍照题:19");
            ans_type_list.Add("提取题:20");
            ans_type_list.Add("离线单词评测:100");
            ans_type_list.Add("离线句子评测:101");
            ans_type_list.Add("在线单词评测:102");
            ans_type_list.Add("在线句子评测:103");
            ans_type_list.Add("离线中文单词:104");
            ans_type_list.Add("离线中文句子:105");
            ans_type_list.Add("在线中文单词:106");
            ans_type_list.Add("在线中文句子:107");
            ans_type_list.Add("一键休眠:125");
            ans_type_list.Add("不息屏:123");
            ans_type_list.Add("取消不息屏:122");
            ans_type_list.Add("开启SEQ同步:129");
            ans_type_list.Add("调节LCD亮度:99");
            ans_type_list.Add("开发者模式:124");
            ans_type_list.Add("自动作答:126");
            ans_type_list.Add("清除计数:127");
            ans_type_list.Add("停止作答:128");
            ans_type_list.Add("虚拟白名单:130");
            ans_type_list.Add("虚拟语音压测:170");
            ans_type_list.Add("停止语音压测:171");


        }
        public static Queue<string> log_msg = new Queue<string>();
        /// <summary>
        /// Boxing the int gives a distinct reference object that a lock statement can use. Each
        /// lock field here boxes its own value, so no two share a monitor.
        /// </summary>
        public static object locklog_msg = 0;
        public static Queue<string> usblog_msg = new Queue<string>();
        public static object usblocklog_msg = 0;
        public static int start_time_delay_h = 0;
        public static int start_time_delay_l = 0;
        public static int stop_time_delay_h = 0;
        public static int stop_time_delay_l = 0;
        public static List<voice_report_msg> voice_report_list = new List<voice_report_msg>();

        public static long file_creat_time_h = 0;
        public static long file_creat_time_l = 0;
        public static long ssound_creat_time_h = 0;
        public static long ssound_creat_time_l = 0;
        public static List<ssound_report_msg> ssound_report_list = new List<ssound_report_msg>();

        public static int control_seq = 0;
        public static bool mac_mulit_flag = false;
        public static int ans_cnt = 0;
        public static int mact_cnt = 0;

        public static bool pc_mulit_flag = false;
        public static int pc_cnt = 0;
        public static int pct_cnt = 0;
        /// <summary>
        /// Replaces the caller's variable with a brand-new table through ref, so whatever table it
        /// held before is dropped rather than cleared. Columns added without a type default to
        /// string, while colstatus is typed object so it can hold any value.
        /// </summary>
        public static void initDT(ref DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("index", typeof(int));
            dt.Columns.Add("col_Index", typeof(int));
            dt.Columns.Add("coluid");
            dt.Columns.Add("colpackcnt");
            dt.Columns.Add("colpacknum");
            dt.Columns.Add("colprecent");
            dt.Columns.Add("colstatus", typeof(object));

            // Making index the primary key means a second row with an existing index raises
            // ConstraintException. It also means rows can be fetched with Rows.Find by their index
            // value.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["index"] };
        }
        public static bool updata_log = true;
        public static bool updata_ui = false;

        public static bool updata_dev_info = false;
        public static bool updata_cardlist = false;
        public static bool Firsttime = true;


        public static int mp4_file_cnt = 0;

        public static List<class_ht46_msg> ht46_msg_list = new List<class_ht46_msg>();
        /// <summary>
        /// Created during class initialisation, so it is non-null until something assigns a
        /// different value.
        /// </summary>
        public static class_ht46_msg ht46_test = new class_ht46_msg();
        /// <summary>
        /// Starts with two default entries, so positions 0 and 1 exist before anything else is
        /// added.
        /// </summary>
        public static List<devs_info_t> devs_infoList = new List<devs_info_t>{
            new devs_info_t(),new devs_info_t()
        };

        /// <summary>
        /// Holds NC from class initialisation until reassigned.
        /// </summary>
        public static string sdk_ver = "NC";
        public static List<devs_info_t> jsqList = new List<devs_info_t>();

        public static bool log_get_start = false;
        public static int echo_all_count = 0;
        public static int echo_cur_count = 0;

        public static bool Is_echo = false;

        public static string ans_id_save = "";

        public static int ans_id_type = 0;

        public static bool send_ans_to_every_dtq = false;

        public static int pc_result_cnt = 0;

        public static int dfu_op = 0;

        public static int dfu_ret = 0;
        public static int dfu_f_size = 0;
        public static int dfu_offset = 0;
        public static int dfu_buf_len = 0;
        public static bool dfu_info_update = false;
        public static int dfu_pro = 0;
        public static string dfu_status = "";

        public static bool wait_for_dev = false;

        /// <summary>
        /// Starts with no columns; passing this field to initDT by ref would replace it with a
        /// table having that method's layout and key.
        /// </summary>
        public static DataTable wxsj_dtq_dt = new DataTable();
        public static List<DTQlist> wxsj_dtqlist = new List<DTQlist>();
        public static bool wxsj_updata_ui = false;

        public static int wxsj_cnt = 0;
        public static int wxsj_rxch = 0;
        public static int wxsj_txch = 0;
        public static int wxsj_time = 0;


        /// <summary>
        /// Another queue and lock pair, set up the same way as log_msg and locklog_msg.
        /// </summary>
        public static Queue<string> lucenct_msg = new Queue<string>();
        public static object locklucenct_msg = 0;

        /// <summary>
        /// Both forms are constructed when the class is first accessed, whether or not they are
        /// ever shown. Each is held as a single instance in a static field.
        /// </summary>
        public static Form_lucency form_Lucency = new Form_lucency();

        public static Form_sxpen form_sxpen = new Form_sxpen();
    }
}
