/*
 * Writes text lines to a single file named path, backslash, name. The file is appended to when it
 * exists and created otherwise, with AutoFlush so each line reaches the file as it is written.
 * isOpen tells whether writes will be attempted. An exception while opening or writing drops the
 * writer and clears the flag, after which appends do nothing until Open runs again. The usual
 * order is Open, any number of appends, then Close, which can add an end marker line.
 */
using System;
using System.IO.Ports;
using System.IO;

namespace DrasaNex
{
    public class Logger : IDisposable
    {
        /// <summary>
        /// Null before Open and after any open or write failure.
        /// </summary>
        StreamWriter log;
        private bool isLogOpen = false;
        public bool isOpen { get { return isLogOpen; } }

        private string fileroot = "";
        public string logPath { get { return fileroot; } }
        /// <summary>
        /// Create the log
        /// </summary>
        /// <param name="name">name should contain the extension</param>
        /// <param name="path"></param>
        public Logger(string name, string path)
        {
            // Joined with a single backslash, so "C:\logs" and "run.txt" give "C:\logs\run.txt".
            // The path should carry no trailing separator.
            fileroot = path + "\\" + name;
        }

        public void Open()
        {
            try
            {
                // The second StreamWriter argument is append: false creates a new file, true adds
                // to an existing one. The flag is set before the writer is built, and the catch
                // resets it if construction throws.
                if (!File.Exists(fileroot))
                {
                    isLogOpen = true;
                    log = new StreamWriter(fileroot, false);
                    log.AutoFlush = true;
                }
                else
                {
                    isLogOpen = true;
                    log = new StreamWriter(fileroot, true);
                    log.AutoFlush = true;
                }
                // The marker carries its own time, so it is written without the timestamp prefix.
                AppendToLog("=~=~=~=~=~=~=~=~=~=~=~= FenleTec Toolkit Log Started: " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " =~=~=~=~=~=~=~=~=~=~=~=", false);
            }
            catch (Exception)
            {
                log = null;
                isLogOpen = false;
            }
        }
        public void Open(bool startMarker)
        {
            try
            {
                if (!File.Exists(fileroot))
                {
                    isLogOpen = true;
                    log = new StreamWriter(fileroot, false);
                    log.AutoFlush = true;
                }
                else
                {
                    isLogOpen = true;
                    log = new StreamWriter(fileroot, true);
                    log.AutoFlush = true;
                }
                if(startMarker)
                    AppendToLog("=~=~=~=~=~=~=~=~=~=~=~= FenleTec Toolkit Log Started: " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " =~=~=~=~=~=~=~=~=~=~=~=", false);
            }
            catch (Exception)
            {
                log = null;
                isLogOpen = false;
            }
        }
        public void AppendToLog(string logmsg, bool timestamp)
        {
            // Trailing CR and LF are trimmed. The "\n" added below plus WriteLine's own line
            // ending then leave a blank line after every entry; for example "OK\r\n" is written as
            // "OK", "\n" and a newline.
            logmsg = logmsg.TrimEnd(new Char[] { '\r', '\n' });

            if (timestamp)
                logmsg = DateTime.Now.ToString("[MM/dd/yyyy HH:mm:ss.fff] ") + logmsg;
            if (isLogOpen)
            {
                try
                {
                    log.WriteLine(logmsg + "\n");
                }
                catch (Exception)
                {
                    // Dispose has its own try so that a second failure cannot escape. Later
                    // appends are skipped because the flag is cleared.
                    try { log.Dispose(); } catch (Exception) { }
                    log = null;
                    isLogOpen = false;
                }
            }
        }
        public void AppendToCSVLog(string logmsg, bool timestamp)
        {
            logmsg = logmsg.TrimEnd(new Char[] { '\r', '\n' });

            if (timestamp)
                logmsg = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss.fff,") + logmsg;
            if (isLogOpen)
            {
                try
                {
                    log.WriteLine(logmsg);
                }
                catch (Exception)
                {
                    try { log.Dispose(); } catch (Exception) { }
                    log = null;
                    isLogOpen = false;
                }
            }
        }
        public void Close()
        {
            if (isLogOpen)
            {
                // The end marker goes through AppendToLog, which may fail and null the writer; the
                // null check below covers that case.
                AppendToLog("=~=~=~=~=~=~=~=~=~=~=~= FenleTec Toolkit Log Ended:    " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " =~=~=~=~=~=~=~=~=~=~=~=", false);
                if (log != null)
                {
                    log.Close();
                    log.Dispose();
                }
                isLogOpen = false;
            }
        }
        public void Close(bool endMarker)
        {
            if (isLogOpen)
            {
                if (endMarker)
                    AppendToLog("=~=~=~=~=~=~=~=~=~=~=~= FenleTec Toolkit Log Ended:    " + DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " =~=~=~=~=~=~=~=~=~=~=~=", false);
                if (log != null)
                {
                    log.Close();
                    log.Dispose();
                }
                isLogOpen = false;
            }
        }

        /// <summary>
        /// Closes the writer if there is one, without writing an end marker.
        /// </summary>
        public void Dispose()
        {
            if (log != null)
            {
                log.Close();
                log.Dispose();
            }
        }
    }
}
