using System;
using System.IO;

namespace BgLink2APIInternal
{
    /// <summary>
    /// Appends trace lines to a log file, each with a time stamp and the name of the logger.
    /// </summary>
    public class Logger
    {
        private string logFile;
        private string name;

        public Logger(string logFile, string name)
        {
            this.logFile = logFile;
            this.name = name;
        }

        /// <summary>
        /// Appends one line to the log file. A lock keeps a cancel from another thread from
        /// writing at the same time as the polling loop.
        /// </summary>
        public void Trace(string message)
        {
            lock (this)
            {
                File.AppendAllText(this.logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + this.name + "] " + message + Environment.NewLine);
            }
        }
    }
}
