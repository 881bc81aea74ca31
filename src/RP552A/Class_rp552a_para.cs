/*
 * Holds the shared static state for the RP552A code. It defines field-only record types for
 * question types, answers, per-device messages, device info, attendance updates and pack progress,
 * plus one static class of queues, flags, lists and lookup tables. init_para fills ans_type_list
 * with the enabled question-type labels and ans_dict with a label-to-code table. Form_ans reads
 * and rewrites ans_type_list, so whether init_para ran first decides which boxes start ticked.
 * initDT builds the progress table. Nothing here synchronizes access; callers must take the lock
 * objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DTQ_USB_HID_CLI.RP552A
{
    /// <summary>
    /// One question type: type holds a short code and range holds the accepted span as text, such
    /// as "A-G" or "0-9999". init_para sets only these two fields, so id stays null.
    /// </summary>
    class question_str_t
    {
        public string type;
        public string id;
        public string range;
    };

    public class ans_str_t
    {
        public string type;
        public string id;
        public string answer;
    };


    class answer_msg_t
    {

        public string ans_type; 
        public string ans_range;
    };

    class online_answer_t
    {
        public string title;
        public string type;
        public string id;
        public string mode;
        public string encrypt;
        public string modify;
        public string forced;
        public string queNum;
        public string optNum;
        public string ansNum;
        public string decimalCnt;
        public string rangeMin;
        public string rangeMax;
    };
    /// <summary>
    /// On a new record the int counters are 0, uid and wxsj_status are null, and rssi through time
    /// are strings with initializers.
    /// </summary>
    class class_ht44_msg
    {
        public string uid;
        public int pos;
        public int band_count;
        public int raise_count;
        public int sign_count;
        public int ans_count;
        public string rssi="";
        public string config_name="";
        public string config_class="";
        public string config_team="";
        /// <summary>
        /// This is the only string field here with a non-empty default, so a new record reads "No
        /// Config" until something assigns it.
        /// </summary>
        public string config_status="No Config";
        public string ans_pencent="";
        public string ans_str="";
        public string time="";

        /// <summary>
        /// This field has no initializer, so it is null on a new record and must be assigned before
        /// anything is added to it.
        /// </summary>
        public List<ans_str_t> ans_json;
        public int wxsj_pack_size;
        public int wxsj_pack_num;
        public int wxsj_precent;
        public String wxsj_status;
        public int power;
        public int status;
    };

    /// <summary>
    /// Every field defaults to "NC" except ans_status, which starts as "IDLE", so a fresh instance
    /// holds no null strings.
    /// </summary>
    class devs_info_t
    {
        public string dev_status = "NC";
        public string soft_ware = "NC";
        public string hardware = "NC";
        public string device_type = "NC";
        public string rf_ch = "NC";
        public string tx_ch = "NC";
        public string rx_ch = "NC";
        public string power = "NC";
        public string sdk_ver = "NC";
        public string ans_status = "IDLE";
    };
    class attend_update_t
    {
        public string dev_sn = "NC";
        public string time="";
        public string uid = "";
        public string power = "";
        public string status = "";
        public string rssi = "";
    };
    /// <summary>
    /// Its fields line up with the coluid, colpackcnt, colpacknum, colprecent and colstatus columns
    /// that initDT creates.
    /// </summary>
    public class DTQlist
    {
        public string uid;
        public int pack_size;
        public int pack_num;
        public int precent;
        public string status;
    }

    class Class_rp552a_para
    {
        /// <summary>
        /// Clears both tables before filling them, so a repeat call resets them rather than
        /// appending. ans_type_list gets 17 labels and ans_dict gets 26 entries. Dictionary.Add
        /// throws ArgumentException on a repeated key, so two labels with equal text would stop
        /// this method with ans_dict only partly filled.
        /// </summary>
        public static void init_para()
        {

            ans_type_list.Clear();
            ans_type_list.Add(Class_rp552a_language.lan_tques_s_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_m_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_j_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_d_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_g_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_v_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_e_cn);

            // Labels from here down have no checkbox in Form_ans, so they stay in the list only
            // until that form's OK handler rebuilds it.
            ans_type_list.Add(Class_rp552a_language.lan_tques_sub_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_led_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_f_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_signin_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_review_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_evaluate_cn);

            ans_type_list.Add(Class_rp552a_language.lan_tques_numeric_s_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_numeric_m_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_completion_cn);
            ans_type_list.Add(Class_rp552a_language.lan_tques_numeric_cn);

            // Keys are the same label strings used in ans_type_list, so any label in that list can
            // be looked up here to get its type code and range.
            ans_dict.Clear();
            ans_dict.Add(Class_rp552a_language.lan_tques_s_cn, new question_str_t { type = "s", range="A-G" });
            ans_dict.Add(Class_rp552a_language.lan_tques_m_cn, new question_str_t { type = "m", range="A-G" });
            ans_dict.Add(Class_rp552a_language.lan_tques_j_cn, new question_str_t { type = "j", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_d_cn, new question_str_t { type = "d", range="0-9999" });
            ans_dict.Add(Class_rp552a_language.lan_tques_g_cn, new question_str_t { type = "g", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_v_cn, new question_str_t { type = "v", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_e_cn, new question_str_t { type = "e", range="0-100" });
            // e2, g2, rs, rm, rj, qa, syn and v2 are defined here but not added to ans_type_list
            // above, so their boxes in Form_ans start unticked after init_para.
            ans_dict.Add(Class_rp552a_language.lan_tques_e2_cn, new question_str_t { type = "e2", range="1-100" });

            ans_dict.Add(Class_rp552a_language.lan_tques_g2_cn, new question_str_t { type = "g2", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_sub_cn, new question_str_t { type = "sub", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_rs_cn, new question_str_t { type = "rs", range="A-D" });
            ans_dict.Add(Class_rp552a_language.lan_tques_rm_cn, new question_str_t { type = "rm", range = "A-F" });
            ans_dict.Add(Class_rp552a_language.lan_tques_rj_cn, new question_str_t { type = "rj", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_qa_cn, new question_str_t { type = "qa", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_syn_cn, new question_str_t { type = "syn", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_v2_cn, new question_str_t { type = "v2", range = "1-6" });
            ans_dict.Add(Class_rp552a_language.lan_tques_led_cn, new question_str_t { type = "led", range = "" });

            ans_dict.Add(Class_rp552a_language.lan_tques_f_cn, new question_str_t { type = "f", range = "0-9999.99" });
            ans_dict.Add(Class_rp552a_language.lan_tques_signin_cn, new question_str_t { type = "signin", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_review_cn, new question_str_t { type = "review", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_evaluate_cn, new question_str_t { type = "evaluate", range = "" });

            ans_dict.Add(Class_rp552a_language.lan_tques_numeric_s_cn, new question_str_t { type = "numeric_s", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_numeric_m_cn, new question_str_t { type = "numeric_m", range = "" });
            ans_dict.Add(Class_rp552a_language.lan_tques_completion_cn, new question_str_t { type = "completion", range="" });
            ans_dict.Add(Class_rp552a_language.lan_tques_numeric_cn, new question_str_t { type = "numeric", range = "" });
        }

        /// <summary>
        /// The parameter is ref because the method replaces the caller's table with a new empty
        /// one; the old rows and columns are not kept. index and col_Index are int, colstatus is
        /// object, and the other columns default to string.
        /// </summary>
        public static void initDT(ref DataTable dt)
        {
            dt = new DataTable();
            dt.Columns.Add("index", typeof(int));
            dt.Columns.Add("col_Index",typeof (int));
            dt.Columns.Add("coluid");
            dt.Columns.Add("colpackcnt");
            dt.Columns.Add("colpacknum");
            dt.Columns.Add("colprecent");
            dt.Columns.Add("colstatus",typeof (object));
            // With index as the primary key, Rows.Find can look rows up by index, and adding a
            // second row with an existing index throws ConstraintException.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["index"] };
        }

        /// <summary>
        /// Queue&lt;T&gt; is not thread-safe, so shared use of log_msg needs a lock on locklog_msg.
        /// Each lock field is its own boxed int, so the two queues lock independently.
        /// </summary>
        public static Queue<string> log_msg = new Queue<string>();
        public static object locklog_msg = 0;

        public static Queue<string> usblog_msg = new Queue<string>();
        public static object usblocklog_msg = 0;

        public static bool func_config_name = true;
        public static bool ishandbanding = false;
        public static string handband_pin="";
        public static bool updata_log = true;
        public static bool updata_ui = false;
        public static bool updata_cardlist = false;
        public static bool Firsttime = true;
        public static List<class_ht44_msg> ht44_msg_list = new List<class_ht44_msg>();

        public static List<attend_update_t> ht44_attend_list = new List<attend_update_t>();

        public static devs_info_t devs_info = new devs_info_t();

        public static attend_update_t devs_attend = new attend_update_t();

        public static Dictionary<string, attend_update_t> attend_dic = new Dictionary<string, attend_update_t>();

        public static List<uint> read_card_uid_list = new List<uint>();

        public static Dictionary<string, question_str_t> ans_dict = new Dictionary<string, question_str_t>();

        public static answer_msg_t danti_msg = new answer_msg_t();
        public static List<answer_msg_t> duoti_msg_list = new List<answer_msg_t>();

        /// <summary>
        /// The labels of the question types currently enabled. init_para sets the defaults and
        /// Form_ans reads and replaces them.
        /// </summary>
        public static List<string> ans_type_list = new List<string>();
        public static bool config_name_flag = false;

        /// <summary>
        /// Starts with no columns; initDT builds its column set on a new table instead.
        /// </summary>
        public static DataTable wxsj_dtq_dt = new DataTable();
        public static List<DTQlist> wxsj_dtqlist = new List<DTQlist>();
        public static bool wxsj_updata_ui = false;
        public static int wxsj_cnt = 0;
        public static int wxsj_rxch = 0;
        public static int wxsj_txch = 0;
        public static int wxsj_time = 0;

    }


};
