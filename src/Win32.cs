/*
 * Holds the constants, layouts and import a window uses to ask Windows for USB device arrival and
 * removal messages. RegisterDeviceNotification takes a pointer to a filter laid out as
 * DEV_BROADCAST_DEVICEINTERFACE carrying GUID_DEVINTERFACE_USB. Each WM_DEVICECHANGE message that
 * follows points to a block whose DEV_BROADCAST_HDR part gives its device type.
 */
using System;
using System.Runtime.InteropServices;

namespace MedProdToolCassette
{
  /// <summary>
  /// Windows device-change notification constants, structures and imports (user32).
  /// </summary>
  public class Win32
  {
    public const int WM_DEVICECHANGE = 0x0219;
    public const int DBT_DEVTYP_DEVICEINTERFACE = 5;
    public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
    public static readonly Guid GUID_DEVINTERFACE_USB = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

    [StructLayout(LayoutKind.Sequential)]
    public class DEV_BROADCAST_HDR
    {
      public int dbch_size;
      public int dbch_devicetype;
      public int dbch_reserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
      public int dbcc_size;
      public int dbcc_devicetype;
      public int dbcc_reserved;
      public Guid dbcc_classguid;
      /// <summary>
      /// This field holds only the first character of the device name;
      /// DEV_BROADCAST_DEVICEINTERFACE_1 reserves 255 UTF-16 characters so the full path can be
      /// marshalled out.
      /// </summary>
      public short dbcc_name;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class DEV_BROADCAST_DEVICEINTERFACE_1
    {
      public int dbcc_size;
      public int dbcc_devicetype;
      public int dbcc_reserved;
      public Guid dbcc_classguid;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
      public char[] dbcc_name;
    }

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);
  }
}
