/*
 * Pick the transport for talking to the device service and hold the queues shared between threads.
 * Connect, Disconnect and SendMsg forward to Class_socket when ISsocket is true and to
 * Class_websocket otherwise. Both transports put received lines on receive_dev_msg, which readers
 * must access under lockreceive_dev_msg. Two helpers start the service executable and end its
 * processes by name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace DTQ_USB_HID_CLI
{
    class Class_socket_msg
    {
        /// <summary>
        /// index equals pro.Length only when the loop finds no DTQ_USB_HID_SVC process, so the
        /// service starts only if it is not already running.
        /// </summary>
        public static void start_sdk_process()
        {
            Process[] pro = Process.GetProcesses();
            int index = 0;
            for (index = 0; index < pro.Length; index++)
            {
                if (pro[index].ProcessName == "DTQ_USB_HID_SVC")
                    break;
            }
            if (index == pro.Length)
            {
                string fileName = Application.StartupPath + @"\DTQ_USB_HID_SVC.exe";
                ProcessStartInfo processStartInfo = new ProcessStartInfo(fileName);
                // The working directory is the executable's own folder, which is also the
                // application's startup folder.
                processStartInfo.WorkingDirectory = Path.GetDirectoryName(fileName);
                Process.Start(processStartInfo);
            }

        }


        /// <summary>
        /// Process names are compared case-sensitively, which is why the socket service is matched
        /// in both casings.
        /// </summary>
        static public void kill_sdk_Process()
        {
            Process[] processes = Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            {
                if (processes[i].ProcessName == "dtq_socket_svc")
                {
                    processes[i].Kill();
                }
                if (processes[i].ProcessName == "DTQ_USB_HID_SVC")
                {
                    processes[i].Kill();
                }

                if (processes[i].ProcessName == "DTQ_SOCKET_SVC")
                {
                    processes[i].Kill();
                }

            }

        }
        static public void Connect()
        {
            if (ISsocket==true)
            {
                Class_socket.Connect();
            }
            else
            {
                Class_websocket.connect();
            }
        }
        static public void Disconnect()
        {
            if (ISsocket == true)
            {
                Class_socket.Disconnect();
            }
            else
            {
                Class_websocket.disconnect();
            }
        }

        static public void SendMsg(string cmd)
        {
            if (ISsocket == true)
            {
                Class_socket.SendMsg(cmd);
            }
            else
            {
                Class_websocket.SendMsg(cmd);
            }
        }
        static public bool Connected = false;

        /// <summary>
        /// Read on every call, so it must not change between Connect and Disconnect, or Disconnect
        /// would act on the other transport.
        /// </summary>
        static public bool ISsocket = true;


        /// <summary>
        /// Written by the receive thread and the websocket handler and read elsewhere, so every
        /// access takes lockreceive_dev_msg.
        /// </summary>
        static public Queue<string> receive_dev_msg = new Queue<string>();
        static public object lockreceive_dev_msg = 0;
        static public Queue<string> log_msg = new Queue<string>();
        static public object locklog_msg = 0;
    }
}
