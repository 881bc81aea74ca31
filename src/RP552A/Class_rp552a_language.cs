/*
 * Holds every user-interface label string in Chinese and English and swaps the active set at run
 * time. The lan_ fields are the labels the rest of the program reads. Each has a matching pair of
 * source fields, one ending _cn and one ending _en. change_to_cn copies the Chinese source into
 * each lan_ field, and change_to_en copies the English one. langu_flag records which copy ran
 * last. All of this is public static state shared across the process, so a switch changes what
 * every later reader of a lan_ field sees, but text that a caller already copied out keeps its old
 * value.
 */
using System;
using System.Collections.Generic;

namespace DTQ_USB_HID_CLI.RP552A
{
    class Class_rp552a_language
    {
        /// <summary>
        /// Language marker: change_to_cn sets it to 0 and change_to_en sets it to 1. Starting at 0
        /// matches the Chinese text the lan_ fields hold before either method runs. No code in this
        /// class reads it back, so it only records the last switch and does not by itself change
        /// any label.
        /// </summary>
        public static int langu_flag = 0;

        /// <summary>
        /// Active label block. Despite the _cn suffix, each lan_ field holds whichever language was
        /// applied last, because change_to_en writes English text into these same fields. The
        /// initializers give Chinese text, so the labels read correctly even if no switch method is
        /// ever called.
        /// </summary>
        public static String lan_form_name_cn = "HT44答题器测试系统";
        /// <summary>
        /// The initial values in this group, down to the answer-status label, end in a full-width
        /// colon. Their tlb_*_cn sources further down end in an ASCII colon. After change_to_cn
        /// runs, these labels therefore switch to the half-width form even though the language
        /// stays the same.
        /// </summary>
        public static String lan_tlb_sdk_status_cn = "服务器连接状态：";
        public static String lan_tlb_dev_status_cn = "接收器连接状态：";
        public static String lan_tlb_ip_addr_cn = "IP地址：";
        public static String lan_tlb_point_cn = "端口：";
        public static String lan_tlb_dev_type_cn = "设备类型：";
        public static String lan_tlb_software_cn = "软件版本：";
        public static String lan_tlb_ch_cn = "信道：";
        public static String lan_tlb_power_cn = "功率：";
        public static String lan_tlb_sdk_ver_cn = "SDK版本：";
        public static String lan_tlb_ans_status_cn = "当前状态：";
        public static String lan_tget_dev_info_cn = "获取设备信息";
        public static String lan_tclear_wl_cn = "清空名单";
        public static String lan_tclear_data_cn = "清空数据";
        /// <summary>
        /// The ttb_ rf-channel and power labels repeat the tlb_ channel and power text, but they
        /// are separate fields with separate sources. Changing one pair leaves the other as it was.
        /// </summary>
        public static String lan_ttb_rf_ch_cn = "信道:";
        public static String lan_ttb_power_cn = "功率:";
        public static String lan_tset_rf_ch_cn = "同步信道和功率";
        public static String lan_tadd_fw_cn = "添加固件";
        public static String lan_tdtq_dfu_cn = "升级接收器程序";
        public static String lan_tcb_log_cn = "停止界面log显示";
        public static String lan_ttab_data_cn = "统计数据";
        public static String lan_tname_start_cn = "配置姓名";
        public static String lan_tname_stop_cn = "停止配置";
        public static String lan_tchange_name_cn = "修改姓名";
        public static String lan_tchange_class_cn = "修改班级";
        /// <summary>
        /// The tlist_ group holds column headers for the statistics list: index, name, class, team,
        /// status and the count and ratio columns. Each header is swapped one by one like every
        /// other label, so adding a column needs a new lan_ field, a _cn/_en pair and a line in
        /// both switch methods.
        /// </summary>
        public static String lan_tlist_index_cn = "序号";
        public static String lan_tlist_name_cn = "姓名";
        public static String lan_tlist_class_cn = "班级";
        public static String lan_tlist_team_cn = "组名";
        public static String lan_tlist_name_status_cn = "配置状态";
        public static String lan_tlist_band_cnt_cn = "绑定数";
        public static String lan_tlist_raise_up_cn = "举手数";
        public static String lan_tlist_sign_in_cn = "签到数";
        public static String lan_tlist_answer_cnt_cn = "作答数";
        public static String lan_tlist_ratio_cn = "完成度";
        public static String lan_tlist_note_cn = "内容";
        /// <summary>
        /// Two separate fields hold the wireless-upgrade tab caption: this one and
        /// lan_ttab_wxsj2_cn further down. Both start with the same Chinese text, but their English
        /// sources differ ("Wireless upgrade" against "WI RE"), so after change_to_en the two tabs
        /// read differently.
        /// </summary>
        public static String lan_ttab_wxsj_cn = "无线升级";
        public static String lan_twxsj_add_fw_cn = "添加固件";
        public static String lan_twxsj_dfu_start_cn = "无线升级";
        public static String lan_twxsj_dfu_stop_cn = "停止升级";
        /// <summary>
        /// The tdgv_ group labels the columns of the upgrade progress grid: index, card uID, total
        /// packets, current packet, percentage and progress.
        /// </summary>
        public static String lan_tdgv_index_cn = "序号";
        public static String lan_tdgv_uID_cn = "卡号";
        public static String lan_tdgv_pack_all_cn = "总包数";
        public static String lan_tdgv_pack_cnt_cn = "当前包数";
        public static String lan_tdgv_precent_cn = "百分比";
        public static String lan_tdgv_status_cn = "进度";
        /// <summary>
        /// Each feature area has both a tab caption (ttab_) and a bracketed heading (t_), such as
        /// the bind pair here. Both are swapped, and each has its own source pair.
        /// </summary>
        public static String lan_ttab_band_cn = "绑定功能";
        public static String lan_t_band_cn = "【绑定功能】";
        public static String lan_tband_clear_cardlist_cn = "清空刷卡列表";
        public static String lan_tband_start_card_cn = "开启刷卡";
        public static String lan_tband_set_data_cn = "导入绑定答题器到刷卡列表";
        public static String lan_tband_index_cn = "序号";
        public static String lan_tband_hand_cn = "手动绑定";
        public static String lan_tband_auto_cn = "自动绑定";
        public static String lan_tband_stop_cn = "停止绑定";
        public static String lan_ttab_ans_cn = "答题功能";
        public static String lan_t_ans_cn = "【答题功能】";
        public static String lan_tans_raise_hand_cn = "开启举手";
        public static String lan_tans_sign_in_cn = "开启签到";
        /// <summary>
        /// The single-question and multi-question template labels (tans_type_dati and
        /// tans_type_duoti) have different Chinese text but the same English source text
        /// "question". After change_to_en the two cannot be told apart by their text alone.
        /// </summary>
        public static String lan_tans_one_cn = "单题";
        public static String lan_tans_type_dati_cn = "题目类型";
        public static String lan_tans_sent_one_cn = "发送单题";
        public static String lan_tans_multi_cn = "多题";
        public static String lan_tans_type_duoti_cn = "题目模板";
        public static String lan_tans_set_ques_cn = "自定义编辑题目";
        public static String lan_tans_sent_multi_cn = "发送多题";
        public static String lan_tans_stop_cn = "停止答题";
        public static String lan_ttab_home_cn = "家庭作业";
        public static String lan_t_home_cn = "【家庭作业】";
        public static String lan_thome_sub_cn = "科目：";
        public static String lan_thome_type_duoti_cn = "题目模板";
        public static String lan_thome_send_cn = "下发作业";
        public static String lan_thome_stop_cn = "停止下发";
        public static String lan_thome_get_cn = "收取作业";
        public static String lan_thome_stop_get_cn = "停止收取";
        public static String lan_ttab_wxsj2_cn = "无线升级";
        public static String lan_t_wxsj_cn = "【无线升级】";
        public static String lan_twxsj_txch_cn = "发送信道：";
        public static String lan_twxsj_rxch_cn = "接收信道：";
        public static String lan_twxsj_time_cn = "发送频率(ms)：";
        public static String lan_twxsj_cnt_cn = "成功计数：";
        public static String lan_twxsj_clear_cnt_cn = "清空计数";
        /// <summary>
        /// Question-type names. The letter suffixes follow the source field names below, and each
        /// lan_tques_ field here has a tques_ _cn/_en pair that both switch methods copy.
        /// </summary>
        public static String lan_tques_s_cn = "单选题";
        public static String lan_tques_m_cn = "多选题";
        public static String lan_tques_j_cn = "判断题";
        public static String lan_tques_d_cn = "数字题";
        public static String lan_tques_g_cn = "通用题";
        public static String lan_tques_v_cn = "投票题";
        public static String lan_tques_e_cn = "评分题";
        public static String lan_tques_e2_cn = "评分题2";
        public static String lan_tques_g2_cn = "通用题2";
        public static String lan_tques_rs_cn = "单选抢答题";
        public static String lan_tques_rm_cn = "多选抢答题";
        public static String lan_tques_rj_cn = "判断抢答题";
        public static String lan_tques_gapF_cn = "填空题";
        public static String lan_tques_qa_cn = "问答题";
        public static String lan_tques_syn_cn = "综合题";
        public static String lan_tques_v2_cn = "投票题2";
        public static String lan_tques_sub_cn = "主观题";
        public static String lan_tques_led_cn = "红绿灯题";
        public static String lan_tques_f_cn = "小数题";

