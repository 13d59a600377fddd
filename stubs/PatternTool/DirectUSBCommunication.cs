// Stand-in for the printer maker's PatternTool library (DirectUSBCommunication), which can't be
// had. A connected USB device is a file in the folder "usb" beside the program, named like a
// Windows device path: usb#vid_<vendor>&pid_<product>#<serial>.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32.SafeHandles;

namespace PatternTool
{
  public static class DirectUSBCommunication
  {
    private static string DeviceFolder
    {
      get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usb"); }
    }

    /// <summary>
    /// Lists the device paths whose name holds vid_[vendorId].
    /// </summary>
    public static List<string> getConnectedDevices(string vendorId)
    {
      List<string> devices = new List<string>();
      if (!Directory.Exists(DeviceFolder))
        return devices;
      foreach (string path in Directory.GetFiles(DeviceFolder))
      {
        if (Path.GetFileName(path).ToLowerInvariant().Contains("vid_" + vendorId.ToLowerInvariant()))
          devices.Add(path);
      }
      devices.Sort(StringComparer.Ordinal);
      return devices;
    }

    /// <summary>
    /// The serial is the part after the second '#' of the device name.
    /// </summary>
    public static string parseDeviceSerial(string devicePath)
    {
      string[] parts = Path.GetFileName(devicePath).Split('#');
      return parts.Length > 2 ? parts[2] : "";
    }

    /// <summary>
    /// The product id is the four characters after "pid_".
    /// </summary>
    public static string parsePid(string devicePath)
    {
      string name = Path.GetFileName(devicePath).ToLowerInvariant();
      int at = name.IndexOf("pid_", StringComparison.Ordinal);
      return at >= 0 && name.Length >= at + 8 ? name.Substring(at + 4, 4) : "";
    }

    /// <summary>
    /// Opens the device for reading and writing. The handle owns the open file.
    /// </summary>
    public static SafeFileHandle createDeviceHandle(string devicePath)
    {
      FileStream stream = new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
      GC.SuppressFinalize(stream);
      // The stream's own handle need not own the file (under Mono it does not), so the handle
      // handed back takes the file over and closes it when disposed.
      SafeFileHandle streamHandle = stream.SafeFileHandle;
      GC.SuppressFinalize(streamHandle);
      return new SafeFileHandle(streamHandle.DangerousGetHandle(), true);
    }
  }
}
