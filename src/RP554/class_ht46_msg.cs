/*
 * Collects per-device counters, times and strings as public fields, with no methods of its own, so
 * whatever code fills the fields is also what keeps them consistent. Strings start empty rather
 * than null. Each instance owns its own voice list and Class_sxpen, so two devices never share
 * them.
 */
using System.Collections.Generic;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 一个答题器的状态
    /// </summary>
    class class_ht46_msg
    {
        public string uid = "";
        public string dev_sn = "";
        public int type;
        public string rssi = "";
        public int power;
        public int power_cnt;
        public int put_cnt;
        public int press_cnt;
        public int key_cnt;
        public int send_cnt;
        public int echo_cnt;
        public string time = "";
        public string status = "";
        public string answer = "";
        public int answer_count;
        public uint answer_cnt;//多题作答的题号

        public long macf_time_start;
        public long macf_time_stop;
        public int macf_update_count;
        public bool pct_get_result;

        public string vo = "";
        public int voice_pac_num;
        public int voice_start_pos;
        public int voice_stop_pos;
        public int voice_time_flg;
        public long voice_time_start;
        public long voice_time_stop;
        public long voice_time_last;
        public long voice_time_update;
        public long voice_time_file_creat;
        public long voice_time_ssound_creat;
        public string voice_start_delay = "";
        public string voice_stop_delay = "";
        /// <summary>
        /// The list is created with the instance, so callers can add to it without a null check.
        /// </summary>
        public List<string> voice_list = new List<string>();

        public uint pac_num;
        public uint pac_num_start = uint.MaxValue;//未收到图像包，第一个包开始计数
        public uint pac_num_count;

        public Class_sxpen sxpen = new Class_sxpen();
    }
}
