/*
 * Test scaffolding that drives the main window against a receiver run inside the test process.
 * LinkTest points the program's static settings at a temporary settings file and at the receiver's
 * port, opens the link, and requires the receiver to accept it. Sent reads the program's next line
 * as JSON. FormTest resets the shared static lists, builds the window with logging to a temporary
 * folder, and reaches private fields and handlers by reflection. Receive sends lines, polls the
 * program's shared receive queue under its lock for up to 3 s, and then runs the four timer
 * handlers. Parallel test runs are turned off because all this state is static.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DTQ_USB_HID_CLI.RP552A;
using DTQ_USB_HID_CLI.RP554;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DTQ_USB_HID_CLI.Tests
{
    /// <summary>
    /// The program's link to a receiver played by the test, opened by Class_socket_msg.Connect.
    /// </summary>
    public class LinkTest : IDisposable
    {
        internal readonly Receiver receiver = new Receiver();

        public LinkTest()
        {
            // Both statics are set before Connect, and the Accept that follows proves the program
            // dialled this receiver's port.
            default_setting_para.setting_file = Path.Combine(Path.GetTempPath(), "dtq_test_setting.ini");
            default_setting_para.ip_port = receiver.Port;
            Class_socket_msg.Connect();
            // If the program never connects, every test in the class fails here in its
            // constructor.
            Assert.True(receiver.Accept());
        }

        /// <summary>
        /// The next line the program sent, parsed.
        /// </summary>
        internal JObject Sent()
        {
            string line = receiver.Next();
            // A missing line fails here with a clear assertion rather than later as a JSON parse
            // error.
            Assert.NotNull(line);
            return JObject.Parse(line);
        }

        /// <summary>
        /// Virtual so FormTest can dispose its window after the link is torn down.
        /// </summary>
        public virtual void Dispose()
        {
            // The client, reader thread and flags are static and outlive the instance, so they are
            // closed and reset here or the next test's Connect would meet a half-open link; the
            // join waits at most 2 s.
            Class_socket.newclient?.Close();
            Class_socket.myThread?.Join(2000);
            Class_socket.Connected = false;
            Class_socket_msg.Connected = false;
            // Clears leftover replies under the same lock Receive polls, so a later Receive does
            // not count lines from an earlier test.
            lock (Class_socket_msg.lockreceive_dev_msg)
                Class_socket_msg.receive_dev_msg.Clear();
            receiver.Dispose();
        }
    }

    /// <summary>
    /// The main window as Form_RP552A_Load leaves it, connected to the receiver played by the
    /// test; the service is not started (StartTests runs the whole program).
    /// </summary>
    public class FormTest : LinkTest
    {
        internal readonly Form_RP552A form;

        public FormTest()
        {
            // These lists and flags are static and survive from earlier tests, so they are reset
            // before the new window reads them.
            Class_rp552a_para.ht44_msg_list.Clear();
            Class_rp552a_para.devs_info = new RP552A.devs_info_t();
            Class_rp552a_para.read_card_uid_list.Clear();
            Class_rp552a_para.wxsj_dtqlist.Clear();
            Class_rp552a_para.ishandbanding = false;
            // Chinese captions are selected so assertions on Chinese captions and status text
            // hold.
            Class_rp552a_language.change_to_cn();
            form = new Form_RP552A();
            ClassLogger.LoggPath = Path.Combine(Path.GetTempPath(), "dtq_test_log");
            // The log goes to log_test.txt in the temporary folder, which the logging and
            // auto-answer tests read back.
            form.Mylog.LogPath = ClassLogger.LoggPath;
            form.Mylog.LogName = "log_test.txt";
            form.change_language();
            Control<ComboBox>("com_homework_type").SelectedIndex = 0;
            Class_rp552a_para.initDT(ref Class_rp552a_para.wxsj_dtq_dt);
            // With column generation off, the grid shows only its designed columns such as
            // coluidx, filled from the wxsj DataTable.
            Control<DataGridView>("dgvDevTree").AutoGenerateColumns = false;
            Control<DataGridView>("dgvDevTree").DataSource = Class_rp552a_para.wxsj_dtq_dt;
            form.CreateControl();
        }

        internal object Call(string name, params object[] args)
        {
            // The name must match exactly one instance method; private event handlers are found as
            // well.
            MethodInfo method = typeof(Form_RP552A).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so assertion failures and exceptions surface as
                // the handler's own.
                throw e.InnerException;
            }
        }

        internal void Click(string name)
        {
            // Button handlers follow the name + "_Click" pattern and receive the form as sender.
            Call(name + "_Click", form, EventArgs.Empty);
        }

        internal T Control<T>(string name)
        {
            // Only non-public instance fields are searched, so the name must be the designer field
            // name.
            return (T)typeof(Form_RP552A).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The Text of a control or tool strip item.
        /// </summary>
        internal string Text(string name)
        {
            object item = Control<object>(name);
            // Reflection on "Text" covers tool strip items, which are not Controls.
            return (string)item.GetType().GetProperty("Text").GetValue(item);
        }

        internal void Type(string name, string text)
        {
            object item = Control<object>(name);
            item.GetType().GetProperty("Text").SetValue(item, text);
        }

        internal ListView List => Control<ListView>("listView1");

        internal string Cell(int row, int column)
        {
            return List.Items[row].SubItems[column].Text;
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
            // The wait ends when the queue holds at least as many messages as lines were sent,
            // with a minimum of one; with no lines it therefore waits for any message or the full
            // 3 s, and a timeout does not fail the test.
            while (watch.ElapsedMilliseconds < 3000)
            {
                lock (Class_socket_msg.lockreceive_dev_msg)
                {
                    if (Class_socket_msg.receive_dev_msg.Count >= Math.Max(1, lines.Length))
                        break;
                }
                System.Threading.Thread.Sleep(10);
            }
            // The timers run even after a timeout, so state that depends on ticks alone still
            // updates.
            Ticks();
        }

        internal void Ticks()
        {
            // The receive tick runs first so the UI ticks that follow see what it dispatched.
            Call("timer_data_receive_Tick", form, EventArgs.Empty);
            Call("timer_update_ui_Tick", form, EventArgs.Empty);
            Call("timer_updata_devmsg_Tick", form, EventArgs.Empty);
            Call("timer_wxsj_update_ui_Tick", form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs answer on the dialog of type T once the next ShowDialog has opened it.
        /// </summary>
        internal void OnDialog<T>(Action<T> answer) where T : Form
        {
            // A WinForms timer fires on the UI thread while ShowDialog pumps messages, so this
            // must be set up before the call that opens the dialog, because ShowDialog blocks the
            // test until the answer closes it. The timer stops at the first visible T it finds.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is T && open.Visible)
                    {
                        timer.Stop();
                        answer((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        internal static void Invoke(object target, string name)
        {
            // Searches only non-public instance methods and passes the target itself as sender,
            // for handlers of dialogs.
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { target, EventArgs.Empty });
        }

        /// <summary>
        /// A get_wl_list reply with two handsets, uID 1001 at pos 0 and 1002 at pos 1; its tx_ch
        /// 81, rx_ch 82 and tx_power 3 are what the status bar assertions expect.
        /// </summary>
        internal const string wl_list = "{\"fun\":\"get_wl_list\",\"dev\":\"RP552A\",\"dev_sn\":\"1\",\"version\":\"V1.2\",\"sdk_ver\":\"V3.0\",\"hardware\":\"HW1\",\"rf_ch\":5,\"tx_ch\":81,\"rx_ch\":82,\"tx_power\":3,\"ports\":[{\"list\":[{\"uID\":1001,\"pos\":0},{\"uID\":1002,\"pos\":1}]}]}";

        public override void Dispose()
        {
            // The link is closed before the window is disposed.
            base.Dispose();
            form.Dispose();
        }
    }
}
