// Stand-in for the receiver service DTQ_USB_HID_SVC.exe, which drives the USB receiver and its
// handsets. There is no receiver here: this program holds one receiver's state and answers the
// client's JSON lines as the client's func_* handlers read them. What a person does with a
// handset is sent as one JSON line to 127.0.0.1 at the main port + 2 and passed on as it is.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DTQ_USB_HID_SVC
{
    class Program
    {
        /// <summary>
        /// The client starts this program by a path with a backslash before its name, so Mono
        /// takes the folder above as its base: the folder is found from the path itself.
        /// </summary>
        public static string folder;

        static void Main(string[] args)
        {
            string exe = Assembly.GetEntryAssembly().Location;
            folder = exe.Substring(0, exe.LastIndexOfAny(new char[] { '/', '\\' }));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string dll = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            run();
        }

        // Receiver is loaded only once the resolver above is in place.
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void run()
        {
            Receiver.Run();
        }
    }

    class Receiver
    {
        static readonly object lockstate = new object();
        static readonly List<StreamWriter> clients = new List<StreamWriter>();

        // One receiver's state
        static string dev = "RP552A";
        static string version = "V1.0.0";
        static string sdk_ver = "V3.0.0";
        static string hardware = "RP552A_HW_V1";
        static string dev_sn = "0000000001";
        static int rf_ch = 1;
        static int tx_ch = 81;
        static int rx_ch = 82;
        static int tx_power = 3;
        static List<uint> whitelist = new List<uint>();
        static JObject school_info = new JObject();
        static bool answering, homework, binding, naming, attending, wxsj_running;
        static readonly Random random = new Random();

        public static void Run()
        {
            int port = read_port();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            TcpListener event_listener = new TcpListener(IPAddress.Loopback, port + 2);
            try
            {
                listener.Start();
                event_listener.Start();
            }
            catch (SocketException e)
            {
                Console.WriteLine("DTQ_USB_HID_SVC stand-in: cannot listen on " + port + ": " + e.Message);
                return;
            }
            new Thread(() => listen(event_listener, handset_event)) { IsBackground = true }.Start();
            Console.WriteLine("DTQ_USB_HID_SVC stand-in: 127.0.0.1:" + port + ", handset events on " + (port + 2));
            listen(listener, command);
        }

        /// <summary>
        /// ip_port from default_setting.ini beside this program, 8010 when there is none.
        /// </summary>
        static int read_port()
        {
            string file = Path.Combine(Program.folder, "default_setting.ini");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] kv = line.Split('=');
                    int port;
                    if (kv.Length == 2 && kv[0].Trim() == "ip_port" && int.TryParse(kv[1].Trim(), out port))
                        return port;
                }
            }
            return 8010;
        }

        /// <summary>
        /// Accepts connections; each line of each connection goes to handle.
        /// </summary>
        static void listen(TcpListener listener, Action<string, StreamWriter> handle)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    if (handle == command)
                        lock (lockstate) clients.Add(writer);
                    try
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Console.WriteLine("recv : " + line);
                            handle(line, writer);
                        }
                    }
                    catch (IOException) { }
                    lock (lockstate) clients.Remove(writer);
                    client.Close();
                }) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Sends one line to every connected client.
        /// </summary>
        static void send(object msg)
        {
            string line = msg is string ? (string)msg : JsonConvert.SerializeObject(msg);
            Console.WriteLine("send : " + line);
            lock (lockstate)
            {
                foreach (StreamWriter writer in clients.ToArray())
                {
                    try { writer.WriteLine(line); }
                    catch (IOException) { clients.Remove(writer); }
                }
            }
        }

        static void reply(string fun, int result)
        {
            send(new JObject { ["fun"] = fun, ["result"] = result });
        }

        /// <summary>
        /// A line from the handset port is passed on as it is; a bind report also enters the whitelist.
        /// </summary>
        static void handset_event(string line, StreamWriter writer)
        {
            try
            {
                JObject msg = JObject.Parse(line);
                if ((string)msg["fun"] == "update_wireless_card")
                    add_whitelist(msg.Value<uint>("uID"));
            }
            catch (JsonException) { }
            send(line);
        }

        static void add_whitelist(uint uid)
        {
            lock (lockstate)
            {
                if (!whitelist.Contains(uid))
                    whitelist.Add(uid);
            }
        }

        static List<uint> uid_list(JToken list)
        {
            return list == null ? new List<uint>() : list.Select(x => x.Value<uint>()).ToList();
        }

        static void command(string line, StreamWriter writer)
        {
            JObject msg;
            try
            {
                msg = JObject.Parse(line);
            }
            catch (JsonException)
            {
                return;
            }
            string fun = (string)msg["fun"];
            switch (fun)
            {
                case "get_dev_info":
                    JArray list = new JArray();
                    lock (lockstate)
                    {
                        for (int i = 0; i < whitelist.Count; i++)
                            list.Add(new JObject { ["uID"] = whitelist[i], ["pos"] = i });
                    }
                    send(new JObject
                    {
                        ["fun"] = "get_wl_list", ["dev"] = dev, ["dev_sn"] = dev_sn, ["version"] = version,
                        ["sdk_ver"] = sdk_ver, ["hardware"] = hardware, ["rf_ch"] = rf_ch, ["tx_ch"] = tx_ch,
                        ["rx_ch"] = rx_ch, ["tx_power"] = tx_power,
                        ["ports"] = new JArray { new JObject { ["list"] = list } }
                    });
                    break;
                case "clear_wl":
                    uint uid = msg.Value<uint>("uID");
                    lock (lockstate)
                    {
                        if (uid == 0)
                            whitelist.Clear();
                        else
                            whitelist.Remove(uid);
                    }
                    send(new JObject { ["fun"] = "clear_wl", ["result"] = 0, ["uID"] = uid });
                    break;
                case "rf_ch_set":
                    rf_ch = msg.Value<int>("ch");
                    tx_power = msg.Value<int>("tx_power");
                    reply(fun, 0);
                    break;
                case "wireless_bind_start":
                    if (naming)
                    {
                        reply(fun, 5);
                        break;
                    }
                    binding = true;
                    int mode = msg.Value<int>("mode");
                    if (mode == 1 || mode == 3)
                    {
                        send(new JObject { ["fun"] = fun, ["result"] = 0, ["pin"] = random.Next(1000, 10000).ToString() });
                        break;
                    }
                    reply(fun, 0);
                    foreach (uint bind_uid in uid_list(msg["list"]))
                    {
                        add_whitelist(bind_uid);
                        send(new JObject { ["fun"] = "update_wireless_card", ["uID"] = bind_uid });
                    }
                    break;
                case "wireless_bind_stop":
                    binding = false;
                    reply(fun, 0);
                    break;
                case "name_start":
                    if (answering || homework || binding)
                    {
                        reply(fun, 5);
                        break;
                    }
                    naming = true;
                    reply(fun, 0);
                    uint name_uid = msg.Value<uint>("uID");
                    bool listed;
                    lock (lockstate) listed = whitelist.Contains(name_uid);
                    if (listed)
                        send(new JObject { ["fun"] = "name_update", ["uID"] = name_uid });
                    break;
                case "name_stop":
                    naming = false;
                    reply(fun, 0);
                    break;
                case "answer_start":
                case "homework_start":
                case "homework_update_start":
                    if (naming)
                    {
                        reply(fun, 5);
                        break;
                    }
                    if (fun == "answer_start")
                        answering = true;
                    else
                        homework = true;
                    reply(fun, 0);
                    break;
                case "answer_stop":
                    answering = false;
                    homework = false;
                    reply(fun, 0);
                    break;
                case "dtq_dfu":
                    byte[] image = Convert.FromBase64String((string)msg["image_data"]);
                    int buf_len = 1024;
                    for (int offset = 0; ; offset = Math.Min(offset + buf_len, image.Length))
                    {
                        send(new JObject { ["fun"] = "image_info_update", ["op"] = 1, ["ret"] = 0, ["f_size"] = image.Length, ["offset"] = offset, ["buf_len"] = buf_len });
                        if (offset >= image.Length)
                            break;
                    }
                    break;
                case "wxsj_dfu_start":
                    wxsj_dfu_start(msg);
                    break;
                case "wxsj_dfu_stop":
                    wxsj_running = false;
                    reply(fun, 0);
                    break;
                case "attend_start":
                    attending = true;
                    int seconds = Math.Max(1, msg.Value<int>("time"));
                    reply(fun, 0);
                    new Thread(() =>
                    {
                        while (attending)
                        {
                            foreach (uint attend_uid in whitelist.ToArray())
                                send(new JObject { ["fun"] = "attend_update", ["dev_sn"] = dev_sn, ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["uID"] = attend_uid, ["power"] = 1, ["status"] = 1, ["rssi"] = "-50" });
                            Thread.Sleep(seconds * 1000);
                        }
                    }) { IsBackground = true }.Start();
                    break;
                case "attend_stop":
                    attending = false;
                    reply(fun, 0);
                    break;
                case "get_dtq_status":
                    JArray status_list = new JArray();
                    foreach (uint status_uid in whitelist.ToArray())
                        status_list.Add(new JObject { ["uID"] = status_uid, ["volt"] = "3.0", ["hver"] = "1", ["sver"] = "1", ["valid"] = 1, ["rfid"] = 0, ["online"] = 1 });
                    send(new JObject { ["fun"] = "update_dtq_status", ["dev_sn"] = dev_sn, ["status_list"] = status_list });
                    break;
                case "set_school_info":
                    msg.Remove("fun");
                    school_info = msg;
                    reply(fun, 0);
                    break;
                case "get_school_info":
                    JObject info = (JObject)school_info.DeepClone();
                    info.AddFirst(new JProperty("fun", fun));
                    send(info);
                    break;
                case "sync_ans_uidlist":
                case "factory_mode_set":
                case "shell_cmd":
                case "read_card_start":
                case "read_card_stop":
                case "raise_hand_start":
                case "raise_hand_stop":
                case "sign_in_start":
                case "sign_in_stop":
                case "homework_update_stop":
                    reply(fun, 0);
                    break;
            }
        }

        /// <summary>
        /// Sends the image to each target handset in packets of 256 bytes, reporting progress.
        /// </summary>
        static void wxsj_dfu_start(JObject msg)
        {
            string path = (string)msg["image_name"];
            if (!File.Exists(path))
            {
                reply("wxsj_dfu_start", 1);
                return;
            }
            int pack_size = (int)((new FileInfo(path).Length + 255) / 256);
            List<uint> targets = uid_list(msg["uidlist"]).Where(x => x != 0).ToList();
            if (targets.Count == 0)
                targets = whitelist.ToList();
            wxsj_running = true;
            reply("wxsj_dfu_start", 0);
            new Thread(() =>
            {
                foreach (uint uid in targets)
                {
                    send(new JObject { ["fun"] = "wxsj_uid_start", ["uID"] = uid });
                    for (int pack_num = 0; pack_num <= pack_size && wxsj_running; pack_num += Math.Max(1, pack_size / 10))
                    {
                        send(new JObject { ["fun"] = "wxsj_status_updata", ["uID"] = uid, ["pack_size"] = pack_size, ["pack_num"] = pack_num });
                        Thread.Sleep(100);
                    }
                    if (!wxsj_running)
                        return;
                    send(new JObject { ["fun"] = "wxsj_uid_stop", ["uID"] = uid });
                }
            }) { IsBackground = true }.Start();
        }
    }
}
