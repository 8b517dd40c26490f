/*
 * Holds one notification taken from a device reply: its type character, level, text, the checksum
 * mode in use, and UTC sent and received times that default to the time it was created.
 */
using System;

namespace CommsLibrary
{
  public class NotificationDetails
  {
    public enum Level
    {
      /// <summary>
      /// ReadReply casts level numbers from trace lines into this enum, so OFF is 0 and TRACE is 6.
      /// </summary>
      OFF, FATAL, ERROR, WARN, INFO, DEBUG, TRACE
    } ;
    public char type;
    public Level level;
    public string text;
    public DateTime sent = DateTime.UtcNow;
    public DateTime received = DateTime.UtcNow;
    public CheckSum checkSum;

    public NotificationDetails(char type, string text, CheckSum checkSum)
    {
      this.type = type;
      this.text = text;
      this.checkSum = checkSum;
    }
  }
}
