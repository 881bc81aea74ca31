using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DTQ_USB_HID_CLI.RP552A;
using Xunit;

namespace DTQ_USB_HID_CLI.Tests
{
    public class StartTests
    {
        static readonly string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        /// <summary>
        /// Processes started from this folder's DTQ_USB_HID_SVC.exe; under Mono they are named
        /// mono, so the command line tells them.
        /// </summary>
        static Process[] services()
        {
            return Process.GetProcesses().Where(p =>
            {
                try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(folder + "\\DTQ_USB_HID_SVC.exe"); }
                catch { return false; }
            }).ToArray();
        }

        /// <summary>
        /// Runs the program itself, as a user starts it, with the settings file pointing it at a
        /// receiver played by the test.
        /// </summary>
        [Fact]
        public void Start_reads_settings_starts_service_connects_asks_device_info_and_logs()
        {
            string setting_file = Path.Combine(folder, "default_setting.ini");
            string settings = File.ReadAllText(setting_file);
            using (var receiver = new Receiver())
            {
                File.WriteAllText(setting_file, "language=0\r\nip_port=" + receiver.Port + "\r\nradix_point=0\r\n");
                var start = new ProcessStartInfo("mono", "DTQ_USB_HID_CLI.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                var output = new StringBuilder();
                Process program = Process.Start(start);
                program.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                program.BeginOutputReadLine();
                try
                {
                    Assert.True(receiver.Accept(30000), "the program did not connect");
                    Assert.Equal("{\"fun\": \"get_dev_info\"}", receiver.Next());

                    // Polls for up to 10 s.
                    bool until(Func<bool> done)
                    {
                        for (int i = 0; i < 100; i++, Thread.Sleep(100))
                            if (done())
                                return true;
                        return false;
                    }
                    string log = null;
                    until(() => (log = Directory.Exists(Path.Combine(folder, "LOG")) ? Directory.GetFiles(Path.Combine(folder, "LOG"), "log_cli_*.txt").FirstOrDefault() : null) != null);
                    Assert.NotNull(log);
                    Assert.Contains("get_dev_info", File.ReadAllText(log));
                    // The service is started before the link but may print later than the log.
                    Assert.True(until(() => { lock (output) return output.ToString().Contains("DTQ_USB_HID_SVC stand-in"); }), "the service was not started");
                }
                finally
                {
                    program.Kill();
                    foreach (Process service in services())
                        service.Kill();
                    File.WriteAllText(setting_file, settings);
                }
            }
        }
    }
}
