using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DTQ_USB_HID_CLI.Tests
{
    /// <summary>
    /// Plays the receiver service: a listener on 127.0.0.1 at a free port, one client.
    /// </summary>
    class Receiver : IDisposable
    {
        public readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();
        TcpClient client;
        StreamWriter writer;

        public Receiver()
        {
            listener.Start();
        }

        /// <summary>
        /// Waits for the program to connect; false when it has not within the time.
        /// </summary>
        public bool Accept(int milliseconds = 5000)
        {
            var accept = listener.AcceptTcpClientAsync();
            if (!accept.Wait(milliseconds))
                return false;
            client = accept.Result;
            writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        Lines.Add(line);
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return true;
        }

        /// <summary>
        /// The next line the program sent, or null after two seconds.
        /// </summary>
        public string Next()
        {
            string line;
            return Lines.TryTake(out line, 2000) ? line : null;
        }

        public void Send(string line, string end = "\n")
        {
            writer.Write(line + end);
        }

        /// <summary>
        /// Ends the connection, as a service that stops.
        /// </summary>
        public void Close()
        {
            client.Close();
        }

        public void Dispose()
        {
            client?.Close();
            listener.Stop();
        }
    }
}
