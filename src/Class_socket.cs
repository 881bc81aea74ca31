/*
 * TCP client for a local service. Connect opens a socket to serverIP on the port held in
 * RP554.default_setting_para and, on success, sets Connected and starts ReceiveMsg on its own
 * thread. ReceiveMsg splits incoming text into newline-ended lines and queues them on
 * Class_socket_msg.receive_dev_msg under that class's lock. SendMsg copies outgoing commands into
 * the RP554 and RP552A log queues when logging is enabled, then sends them as UTF-8. Disconnect
 * aborts the receive thread and closes the socket.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace DTQ_USB_HID_CLI
{
    class Class_socket
    {
        /// <summary>
        /// Passed to IPAddress.Parse after trimming, so it must be a literal IPv4 address; a
        /// FormatException from Parse is not caught in Connect.
        /// </summary>
        static public string serverIP = "127.0.0.1";
        static public string serverPort = "8010";

        public delegate void MyInvoke(string str);
        public delegate void get_dev_info_delegate();
        /// <summary>
        /// ReceiveMsg checks this only at the top of each loop, so it takes effect after the
        /// current Receive returns.
        /// </summary>
        static public bool Stop_Thread = false;
        static public void Connect()
        {
            // Each call makes a new socket and replaces the previous one, which Disconnect or a
            // failed attempt has already closed.
            newclient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            IPAddress ip = IPAddress.Parse(serverIP.Trim());
            // The port comes from the RP554 settings.
            int port = RP554.default_setting_para.ip_port;
            IPEndPoint point = new IPEndPoint(ip, port);
            try
            {
                newclient.Connect(point);
                Connected = true;
            }
            catch (SocketException)
            {
                // On failure the socket is closed, Connected keeps its previous value and no
                // receive thread starts.
                newclient.Close();
                return;
            }

            myThread = new Thread(ReceiveMsg);
            myThread.Start();

        }
        static public bool Connected = false;
        static public void Disconnect()
        {
            // myThread is only assigned by a successful Connect, so Disconnect expects one to have
            // happened first; the thread is aborted before the socket it reads from is closed.
            myThread.Abort();

            newclient.Disconnect(false);
            newclient.Close();

            Connected = false;
        }
        static public System.Net.Sockets.Socket newclient;
        static public System.Threading.Thread myThread;

        static public void SendMsg(string cmd)
        {
            // Commands containing "dtq_dfu" in quotes are kept out of both log queues.
            if (!cmd.Contains("\"dtq_dfu\""))
            {
                if (DTQ_USB_HID_CLI.RP554.Class_rp554_para.updata_log)
                {
                    lock (DTQ_USB_HID_CLI.RP554.Class_rp554_para.locklog_msg)
                    {
                        // Log entries get a millisecond timestamp, two spaces and "send : " before
                        // the command.
                        DTQ_USB_HID_CLI.RP554.Class_rp554_para.log_msg.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + "send : " + cmd);
                    }
                }
            }

            if (!cmd.Contains("\"dtq_dfu\""))
            {
                if (DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.updata_log)
                {
                    lock (DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.locklog_msg)
                    {
                        DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.log_msg.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + "send : " + cmd);
                    }
                }
            }

            byte[] buf = System.Text.Encoding.UTF8.GetBytes(cmd);
            try
            {
                // Send errors are swallowed by the empty catch, so the caller gets no sign that a
                // send failed.
                newclient.Send(buf);
            }
            catch { }
        }

        /// <summary>
        /// Runs on its own thread until Stop_Thread is set, the peer closes (Receive returns 0), or
        /// any exception occurs. Each complete line, including its trailing "\n", is queued to
        /// receive_dev_msg, and an empty message when the loop ends.
        /// </summary>
        static public void ReceiveMsg()
        {
            string leftmsg = "";
            while (Stop_Thread == false)
            {
                try
                {
                    byte[] buf = new byte[10000];
                    int i = newclient.Receive(buf);
                    if (i == 0)
                        break;
                    // leftmsg keeps a partial line across reads: "ab\ncd" then "e\n" queues
                    // "ab\n", holds "cd", then queues "cde\n".
                    leftmsg = leftmsg + System.Text.Encoding.Default.GetString(buf, 0, i);
                    while (leftmsg.Contains("\n"))
                    {
                        int index = leftmsg.IndexOf("\n");
                        string str = leftmsg.Substring(0, index + 1);

                        lock (Class_socket_msg.lockreceive_dev_msg)
                        {
                            Class_socket_msg.receive_dev_msg.Enqueue(str);
                        }
                        leftmsg = leftmsg.Substring(index + 1);
                    }
                }
                catch (Exception)
                {
                    break;
                }

            }
            // An empty message tells timer_data_receive_Tick that the link was lost.
            lock (Class_socket_msg.lockreceive_dev_msg)
            {
                Class_socket_msg.receive_dev_msg.Enqueue("");
            }
        }


    }
}
