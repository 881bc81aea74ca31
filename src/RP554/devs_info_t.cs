/*
 * A plain holder for one device's text fields and numeric indexes. Every text field except
 * rf_ver_4 starts as "NC", and every integer starts at 0. So a fresh instance reads as not
 * connected until it is filled in.
 */
namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 一个基站的信息，未连接时为"NC"
    /// </summary>
    class devs_info_t
    {
        public string dev_status = "NC";
        public string dev_sn = "NC";
        public string soft_ware = "NC";
        public string hardware = "NC";
        public string device_type = "NC";
        public string rf_ch = "NC";
        public string rf_ch2 = "NC";
        public string power = "NC";
        public string noise = "NC";
        public string rf_ver_4 = "";
        public int rf_ch_index = 0;
        public int rf_power_index = 0;
        public int rf_noise_index = 0;
        public int rf_port0 = 0;
        public int rf_port1 = 0;
        public int rf_port2 = 0;
        public int rf_port3 = 0;
    }
}
