using System;
using System.IO;

namespace Rentadex.Bellelor.LogManagement
{
    /// <summary>
    /// A text log file: while on, each message is appended as a time-stamped line to
    /// strLogDirectory\strLogFileName (the folder is created when the log is turned on).
    /// </summary>
    public class Log
    {
        private readonly string mPath;

        public Log(int iSeverityLevel, string strLogDirectory, string strLogFileName)
        {
            mPath = Path.Combine(strLogDirectory, strLogFileName);
        }

        public bool SevereOnly { get; set; }

        public bool IsOn { get; private set; }

        public void TurnOn()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(mPath)));
            IsOn = true;
        }

        public void TurnOff()
        {
            IsOn = false;
        }

        public void LogMessage(string strMessage)
        {
            if (!IsOn)
                return;

            lock (mPath)
            {
                File.AppendAllText(mPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {strMessage}{Environment.NewLine}");
            }
        }
    }

    /// <summary>
    /// The process-wide logs.
    /// </summary>
    public static class LogManager
    {
        public static Log CollectMessagesLog { get; set; }
    }
}