        /// <summary>
        /// Of these, signin, review, evaluate, numeric_s and numeric_m are copied by both switch
        /// methods. lan_tques_completion_cn and lan_tques_numeric_cn have no source pair, and
        /// neither method assigns them, so they keep this Chinese text even after change_to_en.
        /// </summary>
        public static String lan_tques_signin_cn = "签到题";
        public static String lan_tques_review_cn = "评议";
        public static String lan_tques_evaluate_cn = "评价";
        public static String lan_tques_numeric_s_cn = "数值单选";
        public static String lan_tques_numeric_m_cn = "数值多选";
        public static String lan_tques_completion_cn = "填空题";
        public static String lan_tques_numeric_cn = "数值题";

        /// <summary>
        /// Source block for the first group of labels. Each label appears as a _cn and _en pair.
        /// These fields are only read by the switch methods, which copy the chosen one into the
        /// lan_ field of the same stem. The form title is the first pair.
        /// </summary>
        public static String form_name_cn = "HT44答题器测试系统";
        public static String form_name_en = "HT44-Test System";
        /// <summary>
        /// These Chinese sources end in an ASCII colon, unlike the full-width colons in the
        /// matching lan_ initializers above. Whatever is here is what the label shows after
        /// change_to_cn.
        /// </summary>
        public static String tlb_sdk_status_cn = "服务器连接状态:";
        public static String tlb_sdk_status_en = "server status:";
        public static String tlb_dev_status_cn = "接收器连接状态:";
        public static String tlb_dev_status_en = "device status:";
        public static String tlb_ip_addr_cn = "IP地址:";
        public static String tlb_ip_addr_en = "IP addr:";
        public static String tlb_point_cn = "端口:";
        public static String tlb_point_en = "port:";
        public static String tlb_dev_type_cn = "设备类型:";
        public static String tlb_dev_type_en = "device type:";
        public static String tlb_software_cn = "软件版本:";
        public static String tlb_software_en = "software:";
        public static String tlb_ch_cn = "信道:";
        public static String tlb_ch_en = "rf_ch:";
        public static String tlb_power_cn = "功率:";
        public static String tlb_power_en = "power:";
        public static String tlb_sdk_ver_cn = "SDK版本:";
        public static String tlb_sdk_ver_en = "SDK VER:";
        public static String tlb_ans_status_cn = "当前状态:";
        public static String tlb_ans_status_en = "status:";
        /// <summary>
        /// Button captions for device info and for clearing the list and the data. Their English
        /// text is short, mixed-case words, and the Chinese text matches the lan_ initial values
        /// exactly, so change_to_cn leaves these captions as they were.
        /// </summary>
        public static String tget_dev_info_cn = "获取设备信息";
        public static String tget_dev_info_en = "GetDevInfo";
        public static String tclear_wl_cn = "清空名单";
        public static String tclear_wl_en = "Clear List";
        public static String tclear_data_cn = "清空数据";
        public static String tclear_data_en = "Clear Data";
        public static String ttb_rf_ch_cn = "信道:";
        public static String ttb_rf_ch_en = "rf_ch:";
        public static String ttb_power_cn = "功率:";
        public static String ttb_power_en = "power:";
        public static String tset_rf_ch_cn = "同步信道和功率";
        public static String tset_rf_ch_en = "SET Channel";
        public static String tadd_fw_cn = "添加固件";
        public static String tadd_fw_en = "Add FW";
        public static String tdtq_dfu_cn = "升级接收器程序";
        public static String tdtq_dfu_en = "Update FW";
        public static String tcb_log_cn = "停止界面log显示";
        public static String tcb_log_en = "Stop Log";
        public static String ttab_data_cn = "统计数据";
        public static String ttab_data_en = "statistics";
        public static String tname_start_cn = "配置姓名";
        public static String tname_start_en = "Config Name";
        public static String tname_stop_cn = "停止配置";
        public static String tname_stop_en = "Stop Config";
        public static String tchange_name_cn = "修改姓名";
        public static String tchange_name_en = "Change Name";
        public static String tchange_class_cn = "修改班级";
        public static String tchange_class_en = "Change Class";
        /// <summary>
        /// Statistics list column pairs. change_to_en maps, for example, tlist_note_en to "Answer",
        /// so the note column header reads "Answer" in English rather than a literal rendering of
        /// the Chinese.
        /// </summary>
        public static String tlist_index_cn = "序号";
        public static String tlist_index_en = "Index";
        public static String tlist_name_cn = "姓名";
        public static String tlist_name_en = "Name";
        public static String tlist_class_cn = "班级";
        public static String tlist_class_en = "Class";
        public static String tlist_team_cn = "组名";
        public static String tlist_team_en = "Team";
        public static String tlist_name_status_cn = "配置状态";
        public static String tlist_name_status_en = "Status";
        public static String tlist_band_cnt_cn = "绑定数";
        public static String tlist_band_cnt_en = "Bind num";
        public static String tlist_raise_up_cn = "举手数";
        public static String tlist_raise_up_en = "Hand num";
        public static String tlist_sign_in_cn = "签到数";
        public static String tlist_sign_in_en = "Sign num";
        public static String tlist_answer_cnt_cn = "作答数";
        public static String tlist_answer_cnt_en = "Answer num";
        public static String tlist_ratio_cn = "完成度";
        public static String tlist_ratio_en = "Ratio";
        public static String tlist_note_cn = "内容";
        public static String tlist_note_en = "Answer";
        public static String ttab_wxsj_cn = "无线升级";
        public static String ttab_wxsj_en = "Wireless upgrade";
        public static String twxsj_add_fw_cn = "添加固件";
        public static String twxsj_add_fw_en = "Add FW";
        public static String twxsj_dfu_start_cn = "无线升级";
        public static String twxsj_dfu_start_en = "Wireless Update";
        public static String twxsj_dfu_stop_cn = "停止升级";
        public static String twxsj_dfu_stop_en = "Stop Update";
        /// <summary>
        /// Upgrade-grid column pairs. The uID English header keeps that spelling, matching the uID
        /// key used in the JSON samples further down.
        /// </summary>
        public static String tdgv_index_cn = "序号";
        public static String tdgv_index_en = "index";
        public static String tdgv_uID_cn = "卡号";
        public static String tdgv_uID_en = "uID";
        public static String tdgv_pack_all_cn = "总包数";
        public static String tdgv_pack_all_en = "pack num";
        public static String tdgv_pack_cnt_cn = "当前包数";
        public static String tdgv_pack_cnt_en = "pack";
        public static String tdgv_precent_cn = "百分比";
        public static String tdgv_precent_en = "ratio";
        public static String tdgv_status_cn = "进度";
        public static String tdgv_status_en = "progress";
        /// <summary>
        /// The English tab caption has spaces between its letters. The text is stored as written
        /// and copied as is, so the spacing is what the tab shows in English.
        /// </summary>
        public static String ttab_band_cn = "绑定功能";
        public static String ttab_band_en = "B I ND";
        public static String t_band_cn = "【绑定功能】";
        public static String t_band_en = "【BIND】";
        public static String tband_clear_cardlist_cn = "清空刷卡列表";
        public static String tband_clear_cardlist_en = "Clear List";
        public static String tband_start_card_cn = "开启刷卡";
        public static String tband_start_card_en = "Start Card";
        public static String tband_set_data_cn = "导入绑定答题器到刷卡列表";
        public static String tband_set_data_en = "Add Bind TO List";
        public static String tband_index_cn = "序号";
        public static String tband_index_en = "index";
        public static String tband_hand_cn = "手动绑定";
        public static String tband_hand_en = "Hand Bind";
        public static String tband_auto_cn = "自动绑定";
        public static String tband_auto_en = "Auto Bind";
        public static String tband_stop_cn = "停止绑定";
        public static String tband_stop_en = "Stop Bind";
        public static String ttab_ans_cn = "答题功能";
        public static String ttab_ans_en = "ANS";
        public static String t_ans_cn = "【答题功能】";
        public static String t_ans_en = "【Answer】";
        public static String tans_raise_hand_cn = "开启举手";
        public static String tans_raise_hand_en = "Raise Hand";
        public static String tans_sign_in_cn = "开启签到";
        public static String tans_sign_in_en = "Sign In";
        public static String tans_one_cn = "单题";
        public static String tans_one_en = "single question";
        public static String tans_type_dati_cn = "题目类型";
        public static String tans_type_dati_en = "question";
        public static String tans_sent_one_cn = "发送单题";
        public static String tans_sent_one_en = "single send";
        public static String tans_multi_cn = "多题";
        public static String tans_multi_en = "multi question";
        public static String tans_type_duoti_cn = "题目模板";
        public static String tans_type_duoti_en = "question";
        public static String tans_set_ques_cn = "自定义编辑题目";
        public static String tans_set_ques_en = "Config Question";
        public static String tans_sent_multi_cn = "发送多题";
        public static String tans_sent_multi_en = "multi send";
        public static String tans_stop_cn = "停止答题";
        public static String tans_stop_en = "Stop";
        /// <summary>
        /// Homework pairs. The subject label uses a full-width colon in both languages, so the
        /// colon style does not change on a switch.
        /// </summary>
        public static String ttab_home_cn = "家庭作业";
        public static String ttab_home_en = "HOME";
        public static String t_home_cn = "【家庭作业】";
        public static String t_home_en = "【Homework】";
        public static String thome_sub_cn = "科目：";
        public static String thome_sub_en = "Sub：";
        public static String thome_type_duoti_cn = "题目模板";
        public static String thome_type_duoti_en = "question";
        public static String thome_send_cn = "下发作业";
        public static String thome_send_en = "Send Homework";
        public static String thome_stop_cn = "停止下发";
        public static String thome_stop_en = "Stop Send";
        public static String thome_get_cn = "收取作业";
        public static String thome_get_en = "Get Homework";
        public static String thome_stop_get_cn = "停止收取";
        public static String thome_stop_get_en = "Stop Get";
        /// <summary>
        /// The second wireless-upgrade tab caption. Its English text is spaced like the bind tab's
        /// and differs from ttab_wxsj_en above, which is why the two lan_ wireless tab fields end
        /// up with different English text.
        /// </summary>
        public static String ttab_wxsj2_cn = "无线升级";
        public static String ttab_wxsj2_en = "WI RE";
        public static String t_wxsj_cn = "【无线升级】";
        public static String t_wxsj_en = "【Wireless upgrade】";
        /// <summary>
        /// Wireless test settings. Both the Chinese and the English strings end in a full-width
        /// colon, so the English labels also show the full-width form after change_to_en.
        /// </summary>
        public static String twxsj_txch_cn = "发送信道：";
        public static String twxsj_txch_en = "Tx-Channel：";
        public static String twxsj_rxch_cn = "接收信道：";
        public static String twxsj_rxch_en = "Rx-Channel：";
        public static String twxsj_time_cn = "发送频率(ms)：";
        public static String twxsj_time_en = "frequency(ms)：";
        public static String twxsj_cnt_cn = "成功计数：";
        public static String twxsj_cnt_en = "Succeed count：";
        public static String twxsj_clear_cnt_cn = "清空计数";
        public static String twxsj_clear_cnt_en = "Clear";
        /// <summary>
        /// Question-type pairs copied into the lan_tques_ fields. The English names cover the race
        /// (grab-answer) variants and the numbered second versions of the general, grade and vote
        /// types.
        /// </summary>
        public static String tques_s_cn = "单选题";
        public static String tques_s_en = "single choice";
        public static String tques_m_cn = "多选题";
        public static String tques_m_en = "multiple choice";
        public static String tques_j_cn = "判断题";
        public static String tques_j_en = "judge";
        public static String tques_d_cn = "数字题";
        public static String tques_d_en = "digital";
        public static String tques_g_cn = "通用题";
        public static String tques_g_en = "general";
        public static String tques_v_cn = "投票题";
        public static String tques_v_en = "vote";
        public static String tques_e_cn = "评分题";
        public static String tques_e_en = "grade";
        public static String tques_e2_cn = "评分题2";
        public static String tques_e2_en = "grade2";
        public static String tques_g2_cn = "通用题2";
        public static String tques_g2_en = "general2";
        public static String tques_rs_cn = "单选抢答题";
        public static String tques_rs_en = "race single";
        public static String tques_rm_cn = "多选抢答题";
        public static String tques_rm_en = "race multiple";
        public static String tques_rj_cn = "判断抢答题";
        public static String tques_rj_en = "race judge";
        public static String tques_gapF_cn = "填空题";
        public static String tques_gapF_en = "gap filling";
        public static String tques_qa_cn = "问答题";
        public static String tques_qa_en = "essay question";
        public static String tques_syn_cn = "综合题";
        public static String tques_syn_en = "synthesize";
        public static String tques_v2_cn = "投票题2";
        public static String tques_v2_en = "vote2";
        public static String tques_sub_cn = "主观题";
        public static String tques_sub_en = "subjective";
        public static String tques_led_cn = "红绿灯题";
        public static String tques_led_en = "traffic lights";
        public static String tques_f_cn = "小数题";
        public static String tques_f_en = "decimal";
        /// <summary>
        /// Second active-label block, for channel group, bind modes, attendance, pass-through
        /// commands and the loop-answer panel. Each field here is copied by both switch methods
        /// from the matching source pair below.
        /// </summary>
        public static String lan_channel_group_cn = "信道组:";
        public static String lan_SwipeBind_cn = "刷卡绑定";
        public static String lan_NumberBind_cn = "学号绑定";
        public static String lan_AddressBind_cn = "地址绑定";
        public static String lan_Attend_group_cn = "走班考勤";
        public static String lan_Cmd_group_cn = "透传指令";
        public static String lan_startattend_cn = "启动考勤";
        public static String lan_stopattend_cn = "停止考勤";
        /// <summary>
        /// Attendance grid column labels: serial, card number, power, status and time. Their text
        /// repeats some earlier headers but the fields are separate.
        /// </summary>
        public static String lan_Attend_g_num_cn = "序号";
        public static String lan_Attend_g_card_cn = "卡号";
        public static String lan_Attend_g_power_cn = "电量";
        public static String lan_Attend_g_status_cn = "状态";
        public static String lan_Attend_g_time_cn = "时间";
        public static String lan_Cmd_g_send_cn = "发送";
        /// <summary>
        /// Loop-answer panel labels: submitted count, clear, auto answer, answer once, set test,
        /// loop time, collect answers and start/stop loop.
        /// </summary>
        public static String lan_loopanswer_cn = "【循环答题】";
        public static String lan_ans_count_cn = "答案提交数";
        public static String lan_ans_clear_cn = "清空";
        public static String lan_ans_auto_cn = "自动答题";
        public static String lan_ans_once_cn = "仅答一次";
        public static String lan_ans_grouptest_cn = "套题测试";
        public static String lan_ans_looptime_cn = "循环时间";
        public static String lan_ans_getans_cn = "收取答案";
        public static String lan_ans_startloop_cn = "启动自动循环答题";
        public static String lan_ans_stoploop_cn = "关闭自动循环答题";
        /// <summary>
        /// Sources for the second active block. The field names are the lan_ names with the prefix
        /// removed, which is the naming rule the switch methods rely on to pair each target with
        /// its source.
        /// </summary>
        public static String channel_group_cn = "信道组:";
        public static String channel_group_en = "Channel Group:";
        public static String SwipeBind_cn = "刷卡绑定";
        public static String SwipeBind_en = "Swipe Bind";
        public static String NumberBind_cn = "学号绑定";
        public static String NumberBind_en = "Number Bind";
        public static String AddressBind_cn = "地址绑定";
        public static String AddressBind_en = "Address Bind";
        public static String Attend_group_cn = "走班考勤";
        public static String Attend_group_en = "Shift Attend";
        public static String Cmd_group_cn = "透传指令";
        public static String Cmd_group_en = "Transparent Commend";
        public static String startattend_cn = "启动考勤";
        public static String startattend_en = "Start Attend";
        public static String stopattend_cn = "停止考勤";
        public static String stopattend_en = "Stop Attend";
        public static String Attend_g_num_cn = "序号";
        public static String Attend_g_num_en = "Serial";
        public static String Attend_g_card_cn = "卡号";
        public static String Attend_g_card_en = "CardNumber";
        public static String Attend_g_power_cn = "电量";
        public static String Attend_g_power_en = "Power";
        public static String Attend_g_status_cn = "状态";
        public static String Attend_g_status_en = "Status";
        public static String Attend_g_time_cn = "时间";
        public static String Attend_g_time_en = "Time";
        public static String Cmd_g_send_cn = "发送";
        public static String Cmd_g_send_en = "Send";
        /// <summary>
        /// Loop-answer pairs. change_to_en assigns the stop-loop label before the start-loop label,
        /// while change_to_cn does the opposite. Each assignment is independent, so the order has
        /// no effect on the result.
        /// </summary>
        public static String loopanswer_cn = "【循环答题】";
        public static String loopanswer_en = "【Loop】";
        public static String ans_count_cn = "答案提交数";
        public static String ans_count_en = "Ans Cnt";
        public static String ans_clear_cn = "清空";
        public static String ans_clear_en = "Clear";
        public static String ans_auto_cn = "自动答题";
        public static String ans_auto_en = "Atuo Ans";
        public static String ans_once_cn = "仅答一次";
        public static String ans_once_en = "Once Ans";
        public static String ans_grouptest_cn = "套题测试";
        public static String ans_grouptest_en = "group send";
        public static String ans_looptime_cn = "循环时间";
        public static String ans_looptime_en = "Loop Time:";
        public static String ans_getans_cn = "收取答案";
        public static String ans_getans_en = "Get Ans";
        public static String ans_startloop_cn = "启动自动循环答题";
        public static String ans_startloop_en = "Start Loop Ans";
        public static String ans_stoploop_cn = "关闭自动循环答题";
        public static String ans_stoploop_en = "Stop Loop Ans";

