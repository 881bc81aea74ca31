using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DTQ_USB_HID_CLI.RP552A;
using DTQ_USB_HID_CLI.RP554;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DTQ_USB_HID_CLI.Tests
{
    /// <summary>
    /// The main window connected to a receiver played by the test, as Form_RP552A_Load leaves it,
    /// without starting the service.
    /// </summary>
    public class FormTest : IDisposable
    {
        internal readonly Receiver receiver = new Receiver();
        internal readonly Form_RP552A form;

        public FormTest()
        {
            Class_rp552a_para.ht44_msg_list.Clear();
            Class_rp552a_para.devs_info = new RP552A.devs_info_t();
            Class_rp552a_para.read_card_uid_list.Clear();
            Class_rp552a_para.wxsj_dtqlist.Clear();
            Class_rp552a_language.change_to_cn();
            default_setting_para.ip_port = receiver.Port;
            form = new Form_RP552A();
            ClassLogger.LoggPath = Path.Combine(Path.GetTempPath(), "dtq_test_log");
            form.Mylog.LogPath = ClassLogger.LoggPath;
            form.Mylog.LogName = "log_test.txt";
            form.change_language();
            Class_socket_msg.Connect();
            Assert.True(receiver.Accept());
        }

        internal object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(Form_RP552A).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        internal void Click(string name)
        {
            Call(name + "_Click", form, EventArgs.Empty);
        }

        internal T Control<T>(string name)
        {
            return (T)typeof(Form_RP552A).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Sends the lines as the receiver, waits until they are queued, and runs the timers that
        /// dispatch them and redraw the window.
        /// </summary>
        internal void Receive(params string[] lines)
        {
            foreach (string line in lines)
                receiver.Send(line);
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 3000)
            {
                lock (Class_socket_msg.lockreceive_dev_msg)
                {
                    if (Class_socket_msg.receive_dev_msg.Count >= lines.Length)
                        break;
                }
                System.Threading.Thread.Sleep(10);
            }
            Ticks();
        }

        internal void Ticks()
        {
            Call("timer_data_receive_Tick", form, EventArgs.Empty);
            Call("timer_update_ui_Tick", form, EventArgs.Empty);
            Call("timer_updata_devmsg_Tick", form, EventArgs.Empty);
            Call("timer_wxsj_update_ui_Tick", form, EventArgs.Empty);
        }

        internal const string wl_list = "{\"fun\":\"get_wl_list\",\"dev\":\"RP552A\",\"dev_sn\":\"1\",\"version\":\"V1.2\",\"sdk_ver\":\"V3.0\",\"hardware\":\"HW1\",\"rf_ch\":5,\"tx_ch\":81,\"rx_ch\":82,\"tx_power\":3,\"ports\":[{\"list\":[{\"uID\":1001,\"pos\":0},{\"uID\":1002,\"pos\":1}]}]}";

        public void Dispose()
        {
            Class_socket.newclient?.Close();
            Class_socket.Connected = false;
            lock (Class_socket_msg.lockreceive_dev_msg)
                Class_socket_msg.receive_dev_msg.Clear();
            receiver.Dispose();
            form.Dispose();
        }
    }
}
