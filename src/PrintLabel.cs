using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace MedProdToolCassette
{
  /// <summary>
  /// Raw link to one printer. The printer is reached through the device file its name gives: a
  /// bare name is looked up in the "usb" folder beside the program, a full path is used as it is.
  /// Reading returns the device's status record from its start; everything sent is appended.
  /// </summary>
  public class PrintLabel
  {
    public string sPrinter;
    public string sFile;

    private static string DevicePath(string printer)
    {
      return Path.IsPathRooted(printer) ? printer : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usb", printer);
    }

    private static bool Send(string printer, byte[] bytes)
    {
      try
      {
        using (FileStream device = new FileStream(DevicePath(printer), FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
        {
          device.Seek(0, SeekOrigin.End);
          device.Write(bytes, 0, bytes.Length);
        }
        return true;
      }
      catch (Exception ex)
      {
        TracerST.Instance.LogError("PrintLabel: sending to " + printer + ": " + ex.Message);
        return false;
      }
    }

    public bool SendBytesToPrinter(string printer, IntPtr bytes, int count)
    {
      byte[] data = new byte[count];
      Marshal.Copy(bytes, data, 0, count);
      return Send(printer, data);
    }

    public bool ReadBytesFromPrinter(string printer, byte[] buffer, int count, ref int read, string maker)
    {
      try
      {
        using (FileStream device = new FileStream(DevicePath(printer), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
          read = device.Read(buffer, 0, count);
        }
        return true;
      }
      catch (Exception ex)
      {
        TracerST.Instance.LogError("PrintLabel: reading " + maker + " printer " + printer + ": " + ex.Message);
        read = 0;
        return false;
      }
    }

    /// <summary>
    /// Sends sFile's bytes as they are.
    /// </summary>
    public bool PrintRawFile()
    {
      try
      {
        return Send(sPrinter, File.ReadAllBytes(sFile));
      }
      catch (Exception ex)
      {
        TracerST.Instance.LogError("PrintLabel: raw file " + sFile + ": " + ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Prints sFile, which must load as an image, on a label of the given size in millimetres
    /// (8 dots a millimetre), sent as one job.
    /// </summary>
    public bool PrintImageFile(int labelWidth, int labelHeight)
    {
      try
      {
        using (FileStream file = File.OpenRead(sFile))
        using (Image image = Image.FromStream(file))
        using (Bitmap label = new Bitmap(image, labelWidth * 8, labelHeight * 8))
        using (MemoryStream job = new MemoryStream())
        {
          label.Save(job, ImageFormat.Png);
          return Send(sPrinter, job.ToArray());
        }
      }
      catch (Exception ex)
      {
        TracerST.Instance.LogError("PrintLabel: image file " + sFile + ": " + ex.Message);
        return false;
      }
    }
  }
}
