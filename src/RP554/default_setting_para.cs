/*
 * Keeps three integer settings in static fields, loaded from a key=value file next to the program
 * and written back whole. default_setting_init overwrites only recognised keys that hold integer
 * values. default_setting_writelanguage rewrites the file from all three current fields. Because
 * of that, init should run before any write, or the file will be saved with the default ip_port
 * and radix_point.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DTQ_USB_HID_CLI.RP554
{
    /// <summary>
    /// 默认设置：程序目录下的 default_setting.ini，每行一个 键=值。
    /// </summary>
    class default_setting_para
    {
        public static int language = 0;//0:中文 1:English
        public static int ip_port = 8010;
        public static int radix_point = 0;//丢包率小数位数

        /// <summary>
        /// The path is resolved once at type load from the program's startup folder, not from the
        /// current directory.
        /// </summary>
        public static string setting_file = Path.Combine(Application.StartupPath, "default_setting.ini");

        /// <summary>
        /// 读取设置文件，文件不存在或某行不是整数时保留原值。
        /// </summary>
        public static void default_setting_init()
        {
            if (!File.Exists(setting_file))
                return;
            foreach (string line in File.ReadAllLines(setting_file))
            {
                // The line is split on every '=', so a value containing '=' yields more than two
                // parts and is skipped, as are blank lines. Keys and values are trimmed, so
                // "ip_port = 9000" sets 9000.
                string[] kv = line.Split('=');
                int value;
                if (kv.Length != 2 || !int.TryParse(kv[1].Trim(), out value))
                    continue;
                // Keys are case-sensitive and unknown keys are ignored. When a key appears twice,
                // the later line wins.
                switch (kv[0].Trim())
                {
                    case "language":
                        language = value;
                        break;
                    case "ip_port":
                        ip_port = value;
                        break;
                    case "radix_point":
                        radix_point = value;
                        break;
                }
            }
        }

        /// <summary>
        /// 保存语言，下次启动按此语言打开。
        /// </summary>
        public static void default_setting_writelanguage(int lan)
        {
            language = lan;
            // The file is replaced with exactly these three lines, so any other lines it held are
            // dropped. The call throws if the file cannot be written.
            File.WriteAllLines(setting_file, new string[] {
                "language=" + language,
                "ip_port=" + ip_port,
                "radix_point=" + radix_point });
        }
    }
}
