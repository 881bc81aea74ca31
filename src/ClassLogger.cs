/*
 * Appends log lines to the file LogPath\LogName, creating the directory first if needed. log
 * prefixes each line with a timestamp and the instance's LogMark, while logtext writes the given
 * text unchanged. Both methods take a single message or, when message is null, an array of lines,
 * and hold one static lock while they open, write and close the file. LogPath and LogName are
 * empty by default and must be set on the instance before either method is called.
 */
using System;
using System.Globalization;
using System.IO;

namespace DTQ_USB_HID_CLI
{
    public  class ClassLogger
    {
        /// <summary>
        /// Static, so every ClassLogger instance shares this one lock and writes from several
        /// loggers or threads never run at the same time.
        /// </summary>
        private static object lockdata = 0;
        public const string Log_HEADER = "";
        public const string Log_ToolError = "<Error>";
        public const string Log_UserOperation = "<UsrOp>";
        public const string Log_Debug = "<Debug>";
        public const string Log_Info = "<Info>";

        public static string LoggPath = string.Empty;
        public static DateTime startTime = System.DateTime.Now;

        public static string LoggMarkUser = "<user>";
        public static string LoggMarkError = "<Error>";

        #region
        /// <summary>
        /// A non-null message wins and message_all is then ignored; with both null the file is
        /// still opened (and created if missing) but nothing is written.
        /// </summary>
        public void log(string message, string[] message_all = null)
        {
            lock (lockdata)
            {
                if (!Directory.Exists(LogPath))
                {
                    Directory.CreateDirectory(LogPath);
                }

                // Taken once per call, so all lines of a message_all batch carry the same
                // timestamp, to the second.
                string strFullDateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                using (StreamWriter writer = File.AppendText(LogPath + "\\" + LogName))
                {
                    string strLog = string.Empty;

                    if (message != null)
                    {
                        message = string.Format(CultureInfo.InvariantCulture, "{0} {1}", LogMark, message);

                        // The first placeholder is empty, so with LogMark "<communite>" and
                        // message "ok" the line is a leading space, the timestamp, a space, then
                        // "<communite> ok".
                        strLog = string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", string.Empty, strFullDateTime, message);

                        writer.WriteLine(strLog + "");
                    }
                    else if (message_all != null)
                    {
                        for (int i = 0; i < message_all.Length; i++)
                        {
                            // The marked text is stored back into the caller's array, so
                            // message_all holds the prefixed strings after the call.
                            message_all[i] = string.Format(CultureInfo.InvariantCulture, "{0} {1}", LogMark, message_all[i]);

                            strLog = string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", string.Empty, strFullDateTime, message_all[i]);

                            writer.WriteLine(strLog + "");
                        }
                    }

                    writer.Flush();
                    writer.Close();
                }
            }
        }
        public string LogName = string.Empty;
        /// <summary>
        /// Directory part of the log file path; the file name is joined to it with a backslash.
        /// </summary>
        public string LogPath = string.Empty;
        /// <summary>
        /// Prefix that log puts before every message; logtext does not use it.
        /// </summary>
        public string LogMark = "<communite>";
        #endregion

        #region
        /// <summary>
        /// Uses the same lock, directory creation and null handling as log, but adds no timestamp
        /// or mark.
        /// </summary>
        public void logtext(string message, string[] message_all = null)
        {
            lock (lockdata)
            {
                if (!Directory.Exists(LogPath)) {
                    Directory.CreateDirectory(LogPath);
                }

                using (StreamWriter writer = File.AppendText(LogPath + "\\" + LogName))
                {
                    string strLog = string.Empty;

                    if (message != null)
                    {
                        writer.WriteLine(message + "");
                    }
                    else if (message_all != null)
                    {
                        for (int i = 0; i < message_all.Length; i++)
                        {
                            writer.WriteLine(message_all[i] + "");
                        }
                    }

                    writer.Flush();
                    writer.Close();
                }
            }
        }
        #endregion
    }


}
