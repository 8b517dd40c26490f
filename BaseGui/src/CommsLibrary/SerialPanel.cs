using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace CommsLibrary
{
	/// <summary>
	/// Contract shared by serial-port and socket links; PortName applies to the serial link and
	/// IPAddress to the socket. Not exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public interface ISerial
	{
		string promptText { get; }
		bool connected { get; }
		bool IsOpen { get; }
		string PortName { get; set; }
		string IPAddress { get; set; }
		int BaudRate { get; set; }
		DateTime lastReply { get; set; }
		DateTime lastQuery { get; set; }
		// Get the current read timeout. 
		int ReadTimeout { get; set; }
		int MutexTimeout { get; set; }
		// send a command and check 
		bool SendCommand(String command);
		// send a command and get back the reply in a single transaction
		bool Transaction(String command, out String reply);
		/// <summary>
		/// Overload that also takes a stream alongside the command.
		/// </summary>
		bool Transaction(String command, Stream stream, out String reply);
		// send a query and get back a string parameter.
		bool GetParam(String query, out String param);
		// send a query and get an integer 
		bool GetParam(String query, out Int32 param);
		// send a query and get an float
		bool GetParam(String query, out Single param);
		// send a cmd and get and confirm with reply
		bool SetParam(String cmd, Single param, string format);
		bool SetParam(String cmd, Single param, string format, out String reply);
		// access to underlying serial port or socket...
		void Open();
		void Close();
		void WriteLine(String text);
		String ReadLine();
		Int32 ReadByte();
		void WriteByte(Char ch);
		Int32 Read(Byte[] buffer, Int32 offset, Int32 size);
		/// <summary>
		/// Callers take exclusive access with GetMutex before a multi-step exchange and must call
		/// ReleaseMutex afterwards; MutexTimeout bounds the wait.
		/// </summary>
		bool GetMutex();
		void ReleaseMutex();

	}

	/// <summary>
	/// Delivers a batch of notifications in one call as a list.
	/// </summary>
	public delegate void NotificationDelegate (List<NotificationDetails> notificationDetails);
}