        /// <summary>
        /// Third active-label block: clicker status, special commands, team-name setup and a
        /// homework stop label that names a specific device model in both languages.
        /// </summary>
        public static String lan_get_status_cn = "获取答题器状态";
        public static String lan_specialcmd_cn = "特殊指令";
        public static String lan_configteamname_cn = "配置组名";
        public static String lan_changeteamname_cn = "修改组名";
        public static String lan_homeworkstop_cn = "停止接收(RP552G)";

        /// <summary>
        /// Command-panel labels for school info, class ID and name, student info, the
        /// allowed-answer list, mode switching and shell commands.
        /// </summary>
        public static String lan_cmd_schoolinfo_cn = "学校信息";
        public static String lan_cmd_classid_cn = "班级ID";
        public static String lan_cmd_classname_cn = "班级名称";
        public static String lan_cmd_student_info_cn = "学生信息";
        public static String lan_cmd_setschool_cn = "设置学校信息";
        public static String lan_cmd_getschool_cn = "获取学校信息";
        public static String lan_cmd_answerlist_cn = "允许作答名单";
        public static String lan_cmd_answeruidlist_cn = "UID列表";
        public static String lan_cmd_syncanswerlist_cn = "同步允许作答名单";
        public static String lan_cmd_modechange_cn = "模式切换";
        public static String lan_cmd_modefactory_cn = "切换为工厂模式";
        public static String lan_cmd_modeuser_cn = "切换为用户模式";
        public static String lan_cmd_syncwithname_cn = "姓名班级组名同步";
        public static String lan_cmd_shell_cn = "Shell命令";
        public static String lan_cmd_shellsend_cn = "发送";
        /// <summary>
        /// Sample team list as a JSON array with three objects, each with uID, name, cla and team
        /// keys. The Chinese initial value equals cmd_team_list_cn, and change_to_en replaces it
        /// with an ASCII-only version that has the same uIDs and structure.
        /// </summary>
        public static String lan_cmd_team_list_cn = "[{\"uID\":123456789,\"name\":\"张三1号\",\"cla\":\"高一1班\",\"team\":\"冲刺1组\"},{\"uID\":223456789,\"name\":\"张三2号\",\"cla\":\"高一2班\",\"team\":\"冲刺2组\"},{\"uID\":323456789,\"name\":\"张三3号\",\"cla\":\"高一3班\",\"team\":\"冲刺3组\"}]";
       
