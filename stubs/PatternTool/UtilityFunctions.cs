// Stand-in for the printer maker's PatternTool library (UtilityFunctions), which can't be had.
using System;
using System.Runtime.InteropServices;

namespace PatternTool
{
  public static class UtilityFunctions
  {
    /// <summary>
    /// Maps a byte record onto a sequential struct.
    /// </summary>
    public static T BytesToStruct<T>(byte[] bytes) where T : struct
    {
      GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
      try
      {
        return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
      }
      finally
      {
        handle.Free();
      }
    }

    public static uint SwapUInt32(uint value)
    {
      return (value >> 24) | ((value >> 8) & 0x0000ff00) | ((value << 8) & 0x00ff0000) | (value << 24);
    }

    public static int SwapInt32(int value)
    {
      return (int)SwapUInt32((uint)value);
    }
  }
}
