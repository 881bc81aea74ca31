/*
 * A desktop test form for a wireless answer-device system. On load it applies default settings,
 * chooses Chinese or English captions, creates a LOG folder beside the executable, starts and
 * connects to a separate SDK process, fills the combo boxes and binds the wireless-upgrade grid to
 * a shared table. change_language copies the localized strings into the control captions and
 * rebuilds the question-type and subject lists. Most click handlers either forward to static
 * command helpers in Class_rp552a_func or edit entries of the shared
 * Class_rp552a_para.ht44_msg_list, then raise the shared updata_ui flag instead of touching the
 * list view directly. Closing sets a stop flag, kills the SDK process and ends the whole process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DTQ_USB_HID_CLI.RP554;

namespace DTQ_USB_HID_CLI.RP552A
{
    public partial class Form_RP552A : Form
    {
        /// <summary>
        /// Public counter that starts at zero for each new form; nothing in this file changes it.
        /// </summary>
        public int auto_answer_count = 0;//自动答题计数
        /// <summary>
        /// Public flag that starts false; nothing in this file reads or sets it.
        /// </summary>
        public bool is_auto_answer = false;

        /// <summary>
        /// The control fields from here on are created and laid out by InitializeComponent.
        /// change_language overwrites the captions of most of them at load, so any caption set in
        /// the designer is replaced at run time.
        /// </summary>
        private ToolStripLabel tlb_ch;
        private ToolStripLabel lb_software;
        private ToolStripLabel tlb_software;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel lb_dev_type;
        private ToolStripLabel tlb_dev_type;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lb_point;
        private ToolStripLabel tlb_point;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel lb_ip_addr;
        private ToolStripLabel tlb_ip_addr;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lb_sdk_status;
        private ToolStripLabel tlb_sdk_status;
        private ToolStrip toolStrip1;
        private ToolStripLabel lb_ch;
        private ToolStripLabel tlb_power;
        private ToolStripLabel lb_power;
        private ToolStripButton 升级程序;
        private ToolStripButton 添加固件;
        private Timer timer_get_socket;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer1;
        private RichTextBox richTextBox;
        private Timer timer_data_receive;
        private ToolStripTextBox tb_code_path;
        private ToolStripButton 清空数据;
        private Timer timer_updata_devmsg;
        private ToolStripButton 获取设备信息;
        private ToolStrip toolStrip2;
        private ToolStripButton 清空名单;
        private TabControl tabControl1;
        private TabPage tab_绑定功能;
        private TabPage tab_答题功能;
        private TabPage tabPage1;
        private Button 手动绑定;
        private Button 自动绑定;
        private Button 停止绑定;
        private ToolStrip toolStrip3;
        private ToolStripLabel t_band;
        private Label lb_PIN;
        private CheckBox cb_start_card;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton 清空刷卡列表;
        private ToolStrip toolStrip4;
        private ToolStripLabel t_answer;
        private ToolStripSeparator toolStripSeparator7;
        private GroupBox gb_one_ques;
        private ComboBox com_type_dati;
        private Label tl_type_dati;
        private Button 发送题目;
        private GroupBox gb_multi_ques;
        private Button 发送多题;
        private Button 停止答题;
        private Button 自定义编辑题目;
        private ComboBox com_type_duoti;
        private Label tl_type_duoti;
        private ToolStrip toolStrip5;
        private ToolStripButton 导入绑定答题器到刷卡列表;
        private ToolStripLabel lb_sdk_ver;
        private ToolStrip ts_name_config;
        private ToolStripButton 配置姓名;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripTextBox tb_change_name;
        private ToolStripButton 修改姓名;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripTextBox tb_change_class;
        private ToolStripButton 修改班级;
        private ToolStripLabel toolStripLabel10;
        private Timer timer_update_ui;
        private ListView lv_uidlist;
        private ColumnHeader col_index;
        private ColumnHeader col_uid;
        private Button 停止收取;
        private Button 收取作业;
        private Button 下发作业;
        private ComboBox com_homework_type;
        private ComboBox com_sub;
        private Label tl_type_home_duoti;
        private Button 停止下发;
        private Label lb_sub;
        private ToolStrip toolStrip7;
        private ToolStripLabel t_homework;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel ttb_power;
        private ToolStripTextBox tb_rf_ch;
        private ToolStripLabel ttb_rf_ch;
        private ToolStripTextBox tb_power;
        private ToolStripButton 同步信道和功率;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator15;
        private CheckBox cb_sign_in;
        private CheckBox cb_raise_hand;
        private ToolStripButton 停止配置姓名;
        private ToolStripProgressBar pgb_dfu;
        private ToolStripLabel lb_dfu;
        private ToolStripLabel tlb_dev_status;
        private ToolStripLabel lb_dev_status;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripLabel tlb_ans_status;
        private ToolStripLabel lb_ans_status;
        private CheckBox cb_log;
        private TabPage tab_无线升级;
        private ToolStrip toolStrip8;
        private ToolStripLabel t_wxsj;
        private ToolStripSeparator toolStripSeparator18;
        private TabControl tabControl2;
        private TabPage tab_统计数据;
        private TabPage tab_无线升级2;
        private DataGridView dgvDevTree;
        private DataGridViewTextBoxColumn col_Indexx;
        private DataGridViewTextBoxColumn coluidx;
        private DataGridViewTextBoxColumn colpackcntx;
        private DataGridViewTextBoxColumn colpacknumx;
        private DataGridViewTextBoxColumn colprecentx;
        /// <summary>
        /// Progress column type used by the wireless-upgrade grid; it is bound to the same shared
        /// table as the text columns next to it.
        /// </summary>
        private DataGridViewProgressColumn colstatusx;
        private TextBox tb_wxsj_rxch;
        private Label lb_wxsj_rxch;
        private TextBox tb_wxsj_txch;
        private Label lb_wxsj_txch;
        private TextBox tb_wxsj_time;
        private Label lb_wxsj_time;
        private TextBox tb_wxsj_cnt;
        private Label lb_wxsj_cnt;
        private Button 清空计数;
        private ToolStrip toolStrip9;
        private ToolStripTextBox tb_wxsj_file_path;
        private ToolStripButton 添加固件_WXSJ;
        private ToolStripButton 升级_WXSJ;
        private ToolStripButton 停止升级_WXSJ;
        private Timer timer_wxsj_update_ui;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewProgressColumn dataGridViewProgressColumn1;
        /// <summary>
        /// Main statistics list. Its column headers (list_index through list_raisehand) get their
        /// captions from change_language.
        /// </summary>
        private ListViewNF listView1;
        private ColumnHeader list_index;
        private ColumnHeader list_uid;
        private ColumnHeader list_rssi;
        private ColumnHeader list_name;
        private ColumnHeader list_classN;
        private ColumnHeader list_name_status;
        private ColumnHeader list_bind;
        private ColumnHeader list_signin;
        private ColumnHeader list_answernum;
        private ColumnHeader list_ratio;
        private ColumnHeader list_note;
        private ColumnHeader list_raisehand;
        private ToolStripLabel tlb_sdk_ver;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem 中文ChineseToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator19;
        private CheckBox cb_auto_ans;
        private Button 套题测试;
        private TabPage 走班考勤;
        private DataGridView attendanceSheet;
        private ToolStrip toolStrip6;
        private ToolStripButton 启动考勤;
        private ToolStripTextBox tb_attend_time;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private TabPage tabPage2;
        private RichTextBox rich_comm;
        private Button 发送;
        private Label label3;
        private NumericUpDown num_timer;
        private TextBox tb_auto_count;
        private Button 启动自动循环答题;
        private Timer timer_auto_answer;
        private ToolStrip toolStrip10;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel13;
        private ToolStripTextBox tb_answercount;
        private ToolStripButton 清空答案数量;
        private CheckBox cb_reapet;
        private Button 刷卡绑定;
        private Button 手动绑定2;
        private Button 收取答案;
        private Button 地址绑定;
        private TabPage 特殊指令;
        private GroupBox groupBox1;
        private TextBox tb_school_info;
        private Label label1;
        private Button 设置学校信息;
        private TextBox tb_class_id;
        private Label label2;
        private TextBox tb_class_name;
        private Label label4;
        private Label label5;
        private RichTextBox rich_student_infolist;
        private Button 获取学校信息;
        private ToolStripButton 获取答题器状态;
        private GroupBox groupBox2;
        private RichTextBox rich_sync_uidlist;
        private Label label6;
        private Button 同步允许作答名单;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripTextBox tb_change_team;
        private ToolStripButton 修改组名;
        private ToolStripButton 配置组名;
        private ColumnHeader list_team;
        private GroupBox groupBox3;
        private RichTextBox rich_sync_uidlist2;
        private Label label7;
        private Button 姓名班级组名同步;
        private GroupBox groupBox4;
        private Button 切换为用户模式;
        private Button 切换为工厂模式;
        private GroupBox groupBox5;
        private RichTextBox rich_shell;
        private Button 发送Shell;
        private Button 停止接收家庭作业;

        /// <summary>
        /// Form_RP552A界面
        /// </summary>
        public Form_RP552A()
        {
            // Builds every control field above. It must run before any handler or change_language
            // touches a control, and the constructor does nothing else, so all other setup waits
            // for the Load event.
            InitializeComponent();
        }
        #region Property
        /// <summary>
        /// Per-form logger. Its LogPath and LogName are only assigned in Form_RP552A_Load, so they
        /// are not set before the form loads.
        /// </summary>
        public ClassLogger Mylog = new ClassLogger();
        #endregion
        /// <summary>
        /// Load runs its setup in a fixed order. Defaults are read first because the language
        /// choice depends on them. Captions are set before the SDK is started. Connect is called
        /// before the device-info request, and the data table is created before the grid is bound
        /// to it.
        /// </summary>
        private void Form_RP552A_Load(object sender, EventArgs e)
        {
            /*界面初始化*/
            default_setting_para.default_setting_init();
            //chinese english gui change
            Class_rp552a_para.attend_dic.Clear();
            // A language value of 0 selects Chinese and any other value selects English. The
            // chosen change_to_* call must run before change_language, which reads the strings
            // those calls prepare.
            if (default_setting_para.language == 0)
            {
                Class_rp552a_language.change_to_cn();
            }
            else
            {
                Class_rp552a_language.change_to_en();
            }
            // change_language also calls init_para and refills com_type_dati, so that list is
            // built once here and again a few lines below.
            this.change_language();
            /****运行文件夹下创建log文件夹****/
            //获取程序目录
            string exepath = Application.StartupPath;
            //定义log文件夹路径
            ClassLogger.LoggPath = System.IO.Path.Combine(exepath, "LOG");
            // Creates the folder only when it is missing, so existing logs in LOG are kept across
            // runs.
            if (System.IO.Directory.Exists(ClassLogger.LoggPath) == false)//如果不存在就创建file文件夹
            {
                System.IO.Directory.CreateDirectory(ClassLogger.LoggPath);
            }
            // The static ClassLogger.LoggPath is shared by all loggers, while LogPath belongs to
            // this form's own Mylog instance; both end up pointing at the same folder.
            Mylog.LogPath = ClassLogger.LoggPath;
            // The file name carries the start time down to the hour (24-hour clock). Runs started
            // within the same hour write to the same file.
            Mylog.LogName = "log_cli" + ClassLogger.startTime.ToString("_yyyyMMddHH")+ ".txt";

            // The SDK server process is started before Connect is called at the end of this setup.
            Class_socket_msg.start_sdk_process();//自动启动SDK服务端程序
            // Fills ans_type_list, which the loop below copies into com_type_dati.
            Class_rp552a_para.init_para();
            // Items are cleared before refilling, so calling this sequence again does not leave
            // duplicate question types.
            com_type_dati.Items.Clear();//答题列表
            foreach (string i in Class_rp552a_para.ans_type_list)//数据库题型列表
            {
                com_type_dati.Items.Add(i);
            }
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when a box has no
            // items. com_type_dati and com_sub are filled in code; com_type_duoti and
            // com_homework_type have to hold at least one item from the designer.
            com_type_dati.SelectedIndex = 0;
            com_type_duoti.SelectedIndex = 0;
            com_sub.SelectedIndex = 0;
            com_homework_type.SelectedIndex = 0;

            // Starts the statistics list empty before the connection is opened.
            listView1.Items.Clear();
            Class_socket_msg.Connect();//启动连接
            // Calls the click handler directly to send the device-info request right after
            // connecting. The handler ignores sender and e.
            获取设备信息_Click(sender, e);
            // The table is passed by ref, so initDT may replace the object. The grid's DataSource
            // is therefore assigned only afterwards, so that it binds to the current table.
            Class_rp552a_para.initDT(ref Class_rp552a_para.wxsj_dtq_dt);
            // With AutoGenerateColumns off, the grid shows only its designer columns instead of
            // adding one column per table field.
            dgvDevTree.AutoGenerateColumns = false;
            dgvDevTree.DataSource = Class_rp552a_para.wxsj_dtq_dt;
            // ISsocket picks the title suffix for the transport in use. This replaces the title
            // that change_language set a moment earlier.
            if (Class_socket_msg.ISsocket == true)
            {
                this.Text = "HT44 Test_V3_1226_Socket";
            }
            else
            {
                this.Text = "HT44 Test_V3_1226_WebSocket";
            }
        }
        /// <summary>
        /// The stop flag is set first, then the SDK process is killed. Environment.Exit then ends
        /// the process with code 0 from inside the closing event, so the close cannot be cancelled
        /// and nothing after this call runs.
        /// </summary>
        private void Form_RP552A_FormClosing(object sender, FormClosingEventArgs e)
        {
            Class_socket.Stop_Thread = true;
            Class_socket_msg.kill_sdk_Process();
            Environment.Exit(0);
        }
        /// <summary>
        /// UI初始化
        /// </summary>
        public void change_language()
        {
            // The same *_cn fields are read for both languages, so the text shown depends only on
            // what those fields currently hold.
            this.Text = Class_rp552a_language.lan_form_name_cn;
            //server para
            tlb_sdk_status.Text = Class_rp552a_language.lan_tlb_sdk_status_cn;
            tlb_dev_status.Text = Class_rp552a_language.lan_tlb_dev_status_cn;
            tlb_ip_addr.Text = Class_rp552a_language.lan_tlb_ip_addr_cn;
            tlb_point.Text = Class_rp552a_language.lan_tlb_point_cn;
            tlb_dev_type.Text = Class_rp552a_language.lan_tlb_dev_type_cn;
            tlb_software.Text = Class_rp552a_language.lan_tlb_software_cn;
            tlb_ch.Text = Class_rp552a_language.lan_tlb_ch_cn;
            tlb_power.Text = Class_rp552a_language.lan_tlb_power_cn;
            tlb_sdk_ver.Text = Class_rp552a_language.lan_tlb_sdk_ver_cn;
            tlb_ans_status.Text = Class_rp552a_language.lan_tlb_ans_status_cn;

            获取设备信息.Text = Class_rp552a_language.lan_tget_dev_info_cn;
            清空名单.Text = Class_rp552a_language.lan_tclear_wl_cn;
            清空数据.Text = Class_rp552a_language.lan_tclear_data_cn;

            // This caption is overwritten further down with lan_channel_group_cn, so that later
            // value is the one that stays.
            ttb_rf_ch.Text = Class_rp552a_language.lan_ttb_rf_ch_cn;
            ttb_power.Text = Class_rp552a_language.lan_ttb_power_cn;
            同步信道和功率.Text = Class_rp552a_language.lan_tset_rf_ch_cn;
            添加固件.Text = Class_rp552a_language.lan_tadd_fw_cn;
            升级程序.Text = Class_rp552a_language.lan_tdtq_dfu_cn;

            // Only the caption is set here; the check state of cb_log is left as it was.
            cb_log.Text = Class_rp552a_language.lan_tcb_log_cn;

            //data name
            tab_统计数据.Text = Class_rp552a_language.lan_ttab_data_cn;

            配置姓名.Text = Class_rp552a_language.lan_tname_start_cn;
            停止配置姓名.Text = Class_rp552a_language.lan_tname_stop_cn;
            修改姓名.Text = Class_rp552a_language.lan_tchange_name_cn;
            修改班级.Text = Class_rp552a_language.lan_tchange_class_cn;

            //listview
            list_index.Text = Class_rp552a_language.lan_tlist_index_cn;
            list_name.Text = Class_rp552a_language.lan_tlist_name_cn;
            list_classN.Text = Class_rp552a_language.lan_tlist_class_cn;
            list_team.Text = Class_rp552a_language.lan_tlist_team_cn;
            list_name_status.Text = Class_rp552a_language.lan_tlist_name_status_cn;
            list_bind.Text = Class_rp552a_language.lan_tlist_band_cnt_cn;
            list_raisehand.Text = Class_rp552a_language.lan_tlist_raise_up_cn;
            list_signin.Text = Class_rp552a_language.lan_tlist_sign_in_cn;
            list_answernum.Text = Class_rp552a_language.lan_tlist_answer_cnt_cn;
            list_ratio.Text = Class_rp552a_language.lan_tlist_ratio_cn;
            list_note.Text = Class_rp552a_language.lan_tlist_note_cn;

            //wxsj
            tab_无线升级2.Text = Class_rp552a_language.lan_ttab_wxsj_cn;
            //wixsj para
            添加固件_WXSJ.Text = Class_rp552a_language.lan_twxsj_add_fw_cn;
            升级_WXSJ.Text = Class_rp552a_language.lan_twxsj_dfu_start_cn;
            停止升级_WXSJ.Text = Class_rp552a_language.lan_twxsj_dfu_stop_cn;
            // Grid columns use HeaderText, while the ListView columns above use Text.
            col_Indexx.HeaderText = Class_rp552a_language.lan_tdgv_index_cn;
            coluidx.HeaderText = Class_rp552a_language.lan_tdgv_uID_cn;
            colpackcntx.HeaderText = Class_rp552a_language.lan_tdgv_pack_all_cn;
            colpacknumx.HeaderText = Class_rp552a_language.lan_tdgv_pack_cnt_cn;
            colprecentx.HeaderText = Class_rp552a_language.lan_tdgv_precent_cn;
            colstatusx.HeaderText = Class_rp552a_language.lan_tdgv_status_cn;
            //Binding
            tab_绑定功能.Text = Class_rp552a_language.lan_ttab_band_cn;
            t_band.Text = Class_rp552a_language.lan_t_band_cn;
            清空刷卡列表.Text = Class_rp552a_language.lan_tband_clear_cardlist_cn;
            cb_start_card.Text = Class_rp552a_language.lan_tband_start_card_cn;
            导入绑定答题器到刷卡列表.Text = Class_rp552a_language.lan_tband_set_data_cn;

            // col_index is a column of lv_uidlist, the card-swipe list on the binding tab.
            col_index.Text = Class_rp552a_language.lan_tband_index_cn;
            手动绑定.Text = Class_rp552a_language.lan_tband_hand_cn;
            自动绑定.Text = Class_rp552a_language.lan_tband_auto_cn;
            停止绑定.Text = Class_rp552a_language.lan_tband_stop_cn;

            //Answer
            tab_答题功能.Text = Class_rp552a_language.lan_ttab_ans_cn;
            t_answer.Text = Class_rp552a_language.lan_t_ans_cn;
            cb_raise_hand.Text = Class_rp552a_language.lan_tans_raise_hand_cn;
            cb_sign_in.Text = Class_rp552a_language.lan_tans_sign_in_cn;
            gb_one_ques.Text = Class_rp552a_language.lan_tans_one_cn;
            tl_type_dati.Text = Class_rp552a_language.lan_tans_type_dati_cn;
            发送题目.Text = Class_rp552a_language.lan_tans_sent_one_cn;
            gb_multi_ques.Text = Class_rp552a_language.lan_tans_multi_cn;
            tl_type_duoti.Text = Class_rp552a_language.lan_tans_type_duoti_cn;
            自定义编辑题目.Text = Class_rp552a_language.lan_tans_set_ques_cn;
            发送多题.Text = Class_rp552a_language.lan_tans_sent_multi_cn;
            停止答题.Text = Class_rp552a_language.lan_tans_stop_cn;

            //Homework
            tabPage1.Text = Class_rp552a_language.lan_ttab_home_cn;
            t_homework.Text = Class_rp552a_language.lan_t_home_cn;
            lb_sub.Text = Class_rp552a_language.lan_thome_sub_cn;
            tl_type_home_duoti.Text = Class_rp552a_language.lan_thome_type_duoti_cn;
            下发作业.Text = Class_rp552a_language.lan_thome_send_cn;
            停止下发.Text = Class_rp552a_language.lan_thome_stop_cn;
            收取作业.Text = Class_rp552a_language.lan_thome_get_cn;
            停止收取.Text = Class_rp552a_language.lan_thome_stop_get_cn;

            //Wireless upgrade
            tab_无线升级.Text = Class_rp552a_language.lan_ttab_wxsj2_cn;
            t_wxsj.Text = Class_rp552a_language.lan_t_wxsj_cn;
            lb_wxsj_txch.Text = Class_rp552a_language.lan_twxsj_txch_cn;
            lb_wxsj_rxch.Text = Class_rp552a_language.lan_twxsj_rxch_cn;
            lb_wxsj_time.Text = Class_rp552a_language.lan_twxsj_time_cn;
            lb_wxsj_cnt.Text = Class_rp552a_language.lan_twxsj_cnt_cn;
            清空计数.Text = Class_rp552a_language.lan_twxsj_clear_cnt_cn;
            //chinese english binding item change
            Class_rp552a_para.init_para();
            com_type_dati.Items.Clear();//答题列表
            foreach (string i in Class_rp552a_para.ans_type_list)//数据库题型列表
            {
                com_type_dati.Items.Add(i);
            }
            // Both question-type boxes go back to their first item whenever the language changes,
            // so the user's earlier choice is lost.
            com_type_dati.SelectedIndex = 0;
            com_type_duoti.SelectedIndex = 0;
            // This branches on langu_flag, whereas the Load handler branches on
            // default_setting_para.language. Flag 0 loads the Chinese subject names and shows the
            // answer-status labels; any other value loads the English names and hides those
            // labels.
            if (Class_rp552a_language.langu_flag == 0)
            {
                this.com_sub.Items.Clear();
                this.com_sub.Items.Add("语文");
                this.com_sub.Items.Add("数学");
                this.com_sub.Items.Add("英语");
                this.com_sub.SelectedIndex = 0;
                this.tlb_ans_status.Visible = true;
                this.lb_ans_status.Visible = true;
            }
            else
            {
                this.com_sub.Items.Clear();
                this.com_sub.Items.Add("Chinese");
                this.com_sub.Items.Add("Math");
                this.com_sub.Items.Add("English");
                this.com_sub.SelectedIndex = 0;
                this.tlb_ans_status.Visible = false;
                this.lb_ans_status.Visible = false;
            }
            // Replaces the caption set for ttb_rf_ch earlier in this method.
            ttb_rf_ch.Text = Class_rp552a_language.lan_channel_group_cn;

            刷卡绑定.Text = Class_rp552a_language.lan_SwipeBind_cn;
            手动绑定2.Text = Class_rp552a_language.lan_NumberBind_cn;
            地址绑定.Text = Class_rp552a_language.lan_AddressBind_cn;

            走班考勤.Text = Class_rp552a_language.lan_Attend_group_cn;


            tabPage2.Text = Class_rp552a_language.lan_Cmd_group_cn;

            启动考勤.Text = Class_rp552a_language.lan_startattend_cn;
            dataGridViewTextBoxColumn6.HeaderText = Class_rp552a_language.lan_Attend_g_num_cn;
            dataGridViewTextBoxColumn7.HeaderText = Class_rp552a_language.lan_Attend_g_card_cn;
            col.HeaderText = Class_rp552a_language.lan_Attend_g_power_cn;
            dataGridViewTextBoxColumn8.HeaderText = Class_rp552a_language.lan_Attend_g_status_cn;
            dataGridViewTextBoxColumn9.HeaderText = Class_rp552a_language.lan_Attend_g_time_cn;
            发送.Text = Class_rp552a_language.lan_Cmd_g_send_cn;
            toolStripLabel1.Text = Class_rp552a_language.lan_loopanswer_cn;
            toolStripLabel13.Text = Class_rp552a_language.lan_ans_count_cn;
            清空答案数量.Text = Class_rp552a_language.lan_ans_clear_cn;
            cb_auto_ans.Text = Class_rp552a_language.lan_ans_auto_cn;
            cb_reapet.Text = Class_rp552a_language.lan_ans_once_cn;
            套题测试.Text = Class_rp552a_language.lan_ans_grouptest_cn;
            label3.Text = Class_rp552a_language.lan_ans_looptime_cn;
            收取答案.Text = Class_rp552a_language.lan_ans_getans_cn;
            启动自动循环答题.Text = Class_rp552a_language.lan_ans_startloop_cn;
            获取答题器状态.Text = Class_rp552a_language.lan_get_status_cn;
            配置组名.Text = Class_rp552a_language.lan_configteamname_cn;
            修改组名.Text = Class_rp552a_language.lan_changeteamname_cn;

            特殊指令.Text = Class_rp552a_language.lan_specialcmd_cn;
            停止接收家庭作业.Text = Class_rp552a_language.lan_homeworkstop_cn;
            groupBox1.Text = Class_rp552a_language.lan_cmd_schoolinfo_cn;
            label1.Text = Class_rp552a_language.lan_cmd_schoolinfo_cn;
            label2.Text = Class_rp552a_language.lan_cmd_classid_cn;
            label4.Text = Class_rp552a_language.lan_cmd_classname_cn;
            label5.Text = Class_rp552a_language.lan_cmd_student_info_cn;
            设置学校信息.Text = Class_rp552a_language.lan_cmd_setschool_cn;
            获取学校信息.Text = Class_rp552a_language.lan_cmd_getschool_cn;
            groupBox2.Text = Class_rp552a_language.lan_cmd_answerlist_cn;
            label6.Text = Class_rp552a_language.lan_cmd_answeruidlist_cn;
            同步允许作答名单.Text = Class_rp552a_language.lan_cmd_syncanswerlist_cn;
            groupBox4.Text = Class_rp552a_language.lan_cmd_modechange_cn;
            切换为工厂模式.Text = Class_rp552a_language.lan_cmd_modefactory_cn;
            切换为用户模式.Text = Class_rp552a_language.lan_cmd_modeuser_cn;
            groupBox3.Text = Class_rp552a_language.lan_cmd_answerlist_cn;
            label7.Text = Class_rp552a_language.lan_cmd_answeruidlist_cn;
            姓名班级组名同步.Text = Class_rp552a_language.lan_cmd_syncwithname_cn;
            groupBox5.Text = Class_rp552a_language.lan_cmd_shell_cn;
            发送Shell.Text = Class_rp552a_language.lan_cmd_shellsend_cn;
            // Assigns a localized string as the content of this box, replacing anything the user
            // had typed there.
            rich_sync_uidlist2.Text = Class_rp552a_language.lan_cmd_team_list_cn;
            // Repaints the tab control so that the new tab captions appear at once.
            tabControl1.Refresh();
        }
        /// <summary>
        /// 获取设备信息
        /// </summary>
        private void 获取设备信息_Click(object sender, EventArgs e)
        {
            // Sends the device-info request. The reply is not handled here.
            Class_rp552a_func.Cmd_Get_dev_info();
        }
        /// <summary>
        /// 清空名单
        /// </summary>
        private void 清空名单_Click(object sender, EventArgs e)
        {
            // Sends the clear-list command with the string argument "0".
            Class_rp552a_func.Cmd_clear_wl("0");
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        private void 清空数据_Click(object sender, EventArgs e)
        {
            // Clears only the local log text box; no command is sent to the device.
            this.richTextBox.Text = "";
        }

        /// <summary>
        /// Both fields must parse as Int32 before anything is sent. Convert.ToInt32 throws
        /// FormatException on empty or non-numeric text and OverflowException outside the Int32
        /// range. For example, channel "5" with power "abc" parses the channel, then throws on the
        /// power. The empty catch swallows that exception, so no command is sent and no message is
        /// shown.
        /// </summary>
        private void 同步信道和功率_Click(object sender, EventArgs e)
        {
            try
            {
                int rf_ch = Convert.ToInt32(tb_rf_ch.Text);
                int power = Convert.ToInt32(tb_power.Text);
                Class_rp552a_func.Cmd_rf_ch_set(rf_ch, power);
            }
            catch { }
        }

        /// <summary>
        /// Sets config_name_flag, marks every entry in ht44_msg_list as "Configing" and sends one
        /// start command per entry with that entry's uid, name and class. With an empty list, only
        /// the two flags are set and no command is sent.
        /// </summary>
        private void 配置姓名_Click(object sender, EventArgs e)
        {
            Class_rp552a_para.config_name_flag = true;
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                // The status is set before each command is sent, so the "Configing" mark is
                // already in place when the command goes out.
                Class_rp552a_para.ht44_msg_list[i].config_status = "Configing";
                Class_rp552a_func.Cmd_name_start(Class_rp552a_para.ht44_msg_list[i].uid, Class_rp552a_para.ht44_msg_list[i].config_name, Class_rp552a_para.ht44_msg_list[i].config_class);
            }
            // The list view is not redrawn here; the new statuses appear only when the code that
            // polls updata_ui refreshes it.
            Class_rp552a_para.updata_ui = true;
        }

        /// <summary>
        /// Same flow as 配置姓名_Click but calls the two-argument Cmd_name_start with the team name
        /// only. Both flows share config_name_flag and the "Configing" status, so stopping one also
        /// stops the other.
        /// </summary>
        private void 配置组名_Click(object sender, EventArgs e)
        {
            Class_rp552a_para.config_name_flag = true;
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].config_status = "Configing";
                Class_rp552a_func.Cmd_name_start(Class_rp552a_para.ht44_msg_list[i].uid, Class_rp552a_para.ht44_msg_list[i].config_team);
            }
            Class_rp552a_para.updata_ui = true;
        }

        /// <summary>
        /// Resets to "No Config" only entries still marked "Configing"; entries with any other
        /// status keep it. The local statuses change first, then the stop command is sent once for
        /// all devices.
        /// </summary>
        private void 停止配置姓名_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                if (Class_rp552a_para.ht44_msg_list[i].config_status == "Configing")
                {
                    Class_rp552a_para.ht44_msg_list[i].config_status = "No Config";
                }
            }
            Class_rp552a_para.updata_ui = true;
            // Sent even when no entry was configuring, so the stop reaches the device in every
            // case.
            Class_rp552a_func.Cmd_name_stop();
        }

        /// <summary>
        /// Copies the text box value into config_name of every entry, not just a selected one, and
        /// resets each status to "No Config". Nothing is sent to the devices; the new name goes out
        /// only on the next 配置姓名 click. An empty box gives every entry an empty name.
        /// </summary>
        private void 修改姓名_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Class_rp552a_para.ht44_msg_list.Count; i++)
            {
                Class_rp552a_para.ht44_msg_list[i].config_name = this.tb_change_name.Text;
                Class_rp552a_para.ht44_msg_list[i].config_status = "No Config";
            }
            // Raises the shared flag so the changed names and statuses are shown the next time the
            // list view is refreshed.
            Class_rp552a_para.updata_ui = true;
        }

    }
}