        /// <summary>
        /// Sources for the third active block. Each _cn value equals the lan_ initializer above, so
        /// change_to_cn leaves these labels unchanged.
        /// </summary>
        public static String get_status_cn = "获取答题器状态";
        public static String get_status_en = "Get clicker status";
        public static String specialcmd_cn = "特殊指令";
        public static String specialcmd_en = "Special command";
        public static String configteamname_cn = "配置组名";
        public static String configteamname_en = "Config Team";
        public static String changeteamname_cn = "修改组名";
        public static String changeteamname_en = "Change Team";
        public static String homeworkstop_cn = "停止接收(RP552G)";
        public static String homeworkstop_en = "Stop Get(RP552G)";

        /// <summary>
        /// Sources for the extra question types. There is no pair here for completion or numeric,
        /// which is why those two lan_ fields are never switched.
        /// </summary>
        public static String tques_signin_cn = "签到题";
        public static String tques_signin_en = "Sign in";
        public static String tques_review_cn = "评议";
        public static String tques_review_en = "Review";
        public static String tques_evaluate_cn = "评价";
        public static String tques_evaluate_en = "Evaluation";
        public static String tques_numeric_s_cn = "数值单选";
        public static String tques_numeric_s_en = "Num.single choice";
        public static String tques_numeric_m_cn = "数值多选";
        public static String tques_numeric_m_en = "Num.multiple choice";
        /// <summary>
        /// Command-panel source pairs. The English captions are short, such as "Sync" and "Mode",
        /// while the Chinese ones spell out the full action.
        /// </summary>
        public static String cmd_schoolinfo_cn = "学校信息";
        public static String cmd_schoolinfo_en = "School Info";
        public static String cmd_classid_cn = "班级ID";
        public static String cmd_classid_en = "Class ID";
        public static String cmd_classname_cn = "班级名称";
        public static String cmd_classname_en = "Class Name";
        public static String cmd_student_info_cn = "学生信息";
        public static String cmd_student_info_en = "Student Info";
        public static String cmd_setschool_cn = "设置学校信息";
        public static String cmd_setschool_en = "Set Info";
        public static String cmd_getschool_cn = "获取学校信息";
        public static String cmd_getschool_en = "Get Info";
        public static String cmd_answerlist_cn = "允许作答名单";
        public static String cmd_answerlist_en = "Allow Answer List";
        public static String cmd_answeruidlist_cn = "UID列表";
        public static String cmd_answeruidlist_en = "UID List";
        public static String cmd_syncanswerlist_cn = "同步允许作答名单";
        public static String cmd_syncanswerlist_en = "Sync";
        public static String cmd_modechange_cn = "模式切换";
        public static String cmd_modechange_en = "Mode";
        public static String cmd_modefactory_cn = "切换为工厂模式";
        public static String cmd_modefactory_en = "Factory Mode";
        public static String cmd_modeuser_cn = "切换为用户模式";
        public static String cmd_modeuser_en = "User Mode";
        public static String cmd_syncwithname_cn = "姓名班级组名同步";
        public static String cmd_syncwithname_en = "Sync With Name";
        public static String cmd_shell_cn = "Shell命令";
        public static String cmd_shell_en = "Shell Cmd";
        public static String cmd_shellsend_cn = "发送";
        public static String cmd_shellsend_en = "Send";

