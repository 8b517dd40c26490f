using System.Management;
using System.IO.Ports;

namespace CommsLibrary
{
  /// <summary>
  /// Values are hexadecimal USB vendor and product IDs. Any caller may reassign these static
  /// fields.
  /// </summary>
  public static class SolrovioUsb
  {
    public static int VID = 0xD4D; // Our Vendor ID (VID)
    public static int DataLoggerPID = 0x192; // Our Product ID (PID) for Data Logger USB Dev.
    public static int AviaNextPID = 0x193; // Our Product ID (PID) for AviaNext USB 
    public static string DataLoggerRNDIS = "169.254.21.151";
  }

}
