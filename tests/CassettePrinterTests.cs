/*
 * Tests the printer's two status reads, GetStatus(3, _printer) and Refresh(0, 0), against a status
 * record file, and checks the byte frames sent for commands and flash pages. Each test writes a
 * fresh record with Device.Plug, can edit its bytes through a lambda, then calls the printer and
 * asserts the decoded properties or the bytes returned by Device.Sent. xUnit builds a new class
 * instance for every test, so the constructor resets the shared CassettePrinter.Instance before
 * each one.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static MedProdToolCassette.Tests.Record;

namespace MedProdToolCassette.Tests
{
  /// <summary>
  /// The status record parse, the error bits and the command frames the jobs rest on.
  /// </summary>
  public class CassettePrinterTests
  {
    private readonly CassettePrinter _printer = CassettePrinter.Instance;

    public CassettePrinterTests()
    {
      TracerST.Instance.SetupTraceSource("MedProdToolCassette", Path.Combine(Device.Folder, "Data", "CassettePrinter", "CassettePrinter.log"));
      _printer.SetPrinter(Properties.Settings.Default.Printer);
      // Both overages are zeroed because one test raises them on the shared instance; left
      // nonzero, they would lower RibbonRemaining in the other tests.
      _printer.BlackRibbonOverage = 0;
      _printer.ColorRibbonOverage = 0;
    }

    /// <summary>
    /// True takes the GetStatus path, which also checks the record checksum; false takes Refresh,
    /// which does not.
    /// </summary>
    private bool Read(bool getStatus)
    {
      return getStatus ? _printer.GetStatus(3, _printer) : _printer.Refresh(0, 0);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void BothStatusPaths_RejectAShortRecordOrABadStartByte_AndAMissingDevice(bool getStatus)
    {
      Device.Plug();
      // Cutting the record to its first 200 bytes makes it too short for either path.
      File.WriteAllBytes(Device.File, File.ReadAllBytes(Device.File).Take(200).ToArray());
      Assert.False(Read(getStatus));

      Device.Plug(r => r[0] = 0x1c);
      Assert.False(Read(getStatus));

      File.Delete(Device.File);
      Assert.False(Read(getStatus));
      Assert.False(_printer.Refresh(0, 0));
      Assert.Contains("NOT CONNECTED", _printer.ToString());
    }

    [Fact]
    public void OnlyGetStatus_ChecksTheRecordChecksum()
    {
      Device.Plug();
      // Changing only the byte at index 207 makes GetStatus return false, while Refresh still
      // accepts the same record.
      File.WriteAllBytes(Device.File, File.ReadAllBytes(Device.File).Select((b, i) => i == 207 ? (byte)(b + 1) : b).ToArray());
      Assert.False(_printer.GetStatus(3, _printer));
      Assert.True(_printer.Refresh(0, 0));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void BothStatusPaths_DecodeStatusCoverAndSetupErrors(bool getStatus)
    {
      // The ErrorFlag word 0x0011 sets bits 0 and 4: ErrorBytes returns it as 17, and SystemError
      // lists HeadLifterError and PaperOut in bit order.
      Device.Plug(r => { r[SystemStatus] = 0x42; r[CoverStatus] = 0x4F; r[SetupError] = 0x03; Device.Word(r, ErrorFlag, 0x0011); });
      Assert.True(Read(getStatus));
      Assert.Equal(SPSystemStatus.Busy, _printer.SystemBusy);
      Assert.Equal(SPCoverFlag.Open, _printer.CoverFlag);
      Assert.Equal(SPSetupErrorFlag.TakeUpMotorRunningSlow, _printer.SetupErrorFlag);
      Assert.Equal(17, _printer.ErrorBytes);
      Assert.Equal(new object[] { SPSystemErrors.HeadLifterError, SPSystemErrors.PaperOut }, _printer.SystemError.ToArray());

      Device.Plug(r => { r[SystemStatus] = 0x58; r[CoverStatus] = 0x00; r[SetupError] = 0x0C; });
      Assert.True(Read(getStatus));
      Assert.Equal(SPSystemStatus.PowerOff, _printer.SystemBusy);
      Assert.Equal(SPCoverFlag.Unknown, _printer.CoverFlag);
      Assert.Equal(SPSetupErrorFlag.TakeupSensorError, _printer.SetupErrorFlag);

      // This record leaves the cover byte as Plug writes it, and that byte reads as Closed.
      Device.Plug(r => r[SystemStatus] = 0x00);
      Assert.True(Read(getStatus));
      Assert.Equal(SPSystemStatus.Idle, _printer.SystemBusy);
      Assert.Equal(SPCoverFlag.Closed, _printer.CoverFlag);
    }

    [Fact]
    public void RibbonOverage_IsTakenOffByRibbonType_AndClampsAtZero()
    {
      // A Mono ribbon takes the black overage, so 200 - 10 = 190. With 250, the result 200 - 250
      // clamps to 0 through Refresh as well. Without the Mono edit, the colour overage applies, so
      // 200 - 150 = 50.
      Device.Plug(r => { r[RibbonType] = (byte)RibbonModels.Mono; Device.Word(r, RibbonPanels, 200); });
      _printer.BlackRibbonOverage = 10;
      _printer.ColorRibbonOverage = 150;
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.Equal(190, _printer.RibbonRemaining);

      _printer.BlackRibbonOverage = 250;
      Assert.True(_printer.Refresh(0, 0));
      Assert.Equal(0, _printer.RibbonRemaining);

      Device.Plug(r => Device.Word(r, RibbonPanels, 200));
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.Equal(50, _printer.RibbonRemaining);
    }

    [Fact]
    public void Autoloader_IsAbsentAtBusyFlag58_AndBinCount100ReadsAsZeroOnlyOnGetStatus()
    {
      // GetStatus reads a bin count of 100 back as 0, while Refresh returns 100 and leaves
      // IsAutoLoaderAttached false.
      Device.Plug(r => r[Bin1Count] = 100);
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.True(_printer.IsAutoLoaderAttached);
      Assert.Equal("FL1.10", _printer.RobotFlipperFirmware.Trim());
      Assert.Equal("E5F6", _printer.RobotFlipperChecksum);
      Assert.Equal(100, _printer.RobotCassettesPicked);
      Assert.Equal(0, _printer.GetHopperCount(1));

      Assert.True(_printer.Refresh(0, 0));
      Assert.Equal(100, _printer.GetHopperCount(1));
      Assert.False(_printer.IsAutoLoaderAttached);

      // A robot busy byte of 0x58 makes GetStatus report no autoloader, with RobotFirmware set to
      // No Robot Attached.
      Device.Plug(r => r[RobotBusyFlag] = 0x58);
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.False(_printer.IsAutoLoaderAttached);
      Assert.Equal("No Robot Attached", _printer.RobotFirmware);
    }

    [Theory]
    [InlineData(0x2001, "HeadLifterError DoorMovementError")]
    [InlineData(0x4000, "UnknownError")]
    public void PrinterErrorBits_ListOnlyKnownErrors_AndUnknownPastBit13(int flag, string expected)
    {
      // For 0x2001, bits 0 and 13 are listed in bit order. For 0x4000, bit 14 gives UnknownError,
      // while ErrorBytes still returns the raw word.
      Device.Plug(r => Device.Word(r, ErrorFlag, flag));
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.Equal(flag, _printer.ErrorBytes);
      Assert.Equal(expected, string.Join(" ", _printer.SystemError.ToArray()));
    }

    [Theory]
    [InlineData(0x1001, "ArmFlipper CassetteLost")]
    [InlineData(0x2000, "Unknown")]
    public void RobotErrorBits_ListOnlyKnownErrors_AndUnknownPastBit12(int flag, string expected)
    {
      // For 0x1001, bits 0 and 12 give ArmFlipper and CassetteLost; for 0x2000, bit 13 gives
      // Unknown.
      Device.Plug(r => Device.Word(r, Record.RobotErrors, flag));
      Assert.True(_printer.GetStatus(3, _printer));
      Assert.Equal(expected, string.Join(" ", _printer.RobotError.ToArray()));
    }

    [Fact]
    public void CommandFrames_EndWithTheWrappingByteSum()
    {
      Device.Plug();
      Assert.True(_printer.SetHopperType(0xff, 0xfe, 0x80, 0x01));
      // The last byte is the sum of all bytes before it, wrapped to a byte:
      // 0x1b+0x05+0x09+0xff+0xfe+0x80+0x01 = 679, and 679 - 512 = 167 = 0xa7.
      Assert.Equal(new byte[] { 0x1b, 0x05, 0x09, 0xff, 0xfe, 0x80, 0x01, 0xa7 }, Device.Sent());

      File.Delete(Device.File);
      Assert.False(_printer.SendReset());
    }

    [Fact]
    public void FlashPages_AreFramedWithBothChecksums_AndUnconfirmedPagesFail()
    {
      Device.Plug();
      // The 300 characters fill page 2 and spill 44 characters into page 3. The call returns false
      // because no page is confirmed, yet the frames are already sent.
      string types = new string('A', 300);

      Assert.False(_printer.SetHopperTypeStringsInFlash(types));

      byte[] sent = Device.Sent();
      // Each page frame is 271 bytes long: an 8-byte header, 5 fixed bytes, 256 data bytes, a byte
      // holding the wrapped sum of bytes 9 through 268, and a closing 0x04.
      byte[] page2 = sent.Take(271).ToArray();
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x11, 2), page2.Take(8));
      Assert.Equal(new byte[] { 0x01, 0x01, 0x05, 0x43, 0x02 }, page2.Skip(8).Take(5));
      Assert.True(page2.Skip(13).Take(256).All(b => b == (byte)'A'));
      Assert.Equal((byte)page2.Skip(9).Take(260).Sum(b => b), page2[269]);
      Assert.Equal(0x04, page2[270]);
      byte[] page3 = sent.Skip(271).Take(271).ToArray();
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x11, 3), page3.Take(8));
      Assert.Equal(44, page3.Skip(13).Take(256).Count(b => b == (byte)'A'));
      // The unused 212 bytes of the last page are padded with 0xff.
      Assert.True(page3.Skip(13 + 44).Take(256 - 44).All(b => b == 0xff));
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x12, 2), sent.Skip(542).Take(8));

      // A 513-character string also gives false.
      Assert.False(_printer.SetHopperTypeStringsInFlash(new string('A', 513)));
    }
  }
}
