/*
 * Declares the port contract that XmlPort fulfils over TCP. It covers opening and closing the
 * link, sending commands, running query-reply transactions, parsing replies as text or numbers,
 * and raw line or byte I/O. Callers using the raw methods directly should bracket them with
 * GetMutex and ReleaseMutex.
 */
using System;
using System.Runtime.InteropServices;

namespace CommsLibrary
{
    [ComVisible(false)]
    public interface ISerial
    {
        string promptText { get; }
        bool connected { get; }
        bool IsOpen { get; }
        string PortName { get; set; }
        string IPAddress { get; set; }
        int BaudRate { get; set; }
        System.DateTime lastReply { get; set; }
        System.DateTime lastQuery { get; set; }
        int ReadTimeout { get; set; }
        /// <summary>
        /// In XmlPort, this is the number of milliseconds GetMutex waits for the lock, 5000 by
        /// default.
        /// </summary>
        int MutexTimeout { get; set; }

        bool SendCommand(string command);
        /// <summary>
        /// In XmlPort, the reply is never null; it is empty when no matching answer was parsed.
        /// </summary>
        bool Transaction(string command, out string reply);
        bool Transaction(string command, System.IO.Stream stream, out string reply);
        bool GetParam(string query, out string param);
        bool GetParam(string query, out int param);
        bool GetParam(string query, out float param);
        bool SetParam(string cmd, float param, string format);
        bool SetParam(string cmd, float param, string format, out string reply);

        void Open();
        void Close();

        void WriteLine(string text);
        string ReadLine();

        int ReadByte();
        void WriteByte(char ch);
        int Read(byte[] buffer, int offset, int size);

        /// <summary>
        /// Call ReleaseMutex only after this returns true.
        /// </summary>
        bool GetMutex();
        void ReleaseMutex();
    }
}
