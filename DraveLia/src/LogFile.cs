using System;
using System.Globalization;
using System.IO;

namespace DraveLia
{
    /// <summary>
    /// A plain text log. Each message is appended to the file as one line that starts with the
    /// time and the kind of message.
    /// </summary>
    public class LogFile
    {
        /// <summary>
        /// The kind of a message; it is written after the time.
        /// </summary>
        public enum LogMessageType { Information, Warning, Error };

        private string fileName;
        private object fileLock = new object();

        /// <summary>
        /// The file is created by the first message if it does not exist.
        /// </summary>
        /// <param name="fileName">The full path of the log file</param>
        public LogFile(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Appends one line, e.g. "2024-05-01 13:45:07.123 Information: Upgrade complete".
        /// May be called from any thread.
        /// </summary>
        public void LogMessage(string text, LogMessageType type)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " +
                type + ": " + text + Environment.NewLine;
            lock (fileLock)
            {
                File.AppendAllText(fileName, line);
            }
        }
    }
}
