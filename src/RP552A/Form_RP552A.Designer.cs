using System;
using System.Net.Sockets;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using DTQ_USB_HID_CLI.RP554;
using System.Drawing;

namespace DTQ_USB_HID_CLI.RP552A
{
    public partial class Form_RP552A
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RP552A));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlb_ch = new System.Windows.Forms.ToolStripLabel();
            this.lb_software = new System.Windows.Forms.ToolStripLabel();
            this.tlb_software = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_dev_type = new System.Windows.Forms.ToolStripLabel();
            this.tlb_dev_type = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_point = new System.Windows.Forms.ToolStripLabel();
            this.tlb_point = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_ip_addr = new System.Windows.Forms.ToolStripLabel();
            this.tlb_ip_addr = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_sdk_status = new System.Windows.Forms.ToolStripLabel();
            this.tlb_sdk_status = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlb_dev_status = new System.Windows.Forms.ToolStripLabel();
            this.lb_dev_status = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_ch = new System.Windows.Forms.ToolStripLabel();
            this.tlb_power = new System.Windows.Forms.ToolStripLabel();
            this.lb_power = new System.Windows.Forms.ToolStripLabel();
            this.tlb_sdk_ver = new System.Windows.Forms.ToolStripLabel();
            this.lb_sdk_ver = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tlb_ans_status = new System.Windows.Forms.ToolStripLabel();
            this.lb_ans_status = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.中文ChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.升级程序 = new System.Windows.Forms.ToolStripButton();
            this.添加固件 = new System.Windows.Forms.ToolStripButton();
            this.timer_get_socket = new System.Windows.Forms.Timer(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_绑定功能 = new System.Windows.Forms.TabPage();
            this.地址绑定 = new System.Windows.Forms.Button();
            this.手动绑定2 = new System.Windows.Forms.Button();
            this.刷卡绑定 = new System.Windows.Forms.Button();
            this.lv_uidlist = new System.Windows.Forms.ListView();
            this.col_index = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.col_uid = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.导入绑定答题器到刷卡列表 = new System.Windows.Forms.ToolStripButton();
            this.cb_start_card = new System.Windows.Forms.CheckBox();
            this.lb_PIN = new System.Windows.Forms.Label();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.t_band = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.清空刷卡列表 = new System.Windows.Forms.ToolStripButton();
            this.手动绑定 = new System.Windows.Forms.Button();
            this.自动绑定 = new System.Windows.Forms.Button();
            this.停止绑定 = new System.Windows.Forms.Button();
            this.tab_答题功能 = new System.Windows.Forms.TabPage();
            this.收取答案 = new System.Windows.Forms.Button();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.tb_answercount = new System.Windows.Forms.ToolStripTextBox();
            this.清空答案数量 = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.num_timer = new System.Windows.Forms.NumericUpDown();
            this.tb_auto_count = new System.Windows.Forms.TextBox();
            this.启动自动循环答题 = new System.Windows.Forms.Button();
            this.cb_sign_in = new System.Windows.Forms.CheckBox();
            this.cb_raise_hand = new System.Windows.Forms.CheckBox();
            this.停止答题 = new System.Windows.Forms.Button();
            this.gb_multi_ques = new System.Windows.Forms.GroupBox();
            this.cb_reapet = new System.Windows.Forms.CheckBox();
            this.套题测试 = new System.Windows.Forms.Button();
            this.cb_auto_ans = new System.Windows.Forms.CheckBox();
            this.com_type_duoti = new System.Windows.Forms.ComboBox();
            this.tl_type_duoti = new System.Windows.Forms.Label();
            this.自定义编辑题目 = new System.Windows.Forms.Button();
            this.发送多题 = new System.Windows.Forms.Button();
            this.gb_one_ques = new System.Windows.Forms.GroupBox();
            this.com_type_dati = new System.Windows.Forms.ComboBox();
            this.tl_type_dati = new System.Windows.Forms.Label();
            this.发送题目 = new System.Windows.Forms.Button();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.t_answer = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.停止接收家庭作业 = new System.Windows.Forms.Button();
            this.停止收取 = new System.Windows.Forms.Button();
            this.收取作业 = new System.Windows.Forms.Button();
            this.下发作业 = new System.Windows.Forms.Button();
            this.com_homework_type = new System.Windows.Forms.ComboBox();
            this.com_sub = new System.Windows.Forms.ComboBox();
            this.tl_type_home_duoti = new System.Windows.Forms.Label();
            this.停止下发 = new System.Windows.Forms.Button();
            this.lb_sub = new System.Windows.Forms.Label();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.t_homework = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tab_无线升级 = new System.Windows.Forms.TabPage();
            this.清空计数 = new System.Windows.Forms.Button();
            this.tb_wxsj_time = new System.Windows.Forms.TextBox();
            this.lb_wxsj_time = new System.Windows.Forms.Label();
            this.tb_wxsj_cnt = new System.Windows.Forms.TextBox();
            this.lb_wxsj_cnt = new System.Windows.Forms.Label();
            this.tb_wxsj_rxch = new System.Windows.Forms.TextBox();
            this.lb_wxsj_rxch = new System.Windows.Forms.Label();
            this.tb_wxsj_txch = new System.Windows.Forms.TextBox();
            this.lb_wxsj_txch = new System.Windows.Forms.Label();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.t_wxsj = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tab_统计数据 = new System.Windows.Forms.TabPage();
            this.listView1 = new DTQ_USB_HID_CLI.RP554.ListViewNF();
            this.list_index = new System.Windows.Forms.ColumnHeader();
            this.list_uid = new System.Windows.Forms.ColumnHeader();
            this.list_rssi = new System.Windows.Forms.ColumnHeader();
            this.list_name = new System.Windows.Forms.ColumnHeader();
            this.list_classN = new System.Windows.Forms.ColumnHeader();
            this.list_team = new System.Windows.Forms.ColumnHeader();
            this.list_name_status = new System.Windows.Forms.ColumnHeader();
            this.list_bind = new System.Windows.Forms.ColumnHeader();
            this.list_raisehand = new System.Windows.Forms.ColumnHeader();
            this.list_signin = new System.Windows.Forms.ColumnHeader();
            this.list_answernum = new System.Windows.Forms.ColumnHeader();
            this.list_ratio = new System.Windows.Forms.ColumnHeader();
            this.list_note = new System.Windows.Forms.ColumnHeader();
            this.ts_name_config = new System.Windows.Forms.ToolStrip();
            this.配置姓名 = new System.Windows.Forms.ToolStripButton();
            this.配置组名 = new System.Windows.Forms.ToolStripButton();
            this.停止配置姓名 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.tb_change_name = new System.Windows.Forms.ToolStripTextBox();
            this.修改姓名 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_change_class = new System.Windows.Forms.ToolStripTextBox();
            this.修改班级 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_change_team = new System.Windows.Forms.ToolStripTextBox();
            this.修改组名 = new System.Windows.Forms.ToolStripButton();
            this.tab_无线升级2 = new System.Windows.Forms.TabPage();
            this.dgvDevTree = new System.Windows.Forms.DataGridView();
            this.col_Indexx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coluidx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpackcntx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colpacknumx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colprecentx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colstatusx = new DataGridViewProgressColumn();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.tb_wxsj_file_path = new System.Windows.Forms.ToolStripTextBox();
            this.添加固件_WXSJ = new System.Windows.Forms.ToolStripButton();
            this.升级_WXSJ = new System.Windows.Forms.ToolStripButton();
            this.停止升级_WXSJ = new System.Windows.Forms.ToolStripButton();
            this.走班考勤 = new System.Windows.Forms.TabPage();
            this.attendanceSheet = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.启动考勤 = new System.Windows.Forms.ToolStripButton();
            this.tb_attend_time = new System.Windows.Forms.ToolStripTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.发送 = new System.Windows.Forms.Button();
            this.rich_comm = new System.Windows.Forms.RichTextBox();
            this.特殊指令 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rich_shell = new System.Windows.Forms.RichTextBox();
            this.发送Shell = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.切换为用户模式 = new System.Windows.Forms.Button();
            this.切换为工厂模式 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rich_sync_uidlist2 = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.姓名班级组名同步 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rich_sync_uidlist = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.同步允许作答名单 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.获取学校信息 = new System.Windows.Forms.Button();
            this.rich_student_infolist = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_class_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_class_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_school_info = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.设置学校信息 = new System.Windows.Forms.Button();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.timer_data_receive = new System.Windows.Forms.Timer(this.components);
            this.tb_code_path = new System.Windows.Forms.ToolStripTextBox();
            this.清空数据 = new System.Windows.Forms.ToolStripButton();
            this.timer_updata_devmsg = new System.Windows.Forms.Timer(this.components);
            this.获取设备信息 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.清空名单 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.获取答题器状态 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ttb_rf_ch = new System.Windows.Forms.ToolStripLabel();
            this.tb_rf_ch = new System.Windows.Forms.ToolStripTextBox();
            this.ttb_power = new System.Windows.Forms.ToolStripLabel();
            this.tb_power = new System.Windows.Forms.ToolStripTextBox();
            this.同步信道和功率 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.pgb_dfu = new System.Windows.Forms.ToolStripProgressBar();
            this.lb_dfu = new System.Windows.Forms.ToolStripLabel();
            this.timer_update_ui = new System.Windows.Forms.Timer(this.components);
            this.cb_log = new System.Windows.Forms.CheckBox();
            this.timer_wxsj_update_ui = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewProgressColumn1 = new DataGridViewProgressColumn();
            this.timer_auto_answer = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_绑定功能.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tab_答题功能.SuspendLayout();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_timer)).BeginInit();
            this.gb_multi_ques.SuspendLayout();
            this.gb_one_ques.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.toolStrip7.SuspendLayout();
            this.tab_无线升级.SuspendLayout();
            this.toolStrip8.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tab_统计数据.SuspendLayout();
            this.ts_name_config.SuspendLayout();
            this.tab_无线升级2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevTree)).BeginInit();
            this.toolStrip9.SuspendLayout();
            this.走班考勤.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attendanceSheet)).BeginInit();
            this.toolStrip6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.特殊指令.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlb_ch
            // 
            this.tlb_ch.Name = "tlb_ch";
            this.tlb_ch.Size = new System.Drawing.Size(75, 32);
            this.tlb_ch.Text = "信道：";
            // 
            // lb_software
            // 
            this.lb_software.Name = "lb_software";
            this.lb_software.Size = new System.Drawing.Size(43, 32);
            this.lb_software.Text = "NC";
            // 
            // tlb_software
            // 
            this.tlb_software.Name = "tlb_software";
            this.tlb_software.Size = new System.Drawing.Size(117, 32);
            this.tlb_software.Text = "软件版本：";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 36);
            // 
            // lb_dev_type
            // 
            this.lb_dev_type.Name = "lb_dev_type";
            this.lb_dev_type.Size = new System.Drawing.Size(43, 32);
            this.lb_dev_type.Text = "NC";
            // 
            // tlb_dev_type
            // 
            this.tlb_dev_type.Name = "tlb_dev_type";
            this.tlb_dev_type.Size = new System.Drawing.Size(117, 32);
            this.tlb_dev_type.Text = "设备类型：";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 36);
            // 
            // lb_point
            // 
            this.lb_point.Name = "lb_point";
            this.lb_point.Size = new System.Drawing.Size(43, 32);
            this.lb_point.Text = "NC";
            // 
            // tlb_point
            // 
            this.tlb_point.Name = "tlb_point";
            this.tlb_point.Size = new System.Drawing.Size(75, 32);
            this.tlb_point.Text = "端口：";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 36);
            // 
            // lb_ip_addr
            // 
            this.lb_ip_addr.Name = "lb_ip_addr";
            this.lb_ip_addr.Size = new System.Drawing.Size(43, 32);
            this.lb_ip_addr.Text = "NC";
            // 
            // tlb_ip_addr
            // 
            this.tlb_ip_addr.Name = "tlb_ip_addr";
            this.tlb_ip_addr.Size = new System.Drawing.Size(94, 32);
            this.tlb_ip_addr.Text = "IP地址：";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 36);
            // 
            // lb_sdk_status
            // 
            this.lb_sdk_status.Name = "lb_sdk_status";
            this.lb_sdk_status.Size = new System.Drawing.Size(43, 32);
            this.lb_sdk_status.Text = "NC";
            // 
            // tlb_sdk_status
            // 
            this.tlb_sdk_status.Name = "tlb_sdk_status";
            this.tlb_sdk_status.Size = new System.Drawing.Size(180, 32);
            this.tlb_sdk_status.Text = "服务器连接状态：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlb_sdk_status,
            this.lb_sdk_status,
            this.toolStripSeparator1,
            this.tlb_dev_status,
            this.lb_dev_status,
            this.toolStripSeparator16,
            this.tlb_ip_addr,
            this.lb_ip_addr,
            this.toolStripSeparator2,
            this.tlb_point,
            this.lb_point,
            this.toolStripSeparator3,
            this.tlb_dev_type,
            this.lb_dev_type,
            this.toolStripSeparator5,
            this.tlb_software,
            this.lb_software,
            this.toolStripSeparator4,
            this.tlb_ch,
            this.lb_ch,
            this.tlb_power,
            this.lb_power,
            this.tlb_sdk_ver,
            this.lb_sdk_ver,
            this.toolStripSeparator17,
            this.tlb_ans_status,
            this.lb_ans_status,
            this.toolStripSeparator20,
            this.toolStripSeparator19,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(2398, 36);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlb_dev_status
            // 
            this.tlb_dev_status.Name = "tlb_dev_status";
            this.tlb_dev_status.Size = new System.Drawing.Size(180, 32);
            this.tlb_dev_status.Text = "接收器连接状态：";
            // 
            // lb_dev_status
            // 
            this.lb_dev_status.Name = "lb_dev_status";
            this.lb_dev_status.Size = new System.Drawing.Size(43, 32);
            this.lb_dev_status.Text = "NC";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 36);
            // 
            // lb_ch
            // 
            this.lb_ch.Name = "lb_ch";
            this.lb_ch.Size = new System.Drawing.Size(43, 32);
            this.lb_ch.Text = "NC";
            // 
            // tlb_power
            // 
            this.tlb_power.Name = "tlb_power";
            this.tlb_power.Size = new System.Drawing.Size(75, 32);
            this.tlb_power.Text = "功率：";
            // 
            // lb_power
            // 
            this.lb_power.Name = "lb_power";
            this.lb_power.Size = new System.Drawing.Size(43, 32);
            this.lb_power.Text = "NC";
            // 
            // tlb_sdk_ver
            // 
            this.tlb_sdk_ver.Name = "tlb_sdk_ver";
            this.tlb_sdk_ver.Size = new System.Drawing.Size(116, 32);
            this.tlb_sdk_ver.Text = "SDK版本：";
            // 
            // lb_sdk_ver
            // 
            this.lb_sdk_ver.Name = "lb_sdk_ver";
            this.lb_sdk_ver.Size = new System.Drawing.Size(43, 32);
            this.lb_sdk_ver.Text = "NC";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 36);
            // 
            // tlb_ans_status
            // 
            this.tlb_ans_status.Name = "tlb_ans_status";
            this.tlb_ans_status.Size = new System.Drawing.Size(117, 32);
            this.tlb_ans_status.Text = "当前状态：";
            // 
            // lb_ans_status
            // 
            this.lb_ans_status.ForeColor = System.Drawing.Color.Blue;
            this.lb_ans_status.Name = "lb_ans_status";
            this.lb_ans_status.Size = new System.Drawing.Size(57, 32);
            this.lb_ans_status.Text = "IDLE";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ChineseToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(129, 32);
            this.toolStripDropDownButton1.Text = "Language";
            // 
            // 中文ChineseToolStripMenuItem
            // 
            this.中文ChineseToolStripMenuItem.Name = "中文ChineseToolStripMenuItem";
            this.中文ChineseToolStripMenuItem.Size = new System.Drawing.Size(263, 36);
            this.中文ChineseToolStripMenuItem.Text = "中文(Chinese)";
            this.中文ChineseToolStripMenuItem.Click += new System.EventHandler(this.中文ChineseToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(263, 36);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // 升级程序
            // 
            this.升级程序.BackColor = System.Drawing.Color.Gainsboro;
            this.升级程序.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.升级程序.Image = ((System.Drawing.Image)(resources.GetObject("升级程序.Image")));
            this.升级程序.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.升级程序.Name = "升级程序";
            this.升级程序.Size = new System.Drawing.Size(163, 38);
            this.升级程序.Text = "升级接收器程序";
            this.升级程序.ToolTipText = "升级程序";
            this.升级程序.Click += new System.EventHandler(this.升级程序_Click);
            // 
            // 添加固件
            // 
            this.添加固件.BackColor = System.Drawing.Color.Gainsboro;
            this.添加固件.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.添加固件.Image = ((System.Drawing.Image)(resources.GetObject("添加固件.Image")));
            this.添加固件.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.添加固件.Name = "添加固件";
            this.添加固件.Size = new System.Drawing.Size(100, 38);
            this.添加固件.Text = "添加固件";
            this.添加固件.Click += new System.EventHandler(this.添加固件_Click);
            // 
            // timer_get_socket
            // 
            this.timer_get_socket.Enabled = true;
            this.timer_get_socket.Interval = 5000;
            this.timer_get_socket.Tick += new System.EventHandler(this.timer_get_socket_Tick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 78);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox);
            this.splitContainer2.Size = new System.Drawing.Size(2398, 962);
            this.splitContainer2.SplitterDistance = 715;
            this.splitContainer2.SplitterWidth = 7;
            this.splitContainer2.TabIndex = 9;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer1.Size = new System.Drawing.Size(2398, 715);
            this.splitContainer1.SplitterDistance = 619;
            this.splitContainer1.SplitterWidth = 7;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl1.Controls.Add(this.tab_绑定功能);
            this.tabControl1.Controls.Add(this.tab_答题功能);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tab_无线升级);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(619, 715);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 6;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tab_绑定功能
            // 
            this.tab_绑定功能.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_绑定功能.Controls.Add(this.地址绑定);
            this.tab_绑定功能.Controls.Add(this.手动绑定2);
            this.tab_绑定功能.Controls.Add(this.刷卡绑定);
            this.tab_绑定功能.Controls.Add(this.lv_uidlist);
            this.tab_绑定功能.Controls.Add(this.toolStrip5);
            this.tab_绑定功能.Controls.Add(this.cb_start_card);
            this.tab_绑定功能.Controls.Add(this.lb_PIN);
            this.tab_绑定功能.Controls.Add(this.toolStrip3);
            this.tab_绑定功能.Controls.Add(this.手动绑定);
            this.tab_绑定功能.Controls.Add(this.自动绑定);
            this.tab_绑定功能.Controls.Add(this.停止绑定);
            this.tab_绑定功能.Location = new System.Drawing.Point(32, 4);
            this.tab_绑定功能.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_绑定功能.Name = "tab_绑定功能";
            this.tab_绑定功能.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_绑定功能.Size = new System.Drawing.Size(583, 707);
            this.tab_绑定功能.TabIndex = 1;
            this.tab_绑定功能.Text = "绑定功能";
            // 
            // 地址绑定
            // 
            this.地址绑定.Location = new System.Drawing.Point(354, 558);
            this.地址绑定.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.地址绑定.Name = "地址绑定";
            this.地址绑定.Size = new System.Drawing.Size(165, 40);
            this.地址绑定.TabIndex = 47;
            this.地址绑定.Text = "地址绑定";
            this.地址绑定.UseVisualStyleBackColor = true;
            this.地址绑定.Click += new System.EventHandler(this.地址绑定_Click);
            // 
            // 手动绑定2
            // 
            this.手动绑定2.Location = new System.Drawing.Point(354, 516);
            this.手动绑定2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.手动绑定2.Name = "手动绑定2";
            this.手动绑定2.Size = new System.Drawing.Size(165, 40);
            this.手动绑定2.TabIndex = 46;
            this.手动绑定2.Text = "学号绑定";
            this.手动绑定2.UseVisualStyleBackColor = true;
            this.手动绑定2.Click += new System.EventHandler(this.手动绑定2_Click);
            // 
            // 刷卡绑定
            // 
            this.刷卡绑定.Location = new System.Drawing.Point(354, 466);
            this.刷卡绑定.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.刷卡绑定.Name = "刷卡绑定";
            this.刷卡绑定.Size = new System.Drawing.Size(165, 40);
            this.刷卡绑定.TabIndex = 45;
            this.刷卡绑定.Text = "刷卡绑定";
            this.刷卡绑定.UseVisualStyleBackColor = true;
            this.刷卡绑定.Click += new System.EventHandler(this.刷卡绑定_Click);
            // 
            // lv_uidlist
            // 
            this.lv_uidlist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_index,
            this.col_uid});
            this.lv_uidlist.Dock = System.Windows.Forms.DockStyle.Left;
            this.lv_uidlist.FullRowSelect = true;
            this.lv_uidlist.HideSelection = false;
            this.lv_uidlist.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lv_uidlist.Location = new System.Drawing.Point(6, 77);
            this.lv_uidlist.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lv_uidlist.Name = "lv_uidlist";
            this.lv_uidlist.Size = new System.Drawing.Size(283, 625);
            this.lv_uidlist.TabIndex = 44;
            this.lv_uidlist.UseCompatibleStateImageBehavior = false;
            this.lv_uidlist.View = System.Windows.Forms.View.Details;
            // 
            // col_index
            // 
            this.col_index.Tag = "list_index";
            this.col_index.Text = "序号";
            this.col_index.Width = 50;
            // 
            // col_uid
            // 
            this.col_uid.Tag = "list_uid";
            this.col_uid.Text = "UID";
            this.col_uid.Width = 100;
            // 
            // toolStrip5
            // 
            this.toolStrip5.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入绑定答题器到刷卡列表});
            this.toolStrip5.Location = new System.Drawing.Point(6, 41);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip5.Size = new System.Drawing.Size(571, 36);
            this.toolStrip5.TabIndex = 43;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // 导入绑定答题器到刷卡列表
            // 
            this.导入绑定答题器到刷卡列表.BackColor = System.Drawing.Color.Gainsboro;
            this.导入绑定答题器到刷卡列表.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.导入绑定答题器到刷卡列表.Image = ((System.Drawing.Image)(resources.GetObject("导入绑定答题器到刷卡列表.Image")));
            this.导入绑定答题器到刷卡列表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.导入绑定答题器到刷卡列表.Name = "导入绑定答题器到刷卡列表";
            this.导入绑定答题器到刷卡列表.Size = new System.Drawing.Size(268, 32);
            this.导入绑定答题器到刷卡列表.Text = "导入绑定答题器到刷卡列表";
            this.导入绑定答题器到刷卡列表.Click += new System.EventHandler(this.导入绑定答题器到刷卡列表_Click);
            // 
            // cb_start_card
            // 
            this.cb_start_card.AutoSize = true;
            this.cb_start_card.Location = new System.Drawing.Point(387, 10);
            this.cb_start_card.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_start_card.Name = "cb_start_card";
            this.cb_start_card.Size = new System.Drawing.Size(120, 25);
            this.cb_start_card.TabIndex = 41;
            this.cb_start_card.Text = "开启刷卡";
            this.cb_start_card.UseVisualStyleBackColor = true;
            this.cb_start_card.CheckedChanged += new System.EventHandler(this.cb_start_card_CheckedChanged);
            // 
            // lb_PIN
            // 
            this.lb_PIN.AutoSize = true;
            this.lb_PIN.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PIN.Location = new System.Drawing.Point(345, 266);
            this.lb_PIN.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_PIN.Name = "lb_PIN";
            this.lb_PIN.Size = new System.Drawing.Size(74, 51);
            this.lb_PIN.TabIndex = 11;
            this.lb_PIN.Text = "NC";
            this.lb_PIN.Visible = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_band,
            this.toolStripSeparator6,
            this.清空刷卡列表});
            this.toolStrip3.Location = new System.Drawing.Point(6, 5);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip3.Size = new System.Drawing.Size(571, 36);
            this.toolStrip3.TabIndex = 10;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // t_band
            // 
            this.t_band.Name = "t_band";
            this.t_band.Size = new System.Drawing.Size(138, 32);
            this.t_band.Text = "【绑定功能】";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 36);
            // 
            // 清空刷卡列表
            // 
            this.清空刷卡列表.BackColor = System.Drawing.Color.Gainsboro;
            this.清空刷卡列表.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.清空刷卡列表.Image = ((System.Drawing.Image)(resources.GetObject("清空刷卡列表.Image")));
            this.清空刷卡列表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.清空刷卡列表.Name = "清空刷卡列表";
            this.清空刷卡列表.Size = new System.Drawing.Size(142, 32);
            this.清空刷卡列表.Text = "清空刷卡列表";
            this.清空刷卡列表.Click += new System.EventHandler(this.清空刷卡列表_Click);
            // 
            // 手动绑定
            // 
            this.手动绑定.Location = new System.Drawing.Point(354, 364);
            this.手动绑定.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.手动绑定.Name = "手动绑定";
            this.手动绑定.Size = new System.Drawing.Size(165, 40);
            this.手动绑定.TabIndex = 9;
            this.手动绑定.Text = "手动绑定";
            this.手动绑定.UseVisualStyleBackColor = true;
            this.手动绑定.Click += new System.EventHandler(this.手动绑定_Click);
            // 
            // 自动绑定
            // 
            this.自动绑定.Location = new System.Drawing.Point(354, 415);
            this.自动绑定.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.自动绑定.Name = "自动绑定";
            this.自动绑定.Size = new System.Drawing.Size(165, 40);
            this.自动绑定.TabIndex = 8;
            this.自动绑定.Text = "自动绑定";
            this.自动绑定.UseVisualStyleBackColor = true;
            this.自动绑定.Click += new System.EventHandler(this.自动绑定_Click);
            // 
            // 停止绑定
            // 
            this.停止绑定.Location = new System.Drawing.Point(354, 606);
            this.停止绑定.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.停止绑定.Name = "停止绑定";
            this.停止绑定.Size = new System.Drawing.Size(165, 40);
            this.停止绑定.TabIndex = 7;
            this.停止绑定.Text = "停止绑定";
            this.停止绑定.UseVisualStyleBackColor = true;
            this.停止绑定.Click += new System.EventHandler(this.停止绑定_Click);
            // 
            // tab_答题功能
            // 
            this.tab_答题功能.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_答题功能.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tab_答题功能.Controls.Add(this.收取答案);
            this.tab_答题功能.Controls.Add(this.toolStrip10);
            this.tab_答题功能.Controls.Add(this.label3);
            this.tab_答题功能.Controls.Add(this.num_timer);
            this.tab_答题功能.Controls.Add(this.tb_auto_count);
            this.tab_答题功能.Controls.Add(this.启动自动循环答题);
            this.tab_答题功能.Controls.Add(this.cb_sign_in);
            this.tab_答题功能.Controls.Add(this.cb_raise_hand);
            this.tab_答题功能.Controls.Add(this.停止答题);
            this.tab_答题功能.Controls.Add(this.gb_multi_ques);
            this.tab_答题功能.Controls.Add(this.gb_one_ques);
            this.tab_答题功能.Controls.Add(this.toolStrip4);
            this.tab_答题功能.Location = new System.Drawing.Point(32, 4);
            this.tab_答题功能.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_答题功能.Name = "tab_答题功能";
            this.tab_答题功能.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_答题功能.Size = new System.Drawing.Size(583, 707);
            this.tab_答题功能.TabIndex = 0;
            this.tab_答题功能.Text = "答题功能";
            // 
            // 收取答案
            // 
            this.收取答案.Location = new System.Drawing.Point(303, 597);
            this.收取答案.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.收取答案.Name = "收取答案";
            this.收取答案.Size = new System.Drawing.Size(193, 40);
            this.收取答案.TabIndex = 50;
            this.收取答案.Text = "收取答案";
            this.收取答案.UseVisualStyleBackColor = true;
            this.收取答案.Click += new System.EventHandler(this.收取答案_Click);
            // 
            // toolStrip10
            // 
            this.toolStrip10.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel13,
            this.tb_answercount,
            this.清空答案数量});
            this.toolStrip10.Location = new System.Drawing.Point(6, 37);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip10.Size = new System.Drawing.Size(571, 36);
            this.toolStrip10.TabIndex = 49;
            this.toolStrip10.Text = "toolStrip10";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(138, 32);
            this.toolStripLabel1.Text = "【循环答题】";
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Size = new System.Drawing.Size(117, 32);
            this.toolStripLabel13.Text = "答案提交数";
            // 
            // tb_answercount
            // 
            this.tb_answercount.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_answercount.Name = "tb_answercount";
            this.tb_answercount.Size = new System.Drawing.Size(50, 36);
            // 
            // 清空答案数量
            // 
            this.清空答案数量.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.清空答案数量.Image = ((System.Drawing.Image)(resources.GetObject("清空答案数量.Image")));
            this.清空答案数量.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.清空答案数量.Name = "清空答案数量";
            this.清空答案数量.Size = new System.Drawing.Size(58, 32);
            this.清空答案数量.Text = "清空";
            this.清空答案数量.Click += new System.EventHandler(this.清空答案数量_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 584);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 21);
            this.label3.TabIndex = 48;
            this.label3.Text = "循环时间";
            // 
            // num_timer
            // 
            this.num_timer.Location = new System.Drawing.Point(143, 581);
            this.num_timer.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.num_timer.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.num_timer.Name = "num_timer";
            this.num_timer.Size = new System.Drawing.Size(114, 31);
            this.num_timer.TabIndex = 47;
            this.num_timer.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_timer.ValueChanged += new System.EventHandler(this.num_timer_ValueChanged);
            // 
            // tb_auto_count
            // 
            this.tb_auto_count.Location = new System.Drawing.Point(242, 648);
            this.tb_auto_count.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_auto_count.Name = "tb_auto_count";
            this.tb_auto_count.Size = new System.Drawing.Size(110, 31);
            this.tb_auto_count.TabIndex = 45;
            // 
            // 启动自动循环答题
            // 
            this.启动自动循环答题.Location = new System.Drawing.Point(15, 644);
            this.启动自动循环答题.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.启动自动循环答题.Name = "启动自动循环答题";
            this.启动自动循环答题.Size = new System.Drawing.Size(216, 40);
            this.启动自动循环答题.TabIndex = 46;
            this.启动自动循环答题.Text = "启动自动循环答题";
            this.启动自动循环答题.UseVisualStyleBackColor = true;
            this.启动自动循环答题.Click += new System.EventHandler(this.启动自动循环答题_Click);
            // 
            // cb_sign_in
            // 
            this.cb_sign_in.AutoSize = true;
            this.cb_sign_in.Location = new System.Drawing.Point(363, 10);
            this.cb_sign_in.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_sign_in.Name = "cb_sign_in";
            this.cb_sign_in.Size = new System.Drawing.Size(120, 25);
            this.cb_sign_in.TabIndex = 42;
            this.cb_sign_in.Text = "开启签到";
            this.cb_sign_in.UseVisualStyleBackColor = true;
            this.cb_sign_in.CheckedChanged += new System.EventHandler(this.cb_sign_in_CheckedChanged);
            // 
            // cb_raise_hand
            // 
            this.cb_raise_hand.AutoSize = true;
            this.cb_raise_hand.Location = new System.Drawing.Point(198, 10);
            this.cb_raise_hand.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_raise_hand.Name = "cb_raise_hand";
            this.cb_raise_hand.Size = new System.Drawing.Size(120, 25);
            this.cb_raise_hand.TabIndex = 42;
            this.cb_raise_hand.Text = "开启举手";
            this.cb_raise_hand.UseVisualStyleBackColor = true;
            this.cb_raise_hand.CheckedChanged += new System.EventHandler(this.cb_raise_hand_CheckedChanged);
            // 
            // 停止答题
            // 
            this.停止答题.Location = new System.Drawing.Point(303, 546);
            this.停止答题.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.停止答题.Name = "停止答题";
            this.停止答题.Size = new System.Drawing.Size(193, 40);
            this.停止答题.TabIndex = 14;
            this.停止答题.Text = "停止答题";
            this.停止答题.UseVisualStyleBackColor = true;
            this.停止答题.Click += new System.EventHandler(this.停止答题_Click);
            // 
            // gb_multi_ques
            // 
            this.gb_multi_ques.Controls.Add(this.cb_reapet);
            this.gb_multi_ques.Controls.Add(this.套题测试);
            this.gb_multi_ques.Controls.Add(this.cb_auto_ans);
            this.gb_multi_ques.Controls.Add(this.com_type_duoti);
            this.gb_multi_ques.Controls.Add(this.tl_type_duoti);
            this.gb_multi_ques.Controls.Add(this.自定义编辑题目);
            this.gb_multi_ques.Controls.Add(this.发送多题);
            this.gb_multi_ques.Location = new System.Drawing.Point(11, 257);
            this.gb_multi_ques.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gb_multi_ques.Name = "gb_multi_ques";
            this.gb_multi_ques.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gb_multi_ques.Size = new System.Drawing.Size(513, 278);
            this.gb_multi_ques.TabIndex = 13;
            this.gb_multi_ques.TabStop = false;
            this.gb_multi_ques.Text = "多题";
            // 
            // cb_reapet
            // 
            this.cb_reapet.AutoSize = true;
            this.cb_reapet.Location = new System.Drawing.Point(88, 212);
            this.cb_reapet.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_reapet.Name = "cb_reapet";
            this.cb_reapet.Size = new System.Drawing.Size(120, 25);
            this.cb_reapet.TabIndex = 44;
            this.cb_reapet.Text = "仅答一次";
            this.cb_reapet.UseVisualStyleBackColor = true;
            // 
            // 套题测试
            // 
            this.套题测试.Location = new System.Drawing.Point(292, 217);
            this.套题测试.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.套题测试.Name = "套题测试";
            this.套题测试.Size = new System.Drawing.Size(193, 40);
            this.套题测试.TabIndex = 43;
            this.套题测试.Text = "套题测试";
            this.套题测试.UseVisualStyleBackColor = true;
            this.套题测试.Click += new System.EventHandler(this.套题测试_Click);
            // 
            // cb_auto_ans
            // 
            this.cb_auto_ans.AutoSize = true;
            this.cb_auto_ans.Location = new System.Drawing.Point(88, 173);
            this.cb_auto_ans.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_auto_ans.Name = "cb_auto_ans";
            this.cb_auto_ans.Size = new System.Drawing.Size(120, 25);
            this.cb_auto_ans.TabIndex = 42;
            this.cb_auto_ans.Text = "自动答题";
            this.cb_auto_ans.UseVisualStyleBackColor = true;
            // 
            // com_type_duoti
            // 
            this.com_type_duoti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_type_duoti.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.com_type_duoti.FormattingEnabled = true;
            this.com_type_duoti.Items.AddRange(new object[] {
            "7",
            "30",
            "60",
            "90",
            "120"});
            this.com_type_duoti.Location = new System.Drawing.Point(187, 35);
            this.com_type_duoti.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.com_type_duoti.Name = "com_type_duoti";
            this.com_type_duoti.Size = new System.Drawing.Size(211, 29);
            this.com_type_duoti.TabIndex = 16;
            // 
            // tl_type_duoti
            // 
            this.tl_type_duoti.AutoSize = true;
            this.tl_type_duoti.Location = new System.Drawing.Point(57, 40);
            this.tl_type_duoti.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tl_type_duoti.Name = "tl_type_duoti";
            this.tl_type_duoti.Size = new System.Drawing.Size(115, 21);
            this.tl_type_duoti.TabIndex = 15;
            this.tl_type_duoti.Text = "题目模板：";
            // 
            // 自定义编辑题目
            // 
            this.自定义编辑题目.Location = new System.Drawing.Point(292, 116);
            this.自定义编辑题目.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.自定义编辑题目.Name = "自定义编辑题目";
            this.自定义编辑题目.Size = new System.Drawing.Size(193, 40);
            this.自定义编辑题目.TabIndex = 14;
            this.自定义编辑题目.Text = "自定义编辑题目";
            this.自定义编辑题目.UseVisualStyleBackColor = true;
            this.自定义编辑题目.Click += new System.EventHandler(this.自定义编辑题目_Click);
            // 
            // 发送多题
            // 
            this.发送多题.Location = new System.Drawing.Point(292, 166);
            this.发送多题.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.发送多题.Name = "发送多题";
            this.发送多题.Size = new System.Drawing.Size(193, 40);
            this.发送多题.TabIndex = 0;
            this.发送多题.Text = "发送多题";
            this.发送多题.UseVisualStyleBackColor = true;
            this.发送多题.Click += new System.EventHandler(this.发送多题_Click);
            // 
            // gb_one_ques
            // 
            this.gb_one_ques.Controls.Add(this.com_type_dati);
            this.gb_one_ques.Controls.Add(this.tl_type_dati);
            this.gb_one_ques.Controls.Add(this.发送题目);
            this.gb_one_ques.Location = new System.Drawing.Point(15, 98);
            this.gb_one_ques.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gb_one_ques.Name = "gb_one_ques";
            this.gb_one_ques.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.gb_one_ques.Size = new System.Drawing.Size(513, 147);
            this.gb_one_ques.TabIndex = 12;
            this.gb_one_ques.TabStop = false;
            this.gb_one_ques.Text = "单题";
            // 
            // com_type_dati
            // 
            this.com_type_dati.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_type_dati.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.com_type_dati.FormattingEnabled = true;
            this.com_type_dati.Location = new System.Drawing.Point(187, 51);
            this.com_type_dati.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.com_type_dati.Name = "com_type_dati";
            this.com_type_dati.Size = new System.Drawing.Size(211, 29);
            this.com_type_dati.TabIndex = 10;
            // 
            // tl_type_dati
            // 
            this.tl_type_dati.AutoSize = true;
            this.tl_type_dati.Location = new System.Drawing.Point(57, 56);
            this.tl_type_dati.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tl_type_dati.Name = "tl_type_dati";
            this.tl_type_dati.Size = new System.Drawing.Size(115, 21);
            this.tl_type_dati.TabIndex = 9;
            this.tl_type_dati.Text = "题目类型：";
            // 
            // 发送题目
            // 
            this.发送题目.Location = new System.Drawing.Point(292, 96);
            this.发送题目.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.发送题目.Name = "发送题目";
            this.发送题目.Size = new System.Drawing.Size(193, 40);
            this.发送题目.TabIndex = 0;
            this.发送题目.Text = "发送单题";
            this.发送题目.UseVisualStyleBackColor = true;
            this.发送题目.Click += new System.EventHandler(this.发送题目_Click);
            // 
            // toolStrip4
            // 
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_answer,
            this.toolStripSeparator7});
            this.toolStrip4.Location = new System.Drawing.Point(6, 5);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip4.Size = new System.Drawing.Size(571, 32);
            this.toolStrip4.TabIndex = 11;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // t_answer
            // 
            this.t_answer.Name = "t_answer";
            this.t_answer.Size = new System.Drawing.Size(138, 28);
            this.t_answer.Text = "【答题功能】";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 32);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.停止接收家庭作业);
            this.tabPage1.Controls.Add(this.停止收取);
            this.tabPage1.Controls.Add(this.收取作业);
            this.tabPage1.Controls.Add(this.下发作业);
            this.tabPage1.Controls.Add(this.com_homework_type);
            this.tabPage1.Controls.Add(this.com_sub);
            this.tabPage1.Controls.Add(this.tl_type_home_duoti);
            this.tabPage1.Controls.Add(this.停止下发);
            this.tabPage1.Controls.Add(this.lb_sub);
            this.tabPage1.Controls.Add(this.toolStrip7);
            this.tabPage1.Location = new System.Drawing.Point(32, 4);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabPage1.Size = new System.Drawing.Size(583, 707);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "家庭作业";
            // 
            // 停止接收家庭作业
            // 
            this.停止接收家庭作业.Location = new System.Drawing.Point(312, 558);
            this.停止接收家庭作业.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.停止接收家庭作业.Name = "停止接收家庭作业";
            this.停止接收家庭作业.Size = new System.Drawing.Size(211, 40);
            this.停止接收家庭作业.TabIndex = 21;
            this.停止接收家庭作业.Text = "停止接收(RP552G)";
            this.停止接收家庭作业.UseVisualStyleBackColor = true;
            this.停止接收家庭作业.Click += new System.EventHandler(this.停止接收家庭作业_Click);
            // 
            // 停止收取
            // 
            this.停止收取.Location = new System.Drawing.Point(323, 499);
            this.停止收取.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.停止收取.Name = "停止收取";
            this.停止收取.Size = new System.Drawing.Size(193, 40);
            this.停止收取.TabIndex = 20;
            this.停止收取.Text = "停止收取";
            this.停止收取.UseVisualStyleBackColor = true;
            this.停止收取.Click += new System.EventHandler(this.停止收取_Click);
            // 
            // 收取作业
            // 
            this.收取作业.Location = new System.Drawing.Point(323, 439);
            this.收取作业.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.收取作业.Name = "收取作业";
            this.收取作业.Size = new System.Drawing.Size(193, 40);
            this.收取作业.TabIndex = 19;
            this.收取作业.Text = "收取作业";
            this.收取作业.UseVisualStyleBackColor = true;
            this.收取作业.Click += new System.EventHandler(this.收取作业_Click);
            // 
            // 下发作业
            // 
            this.下发作业.Location = new System.Drawing.Point(323, 320);
            this.下发作业.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.下发作业.Name = "下发作业";
            this.下发作业.Size = new System.Drawing.Size(193, 40);
            this.下发作业.TabIndex = 14;
            this.下发作业.Text = "下发作业";
            this.下发作业.UseVisualStyleBackColor = true;
            this.下发作业.Click += new System.EventHandler(this.下发作业_Click);
            // 
            // com_homework_type
            // 
            this.com_homework_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_homework_type.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.com_homework_type.FormattingEnabled = true;
            this.com_homework_type.Items.AddRange(new object[] {
            "7",
            "30",
            "60",
            "90",
            "120"});
            this.com_homework_type.Location = new System.Drawing.Point(196, 164);
            this.com_homework_type.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.com_homework_type.Name = "com_homework_type";
            this.com_homework_type.Size = new System.Drawing.Size(211, 29);
            this.com_homework_type.TabIndex = 16;
            // 
            // com_sub
            // 
            this.com_sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_sub.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.com_sub.FormattingEnabled = true;
            this.com_sub.Items.AddRange(new object[] {
            "语文",
            "数学",
            "英语"});
            this.com_sub.Location = new System.Drawing.Point(196, 77);
            this.com_sub.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.com_sub.Name = "com_sub";
            this.com_sub.Size = new System.Drawing.Size(211, 29);
            this.com_sub.TabIndex = 10;
            // 
            // tl_type_home_duoti
            // 
            this.tl_type_home_duoti.AutoSize = true;
            this.tl_type_home_duoti.Location = new System.Drawing.Point(66, 170);
            this.tl_type_home_duoti.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tl_type_home_duoti.Name = "tl_type_home_duoti";
            this.tl_type_home_duoti.Size = new System.Drawing.Size(115, 21);
            this.tl_type_home_duoti.TabIndex = 15;
            this.tl_type_home_duoti.Text = "题目模板：";
            // 
            // 停止下发
            // 
            this.停止下发.Location = new System.Drawing.Point(323, 380);
            this.停止下发.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.停止下发.Name = "停止下发";
            this.停止下发.Size = new System.Drawing.Size(193, 40);
            this.停止下发.TabIndex = 18;
            this.停止下发.Text = "停止下发";
            this.停止下发.UseVisualStyleBackColor = true;
            this.停止下发.Click += new System.EventHandler(this.停止下发_Click);
            // 
            // lb_sub
            // 
            this.lb_sub.AutoSize = true;
            this.lb_sub.Location = new System.Drawing.Point(66, 82);
            this.lb_sub.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_sub.Name = "lb_sub";
            this.lb_sub.Size = new System.Drawing.Size(73, 21);
            this.lb_sub.TabIndex = 9;
            this.lb_sub.Text = "科目：";
            // 
            // toolStrip7
            // 
            this.toolStrip7.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_homework,
            this.toolStripSeparator10});
            this.toolStrip7.Location = new System.Drawing.Point(6, 5);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip7.Size = new System.Drawing.Size(571, 32);
            this.toolStrip7.TabIndex = 15;
            this.toolStrip7.Text = "toolStrip7";
            // 
            // t_homework
            // 
            this.t_homework.Name = "t_homework";
            this.t_homework.Size = new System.Drawing.Size(138, 28);
            this.t_homework.Text = "【家庭作业】";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 32);
            // 
            // tab_无线升级
            // 
            this.tab_无线升级.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_无线升级.Controls.Add(this.清空计数);
            this.tab_无线升级.Controls.Add(this.tb_wxsj_time);
            this.tab_无线升级.Controls.Add(this.lb_wxsj_time);
            this.tab_无线升级.Controls.Add(this.tb_wxsj_cnt);
            this.tab_无线升级.Controls.Add(this.lb_wxsj_cnt);
            this.tab_无线升级.Controls.Add(this.tb_wxsj_rxch);
            this.tab_无线升级.Controls.Add(this.lb_wxsj_rxch);
            this.tab_无线升级.Controls.Add(this.tb_wxsj_txch);
            this.tab_无线升级.Controls.Add(this.lb_wxsj_txch);
            this.tab_无线升级.Controls.Add(this.toolStrip8);
            this.tab_无线升级.Location = new System.Drawing.Point(32, 4);
            this.tab_无线升级.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_无线升级.Name = "tab_无线升级";
            this.tab_无线升级.Size = new System.Drawing.Size(583, 707);
            this.tab_无线升级.TabIndex = 3;
            this.tab_无线升级.Text = "无线升级";
            // 
            // 清空计数
            // 
            this.清空计数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.清空计数.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.清空计数.Location = new System.Drawing.Point(22, 385);
            this.清空计数.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.清空计数.Name = "清空计数";
            this.清空计数.Size = new System.Drawing.Size(404, 38);
            this.清空计数.TabIndex = 98;
            this.清空计数.Text = "清空计数";
            this.清空计数.UseVisualStyleBackColor = true;
            this.清空计数.Click += new System.EventHandler(this.清空计数_Click);
            // 
            // tb_wxsj_time
            // 
            this.tb_wxsj_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wxsj_time.Location = new System.Drawing.Point(193, 241);
            this.tb_wxsj_time.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_wxsj_time.Name = "tb_wxsj_time";
            this.tb_wxsj_time.Size = new System.Drawing.Size(230, 31);
            this.tb_wxsj_time.TabIndex = 97;
            this.tb_wxsj_time.Text = "10";
            // 
            // lb_wxsj_time
            // 
            this.lb_wxsj_time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_wxsj_time.AutoSize = true;
            this.lb_wxsj_time.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_wxsj_time.Location = new System.Drawing.Point(18, 244);
            this.lb_wxsj_time.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_wxsj_time.Name = "lb_wxsj_time";
            this.lb_wxsj_time.Size = new System.Drawing.Size(159, 21);
            this.lb_wxsj_time.TabIndex = 96;
            this.lb_wxsj_time.Text = "发送频率(ms)：";
            // 
            // tb_wxsj_cnt
            // 
            this.tb_wxsj_cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wxsj_cnt.Location = new System.Drawing.Point(193, 313);
            this.tb_wxsj_cnt.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_wxsj_cnt.Name = "tb_wxsj_cnt";
            this.tb_wxsj_cnt.Size = new System.Drawing.Size(230, 31);
            this.tb_wxsj_cnt.TabIndex = 95;
            // 
            // lb_wxsj_cnt
            // 
            this.lb_wxsj_cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_wxsj_cnt.AutoSize = true;
            this.lb_wxsj_cnt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_wxsj_cnt.Location = new System.Drawing.Point(36, 316);
            this.lb_wxsj_cnt.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_wxsj_cnt.Name = "lb_wxsj_cnt";
            this.lb_wxsj_cnt.Size = new System.Drawing.Size(115, 21);
            this.lb_wxsj_cnt.TabIndex = 94;
            this.lb_wxsj_cnt.Text = "成功计数：";
            // 
            // tb_wxsj_rxch
            // 
            this.tb_wxsj_rxch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wxsj_rxch.Location = new System.Drawing.Point(193, 169);
            this.tb_wxsj_rxch.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_wxsj_rxch.Name = "tb_wxsj_rxch";
            this.tb_wxsj_rxch.Size = new System.Drawing.Size(230, 31);
            this.tb_wxsj_rxch.TabIndex = 92;
            this.tb_wxsj_rxch.Text = "83";
            // 
            // lb_wxsj_rxch
            // 
            this.lb_wxsj_rxch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_wxsj_rxch.AutoSize = true;
            this.lb_wxsj_rxch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_wxsj_rxch.Location = new System.Drawing.Point(36, 172);
            this.lb_wxsj_rxch.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_wxsj_rxch.Name = "lb_wxsj_rxch";
            this.lb_wxsj_rxch.Size = new System.Drawing.Size(115, 21);
            this.lb_wxsj_rxch.TabIndex = 91;
            this.lb_wxsj_rxch.Text = "接收信道：";
            // 
            // tb_wxsj_txch
            // 
            this.tb_wxsj_txch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_wxsj_txch.Location = new System.Drawing.Point(193, 97);
            this.tb_wxsj_txch.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_wxsj_txch.Name = "tb_wxsj_txch";
            this.tb_wxsj_txch.Size = new System.Drawing.Size(230, 31);
            this.tb_wxsj_txch.TabIndex = 90;
            this.tb_wxsj_txch.Text = "98";
            // 
            // lb_wxsj_txch
            // 
            this.lb_wxsj_txch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_wxsj_txch.AutoSize = true;
            this.lb_wxsj_txch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_wxsj_txch.Location = new System.Drawing.Point(36, 100);
            this.lb_wxsj_txch.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lb_wxsj_txch.Name = "lb_wxsj_txch";
            this.lb_wxsj_txch.Size = new System.Drawing.Size(115, 21);
            this.lb_wxsj_txch.TabIndex = 89;
            this.lb_wxsj_txch.Text = "发送信道：";
            // 
            // toolStrip8
            // 
            this.toolStrip8.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.t_wxsj,
            this.toolStripSeparator18});
            this.toolStrip8.Location = new System.Drawing.Point(0, 0);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip8.Size = new System.Drawing.Size(583, 32);
            this.toolStrip8.TabIndex = 16;
            this.toolStrip8.Text = "toolStrip8";
            // 
            // t_wxsj
            // 
            this.t_wxsj.Name = "t_wxsj";
            this.t_wxsj.Size = new System.Drawing.Size(138, 28);
            this.t_wxsj.Text = "【无线升级】";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 32);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tab_统计数据);
            this.tabControl2.Controls.Add(this.tab_无线升级2);
            this.tabControl2.Controls.Add(this.走班考勤);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.特殊指令);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1772, 715);
            this.tabControl2.TabIndex = 32;
            // 
            // tab_统计数据
            // 
            this.tab_统计数据.Controls.Add(this.listView1);
            this.tab_统计数据.Controls.Add(this.ts_name_config);
            this.tab_统计数据.Location = new System.Drawing.Point(4, 31);
            this.tab_统计数据.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_统计数据.Name = "tab_统计数据";
            this.tab_统计数据.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_统计数据.Size = new System.Drawing.Size(1764, 680);
            this.tab_统计数据.TabIndex = 0;
            this.tab_统计数据.Text = "统计数据";
            this.tab_统计数据.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.list_index,
            this.list_uid,
            this.list_rssi,
            this.list_name,
            this.list_classN,
            this.list_team,
            this.list_name_status,
            this.list_bind,
            this.list_raisehand,
            this.list_signin,
            this.list_answernum,
            this.list_ratio,
            this.list_note});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(6, 41);
            this.listView1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1752, 634);
            this.listView1.TabIndex = 45;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // list_index
            // 
            this.list_index.Tag = "list_index";
            this.list_index.Text = "序号";
            this.list_index.Width = 50;
            // 
            // list_uid
            // 
            this.list_uid.Tag = "list_uid";
            this.list_uid.Text = "UID";
            this.list_uid.Width = 100;
            // 
            // list_rssi
            // 
            this.list_rssi.Tag = "list_rssi";
            this.list_rssi.Text = "RSSI";
            this.list_rssi.Width = 50;
            // 
            // list_name
            // 
            this.list_name.Tag = "list_name";
            this.list_name.Text = "姓名";
            this.list_name.Width = 70;
            // 
            // list_classN
            // 
            this.list_classN.Tag = "list_classN";
            this.list_classN.Text = "班级";
            this.list_classN.Width = 100;
            // 
            // list_team
            // 
            this.list_team.Tag = "list_team";
            this.list_team.Text = "组名";
            this.list_team.Width = 100;
            // 
            // list_name_status
            // 
            this.list_name_status.Tag = "list_name_status";
            this.list_name_status.Text = "配置状态";
            this.list_name_status.Width = 80;
            // 
            // list_bind
            // 
            this.list_bind.Tag = "list_bind";
            this.list_bind.Text = "绑定数";
            // 
            // list_raisehand
            // 
            this.list_raisehand.Tag = "list_raisehand";
            this.list_raisehand.Text = "举手数";
            // 
            // list_signin
            // 
            this.list_signin.Tag = "list_signin";
            this.list_signin.Text = "签到数";
            // 
            // list_answernum
            // 
            this.list_answernum.Tag = "list_answernum";
            this.list_answernum.Text = "作答数";
            this.list_answernum.Width = 80;
            // 
            // list_ratio
            // 
            this.list_ratio.Tag = "list_ratio";
            this.list_ratio.Text = "完成度";
            // 
            // list_note
            // 
            this.list_note.Tag = "list_note";
            this.list_note.Text = "内容";
            this.list_note.Width = 200;
            // 
            // ts_name_config
            // 
            this.ts_name_config.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.ts_name_config.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置姓名,
            this.配置组名,
            this.停止配置姓名,
            this.toolStripSeparator8,
            this.toolStripLabel10,
            this.tb_change_name,
            this.修改姓名,
            this.toolStripSeparator9,
            this.tb_change_class,
            this.修改班级,
            this.toolStripSeparator21,
            this.tb_change_team,
            this.修改组名});
            this.ts_name_config.Location = new System.Drawing.Point(6, 5);
            this.ts_name_config.Name = "ts_name_config";
            this.ts_name_config.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.ts_name_config.Size = new System.Drawing.Size(1752, 36);
            this.ts_name_config.TabIndex = 31;
            this.ts_name_config.Text = "toolStrip6";
            // 
            // 配置姓名
            // 
            this.配置姓名.BackColor = System.Drawing.Color.Gainsboro;
            this.配置姓名.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.配置姓名.Image = ((System.Drawing.Image)(resources.GetObject("配置姓名.Image")));
            this.配置姓名.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.配置姓名.Name = "配置姓名";
            this.配置姓名.Size = new System.Drawing.Size(142, 32);
            this.配置姓名.Text = "配置班级姓名";
            this.配置姓名.Click += new System.EventHandler(this.配置姓名_Click);
            // 
            // 配置组名
            // 
            this.配置组名.BackColor = System.Drawing.Color.Gainsboro;
            this.配置组名.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.配置组名.Image = ((System.Drawing.Image)(resources.GetObject("配置组名.Image")));
            this.配置组名.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.配置组名.Name = "配置组名";
            this.配置组名.Size = new System.Drawing.Size(100, 32);
            this.配置组名.Text = "配置组名";
            this.配置组名.Click += new System.EventHandler(this.配置组名_Click);
            // 
            // 停止配置姓名
            // 
            this.停止配置姓名.BackColor = System.Drawing.Color.Gainsboro;
            this.停止配置姓名.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.停止配置姓名.Image = ((System.Drawing.Image)(resources.GetObject("停止配置姓名.Image")));
            this.停止配置姓名.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.停止配置姓名.Name = "停止配置姓名";
            this.停止配置姓名.Size = new System.Drawing.Size(100, 32);
            this.停止配置姓名.Text = "停止配置";
            this.停止配置姓名.Click += new System.EventHandler(this.停止配置姓名_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(120, 32);
            this.toolStripLabel10.Text = "                  ";
            // 
            // tb_change_name
            // 
            this.tb_change_name.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_change_name.Name = "tb_change_name";
            this.tb_change_name.Size = new System.Drawing.Size(180, 36);
            // 
            // 修改姓名
            // 
            this.修改姓名.BackColor = System.Drawing.Color.Gainsboro;
            this.修改姓名.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.修改姓名.Image = ((System.Drawing.Image)(resources.GetObject("修改姓名.Image")));
            this.修改姓名.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.修改姓名.Name = "修改姓名";
            this.修改姓名.Size = new System.Drawing.Size(100, 32);
            this.修改姓名.Text = "修改姓名";
            this.修改姓名.ToolTipText = "修改姓名";
            this.修改姓名.Click += new System.EventHandler(this.修改姓名_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 36);
            // 
            // tb_change_class
            // 
            this.tb_change_class.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_change_class.Name = "tb_change_class";
            this.tb_change_class.Size = new System.Drawing.Size(180, 36);
            // 
            // 修改班级
            // 
            this.修改班级.BackColor = System.Drawing.Color.Gainsboro;
            this.修改班级.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.修改班级.Image = ((System.Drawing.Image)(resources.GetObject("修改班级.Image")));
            this.修改班级.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.修改班级.Name = "修改班级";
            this.修改班级.Size = new System.Drawing.Size(100, 32);
            this.修改班级.Text = "修改班级";
            this.修改班级.ToolTipText = "修改姓名";
            this.修改班级.Click += new System.EventHandler(this.修改班级_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 36);
            // 
            // tb_change_team
            // 
            this.tb_change_team.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_change_team.Name = "tb_change_team";
            this.tb_change_team.Size = new System.Drawing.Size(100, 36);
            // 
            // 修改组名
            // 
            this.修改组名.BackColor = System.Drawing.Color.Gainsboro;
            this.修改组名.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.修改组名.Image = ((System.Drawing.Image)(resources.GetObject("修改组名.Image")));
            this.修改组名.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.修改组名.Name = "修改组名";
            this.修改组名.Size = new System.Drawing.Size(100, 32);
            this.修改组名.Text = "修改组名";
            this.修改组名.ToolTipText = "修改姓名";
            this.修改组名.Click += new System.EventHandler(this.修改组名_Click);
            // 
            // tab_无线升级2
            // 
            this.tab_无线升级2.Controls.Add(this.dgvDevTree);
            this.tab_无线升级2.Controls.Add(this.toolStrip9);
            this.tab_无线升级2.Location = new System.Drawing.Point(4, 31);
            this.tab_无线升级2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_无线升级2.Name = "tab_无线升级2";
            this.tab_无线升级2.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tab_无线升级2.Size = new System.Drawing.Size(1764, 680);
            this.tab_无线升级2.TabIndex = 1;
            this.tab_无线升级2.Text = "无线升级";
            this.tab_无线升级2.UseVisualStyleBackColor = true;
            // 
            // dgvDevTree
            // 
            this.dgvDevTree.AllowUserToAddRows = false;
            this.dgvDevTree.AllowUserToDeleteRows = false;
            this.dgvDevTree.AllowUserToResizeRows = false;
            this.dgvDevTree.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevTree.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDevTree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevTree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Indexx,
            this.coluidx,
            this.colpackcntx,
            this.colpacknumx,
            this.colprecentx,
            this.colstatusx});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDevTree.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDevTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDevTree.Location = new System.Drawing.Point(6, 41);
            this.dgvDevTree.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.dgvDevTree.MultiSelect = false;
            this.dgvDevTree.Name = "dgvDevTree";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDevTree.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDevTree.RowHeadersVisible = false;
            this.dgvDevTree.RowHeadersWidth = 72;
            this.dgvDevTree.RowTemplate.Height = 23;
            this.dgvDevTree.Size = new System.Drawing.Size(1752, 634);
            this.dgvDevTree.TabIndex = 8;
            // 
            // col_Indexx
            // 
            this.col_Indexx.DataPropertyName = "col_Index";
            this.col_Indexx.HeaderText = "序号";
            this.col_Indexx.MinimumWidth = 9;
            this.col_Indexx.Name = "col_Indexx";
            this.col_Indexx.Width = 60;
            // 
            // coluidx
            // 
            this.coluidx.DataPropertyName = "coluid";
            this.coluidx.HeaderText = "卡号";
            this.coluidx.MinimumWidth = 9;
            this.coluidx.Name = "coluidx";
            this.coluidx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.coluidx.Width = 80;
            // 
            // colpackcntx
            // 
            this.colpackcntx.DataPropertyName = "colpackcnt";
            this.colpackcntx.HeaderText = "总包数";
            this.colpackcntx.MinimumWidth = 9;
            this.colpackcntx.Name = "colpackcntx";
            this.colpackcntx.Width = 175;
            // 
            // colpacknumx
            // 
            this.colpacknumx.DataPropertyName = "colpacknum";
            this.colpacknumx.HeaderText = "当前包数";
            this.colpacknumx.MinimumWidth = 9;
            this.colpacknumx.Name = "colpacknumx";
            this.colpacknumx.Width = 175;
            // 
            // colprecentx
            // 
            this.colprecentx.DataPropertyName = "colprecent";
            this.colprecentx.HeaderText = "百分比";
            this.colprecentx.MinimumWidth = 9;
            this.colprecentx.Name = "colprecentx";
            this.colprecentx.Width = 175;
            // 
            // colstatusx
            // 
            this.colstatusx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colstatusx.DataPropertyName = "colstatus";
            this.colstatusx.HeaderText = "进度";
            this.colstatusx.MinimumWidth = 9;
            this.colstatusx.Name = "colstatusx";
            // 
            // toolStrip9
            // 
            this.toolStrip9.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tb_wxsj_file_path,
            this.添加固件_WXSJ,
            this.升级_WXSJ,
            this.停止升级_WXSJ});
            this.toolStrip9.Location = new System.Drawing.Point(6, 5);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip9.Size = new System.Drawing.Size(1752, 36);
            this.toolStrip9.TabIndex = 32;
            this.toolStrip9.Text = "toolStrip9";
            // 
            // tb_wxsj_file_path
            // 
            this.tb_wxsj_file_path.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_wxsj_file_path.Name = "tb_wxsj_file_path";
            this.tb_wxsj_file_path.Size = new System.Drawing.Size(620, 36);
            // 
            // 添加固件_WXSJ
            // 
            this.添加固件_WXSJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.添加固件_WXSJ.Image = ((System.Drawing.Image)(resources.GetObject("添加固件_WXSJ.Image")));
            this.添加固件_WXSJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.添加固件_WXSJ.Name = "添加固件_WXSJ";
            this.添加固件_WXSJ.Size = new System.Drawing.Size(100, 32);
            this.添加固件_WXSJ.Text = "添加固件";
            this.添加固件_WXSJ.Click += new System.EventHandler(this.添加固件_WXSJ_Click);
            // 
            // 升级_WXSJ
            // 
            this.升级_WXSJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.升级_WXSJ.Image = ((System.Drawing.Image)(resources.GetObject("升级_WXSJ.Image")));
            this.升级_WXSJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.升级_WXSJ.Name = "升级_WXSJ";
            this.升级_WXSJ.Size = new System.Drawing.Size(100, 32);
            this.升级_WXSJ.Text = "无线升级";
            this.升级_WXSJ.Click += new System.EventHandler(this.升级_WXSJ_Click);
            // 
            // 停止升级_WXSJ
            // 
            this.停止升级_WXSJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.停止升级_WXSJ.Image = ((System.Drawing.Image)(resources.GetObject("停止升级_WXSJ.Image")));
            this.停止升级_WXSJ.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.停止升级_WXSJ.Name = "停止升级_WXSJ";
            this.停止升级_WXSJ.Size = new System.Drawing.Size(100, 32);
            this.停止升级_WXSJ.Text = "停止升级";
            this.停止升级_WXSJ.Click += new System.EventHandler(this.停止升级_WXSJ_Click);
            // 
            // 走班考勤
            // 
            this.走班考勤.Controls.Add(this.attendanceSheet);
            this.走班考勤.Controls.Add(this.toolStrip6);
            this.走班考勤.Location = new System.Drawing.Point(4, 31);
            this.走班考勤.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.走班考勤.Name = "走班考勤";
            this.走班考勤.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.走班考勤.Size = new System.Drawing.Size(1764, 680);
            this.走班考勤.TabIndex = 2;
            this.走班考勤.Text = "走班考勤";
            this.走班考勤.UseVisualStyleBackColor = true;
            // 
            // attendanceSheet
            // 
            this.attendanceSheet.AllowUserToAddRows = false;
            this.attendanceSheet.AllowUserToDeleteRows = false;
            this.attendanceSheet.AllowUserToResizeRows = false;
            this.attendanceSheet.BackgroundColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attendanceSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.attendanceSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.attendanceSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.col,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.attendanceSheet.DefaultCellStyle = dataGridViewCellStyle5;
            this.attendanceSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attendanceSheet.Location = new System.Drawing.Point(6, 41);
            this.attendanceSheet.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.attendanceSheet.MultiSelect = false;
            this.attendanceSheet.Name = "attendanceSheet";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attendanceSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.attendanceSheet.RowHeadersVisible = false;
            this.attendanceSheet.RowHeadersWidth = 72;
            this.attendanceSheet.RowTemplate.Height = 23;
            this.attendanceSheet.Size = new System.Drawing.Size(1752, 634);
            this.attendanceSheet.TabIndex = 33;
            this.attendanceSheet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.attendanceSheet_CellContentClick);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "col_Index";
            this.dataGridViewTextBoxColumn6.HeaderText = "序号";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "coluid";
            this.dataGridViewTextBoxColumn7.HeaderText = "卡号";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // col
            // 
            this.col.DataPropertyName = "colpower";
            this.col.HeaderText = "电量";
            this.col.MinimumWidth = 9;
            this.col.Name = "col";
            this.col.Width = 175;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "colstatus";
            this.dataGridViewTextBoxColumn8.HeaderText = "状态";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 175;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "coltime";
            this.dataGridViewTextBoxColumn9.HeaderText = "时间";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // toolStrip6
            // 
            this.toolStrip6.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.启动考勤,
            this.tb_attend_time});
            this.toolStrip6.Location = new System.Drawing.Point(6, 5);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip6.Size = new System.Drawing.Size(1752, 36);
            this.toolStrip6.TabIndex = 34;
            this.toolStrip6.Text = "toolStrip6";
            // 
            // 启动考勤
            // 
            this.启动考勤.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.启动考勤.Image = ((System.Drawing.Image)(resources.GetObject("启动考勤.Image")));
            this.启动考勤.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.启动考勤.Name = "启动考勤";
            this.启动考勤.Size = new System.Drawing.Size(100, 32);
            this.启动考勤.Text = "启动考勤";
            this.启动考勤.Click += new System.EventHandler(this.启动考勤_Click);
            // 
            // tb_attend_time
            // 
            this.tb_attend_time.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_attend_time.Name = "tb_attend_time";
            this.tb_attend_time.Size = new System.Drawing.Size(180, 36);
            this.tb_attend_time.Text = "60";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.发送);
            this.tabPage2.Controls.Add(this.rich_comm);
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tabPage2.Size = new System.Drawing.Size(1764, 680);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "透传指令";
            // 
            // 发送
            // 
            this.发送.Location = new System.Drawing.Point(884, 345);
            this.发送.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.发送.Name = "发送";
            this.发送.Size = new System.Drawing.Size(138, 40);
            this.发送.TabIndex = 10;
            this.发送.Text = "发送";
            this.发送.UseVisualStyleBackColor = true;
            this.发送.Click += new System.EventHandler(this.发送_Click);
            // 
            // rich_comm
            // 
            this.rich_comm.Location = new System.Drawing.Point(88, 61);
            this.rich_comm.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rich_comm.Name = "rich_comm";
            this.rich_comm.Size = new System.Drawing.Size(930, 232);
            this.rich_comm.TabIndex = 0;
            this.rich_comm.Text = "";
            // 
            // 特殊指令
            // 
            this.特殊指令.BackColor = System.Drawing.Color.WhiteSmoke;
            this.特殊指令.Controls.Add(this.groupBox5);
            this.特殊指令.Controls.Add(this.groupBox4);
            this.特殊指令.Controls.Add(this.groupBox3);
            this.特殊指令.Controls.Add(this.groupBox2);
            this.特殊指令.Controls.Add(this.groupBox1);
            this.特殊指令.Location = new System.Drawing.Point(4, 31);
            this.特殊指令.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.特殊指令.Name = "特殊指令";
            this.特殊指令.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.特殊指令.Size = new System.Drawing.Size(1764, 680);
            this.特殊指令.TabIndex = 4;
            this.特殊指令.Text = "特殊指令";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rich_shell);
            this.groupBox5.Controls.Add(this.发送Shell);
            this.groupBox5.Location = new System.Drawing.Point(996, 458);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox5.Size = new System.Drawing.Size(669, 175);
            this.groupBox5.TabIndex = 61;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Shell命令";
            // 
            // rich_shell
            // 
            this.rich_shell.Location = new System.Drawing.Point(26, 42);
            this.rich_shell.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rich_shell.Name = "rich_shell";
            this.rich_shell.Size = new System.Drawing.Size(450, 102);
            this.rich_shell.TabIndex = 63;
            this.rich_shell.Text = "";
            // 
            // 发送Shell
            // 
            this.发送Shell.Location = new System.Drawing.Point(490, 116);
            this.发送Shell.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.发送Shell.Name = "发送Shell";
            this.发送Shell.Size = new System.Drawing.Size(143, 40);
            this.发送Shell.TabIndex = 62;
            this.发送Shell.Text = "发送";
            this.发送Shell.UseVisualStyleBackColor = true;
            this.发送Shell.Click += new System.EventHandler(this.发送Shell_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.切换为用户模式);
            this.groupBox4.Controls.Add(this.切换为工厂模式);
            this.groupBox4.Location = new System.Drawing.Point(607, 458);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox4.Size = new System.Drawing.Size(358, 175);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "模式切换";
            // 
            // 切换为用户模式
            // 
            this.切换为用户模式.Location = new System.Drawing.Point(50, 107);
            this.切换为用户模式.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.切换为用户模式.Name = "切换为用户模式";
            this.切换为用户模式.Size = new System.Drawing.Size(253, 40);
            this.切换为用户模式.TabIndex = 62;
            this.切换为用户模式.Text = "切换为用户模式";
            this.切换为用户模式.UseVisualStyleBackColor = true;
            this.切换为用户模式.Click += new System.EventHandler(this.切换为用户模式_Click);
            // 
            // 切换为工厂模式
            // 
            this.切换为工厂模式.Location = new System.Drawing.Point(50, 35);
            this.切换为工厂模式.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.切换为工厂模式.Name = "切换为工厂模式";
            this.切换为工厂模式.Size = new System.Drawing.Size(253, 40);
            this.切换为工厂模式.TabIndex = 61;
            this.切换为工厂模式.Text = "切换为工厂模式";
            this.切换为工厂模式.UseVisualStyleBackColor = true;
            this.切换为工厂模式.Click += new System.EventHandler(this.切换为工厂模式_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rich_sync_uidlist2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.姓名班级组名同步);
            this.groupBox3.Location = new System.Drawing.Point(1065, 44);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox3.Size = new System.Drawing.Size(600, 404);
            this.groupBox3.TabIndex = 59;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "允许作答名单";
            // 
            // rich_sync_uidlist2
            // 
            this.rich_sync_uidlist2.Location = new System.Drawing.Point(152, 51);
            this.rich_sync_uidlist2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rich_sync_uidlist2.Name = "rich_sync_uidlist2";
            this.rich_sync_uidlist2.Size = new System.Drawing.Size(384, 232);
            this.rich_sync_uidlist2.TabIndex = 56;
            this.rich_sync_uidlist2.Text = "[{\"uID\":123456789,\"name\":\"张三1号\",\"cla\":\"高一1班\",\"team\":\"冲刺1组\"},{\"uID\":2234" +
    "56789,\"name\":\"张三2号\",\"cla\":\"高一2班\",\"team\":\"冲刺2组\"},{\"uID\":323456789,\"name\":\"张三" +
    "3号\",\"cla\":\"高一3班\",\"team\":\"冲刺3组\"}]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 51);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 21);
            this.label7.TabIndex = 55;
            this.label7.Text = "UDI列表：";
            // 
            // 姓名班级组名同步
            // 
            this.姓名班级组名同步.Location = new System.Drawing.Point(73, 317);
            this.姓名班级组名同步.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.姓名班级组名同步.Name = "姓名班级组名同步";
            this.姓名班级组名同步.Size = new System.Drawing.Size(253, 40);
            this.姓名班级组名同步.TabIndex = 0;
            this.姓名班级组名同步.Text = "姓名班级组名同步";
            this.姓名班级组名同步.UseVisualStyleBackColor = true;
            this.姓名班级组名同步.Click += new System.EventHandler(this.姓名班级组名同步_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rich_sync_uidlist);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.同步允许作答名单);
            this.groupBox2.Location = new System.Drawing.Point(607, 44);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox2.Size = new System.Drawing.Size(400, 404);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "允许作答名单";
            // 
            // rich_sync_uidlist
            // 
            this.rich_sync_uidlist.Location = new System.Drawing.Point(152, 51);
            this.rich_sync_uidlist.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rich_sync_uidlist.Name = "rich_sync_uidlist";
            this.rich_sync_uidlist.Size = new System.Drawing.Size(189, 232);
            this.rich_sync_uidlist.TabIndex = 56;
            this.rich_sync_uidlist.Text = "0123456789\n0223456789\n0323456789";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 51);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 21);
            this.label6.TabIndex = 55;
            this.label6.Text = "UDI列表：";
            // 
            // 同步允许作答名单
            // 
            this.同步允许作答名单.Location = new System.Drawing.Point(73, 317);
            this.同步允许作答名单.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.同步允许作答名单.Name = "同步允许作答名单";
            this.同步允许作答名单.Size = new System.Drawing.Size(253, 40);
            this.同步允许作答名单.TabIndex = 0;
            this.同步允许作答名单.Text = "同步允许作答名单";
            this.同步允许作答名单.UseVisualStyleBackColor = true;
            this.同步允许作答名单.Click += new System.EventHandler(this.同步允许作答名单_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.获取学校信息);
            this.groupBox1.Controls.Add(this.rich_student_infolist);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_class_name);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_class_id);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_school_info);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.设置学校信息);
            this.groupBox1.Location = new System.Drawing.Point(40, 44);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.groupBox1.Size = new System.Drawing.Size(513, 609);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "学校信息";
            // 
            // 获取学校信息
            // 
            this.获取学校信息.Location = new System.Drawing.Point(270, 522);
            this.获取学校信息.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.获取学校信息.Name = "获取学校信息";
            this.获取学校信息.Size = new System.Drawing.Size(193, 40);
            this.获取学校信息.TabIndex = 57;
            this.获取学校信息.Text = "获取学校信息";
            this.获取学校信息.UseVisualStyleBackColor = true;
            this.获取学校信息.Click += new System.EventHandler(this.获取学校信息_Click);
            // 
            // rich_student_infolist
            // 
            this.rich_student_infolist.Location = new System.Drawing.Point(187, 200);
            this.rich_student_infolist.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.rich_student_infolist.Name = "rich_student_infolist";
            this.rich_student_infolist.Size = new System.Drawing.Size(272, 232);
            this.rich_student_infolist.TabIndex = 56;
            this.rich_student_infolist.Text = "[{\"number\":\"1\",\"name\":\"lisa\",\"uID\":\"0123456789\"},{\"number\":\"2\",\"name\":\"lisa2\",\"uID" +
    "\":\"0223456789\"},{\"number\":\"3\",\"name\":\"lisa3\",\"uID\":\"0323456789\"}]";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 200);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 21);
            this.label5.TabIndex = 55;
            this.label5.Text = "学生信息：";
            // 
            // tb_class_name
            // 
            this.tb_class_name.Location = new System.Drawing.Point(187, 145);
            this.tb_class_name.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_class_name.Name = "tb_class_name";
            this.tb_class_name.Size = new System.Drawing.Size(272, 31);
            this.tb_class_name.TabIndex = 54;
            this.tb_class_name.Text = "Test_Class_Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 150);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 21);
            this.label4.TabIndex = 53;
            this.label4.Text = "班级名称：";
            // 
            // tb_class_id
            // 
            this.tb_class_id.Location = new System.Drawing.Point(187, 98);
            this.tb_class_id.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_class_id.Name = "tb_class_id";
            this.tb_class_id.Size = new System.Drawing.Size(272, 31);
            this.tb_class_id.TabIndex = 52;
            this.tb_class_id.Text = "111";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(57, 103);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 21);
            this.label2.TabIndex = 51;
            this.label2.Text = "班级ID：";
            // 
            // tb_school_info
            // 
            this.tb_school_info.Location = new System.Drawing.Point(187, 51);
            this.tb_school_info.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tb_school_info.Name = "tb_school_info";
            this.tb_school_info.Size = new System.Drawing.Size(272, 31);
            this.tb_school_info.TabIndex = 50;
            this.tb_school_info.Text = "Test_School_info";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 56);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "学校信息：";
            // 
            // 设置学校信息
            // 
            this.设置学校信息.Location = new System.Drawing.Point(270, 471);
            this.设置学校信息.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.设置学校信息.Name = "设置学校信息";
            this.设置学校信息.Size = new System.Drawing.Size(193, 40);
            this.设置学校信息.TabIndex = 0;
            this.设置学校信息.Text = "设置学校信息";
            this.设置学校信息.UseVisualStyleBackColor = true;
            this.设置学校信息.Click += new System.EventHandler(this.设置学校信息_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(0, 0);
            this.richTextBox.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(2398, 240);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            // 
            // timer_data_receive
            // 
            this.timer_data_receive.Enabled = true;
            this.timer_data_receive.Tick += new System.EventHandler(this.timer_data_receive_Tick);
            // 
            // tb_code_path
            // 
            this.tb_code_path.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_code_path.Name = "tb_code_path";
            this.tb_code_path.Size = new System.Drawing.Size(455, 42);
            // 
            // 清空数据
            // 
            this.清空数据.BackColor = System.Drawing.Color.Gainsboro;
            this.清空数据.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.清空数据.Image = ((System.Drawing.Image)(resources.GetObject("清空数据.Image")));
            this.清空数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.清空数据.Name = "清空数据";
            this.清空数据.Size = new System.Drawing.Size(100, 38);
            this.清空数据.Text = "清空数据";
            this.清空数据.Click += new System.EventHandler(this.清空数据_Click);
            // 
            // timer_updata_devmsg
            // 
            this.timer_updata_devmsg.Enabled = true;
            this.timer_updata_devmsg.Tick += new System.EventHandler(this.timer_updata_devmsg_Tick);
            // 
            // 获取设备信息
            // 
            this.获取设备信息.BackColor = System.Drawing.Color.Gainsboro;
            this.获取设备信息.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.获取设备信息.Image = ((System.Drawing.Image)(resources.GetObject("获取设备信息.Image")));
            this.获取设备信息.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.获取设备信息.Name = "获取设备信息";
            this.获取设备信息.Size = new System.Drawing.Size(142, 38);
            this.获取设备信息.Text = "获取设备信息";
            this.获取设备信息.Click += new System.EventHandler(this.获取设备信息_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.获取设备信息,
            this.清空名单,
            this.清空数据,
            this.toolStripSeparator11,
            this.获取答题器状态,
            this.toolStripSeparator15,
            this.ttb_rf_ch,
            this.tb_rf_ch,
            this.ttb_power,
            this.tb_power,
            this.同步信道和功率,
            this.toolStripSeparator12,
            this.toolStripSeparator14,
            this.toolStripSeparator13,
            this.tb_code_path,
            this.添加固件,
            this.升级程序,
            this.pgb_dfu,
            this.lb_dfu});
            this.toolStrip2.Location = new System.Drawing.Point(0, 36);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip2.Size = new System.Drawing.Size(2398, 42);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // 清空名单
            // 
            this.清空名单.BackColor = System.Drawing.Color.Gainsboro;
            this.清空名单.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.清空名单.Image = ((System.Drawing.Image)(resources.GetObject("清空名单.Image")));
            this.清空名单.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.清空名单.Name = "清空名单";
            this.清空名单.Size = new System.Drawing.Size(100, 38);
            this.清空名单.Text = "清空名单";
            this.清空名单.Click += new System.EventHandler(this.清空名单_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 42);
            // 
            // 获取答题器状态
            // 
            this.获取答题器状态.BackColor = System.Drawing.Color.Gainsboro;
            this.获取答题器状态.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.获取答题器状态.Image = ((System.Drawing.Image)(resources.GetObject("获取答题器状态.Image")));
            this.获取答题器状态.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.获取答题器状态.Name = "获取答题器状态";
            this.获取答题器状态.Size = new System.Drawing.Size(163, 38);
            this.获取答题器状态.Text = "获取答题器状态";
            this.获取答题器状态.Click += new System.EventHandler(this.获取答题器状态_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 42);
            // 
            // ttb_rf_ch
            // 
            this.ttb_rf_ch.Name = "ttb_rf_ch";
            this.ttb_rf_ch.Size = new System.Drawing.Size(59, 38);
            this.ttb_rf_ch.Text = "信道:";
            // 
            // tb_rf_ch
            // 
            this.tb_rf_ch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_rf_ch.Name = "tb_rf_ch";
            this.tb_rf_ch.Size = new System.Drawing.Size(88, 42);
            // 
            // ttb_power
            // 
            this.ttb_power.Name = "ttb_power";
            this.ttb_power.Size = new System.Drawing.Size(59, 38);
            this.ttb_power.Text = "功率:";
            // 
            // tb_power
            // 
            this.tb_power.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tb_power.Name = "tb_power";
            this.tb_power.Size = new System.Drawing.Size(88, 42);
            // 
            // 同步信道和功率
            // 
            this.同步信道和功率.BackColor = System.Drawing.Color.Gainsboro;
            this.同步信道和功率.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.同步信道和功率.Image = ((System.Drawing.Image)(resources.GetObject("同步信道和功率.Image")));
            this.同步信道和功率.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.同步信道和功率.Name = "同步信道和功率";
            this.同步信道和功率.Size = new System.Drawing.Size(163, 38);
            this.同步信道和功率.Text = "同步信道和功率";
            this.同步信道和功率.Click += new System.EventHandler(this.同步信道和功率_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 42);
            // 
            // pgb_dfu
            // 
            this.pgb_dfu.Name = "pgb_dfu";
            this.pgb_dfu.Size = new System.Drawing.Size(170, 38);
            // 
            // lb_dfu
            // 
            this.lb_dfu.Name = "lb_dfu";
            this.lb_dfu.Size = new System.Drawing.Size(0, 38);
            // 
            // timer_update_ui
            // 
            this.timer_update_ui.Enabled = true;
            this.timer_update_ui.Tick += new System.EventHandler(this.timer_update_ui_Tick);
            // 
            // cb_log
            // 
            this.cb_log.AutoSize = true;
            this.cb_log.Location = new System.Drawing.Point(2199, 41);
            this.cb_log.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.cb_log.Name = "cb_log";
            this.cb_log.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_log.Size = new System.Drawing.Size(195, 25);
            this.cb_log.TabIndex = 42;
            this.cb_log.Text = "停止界面log显示";
            this.cb_log.UseVisualStyleBackColor = true;
            // 
            // timer_wxsj_update_ui
            // 
            this.timer_wxsj_update_ui.Enabled = true;
            this.timer_wxsj_update_ui.Tick += new System.EventHandler(this.timer_wxsj_update_ui_Tick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "col_Index";
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "coluid";
            this.dataGridViewTextBoxColumn2.HeaderText = "卡号";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "colpackcnt";
            this.dataGridViewTextBoxColumn3.HeaderText = "总包数";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 175;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "colpacknum";
            this.dataGridViewTextBoxColumn4.HeaderText = "当前包数";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 175;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "colprecent";
            this.dataGridViewTextBoxColumn5.HeaderText = "百分比";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 9;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 175;
            // 
            // dataGridViewProgressColumn1
            // 
            this.dataGridViewProgressColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewProgressColumn1.DataPropertyName = "colstatus";
            this.dataGridViewProgressColumn1.HeaderText = "进度";
            this.dataGridViewProgressColumn1.MinimumWidth = 9;
            this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
            // 
            // timer_auto_answer
            // 
            this.timer_auto_answer.Interval = 10000;
            this.timer_auto_answer.Tick += new System.EventHandler(this.timer_auto_answer_Tick);
            // 
            // Form_RP552A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2398, 1040);
            this.Controls.Add(this.cb_log);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "Form_RP552A";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HT44答题器测试软件（2020.05.20.01）";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_RP552A_FormClosing);
            this.Load += new System.EventHandler(this.Form_RP552A_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tab_绑定功能.ResumeLayout(false);
            this.tab_绑定功能.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tab_答题功能.ResumeLayout(false);
            this.tab_答题功能.PerformLayout();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_timer)).EndInit();
            this.gb_multi_ques.ResumeLayout(false);
            this.gb_multi_ques.PerformLayout();
            this.gb_one_ques.ResumeLayout(false);
            this.gb_one_ques.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.tab_无线升级.ResumeLayout(false);
            this.tab_无线升级.PerformLayout();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tab_统计数据.ResumeLayout(false);
            this.tab_统计数据.PerformLayout();
            this.ts_name_config.ResumeLayout(false);
            this.ts_name_config.PerformLayout();
            this.tab_无线升级2.ResumeLayout(false);
            this.tab_无线升级2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevTree)).EndInit();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.走班考勤.ResumeLayout(false);
            this.走班考勤.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attendanceSheet)).EndInit();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.特殊指令.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
