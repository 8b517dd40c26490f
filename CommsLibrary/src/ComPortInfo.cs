/*
 * Lists the serial ports on the local machine and pairs each port name with a readable
 * description. Names come from SerialPort.GetPortNames and start as "Name Unknown". A WMI query
 * over Plug and Play devices that report no configuration error then supplies descriptions taken
 * from captions containing "(COMn)". Any failure in the WMI part keeps the defaults, and empty
 * descriptions are finally shown as "Modem".
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.IO.Ports;


namespace CommsLibrary
{
  public class ComPortInfo
  {
    public string Name { get; set; }
    public string Description { get; set; }

    private class ProcessConnection
    {
      public static ConnectionOptions ProcessConnectionOptions()
      {
        ConnectionOptions options = new ConnectionOptions();
        options.Impersonation = ImpersonationLevel.Impersonate;
        options.Authentication = AuthenticationLevel.Default;
        options.EnablePrivileges = true;
        return options;
      }

      public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
      {
        ManagementScope connectScope = new ManagementScope();
        // This gives a path such as \\MACHINE\root\CIMV2. A failed Connect returns null, and
        // GetComPortsInfo then skips the query.
        connectScope.Path = new ManagementPath(@"\\" + machineName + path);
        connectScope.Options = options;
        try
        {
          connectScope.Connect();
        }
        catch (ManagementException)
        {
          connectScope = null;
        }
        return connectScope;
      }
    }

    public static List<ComPortInfo> GetComPortsInfo()
    {
      List<ComPortInfo> comPorts = new List<ComPortInfo>();

      ConnectionOptions options = ProcessConnection.ProcessConnectionOptions();
      ManagementScope connectionScope = ProcessConnection.ConnectionScope(Environment.MachineName, options, @"\root\CIMV2");

      ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");
      ManagementObjectSearcher comPortSearcher = new ManagementObjectSearcher(connectionScope, objectQuery);

      // Only names returned here appear in the result; WMI devices whose port is not in this list
      // are ignored.
      foreach (string portName in SerialPort.GetPortNames())
      {
        ComPortInfo newPort = new ComPortInfo();
        newPort.Name = portName;
        newPort.Description = "Name Unknown";
        comPorts.Add(newPort);
      }
      

      try
      {
        if (connectionScope != null)
        {
          using (comPortSearcher)
          {
            string caption = null;
            foreach (ManagementObject obj in comPortSearcher.Get())
            {
              if (obj != null)
              {
                object captionObj = obj["Caption"];
                if (captionObj != null)
                {
                  caption = captionObj.ToString();
                  if (caption.Contains("(COM"))
                  {
                    // For the caption "USB Serial Port (COM3)", nameCom is "COM3". Removing its
                    // six characters with the parentheses leaves "USB Serial Port" after TrimEnd.
                    string nameCom = caption.Substring(caption.LastIndexOf("(COM")).Replace("(", string.Empty).Replace(")", string.Empty);
                    string nameDescr = caption.Remove(caption.LastIndexOf("(COM"), nameCom.Length + 2);
                    nameDescr = nameDescr.TrimEnd();
                    int index = 0;
                    while (index < comPorts.Count && comPorts[index].Name != nameCom) index++;
                    if (index < comPorts.Count)
                    {
                      comPorts[index].Description = nameDescr;
                    }
                  }
                }
              }
            }
          }
        }
      }
      catch { }
      finally
      {
        foreach (ComPortInfo comPort in comPorts)
        {
          // A caption made only of "(COMn)" leaves an empty description, which becomes "Modem".
          // This runs even when the query threw.
          if (comPort.Description == "") comPort.Description = "Modem";
        }
      }
      return comPorts;
    }
  }
}
