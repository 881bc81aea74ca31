/*
 * WebSocket transport for the device service, used when Class_socket_msg.ISsocket is false.
 * connect creates a new WebSocket4Net client for serverIP, wires its handlers and opens it.
 * Incoming messages are split on newlines and queued on Class_socket_msg.receive_dev_msg, and
 * SendMsg logs outgoing commands the same way the TCP client does before sending.
 */
using System;
using System.Linq;
using WebSocket4Net;

namespace DTQ_USB_HID_CLI
{
    class Class_websocket
    {
        static public WebSocket4Net.WebSocket websocket;
        static public string serverIP = "ws://127.0.0.1:8011/";
        static public void connect()
        {
            websocket = new WebSocket4Net.WebSocket(serverIP);
            websocket.Opened += new EventHandler(websocket_Opened);
            websocket.Closed += new EventHandler(websocket_Closed);
            websocket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(websocket_MessageReceived);

            websocket.Open();
        }
        static public void disconnect()
        {
            // websocket is only created by connect, so that call must come first.
            websocket.Close();
        }
        static public void SendMsg(string msg)
        {
            // Commands containing "dtq_dfu" in quotes are kept out of both the RP554 and the
            // RP552A log queues.
            if (!msg.Contains("\"dtq_dfu\""))
            {
                if (DTQ_USB_HID_CLI.RP554.Class_rp554_para.updata_log)
                {
                    lock (DTQ_USB_HID_CLI.RP554.Class_rp554_para.locklog_msg)
                    {
                        DTQ_USB_HID_CLI.RP554.Class_rp554_para.log_msg.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + "send : " + msg);
                    }
                }

                if (DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.updata_log)
                {
                    lock (DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.locklog_msg)
                    {
                        DTQ_USB_HID_CLI.RP552A.Class_rp552a_para.log_msg.Enqueue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff  ") + "send : " + msg);
                    }
                }
            }

            // Before connect has been called there is no client, and the message is silently not
            // sent.
            if (websocket != null) {
                websocket.Send(msg);
            }
        }

        /// <summary>
        /// Unlike the TCP reader there is no carry-over: "a\nb" queues "a\n" and the trailing "b"
        /// is not kept for the next message.
        /// </summary>
        static void websocket_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            string leftmsg = e.Message;
            while (leftmsg.Contains("\n"))
            {
                int index = leftmsg.IndexOf("\n");
                string str = leftmsg.Substring(0, index + 1);

                // Lock needed because the same queue is read elsewhere and filled by the TCP
                // receive thread.
                lock (Class_socket_msg.lockreceive_dev_msg)
                {
                    Class_socket_msg.receive_dev_msg.Enqueue(str);
                }
                leftmsg = leftmsg.Substring(index + 1);
            }

        }

        private static void ShowMessage(object sender, EventArgs e)
        {
        }

        private static void websocket_Closed(object sender, EventArgs e)
        {
        }

        private static void websocket_Opened(object sender, EventArgs e)
        {
        }


    }
}