        /// <summary>
        /// Chinese sample team list, identical to the lan_cmd_team_list_cn initializer. It is
        /// written on each switch to Chinese.
        /// </summary>
        public static String cmd_team_list_cn = "[{\"uID\":123456789,\"name\":\"张三1号\",\"cla\":\"高一1班\",\"team\":\"冲刺1组\"},{\"uID\":223456789,\"name\":\"张三2号\",\"cla\":\"高一2班\",\"team\":\"冲刺2组\"},{\"uID\":323456789,\"name\":\"张三3号\",\"cla\":\"高一3班\",\"team\":\"冲刺3组\"}]";
        /// <summary>
        /// English sample team list. It keeps the same three uID values and key names as the
        /// Chinese one and changes only the name, class and team text, so any code that parses
        /// these keys works with either language.
        /// </summary>
        public static String cmd_team_list_en = "[{\"uID\":123456789,\"name\":\"zhangsan1\",\"cla\":\"class1\",\"team\":\"team1\"},{\"uID\":223456789,\"name\":\"zhangsan2\",\"cla\":\"class2\",\"team\":\"team2\"},{\"uID\":323456789,\"name\":\"zhangsan3\",\"cla\":\"class3\",\"team\":\"team3\"}]";
       
        /// <summary>
        /// Switches every paired label to Chinese. It sets langu_flag to 0, then assigns each lan_
        /// field its _cn source. It reads no existing state, so calling it repeatedly gives the
        /// same result. Only the field references are replaced; strings already handed to callers
        /// keep their old text, so anything showing a label must read the lan_ field again after
        /// this returns.
        /// </summary>
        public static void change_to_cn()
        {
            langu_flag = 0;

            // From here on, each line copies the _cn source into the lan_ field of the same stem.
            // A new label must get a line here and a matching line in change_to_en, or it will
            // stay in whichever language it held before.
            lan_form_name_cn = form_name_cn;
            lan_tlb_sdk_status_cn = tlb_sdk_status_cn;
            lan_tlb_dev_status_cn = tlb_dev_status_cn;
            lan_tlb_ip_addr_cn = tlb_ip_addr_cn;
            lan_tlb_point_cn = tlb_point_cn;
            lan_tlb_dev_type_cn = tlb_dev_type_cn;
            lan_tlb_software_cn = tlb_software_cn;
            lan_tlb_ch_cn = tlb_ch_cn;
            lan_tlb_power_cn = tlb_power_cn;
            lan_tlb_sdk_ver_cn = tlb_sdk_ver_cn;
            lan_tlb_ans_status_cn = tlb_ans_status_cn;
            lan_tget_dev_info_cn = tget_dev_info_cn;
            lan_tclear_wl_cn = tclear_wl_cn;
            lan_tclear_data_cn = tclear_data_cn;
            lan_ttb_rf_ch_cn = ttb_rf_ch_cn;
            lan_ttb_power_cn = ttb_power_cn;
            lan_tset_rf_ch_cn = tset_rf_ch_cn;
            lan_tadd_fw_cn = tadd_fw_cn;
            lan_tdtq_dfu_cn = tdtq_dfu_cn;
            lan_tcb_log_cn = tcb_log_cn;
            lan_ttab_data_cn = ttab_data_cn;
            lan_tname_start_cn = tname_start_cn;
            lan_tname_stop_cn = tname_stop_cn;
            lan_tchange_name_cn = tchange_name_cn;
            lan_tchange_class_cn = tchange_class_cn;
            lan_tlist_index_cn = tlist_index_cn;
            lan_tlist_name_cn = tlist_name_cn;
            lan_tlist_class_cn = tlist_class_cn;
            lan_tlist_team_cn = tlist_team_cn;
            lan_tlist_name_status_cn = tlist_name_status_cn;
            lan_tlist_band_cnt_cn = tlist_band_cnt_cn;
            lan_tlist_raise_up_cn = tlist_raise_up_cn;
            lan_tlist_sign_in_cn = tlist_sign_in_cn;
            lan_tlist_answer_cnt_cn = tlist_answer_cnt_cn;
            lan_tlist_ratio_cn = tlist_ratio_cn;
            lan_tlist_note_cn = tlist_note_cn;
            lan_ttab_wxsj_cn = ttab_wxsj_cn;
            lan_twxsj_add_fw_cn = twxsj_add_fw_cn;

            lan_twxsj_dfu_start_cn = twxsj_dfu_start_cn;
            lan_twxsj_dfu_stop_cn = twxsj_dfu_stop_cn;
            lan_tdgv_index_cn = tdgv_index_cn;
            lan_tdgv_uID_cn = tdgv_uID_cn;
            lan_tdgv_pack_all_cn = tdgv_pack_all_cn;
            lan_tdgv_pack_cnt_cn = tdgv_pack_cnt_cn;
            lan_tdgv_precent_cn = tdgv_precent_cn;
            lan_tdgv_status_cn = tdgv_status_cn;
            lan_ttab_band_cn = ttab_band_cn;
            lan_t_band_cn = t_band_cn;
            lan_tband_clear_cardlist_cn = tband_clear_cardlist_cn;
            lan_tband_start_card_cn = tband_start_card_cn;
            lan_tband_set_data_cn = tband_set_data_cn;
            lan_tband_index_cn = tband_index_cn;
            lan_tband_hand_cn = tband_hand_cn;
            lan_tband_auto_cn = tband_auto_cn;
            lan_tband_stop_cn = tband_stop_cn;
            lan_ttab_ans_cn = ttab_ans_cn;
            lan_t_ans_cn = t_ans_cn;
            lan_tans_raise_hand_cn = tans_raise_hand_cn;
            lan_tans_sign_in_cn = tans_sign_in_cn;
            lan_tans_one_cn = tans_one_cn;
            lan_tans_type_dati_cn = tans_type_dati_cn;
            lan_tans_sent_one_cn = tans_sent_one_cn;
            lan_tans_multi_cn = tans_multi_cn;
            lan_tans_type_duoti_cn = tans_type_duoti_cn;
            lan_tans_set_ques_cn = tans_set_ques_cn;
            lan_tans_sent_multi_cn = tans_sent_multi_cn;
            lan_tans_stop_cn = tans_stop_cn;
            lan_ttab_home_cn = ttab_home_cn;
            lan_t_home_cn = t_home_cn;
            lan_thome_sub_cn = thome_sub_cn;
            lan_thome_type_duoti_cn = thome_type_duoti_cn;
            lan_thome_send_cn = thome_send_cn;
            lan_thome_stop_cn = thome_stop_cn;
            lan_thome_get_cn = thome_get_cn;
            lan_thome_stop_get_cn = thome_stop_get_cn;
            lan_ttab_wxsj2_cn = ttab_wxsj2_cn;
            lan_t_wxsj_cn = t_wxsj_cn;
            lan_twxsj_txch_cn = twxsj_txch_cn;
            lan_twxsj_rxch_cn = twxsj_rxch_cn;
            lan_twxsj_time_cn = twxsj_time_cn;
            lan_twxsj_cnt_cn = twxsj_cnt_cn;
            lan_twxsj_clear_cnt_cn = twxsj_clear_cnt_cn;
            lan_tques_s_cn = tques_s_cn;
            lan_tques_m_cn = tques_m_cn;
            lan_tques_j_cn = tques_j_cn;
            lan_tques_d_cn = tques_d_cn;
            lan_tques_g_cn = tques_g_cn;
            lan_tques_v_cn = tques_v_cn;
            lan_tques_e_cn = tques_e_cn;
            lan_tques_e2_cn = tques_e2_cn;
            lan_tques_g2_cn = tques_g2_cn;
            lan_tques_rs_cn = tques_rs_cn;
            lan_tques_rm_cn = tques_rm_cn;
            lan_tques_rj_cn = tques_rj_cn;
            lan_tques_gapF_cn = tques_gapF_cn;
            lan_tques_qa_cn = tques_qa_cn;
            lan_tques_syn_cn = tques_syn_cn;
            lan_tques_v2_cn = tques_v2_cn;
            lan_tques_sub_cn = tques_sub_cn;
            lan_tques_led_cn = tques_led_cn;
            lan_tques_f_cn = tques_f_cn;

            // Second block: channel group, bind modes, attendance and command labels, then the
            // loop-answer labels.
            lan_channel_group_cn = channel_group_cn;
            lan_SwipeBind_cn = SwipeBind_cn;
            lan_NumberBind_cn = NumberBind_cn;
            lan_AddressBind_cn = AddressBind_cn;
            lan_Attend_group_cn = Attend_group_cn;
            lan_Cmd_group_cn = Cmd_group_cn;

            lan_startattend_cn = startattend_cn;
            lan_stopattend_cn = stopattend_cn;
            lan_Attend_g_num_cn = Attend_g_num_cn;
            lan_Attend_g_card_cn = Attend_g_card_cn;
            lan_Attend_g_power_cn = Attend_g_power_cn;
            lan_Attend_g_status_cn = Attend_g_status_cn;
            lan_Attend_g_time_cn = Attend_g_time_cn;
            lan_Cmd_g_send_cn = Cmd_g_send_cn;

            lan_loopanswer_cn = loopanswer_cn;
            lan_ans_count_cn = ans_count_cn;
            lan_ans_clear_cn = ans_clear_cn;
            lan_ans_auto_cn = ans_auto_cn;
            lan_ans_once_cn = ans_once_cn;
            lan_ans_grouptest_cn = ans_grouptest_cn;
            lan_ans_looptime_cn = ans_looptime_cn;
            lan_ans_getans_cn = ans_getans_cn;
            lan_ans_startloop_cn = ans_startloop_cn;
            lan_ans_stoploop_cn = ans_stoploop_cn;

            // Only five of the seven extra question-type labels are assigned. Completion and
            // numeric have no source and keep their initial Chinese text.
            lan_tques_signin_cn = tques_signin_cn;
            lan_tques_review_cn = tques_review_cn;
            lan_tques_evaluate_cn = tques_evaluate_cn;
            lan_tques_numeric_s_cn = tques_numeric_s_cn;
            lan_tques_numeric_m_cn = tques_numeric_m_cn;

            lan_get_status_cn = get_status_cn;
            lan_specialcmd_cn = specialcmd_cn;
            lan_configteamname_cn = configteamname_cn;
            lan_changeteamname_cn = changeteamname_cn;
            lan_homeworkstop_cn = homeworkstop_cn;

            // Command-panel labels, ending with the sample team list. This replaces the whole JSON
            // string at once, not individual entries.
            lan_cmd_schoolinfo_cn = cmd_schoolinfo_cn;
            lan_cmd_classid_cn = cmd_classid_cn;
            lan_cmd_classname_cn = cmd_classname_cn;
            lan_cmd_student_info_cn = cmd_student_info_cn;
            lan_cmd_setschool_cn = cmd_setschool_cn;
            lan_cmd_getschool_cn = cmd_getschool_cn;
            lan_cmd_answerlist_cn = cmd_answerlist_cn;
            lan_cmd_answeruidlist_cn = cmd_answeruidlist_cn;
            lan_cmd_syncanswerlist_cn = cmd_syncanswerlist_cn;
            lan_cmd_modechange_cn = cmd_modechange_cn;
            lan_cmd_modefactory_cn = cmd_modefactory_cn;
            lan_cmd_modeuser_cn = cmd_modeuser_cn;
            lan_cmd_syncwithname_cn = cmd_syncwithname_cn;
            lan_cmd_shell_cn = cmd_shell_cn;
            lan_cmd_shellsend_cn = cmd_shellsend_cn;
            lan_cmd_team_list_cn = cmd_team_list_cn;
        }

        /// <summary>
        /// Mirror of change_to_cn for English. It sets langu_flag to 1 and writes each _en source
        /// into the same lan_ fields, which keep their _cn names. Like the Chinese switch, it
        /// depends only on the constant sources and can be called any number of times.
        /// </summary>
        public static void change_to_en()
        {
            langu_flag = 1;

            // The form title is the first label switched. The rest follow in the same order as
            // change_to_cn, except that the start-loop and stop-loop assignments are swapped.
            lan_form_name_cn = form_name_en;
            lan_tlb_sdk_status_cn = tlb_sdk_status_en;
            lan_tlb_dev_status_cn = tlb_dev_status_en;
            lan_tlb_ip_addr_cn = tlb_ip_addr_en;
            lan_tlb_point_cn = tlb_point_en;
            lan_tlb_dev_type_cn = tlb_dev_type_en;
            lan_tlb_software_cn = tlb_software_en;
            lan_tlb_ch_cn = tlb_ch_en;
            lan_tlb_power_cn = tlb_power_en;
            lan_tlb_sdk_ver_cn = tlb_sdk_ver_en;
            lan_tlb_ans_status_cn = tlb_ans_status_en;
            lan_tget_dev_info_cn = tget_dev_info_en;
            lan_tclear_wl_cn = tclear_wl_en;
            lan_tclear_data_cn = tclear_data_en;
            lan_ttb_rf_ch_cn = ttb_rf_ch_en;
            lan_ttb_power_cn = ttb_power_en;
            lan_tset_rf_ch_cn = tset_rf_ch_en;
            lan_tadd_fw_cn = tadd_fw_en;
            lan_tdtq_dfu_cn = tdtq_dfu_en;
            lan_tcb_log_cn = tcb_log_en;
            lan_ttab_data_cn = ttab_data_en;
            lan_tname_start_cn = tname_start_en;
            lan_tname_stop_cn = tname_stop_en;
            lan_tchange_name_cn = tchange_name_en;
            lan_tchange_class_cn = tchange_class_en;
            lan_tlist_index_cn = tlist_index_en;
            lan_tlist_name_cn = tlist_name_en;
            lan_tlist_class_cn = tlist_class_en;
            lan_tlist_team_cn = tlist_team_en;
            lan_tlist_name_status_cn = tlist_name_status_en;
            lan_tlist_band_cnt_cn = tlist_band_cnt_en;
            lan_tlist_raise_up_cn = tlist_raise_up_en;
            lan_tlist_sign_in_cn = tlist_sign_in_en;
            lan_tlist_answer_cnt_cn = tlist_answer_cnt_en;
            lan_tlist_ratio_cn = tlist_ratio_en;
            lan_tlist_note_cn = tlist_note_en;
            lan_ttab_wxsj_cn = ttab_wxsj_en;
            lan_twxsj_add_fw_cn = twxsj_add_fw_en;

            // Wireless-upgrade start and stop, then the upgrade grid columns, then the bind tab,
            // heading and buttons.
            lan_twxsj_dfu_start_cn = twxsj_dfu_start_en;
            lan_twxsj_dfu_stop_cn = twxsj_dfu_stop_en;
            lan_tdgv_index_cn = tdgv_index_en;
            lan_tdgv_uID_cn = tdgv_uID_en;
            lan_tdgv_pack_all_cn = tdgv_pack_all_en;
            lan_tdgv_pack_cnt_cn = tdgv_pack_cnt_en;
            lan_tdgv_precent_cn = tdgv_precent_en;
            lan_tdgv_status_cn = tdgv_status_en;
            lan_ttab_band_cn = ttab_band_en;
            lan_t_band_cn = t_band_en;
            lan_tband_clear_cardlist_cn = tband_clear_cardlist_en;
            lan_tband_start_card_cn = tband_start_card_en;
            lan_tband_set_data_cn = tband_set_data_en;
            lan_tband_index_cn = tband_index_en;
            lan_tband_hand_cn = tband_hand_en;
            lan_tband_auto_cn = tband_auto_en;
            lan_tband_stop_cn = tband_stop_en;
            lan_ttab_ans_cn = ttab_ans_en;
            lan_t_ans_cn = t_ans_en;
            lan_tans_raise_hand_cn = tans_raise_hand_en;
            lan_tans_sign_in_cn = tans_sign_in_en;
            lan_tans_one_cn = tans_one_en;
            lan_tans_type_dati_cn = tans_type_dati_en;
            lan_tans_sent_one_cn = tans_sent_one_en;
            lan_tans_multi_cn = tans_multi_en;
            lan_tans_type_duoti_cn = tans_type_duoti_en;
            lan_tans_set_ques_cn = tans_set_ques_en;
            lan_tans_sent_multi_cn = tans_sent_multi_en;
            lan_tans_stop_cn = tans_stop_en;
            lan_ttab_home_cn = ttab_home_en;
            lan_t_home_cn = t_home_en;
            lan_thome_sub_cn = thome_sub_en;
            lan_thome_type_duoti_cn = thome_type_duoti_en;
            lan_thome_send_cn = thome_send_en;
            lan_thome_stop_cn = thome_stop_en;
            lan_thome_get_cn = thome_get_en;
            lan_thome_stop_get_cn = thome_stop_get_en;
            lan_ttab_wxsj2_cn = ttab_wxsj2_en;
            lan_t_wxsj_cn = t_wxsj_en;
            lan_twxsj_txch_cn = twxsj_txch_en;
            lan_twxsj_rxch_cn = twxsj_rxch_en;
            lan_twxsj_time_cn = twxsj_time_en;
            lan_twxsj_cnt_cn = twxsj_cnt_en;
            lan_twxsj_clear_cnt_cn = twxsj_clear_cnt_en;
            lan_tques_s_cn = tques_s_en;
            lan_tques_m_cn = tques_m_en;
            lan_tques_j_cn = tques_j_en;
            lan_tques_d_cn = tques_d_en;
            lan_tques_g_cn = tques_g_en;
            lan_tques_v_cn = tques_v_en;
            lan_tques_e_cn = tques_e_en;
            lan_tques_e2_cn = tques_e2_en;
            lan_tques_g2_cn = tques_g2_en;
            lan_tques_rs_cn = tques_rs_en;
            lan_tques_rm_cn = tques_rm_en;
            lan_tques_rj_cn = tques_rj_en;
            lan_tques_gapF_cn = tques_gapF_en;
            lan_tques_qa_cn = tques_qa_en;
            lan_tques_syn_cn = tques_syn_en;
            lan_tques_v2_cn = tques_v2_en;
            lan_tques_sub_cn = tques_sub_en;
            lan_tques_led_cn = tques_led_en;
            lan_tques_f_cn = tques_f_en;

            // Second block in English. The channel group, bind modes, attendance columns and
            // pass-through send caption take their _en text here.
            lan_channel_group_cn = channel_group_en;
            lan_SwipeBind_cn = SwipeBind_en;
            lan_NumberBind_cn = NumberBind_en;
            lan_AddressBind_cn = AddressBind_en;
            lan_Attend_group_cn = Attend_group_en;
            lan_Cmd_group_cn = Cmd_group_en;

            lan_startattend_cn = startattend_en;
            lan_stopattend_cn = stopattend_en;
            lan_Attend_g_num_cn = Attend_g_num_en;
            lan_Attend_g_card_cn = Attend_g_card_en;
            lan_Attend_g_power_cn = Attend_g_power_en;
            lan_Attend_g_status_cn = Attend_g_status_en;
            lan_Attend_g_time_cn = Attend_g_time_en;
            lan_Cmd_g_send_cn = Cmd_g_send_en;

            lan_loopanswer_cn = loopanswer_en;
            lan_ans_count_cn = ans_count_en;
            lan_ans_clear_cn = ans_clear_en;
            lan_ans_auto_cn = ans_auto_en;
            lan_ans_once_cn = ans_once_en;
            lan_ans_grouptest_cn = ans_grouptest_en;
            lan_ans_looptime_cn = ans_looptime_en;
            lan_ans_getans_cn = ans_getans_en;
            // The stop-loop and start-loop assignments are in the reverse order from change_to_cn.
            // Each writes a different field, so the outcome is the same.
            lan_ans_stoploop_cn = ans_stoploop_en;
            lan_ans_startloop_cn = ans_startloop_en;

            // Extra question types. As in change_to_cn, completion and numeric are not assigned,
            // so they remain Chinese after this call.
            lan_tques_signin_cn = tques_signin_en;
            lan_tques_review_cn = tques_review_en;
            lan_tques_evaluate_cn = tques_evaluate_en;
            lan_tques_numeric_s_cn = tques_numeric_s_en;
            lan_tques_numeric_m_cn = tques_numeric_m_en;

            lan_get_status_cn = get_status_en;
            lan_specialcmd_cn = specialcmd_en;
            lan_configteamname_cn = configteamname_en;
            lan_changeteamname_cn = changeteamname_en;
            lan_homeworkstop_cn = homeworkstop_en;

            lan_cmd_schoolinfo_cn = cmd_schoolinfo_en;
            lan_cmd_classid_cn = cmd_classid_en;
            lan_cmd_classname_cn = cmd_classname_en;
            lan_cmd_student_info_cn = cmd_student_info_en;
            lan_cmd_setschool_cn = cmd_setschool_en;
            lan_cmd_getschool_cn = cmd_getschool_en;
            lan_cmd_answerlist_cn = cmd_answerlist_en;
            lan_cmd_answeruidlist_cn = cmd_answeruidlist_en;
            lan_cmd_syncanswerlist_cn = cmd_syncanswerlist_en;
            lan_cmd_modechange_cn = cmd_modechange_en;
            lan_cmd_modefactory_cn = cmd_modefactory_en;
            lan_cmd_modeuser_cn = cmd_modeuser_en;
            lan_cmd_syncwithname_cn = cmd_syncwithname_en;
            lan_cmd_shell_cn = cmd_shell_en;
            lan_cmd_shellsend_cn = cmd_shellsend_en;
            // Replaces the team-list sample with the ASCII-only version. Its uIDs and keys are the
            // same as in the Chinese one.
            lan_cmd_team_list_cn = cmd_team_list_en;
        }
    }
}
