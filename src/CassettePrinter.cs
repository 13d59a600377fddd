/*
 * Drives a cassette printer and its optional robot autoloader by sending short checksummed byte
 * frames through a PrintLabel object and reading back a fixed 208-byte status record. Refresh
 * reads that record through the PrintLabel path and GetStatus reads it through a direct USB device
 * handle. Both map the record onto the packed CassettePrinterStatus struct, then copy its fields
 * into the public properties, error lists and hopper counters that GetString, ToString and
 * GetStatusString format. Most commands are eight bytes: 0x1b, two command bytes, four argument
 * bytes, then the low byte of the sum of the first seven. PreloadSlide and the flash-page writer
 * use longer frames with the same running sum. One shared Instance serves all callers, and
 * SetPrinter gives it the PrintLabel it needs before commands or Refresh can reach the device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using PatternTool;

// This singleton class is attached to one printer at a time
// to share the same printer object with all forms.

namespace MedProdToolCassette
{
  /// <summary>
  /// Cached state lives in plain fields set by Refresh or GetStatus. Readers see the values from
  /// the last good read, and a failed read changes only LastStatusValid, leaving the other fields
  /// at their previous values.
  /// </summary>
  public class CassettePrinter
  {
    /// <summary>
    /// Built by the private constructor when the type is initialized, so it has no PrintLabel until
    /// SetPrinter is called on it.
    /// </summary>
    private static readonly CassettePrinter instance = new CassettePrinter();

    /// <summary>
    /// The last status record as converted by BytesToStruct, replaced whole on each good read and
    /// also returned through Status. Before any read it is a default struct whose array fields are
    /// null.
    /// </summary>
    private CassettePrinterStatus _cassettePrinterStatus;

    public const byte SlideMediaMissing     = 0xff;
    public const byte SlideMediaInvalid     = 0xfe; 
    /// <summary>
    /// A bin count equal to this value is stored as 0 by GetStatus, while Refresh copies bin counts
    /// without this check.
    /// </summary>
    public const byte HopperUnknown         = 100; 
        
    /// <summary>
    /// Overwritten on every read of MediaPercentRemaining, so a value stored through the setter
    /// does not survive the next get.
    /// </summary>
    private int _mediaPercentRemaining;
    /// <summary>
    /// Per-hopper cassette counts taken from RobotBin1Count to RobotBin4Count. GetHopperCount,
    /// GetHopperPercentRemaining and the two hopper checks read them by hopper number 1 to 4.
    /// </summary>
    private int _hopper1Count;
    private int _hopper2Count;
    private int _hopper3Count;
    private int _hopper4Count;
    /// <summary>
    /// String numbers taken from RobotBin1StringNo to RobotBin4StringNo and handed out by
    /// GetHopperStringPosition.
    /// </summary>
    private int _hopper1StringPos;
    private int _hopper2StringPos;
    private int _hopper3StringPos;
    private int _hopper4StringPos;
    

    private PrintLabel _printer;
    private TracerST _trace;

    /// <summary>
    /// False until a good status read. Refresh sets it back to false only after its last retry
    /// fails, and ToString prints NOT CONNECTED while it is false.
    /// </summary>
    private bool _statusValid = false;
    private bool _isAutoLoaderAttached = false;
    /// <summary>
    /// Hopper number used by MediaPercentRemaining. The default 0 falls to the default case of
    /// GetHopperPercentRemaining and yields 0 percent.
    /// </summary>
    private int _currentHopper = 0;
    private bool _inPreloadMode = false;
    private string _robotFirmware = "";
    private string _robotChecksum = "";
    private int _robotPgaVersion = 0;
    private string _robotFlipperFirmware = "";
    private string _displayVersion = "";
    private string _robotFlipperChecksum;
    private int _robotCassettesPicked;
    // Last status was valid
    private bool LastStatusValid
    {
      get
      {
        return this._statusValid;
      }
      set
      {
        this._statusValid = value;
      }
    }

    /// <summary>
    /// Set only by status reads. Refresh always leaves it false, and only GetStatus can set it
    /// true.
    /// </summary>
    public bool IsAutoLoaderAttached
    {
      get
      {
        return _isAutoLoaderAttached;
      }
      private set
      {
        _isAutoLoaderAttached = value;
      }
    }
    public int CurrentHopper
    {
      get
      {
        return _currentHopper;
      }
      set
      {
        _currentHopper = value;
      }
    }
    public bool InPreloadMode
      {
      get
      {
        return _inPreloadMode;
      }
      set
      {
        _inPreloadMode = value;
      }
    }

    public string RobotFirmware
    {
      get
      {
        return _robotFirmware;
      }
      set
      {
        _robotFirmware = value;
      }
    }
    public string RobotChecksum
    {
      get
      {
        return _robotChecksum;
      }
      set
      {
        _robotChecksum = value;
      }
    }
    public int RobotPGAVersion
    {
      get
      {
        return _robotPgaVersion;
      }
      set
      {
        _robotPgaVersion = value;
      }
    }

    public string RobotFlipperFirmware
    {
      get
      {
        return _robotFlipperFirmware;
      }
      set
      {
        _robotFlipperFirmware = value;
      }
    }

    public string DisplayVersion
    {
      get
      {
        return _displayVersion;
      }
      set
      {
        _displayVersion = value;
      }
    }

    bool _robotPaused = false;
    public bool RobotPaused
    {
      get
      {
        return _robotPaused;
      }
      set
      {
        _robotPaused = value;
      }
    }

    /// <summary>
    /// Copied into PrintLabel.sPrinter by the public constructor and SetPrinter. Changing Printer
    /// afterwards does not change the name the existing PrintLabel sends to.
    /// </summary>
    private string _printerName;
    /// <summary>
    /// Current Printer
    /// </summary>
    public string Printer
    {
      get
      {
        return _printerName;
      }
      set
      {
        _printerName = value;
      }
    }

    /// <summary>
    /// Byte 5 of the last status record, which the struct layout also holds as RecordNo.
    /// </summary>
    private int _recordNum;
    
    
    public string RobotFlipperChecksum
    {
      get
      {
        return _robotFlipperChecksum;
      }
      set
      {
        _robotFlipperChecksum = value;
      }
    }

    public int RobotCassettesPicked
    {
      get
      {
        return _robotCassettesPicked;
      }
      set
      {
        _robotCassettesPicked = value;
      }
    }

    string _fwVersion;
    public string FWVersion
    {
      get
      {
        return _fwVersion;
      }
      set
      {
        _fwVersion = value;
      }
    }

    string _fwChksum;
    public string FWChksum
    {
      get
      {
        return _fwChksum;
      }
      set
      {
        _fwChksum = value;
      }
    }


    #region properties

    /// <summary>
    /// Setup Error Flag
    /// </summary>

    SPSetupErrorFlag _setupErrorFlag;
    public SPSetupErrorFlag SetupErrorFlag
    {
      get { return _setupErrorFlag; }
      set { _setupErrorFlag = value; }
    }


    SPPrintingStatus _printingStatus;
    public SPPrintingStatus PrintingStatus
    {
      get { return _printingStatus; }
      set { _printingStatus = value; }
    }

    /// <summary>
    /// Rebuilt by ProcessErrorByte on each good read. ToString walks it as SPSystemErrors values.
    /// </summary>
    ArrayList _systemError;
    public ArrayList SystemError
    {
      get { return _systemError; }
      set { _systemError = value; }
    }

    /// <summary>
    /// Rebuilt by ProcessRobotErrors on each good read. It is assigned by the public constructor
    /// and by SetPrinter, and a status read needs it to be non-null.
    /// </summary>
    ArrayList _robotError;
    public ArrayList RobotError
    {
      get { return _robotError; }
      private set { _robotError = value; }
    }

    /// <summary>
    /// Filled by CheckForHoppersMissing with the numbers, 1 to 4, of hoppers whose count reads
    /// 0x80. Only the public constructor creates this list.
    /// </summary>
    ArrayList _hoppersMissing;
    public ArrayList HoppersMissing
    {
      get { return _hoppersMissing; }
      private set { _hoppersMissing = value; }
    }

    SPSystemStatus _systemBusy;
    /// <summary>
    /// Status of the printer
    /// </summary>
    public SPSystemStatus SystemBusy
    {
      get { return _systemBusy; }
      set { _systemBusy = value; }
    }

    /// <summary>
    /// Status of the printer
    /// </summary>
    SPCoverFlag _coverFlag;
    public SPCoverFlag CoverFlag
    {
      get { return _coverFlag; }
      set { _coverFlag = value; }
    }

    SPHeadLifterStatus _headLiftStatus;
    public SPHeadLifterStatus HeadLiftStatus
    {
      get { return _headLiftStatus; }
      set { _headLiftStatus = value; }
    }

    byte _mediaType;
    public byte MediaType
    {
      get { return _mediaType; }
      set { _mediaType = value; }
    }

    RibbonModels _ribbonType;
    public RibbonModels RibbonType
    {
      get { return _ribbonType; }
      set { _ribbonType = value; }
    }

    public int RecordNum
    {
      get { return _recordNum; }
      set { _recordNum = value; }
    }

    /// <summary>
    /// Panels left after the overage for the current ribbon kind is subtracted, never below 0.
    /// </summary>
    ushort _ribbonRemaining;
    public ushort RibbonRemaining
    {
      get { return _ribbonRemaining; }
      set { _ribbonRemaining = value; }
    }

    byte _printSpeed;
    public byte PrintSpeed
    {
      get { return _printSpeed; }
      set { _printSpeed = value; }
    }

    string _slideCartridgeSerial;
    public string SlideCartridgeSerial
    {
      get { return _slideCartridgeSerial; }
      set { _slideCartridgeSerial = value; }
    }

    string _ribbonSerial;
    public string RibbonSerial
    {
      get { return _ribbonSerial; }
      set { _ribbonSerial = value; }
    }

    string _usbSerial;
    public string USBSerial
    {
      get { return _usbSerial; }
      set { _usbSerial = value; }
    }

    private ushort _slidesRemaining;
    public ushort SlidesRemaining
    {
      get
      {
        return _slidesRemaining;
      }
      set
      {
        _slidesRemaining = value;
      }
    }

    /// <summary>
    /// Holds the SlidesRemaining value as it stood just before a status read subtracted
    /// SlideCarrierOverage.
    /// </summary>
    private ushort _slidesRemainingWithOverage;
    public ushort SlidesRemainingWithOverage
    {
      get
      {
        return _slidesRemainingWithOverage;
      }
      set
      {
        _slidesRemainingWithOverage = value;
      }
    }

    uint _slidesPrinted;
    public uint SlidesPrinted
    {
      get { return _slidesPrinted; }
      set { _slidesPrinted = value; }
    }

    /// <summary>
    /// The raw ErrorFlag word, printed by GetStatusString as a decimal number.
    /// </summary>
    ushort _errorBytes;
    public ushort ErrorBytes
    {
      get { return _errorBytes; }
      set { _errorBytes = value; }
    }

    bool _slideOutputFull;

    public bool SlideOutputFull
    {
      get { return _slideOutputFull; }
      set { _slideOutputFull = value; }
    }

    byte _mediaSensorValue;
    public byte MediaSensorValue
    {
      get { return _mediaSensorValue; }
      set { _mediaSensorValue = value; }
    }

    byte _headLiftSensorValue;
    public byte HeadLiftSensorValue
    {
      get { return _headLiftSensorValue; }
      set { _headLiftSensorValue = value; }
    }

    byte _ribbonColorSensorValue;
    public byte RibbonColorSensorValue
    {
      get { return _ribbonColorSensorValue; }
      set { _ribbonColorSensorValue = value; }
    }

    byte _ribbonColorSensorLow;
    public byte RibbonColorSensorLow
    {
      get { return _ribbonColorSensorLow; }
      set { _ribbonColorSensorLow = value; }
    }

    byte _ribbonColorSensorHigh;
    public byte RibbonColorSensorHigh
    {
      get { return _ribbonColorSensorHigh; }
      set { _ribbonColorSensorHigh = value; }
    }

    byte _yelRibbonValue;
    public byte YelRibbonValue
    {
      get { return _yelRibbonValue; }
      set { _yelRibbonValue = value; }
    }

    byte _yelRibbonPWM;
    public byte YelRibbonPWM
    {
      get { return _yelRibbonPWM; }
      set { _yelRibbonPWM = value; }
    }

    byte _blueRibbonValue;
    public byte BlueRibbonValue
    {
      get { return _blueRibbonValue; }
      set { _blueRibbonValue = value; }
    }

    byte _blueRibbonPWM;
    public byte BlueRibbonPWM
    {
      get { return _blueRibbonPWM; }
      set { _blueRibbonPWM = value; }
    }

    sbyte _ribbonBurnAdjustMono1;
    public sbyte RibbonBurnAdjustMono1
    {
      get { return _ribbonBurnAdjustMono1; }
      set { _ribbonBurnAdjustMono1 = value; }
    }

    sbyte _ribbonBurnAdjustMono2;
    public sbyte RibbonBurnAdjustMono2
    {
      get { return _ribbonBurnAdjustMono2; }
      set { _ribbonBurnAdjustMono2 = value; }
    }

    sbyte _ribbonBurnAdjustColor1;
    public sbyte RibbonBurnAdjustColor1
    {
      get { return _ribbonBurnAdjustColor1; }
      set { _ribbonBurnAdjustColor1 = value; }
    }

    sbyte _ribbonBurnAdjustColor2;
    public sbyte RibbonBurnAdjustColor2
    {
      get { return _ribbonBurnAdjustColor2; }
      set { _ribbonBurnAdjustColor2 = value; }
    }

    sbyte _tofOffset;
    public sbyte TOFOffset
    {
      get { return _tofOffset; }
      set { _tofOffset = value; }
    }

    sbyte _horzOffset;
    public sbyte HorzOffset
    {
      get { return _horzOffset; }
      set { _horzOffset = value; }
    }

    private byte _overallColorPrintHeat;
    public byte OverallColorPrintHeat
    {
      get
      {
        return _overallColorPrintHeat;
      }
      set
      {
        _overallColorPrintHeat = value;
      }
    }

    private byte _overallBlackPrintHeat;
    public byte OverallBlackPrintHeat
    {
      get
      {
        return _overallBlackPrintHeat;
      }
      set
      {
        _overallBlackPrintHeat = value;
      }
    }

    /// <summary>
    /// Amounts subtracted from the remaining counts on each status read. Outside code can set them
    /// but cannot read them, since the getters are private.
    /// </summary>
    private int _blackRibbonOverage;
    private int _colorRibbonOverage;
    private int _slideCarrierOverage;

    public int BlackRibbonOverage
    {
      private get
      {
        return _blackRibbonOverage;
      }
      set
      {
        _blackRibbonOverage = value;
      }
    }

    public int ColorRibbonOverage
    {
      private get
      {
        return _colorRibbonOverage;
      }
      set
      {
        _colorRibbonOverage = value;
      }
    }

    public int SlideCarrierOverage
    {
      private get
      {
        return _slideCarrierOverage;
      }
      set
      {
        _slideCarrierOverage = value;
      }
    }

    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="printerName">Printer name</param>
    public CassettePrinter(string printerName)
    {
      // Builds a fully wired instance with its own PrintLabel and empty error lists. The status
      // struct stays default until Refresh or GetStatus fills it.
      _cassettePrinterStatus = new CassettePrinterStatus();      
      LastStatusValid = false;
      // A non-null placeholder so that GetString and ToString can call FWChksum.ToString() before
      // any status has been read.
      FWChksum = "?";      
      Printer = printerName;
      _trace = TracerST.Instance;
      _printer = new PrintLabel();
      _printer.sPrinter = Printer;
      SystemError = new ArrayList();
      RobotError = new ArrayList();
      HoppersMissing = new ArrayList();
    }

    private CassettePrinter()
    {
      // Only the shared Instance is built this way. No PrintLabel, tracer, RobotError or
      // HoppersMissing list is set here, so SetPrinter has to run before commands or status reads.
      LastStatusValid = false;
      FWChksum = "?";
      SystemError = new ArrayList();
    }

    public static CassettePrinter Instance
    {
      get
      {
        return instance;
      }
    }

    /// <summary>
    /// Set the current printer
    /// </summary>
    /// <param name="sPrinter">Printer String</param>
    public void SetPrinter(String sPrinter)
    {
      // Builds a new PrintLabel on each call, so the new name takes effect with the next command.
      // The cached status fields keep their values until the next Refresh or GetStatus.
      Printer = sPrinter;
      _trace = TracerST.Instance;
      _printer = new PrintLabel();
      _printer.sPrinter = Printer;
      // Gives the robot error list a fresh instance. SystemError and HoppersMissing are left as
      // they are.
      RobotError = new ArrayList();
    }

    public int MediaPercentRemaining
    {
      get
      {
        // The getter recomputes from CurrentHopper on every read. Hopper 2 with 20 cassettes reads
        // as 50.
        _mediaPercentRemaining = GetHopperPercentRemaining(CurrentHopper);
        return _mediaPercentRemaining;
      }
      set
      {
        _mediaPercentRemaining = value;
      }
    }

    /// <summary>
    /// Get media flash chip info
    /// </summary>
    /// <returns>true = success</returns>
    private bool GetFlashChipInfo( bool ribbon, ref string manf, ref string description, ref string lotNumber)
    {
      // Optionally sends a read request, waits 100 ms, then reads a 270-byte reply. It takes the
      // description, an optional lot number and the manufacturer out of fixed 34-byte ASCII slots.
      // With ribbon false no request is sent and the method only reads. Any output whose part is
      // not found keeps the value the caller passed in.
      Boolean fRC = false;

      // Refresh takes the same lock, so it cannot read from the device between this request and
      // its reply.
      lock (this)
      {
        if (ribbon)
        {

          try
          {
            byte[] sendBytes = new Byte[8];        // set bytes
            sendBytes[0] = 0x1b;
            sendBytes[1] = 0x04;
            sendBytes[2] = 0x12;
            // Same request shape as GetFlashPageData, with 0x41 in the byte that method uses for
            // the page number.
            sendBytes[3] = 0x41;
            sendBytes[4] = 0x00;
            sendBytes[5] = 0x00;
            sendBytes[6] = 0x00;
            byte checkSumm = 0x00;
            // Sums bytes 0 to 6 into a byte that wraps mod 256. Here 0x1b + 0x04 + 0x12 + 0x41 =
            // 0x72, which goes into byte 7.
            for (int i = 0; i < sendBytes.Length - 1; i++)
            {
              checkSumm = (byte)(checkSumm + sendBytes[i]);
            }
            sendBytes[7] = checkSumm;

            // The PrintLabel send takes an unmanaged pointer, so the frame is copied into COM task
            // memory and freed once the send returns.
            IntPtr bfr = Marshal.AllocCoTaskMem(8);
            Marshal.Copy(sendBytes, 0, bfr, 8);
            // With no PrintLabel nothing is sent, and the method still goes on to the read.
            if (_printer != null)
              _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
            Marshal.FreeCoTaskMem(bfr);
            // read the statues response
          }
          catch (Exception ex)
          {
            _trace.LogError("Sending GetFlashChipInfo: " + ex);
            return false;
          }
        }

        try
        {
          byte[] flash = new byte[270]; // Fixed to str the whole record
          int iBytesRead = 0;

          // Gives the device 100 ms before the reply is read.
          System.Threading.Thread.Sleep(100);

          // Don't catch.  Allow exception to catch from above and dump.
          if (_printer != null && _printer.ReadBytesFromPrinter(_printer.sPrinter, flash, 270, ref iBytesRead, "PRIMERA"))
          {
            // Only a full 270-byte reply is parsed. A short one leaves every output untouched and
            // the method returns false.
            if (iBytesRead == 270)
            {
              // Description  byte 84 start of 34 byte array
              string descriptionText = System.Text.Encoding.ASCII.GetString( flash, 84, 34);
              descriptionText = descriptionText.TrimEnd();

              // Example: "Name;X;LOT7" splits into three parts, giving description "Name" and
              // lotNumber "LOT7". "Name;X" splits into two and sets only the description.
              string[] s = descriptionText.Split(';');

              if (s.Length == 2)
              {
                description = s[0];
              }
              else if (s.Length == 3)
              {
                description = s[0];
                lotNumber = s[2];
              }
              else
              {
                // With no usable semicolons, the last space-separated word is checked. If it has
                // exactly two characters, those two characters are cut off, so "Black Ribbon 01"
                // becomes "Black Ribbon " with its trailing space kept.
                s = descriptionText.Split(' ');
                if (s.Length > 0 && s[s.Length - 1].Length == 2)
                {
                  description = descriptionText.Remove(descriptionText.Length - 2);   // Remove number at the end
                }
                else
                  description = descriptionText;
              }

              // Manufacturer  byte 118 start of 34 byte array
              manf = System.Text.Encoding.ASCII.GetString(flash, 118, 34);
              manf = manf.TrimEnd();
              // Success is reported only on this path, after a full reply has been parsed.
              fRC = true;
            }
          }

        }
        catch (Exception ex)
        {
          _trace.LogError("Sending GetFlashChipInfo Reading Comments" + ex);
          return false;
        }
      }

      return fRC;
    }

    public bool SetUSBSerial(byte bSerial)
    {
      // Sends a single decimal digit as the serial setting. Values above 9 return false without
      // sending anything.
      Boolean fRC = false;

      if (bSerial <= 9)
      {
        try
        {
          byte[] sendBytes = new Byte[8];        // set bytes
          sendBytes[0] = 0x1b;
          sendBytes[1] = 0x04;
          sendBytes[2] = 0x0c;
          sendBytes[3] = 0x30;
          sendBytes[4] = 0x30;
          // The digit is sent as an ASCII character, so 3 becomes 0x33. The frame 1b 04 0c 30 30
          // 33 00 then gets checksum 0xbe.
          sendBytes[5] = (byte)(0x30 + bSerial);
          sendBytes[6] = 0x00;
          byte checkSumm = 0x00;
          for (int i = 0; i < sendBytes.Length - 1; i++)
          {
            checkSumm = (byte)(checkSumm + sendBytes[i]);
          }
          sendBytes[7] = checkSumm;

          IntPtr bfr = Marshal.AllocCoTaskMem(8);
          Marshal.Copy(sendBytes, 0, bfr, 8);

          fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
          Marshal.FreeCoTaskMem(bfr);
          // read the statues response
        }
        catch (Exception ex)
        {
          _trace.LogError("Sending Set Slide Type: " + ex);          
          fRC = false;
        }
      }
      else
      {
        fRC = false;
      }

      return fRC;
    }



    public string GetString()
    {
      // Builds an HTML fragment from cached properties only, with a bold label and its value on
      // each line ending in <br/>. Nothing is read from the device.
      string astrRC = "";
      const string LB = "<br/>";
      const string BS = "<b>";
      const string BE = "</b>";
     
      // FWChksum must be non-null here, which both constructors guarantee by setting it to "?".
      astrRC = astrRC + BS + "FW Ver: " + BE + FWVersion + "(" + FWChksum.ToString() + ")" + LB;
      astrRC = astrRC + BS + "Status: " + BE + SystemBusy.ToString() + LB;

      astrRC = astrRC + BS + "Media Type: " + BE + MediaType.ToString() + LB;
      astrRC = astrRC + BS + "Ribbon Type: " + BE + RibbonType.ToString() + LB;

      astrRC = astrRC + BS + "Slides Remaining: " + BE + SlidesRemaining.ToString() + LB;
      astrRC = astrRC + BS + "Ribbon Remaining: " + BE + RibbonRemaining.ToString() + LB;

      astrRC = astrRC + BS + "Slides Printed: " + BE + SlidesPrinted.ToString() + LB;

      astrRC = astrRC + BS + "Cover: " + BE + CoverFlag.ToString() + LB;

      astrRC = astrRC + BS + "TOF Offset: " + BE + TOFOffset.ToString() + LB;
      astrRC = astrRC + BS + "Horz Offset: " + BE + HorzOffset.ToString() + LB;
      astrRC = astrRC + BS + "Overall Color Print Heat: " + BE + OverallColorPrintHeat.ToString() + LB;
      astrRC = astrRC + BS + "Overall Black Print Heat: " + BE + OverallBlackPrintHeat.ToString() + LB;

      // Head resistance comes straight from the cached struct, since no property holds it.
      astrRC = astrRC + BS + "Head Resistance: " + BE + _cassettePrinterStatus.HeadResistance.ToString() + LB;

      // Robot lines are added only when the last status read found an autoloader.
      if (IsAutoLoaderAttached)
      {
        astrRC = astrRC + BS + "RobotFirmwareVersion" + BE + RobotFirmware + "(" + RobotChecksum + ")" + LB;
        astrRC = astrRC + BS + "RobotPGAVersion" + BE + RobotPGAVersion.ToString() + LB;
        astrRC = astrRC + BS + "RobotFlipperVersion" + BE + RobotFlipperFirmware + LB;
        astrRC = astrRC + BS + "DisplayVersion" + BE + DisplayVersion + LB;
      }
      return astrRC;
    }


    public override string ToString()
    {
      // Plain-text report of the cached state, indented four spaces, with CRLF line ends.
      string strRC = "";

      strRC = strRC + "----  Cassette Printer ----\r\n"; 
      if (!LastStatusValid)
      {
        strRC = strRC + "    NOT CONNECTED\r\n";
      }
      else
      {
        strRC = strRC + "    FW Ver: " + FWVersion + "(" + FWChksum.ToString() + ")" + "\r\n";
        strRC = strRC + "    Status: " + SystemBusy.ToString() + "\r\n";
        // Each SPSystemErrors value in the list gets its own line. An empty list prints "Error:
        // None".
        if (SystemError.Count > 0)
        {
          foreach (SPSystemErrors error in SystemError)
            strRC = strRC + "    Error: " + error.ToString() + "\r\n";
        }
        else
          strRC = strRC + "    Error: None\r\n";

        strRC = strRC + "    Media Type: " + MediaType.ToString() + "\r\n";

        strRC = strRC + "    Ribbon Type: " + RibbonType.ToString() + "\r\n";

        strRC = strRC + "    Cassettes Remaining: " + SlidesRemaining.ToString() + "\r\n";

        strRC = strRC + "    Cassettes Printed: " + SlidesPrinted.ToString() + "\r\n";

        strRC = strRC + "    Cover: " + CoverFlag.ToString() + "\r\n";
        strRC = strRC + "    TOF Offset: " + TOFOffset.ToString() + "\r\n";
        strRC = strRC + "    Horz Offset: " + HorzOffset.ToString() + "\r\n";
        strRC = strRC + "    Overall Color Print Heat: " + OverallColorPrintHeat.ToString() + "\r\n";
        strRC = strRC + "    Overall Black Print Heat: " + OverallBlackPrintHeat.ToString() + "\r\n";
      }

      return strRC;
    }

    private void ProcessErrorByte(ushort bError)
    {
      // Cleared first so that the list shows only the bits of the latest ErrorFlag word.
      SystemError.Clear();

      // Bits 0..13 each map to one error. Any bit past bit 13 adds UnknownError, so 0x2001 lists
      // HeadLifterError and DoorMovementError, and 0x4000 lists UnknownError alone.
      if ((bError & 0x0001) > 0)        // bit 0
        SystemError.Add(SPSystemErrors.HeadLifterError);

      if ((bError & 0x0002) > 0)        // bit 1
        SystemError.Add(SPSystemErrors.InvalidRibbon);

      if ((bError & 0x0004) > 0)        // bit 2
        SystemError.Add(SPSystemErrors.RibbonAdvanceError);

      if ((bError & 0x0008) > 0)        // bit 3
        SystemError.Add(SPSystemErrors.CarrierMovement);

      if ((bError & 0x0010) > 0)        // bit 4
        SystemError.Add(SPSystemErrors.PaperOut);

      if ((bError & 0x0020) > 0)        // bit 5
        SystemError.Add(SPSystemErrors.HeadLoadingError);

      if ((bError & 0x0040) > 0)        // bit 6
        SystemError.Add(SPSystemErrors.RibbonPWMError);

      if ((bError & 0x0080) > 0)        // bit 7
        SystemError.Add(SPSystemErrors.TiltTableMovementError);

      if ((bError & 0x0100) > 0)        // bit 8
        SystemError.Add(SPSystemErrors.RibbonOut);

      if ((bError & 0x0200) > 0)        // bit 9
        SystemError.Add(SPSystemErrors.RibbonBreak);

      if ((bError & 0x0400) > 0)        // bit 10
        SystemError.Add(SPSystemErrors.ModelNumber);

      if ((bError & 0x0800) > 0)        // bit 11
        SystemError.Add(SPSystemErrors.RibbonSupplyContact);

      if ((bError & 0x1000) > 0)        // bit 12
        SystemError.Add(SPSystemErrors.RibbonJamError);

      if ((bError & 0x2000) > 0)        // bit 13
        SystemError.Add(SPSystemErrors.DoorMovementError);

      if (bError > 0x3FFF)
        SystemError.Add(SPSystemErrors.UnknownError);
    }

    private void ProcessRobotErrors(ushort bError)
    {
      // Cleared first so that only the latest RobotErrors word is listed.
      RobotError.Clear();

      if ((bError & 0x0001) > 0)        // bit 0
        RobotError.Add(RobotErrors.ArmFlipper);

      if ((bError & 0x0002) > 0)        // bit 1
        RobotError.Add(RobotErrors.ArmVerticalMovement);

      if ((bError & 0x0004) > 0)        // bit 2
        RobotError.Add(RobotErrors.ArmSwingError);

      if ((bError & 0x0008) > 0)        // bit 3
        RobotError.Add(RobotErrors.PickError);

      if ((bError & 0x0010) > 0)        // bit 4
        RobotError.Add(RobotErrors.ArmStall);

      if ((bError & 0x0020) > 0)        // bit 5
        RobotError.Add(RobotErrors.CoverOpen);

      if ((bError & 0x0040) > 0)        // bit 6
        RobotError.Add(RobotErrors.DroppedCassette);

      if ((bError & 0x0080) > 0)        // bit 7
        RobotError.Add(RobotErrors.HopperOut);

      if ((bError & 0x0100) > 0)        // bit 8
        RobotError.Add(RobotErrors.HopperTypeNotInstalled);

      if ((bError & 0x0200) > 0)        // bit 9
        RobotError.Add(RobotErrors.CassetteUnknown);

      if ((bError & 0x0400) > 0)        // bit 10
        RobotError.Add(RobotErrors.CassetteMismatch);

      if ((bError & 0x0800) > 0)        // bit 11
        RobotError.Add(RobotErrors.BinNotInstalled);

      if ((bError & 0x1000) > 0)        // bit 12
        RobotError.Add(RobotErrors.CassetteLost);

      // Bits 0..12 are known. Any bit past bit 12 adds Unknown and is logged, so 0x1001 reports
      // ArmFlipper and CassetteLost only.
      if (bError > 0x1FFF)
      {
        RobotError.Add(RobotErrors.Unknown);
        _trace.LogMsg("Unknown RobotError: " + bError);
      }
    }


   

    /// <summary>
    /// Preload a slide into the printer
    /// </summary>
    /// <returns>T or F</returns>
    public Boolean PreloadSlide()
    {
      // Refreshes status first so that the ribbon type and heat values come from the printer, then
      // sends a 24-byte frame. It returns false without sending if the refresh fails or the ribbon
      // is neither Mono nor CMYK.
      Boolean fRC = true;

      // Refresh(2, 30) makes up to three reads and sleeps 30 ms after each of the first two
      // failures.
      if (Refresh(2, 30))       // allow 2 retries and wait 30mS
      {
        try
        {
          byte[] sendBytes = new Byte[24];        // set 22 0's
          for (int i = 0; i < sendBytes.Length; i++)        // make sure it's zero filled
          {
            sendBytes[i] = 0;
          }
          sendBytes[0] = 0x1b;    // ESC
          sendBytes[1] = 0x51;    // Q
          sendBytes[2] = 22;      // 22 bytes
          sendBytes[3] = 1;      // 

          // Mono sends media type 1 with the black heat, and CMYK sends 4 with the color heat.
          // Both heat values come from the Refresh just done.
          if (_ribbonType == RibbonModels.Mono)
          {
            sendBytes[4] = 1;      // Media Type
            sendBytes[5] = _overallBlackPrintHeat;      // Heat
          }
          else if (_ribbonType == RibbonModels.CMYK)
          {
            sendBytes[4] = 4;      // Media Type
            sendBytes[5] = _overallColorPrintHeat;      // Heat
          }
          else
          {
            _trace.LogError("PreloadSlide:  Invalid Ribbon Type " + _ribbonType.ToString());
            fRC = false;
          }

          if (fRC)
          {
            sendBytes[6] = 0x0;
            // Bytes 7 to 9 carry the current month, day and two-digit year, each from a separate
            // read of the clock. The "yy" text always parses to 0..99, so it fits in a byte.
            sendBytes[7] = (byte)System.DateTime.Now.Month;
            sendBytes[8] = (byte)System.DateTime.Now.Day;
            sendBytes[9] = Convert.ToByte(System.DateTime.Now.ToString("yy"));

            // The checksum covers bytes 0 to 22 and goes in the last byte, 23.
            byte checkSumm = 0x00;
            for (int i = 0; i < sendBytes.Length - 1; i++)
            {
              checkSumm = (byte)(checkSumm + sendBytes[i]);
            }
            sendBytes[23] = checkSumm;

            // Logs only payload bytes 4 to 9 in hex, without the header or the checksum.
            _trace.LogMsg("PreloadSlide:  " +
               sendBytes[4].ToString("x") + " " +
               sendBytes[5].ToString("x") + " " +
               sendBytes[6].ToString("x") + " " +
               sendBytes[7].ToString("x") + " " +
               sendBytes[8].ToString("x") + " " +
               sendBytes[9].ToString("x")
               );

            IntPtr bfr = Marshal.AllocCoTaskMem(24);
            Marshal.Copy(sendBytes, 0, bfr, 24);
            fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 24);
            Marshal.FreeCoTaskMem(bfr);

          }
        }
        catch (Exception ex)
        {
          _trace.LogError("Sending PreLoadSlide: " + ex);
          fRC = false;
        }}
      else
      {
        _trace.LogError("PreLoadSlide: Unable to get status");
        fRC = false;
      }

      return fRC;
    }

    /// <summary>
    /// Get a status message from the printer
    /// </summary>
    /// <param name="retries">Number of attempts</param>
    /// <returns>true=success</returns>
    public Boolean GetStatus(int retries, CassettePrinter printer)
    {
      // Reads the status record over a direct USB handle instead of the PrintLabel path, and fills
      // this instance's properties much as Refresh does. The printer argument supplies only the
      // USB serial used for matching and the name used in the error log.
      Boolean bRC = false;
      try
      {
        string devicePath = "";

        // When exactly one device is listed, it is used without checking its serial or product id.
        List<string> deviceInst = DirectUSBCommunication.getConnectedDevices("0f25");
        if (deviceInst.Count == 1)
        {
          devicePath = deviceInst[0];
        }
        else
        {
          foreach (string dev in deviceInst)
          {
            // If the serial is not known yet, a Refresh through the print path fetches it first. A
            // failed Refresh leaves it null.
            if (printer.USBSerial == null)
              printer.Refresh(2, 20);
            // A device matches when its parsed serial equals the cached USBSerial and its parsed
            // product id is "0029". The first match ends the search.
            if (printer.USBSerial == DirectUSBCommunication.parseDeviceSerial(dev) && DirectUSBCommunication.parsePid(dev) == "0029")
            {
              devicePath = dev;
              break;
            }
          }
        }

        // If no device matched, devicePath stays empty and opening the handle fails. The exception
        // is logged and the method returns false.
        using (SafeFileHandle handle = DirectUSBCommunication.createDeviceHandle(devicePath))
        {

          // The stream and handle are disposed when the loop ends, whether or not a valid record
          // was found.
          using (FileStream stream = new FileStream(handle, FileAccess.ReadWrite))
          {
            // Each read uses up one retry, whether it came back short or failed the header or
            // checksum test. With retries at 0 no read is made and the method returns false.
            while (retries > 0)
            {
              retries--;
              byte[] readBuffer = new byte[208];
              // One Read call may return fewer than 208 bytes. Such a read is discarded, not
              // joined with the next one.
              int bRead = stream.Read(readBuffer, 0, readBuffer.Length);
              if (bRead < readBuffer.Length)
              {
                continue;
              }
              {
                // A valid record starts with 0x1b and has byte 207 equal to the wrapped sum of
                // bytes 0 to 206. Refresh checks only the first byte and the length.
                byte checkSum = 0x00;
                for (int i = 0; i < readBuffer.Length - 1; i++)
                {
                  checkSum = (byte)(checkSum + readBuffer[i]);
                }

                if (readBuffer[0] == 0x1b && checkSum == readBuffer[207])
                {
                  // BytesToStruct converts the 208 bytes to CassettePrinterStatus. PrintsTotal is
                  // then byte-swapped, while the other multi-byte fields are used as converted.
                  _cassettePrinterStatus = UtilityFunctions.BytesToStruct<CassettePrinterStatus>(readBuffer);
                  _cassettePrinterStatus.PrintsTotal = UtilityFunctions.SwapUInt32(_cassettePrinterStatus.PrintsTotal);

                  LastStatusValid = true;
                  FWVersion = new String(_cassettePrinterStatus.VersionDate);
                  // Bytes 24 to 27 are the FChecksum array, read here as four ASCII characters.
                  FWChksum = Encoding.ASCII.GetString(readBuffer, 24, 4);
                  ErrorBytes = _cassettePrinterStatus.ErrorFlag;
                  ProcessErrorByte(_cassettePrinterStatus.ErrorFlag);
                  ProcessRobotErrors(_cassettePrinterStatus.RobotErrors);
                  RecordNum = readBuffer[5];

                  // 0x42 maps to Busy and 0x58 to PowerOff. Any other value, 0 included, is
                  // reported as Idle.
                  if (_cassettePrinterStatus.SystemStatus == 0x42)
                  {
                    SystemBusy = SPSystemStatus.Busy;
                  }
                  else if (_cassettePrinterStatus.SystemStatus == 0x58)
                  {
                    SystemBusy = SPSystemStatus.PowerOff;
                  }
                  else
                  {
                    SystemBusy = SPSystemStatus.Idle;
                  }

                  // Any nonzero print status becomes the generic Error value.
                  if (_cassettePrinterStatus.PrintStatus == 0x00)
                  {
                    PrintingStatus = SPPrintingStatus.NoError;
                  }
                  else
                  {
                    PrintingStatus = SPPrintingStatus.Error;
                  }

                  // 0x43 maps to Closed and 0x4F to Open. Every other value maps to Unknown.
                  if (_cassettePrinterStatus.CoverStatus == 0x43)
                  {
                    CoverFlag = SPCoverFlag.Closed;
                  }
                  else if (_cassettePrinterStatus.CoverStatus == 0x4F)
                  {
                    CoverFlag = SPCoverFlag.Open;
                  }
                  else
                  {
                    CoverFlag = SPCoverFlag.Unknown;
                  }

                  // Plain casts: a byte with no matching enum member still produces an enum value
                  // that holds that number.
                  HeadLiftStatus = (SPHeadLifterStatus)_cassettePrinterStatus.LifterStatus;
                  MediaType = _cassettePrinterStatus.MediaType;
                  RibbonType = (RibbonModels)_cassettePrinterStatus.RibbonType;
                  PrintSpeed = _cassettePrinterStatus.PrintSpeed;
                  // BitConverter writes hex pairs joined by dashes, and removing the dashes leaves
                  // 16 uppercase hex digits for the 8 serial bytes. For example, bytes 01 AB ...
                  // become "01AB...".
                  RibbonSerial = BitConverter.ToString(_cassettePrinterStatus.RibbonSerialNo).Replace("-", "");
                  // The three UsbSerial bytes become a three-character ASCII string, which is
                  // later compared against parsed device serials.
                  USBSerial = Encoding.ASCII.GetString(_cassettePrinterStatus.UsbSerial);
                  // Example: 10 remaining with overage 3 leaves SlidesRemaining at 7 and
                  // SlidesRemainingWithOverage at 10. An overage of 10 or more sets
                  // SlidesRemaining to 0.
                  SlidesRemainingWithOverage = SlidesRemaining;
                  if (SlideCarrierOverage < SlidesRemaining)
                    SlidesRemaining -= (ushort)SlideCarrierOverage;
                  else
                    SlidesRemaining = 0;
                  // Ribbon panels are reloaded from the record, then reduced by the black overage
                  // for Mono or by the color overage for every other type. For example, 200 panels
                  // with black overage 5 gives 195, and an overage at or above the panel count
                  // gives 0.
                  RibbonRemaining = _cassettePrinterStatus.RibbonPanels;
                  if (RibbonType == RibbonModels.Mono)
                  {
                    if (BlackRibbonOverage < RibbonRemaining)
                      RibbonRemaining -= (ushort)BlackRibbonOverage;
                    else
                      RibbonRemaining = 0;

                  }
                  else
                  {
                    if (ColorRibbonOverage < RibbonRemaining)
                      RibbonRemaining -= (ushort)ColorRibbonOverage;
                    else
                      RibbonRemaining = 0;
                  }
                  SlidesPrinted = _cassettePrinterStatus.PrintsTotal;
                  
                  // Only one setup error is kept. Bits 0 to 3 of byte 35 (the SetupError field)
                  // are tested in order and the lowest set bit wins, so 0x06 reports
                  // SupplyMotorRunningSlow.
                  if ((readBuffer[35] & 0x01) != 0)
                  {
                    SetupErrorFlag = SPSetupErrorFlag.TakeUpMotorRunningSlow;
                  }
                  else if ((readBuffer[35] & 0x02) != 0)
                  {
                    SetupErrorFlag = SPSetupErrorFlag.SupplyMotorRunningSlow;
                  }
                  else if ((readBuffer[35] & 0x04) != 0)
                  {
                    SetupErrorFlag = SPSetupErrorFlag.TakeupSensorError;
                  }
                  else if ((readBuffer[35] & 0x08) != 0)
                  {
                    SetupErrorFlag = SPSetupErrorFlag.SupplySensorError;
                  }
                  else
                  {
                    SetupErrorFlag = SPSetupErrorFlag.None;
                  }

                  // Counting each char field as one byte, index 43 is the RibbonSensor field and
                  // indexes 79 to 86 are YellowValue through Type2ColorAdjust. They are read here
                  // by index rather than through the struct.
                  RibbonColorSensorValue = readBuffer[43];

                  YelRibbonValue = readBuffer[79];
                  YelRibbonPWM = readBuffer[80];

                  BlueRibbonValue = readBuffer[81];
                  BlueRibbonPWM = readBuffer[82];

                  // The sbyte casts keep the sign, so a byte of 0xFE becomes -2.
                  RibbonBurnAdjustMono1 = (sbyte)readBuffer[83];
                  RibbonBurnAdjustColor1 = (sbyte)readBuffer[84];
                  RibbonBurnAdjustMono2 = (sbyte)readBuffer[85];
                  RibbonBurnAdjustColor2 = (sbyte)readBuffer[86];
                  // In the struct layout, bytes 73 and 74 are BlackLevel and ColorLevel.
                  OverallBlackPrintHeat = readBuffer[73];
                  OverallColorPrintHeat = readBuffer[74];

                  TOFOffset = _cassettePrinterStatus.VerticalOffset;
                  HorzOffset = _cassettePrinterStatus.HorizontalOffset;

                  // A bin count equal to HopperUnknown (100) is stored as 0 here, while Refresh
                  // keeps it as 100.
                  _hopper1Count = _cassettePrinterStatus.RobotBin1Count == HopperUnknown ? 0 : _cassettePrinterStatus.RobotBin1Count;
                  _hopper2Count = _cassettePrinterStatus.RobotBin2Count == HopperUnknown ? 0 : _cassettePrinterStatus.RobotBin2Count;
                  _hopper3Count = _cassettePrinterStatus.RobotBin3Count == HopperUnknown ? 0 : _cassettePrinterStatus.RobotBin3Count;
                  _hopper4Count = _cassettePrinterStatus.RobotBin4Count == HopperUnknown ? 0 : _cassettePrinterStatus.RobotBin4Count;
                  _hopper1StringPos = _cassettePrinterStatus.RobotBin1StringNo;
                  _hopper2StringPos = _cassettePrinterStatus.RobotBin2StringNo;
                  _hopper3StringPos = _cassettePrinterStatus.RobotBin3StringNo;
                  _hopper4StringPos = _cassettePrinterStatus.RobotBin4StringNo;

                  // Cleared before the check, so a record without a robot leaves the flag false.
                  IsAutoLoaderAttached = false;
                  // Any RobotBusyFlag other than 0x58 is taken to mean an autoloader is attached,
                  // and the robot fields are filled.
                  if (_cassettePrinterStatus.RobotBusyFlag != 0x58)
                  {
                    RobotFirmware = new String(_cassettePrinterStatus.RobotFirmwareVersion);
                    IsAutoLoaderAttached = true;
                    RobotChecksum = new String(_cassettePrinterStatus.RobotFirmwareChecksum);
                    RobotPGAVersion = _cassettePrinterStatus.RobotPGAVersion;
                    RobotFlipperFirmware = new String(_cassettePrinterStatus.RobotFlipperFirmareVersion);
                    // The 18-character flipper field is split. The first 13 characters become the
                    // firmware text and characters 13 to 16 become RobotFlipperChecksum. The last
                    // character is not used.
                    RobotFlipperFirmware = RobotFlipperFirmware.Substring(0, 13);
                    RobotFlipperChecksum = new String(_cassettePrinterStatus.RobotFlipperFirmareVersion).Substring(13, 4);

                    // The four pick-count bytes are read as an Int32 and then byte-swapped, the
                    // same treatment PrintsTotal gets.
                    RobotCassettesPicked = BitConverter.ToInt32(_cassettePrinterStatus.RobotTotalPicks, 0);
                    RobotCassettesPicked = UtilityFunctions.SwapInt32(RobotCassettesPicked);

                    DisplayVersion = new String(_cassettePrinterStatus.DisplayVersion);
                  }
                  else
                  {
                    // Without a robot, placeholder values replace these robot fields.
                    // RobotFlipperFirmware, RobotFlipperChecksum and RobotCassettesPicked keep
                    // whatever they held before.
                    RobotFirmware = "No Robot Attached";
                    IsAutoLoaderAttached = false;
                    RobotChecksum = "0";
                    RobotPGAVersion = 0;
                    DisplayVersion = "0";
                  }

                  // Leaves the retry loop after the first valid record.
                  bRC = true;
                  break;                    // quit do loop
                }
              }

            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception from device lookup, opening or reading ends the call with false.
        // LastStatusValid is not changed on this path.
        _trace.LogMsg(printer.Printer + " Status: Exception Getting Status " + ex.Message);
        return false;
      }
      return bRC;
    }

    /// <summary>
    /// Refreshes the cached status with actual values from the printer.
    /// </summary>
    /// <param name="nRetries"></param>
    /// <param name="timeBtwRetries">In mSec</param>
    /// <returns></returns>
    public Boolean Refresh(uint nRetries, int timeBtwRetries)
    {
      // The lock is held across every attempt and sleep, so another Refresh or GetFlashChipInfo on
      // the same instance waits for the whole retry run.
      lock (this)
      {
        // Makes nRetries + 1 attempts in all. Refresh(2, 30) reads up to three times and sleeps 30
        // ms after each of the first two failures.
        while (true)
        {
          try
          {

            Byte[] bytes = new Byte[208];
            int iBytesRead = 0;
            if (_printer.ReadBytesFromPrinter(_printer.sPrinter, bytes, 208, ref iBytesRead, "PRIMERA"))
            {
              // A reply counts only if it is exactly 208 bytes long and starts with 0x1b. Unlike
              // GetStatus, the trailing checksum byte is not compared.
              if (bytes[0] == 0x1b && iBytesRead == 208)
              {
                // convert the bytes into the struct
                _cassettePrinterStatus = UtilityFunctions.BytesToStruct<CassettePrinterStatus>(bytes);
                _cassettePrinterStatus.PrintsTotal = UtilityFunctions.SwapUInt32(_cassettePrinterStatus.PrintsTotal);

                LastStatusValid = true;           // set the status
                RecordNum = bytes[5];
                FWVersion = new String(_cassettePrinterStatus.VersionDate);
                FWChksum = Encoding.ASCII.GetString(bytes,24,4);
                ErrorBytes = _cassettePrinterStatus.ErrorFlag;
                ProcessErrorByte(_cassettePrinterStatus.ErrorFlag);
                ProcessRobotErrors(_cassettePrinterStatus.RobotErrors);
                if (_cassettePrinterStatus.SystemStatus == 0x42)
                {
                  SystemBusy = SPSystemStatus.Busy;
                }
                else if (_cassettePrinterStatus.SystemStatus == 0x58)
                {
                  SystemBusy = SPSystemStatus.PowerOff;
                }
                else
                {
                  SystemBusy = SPSystemStatus.Idle;
                }

                if (_cassettePrinterStatus.PrintStatus == 0x00)
                {
                  PrintingStatus = SPPrintingStatus.NoError;
                }
                else
                {
                  PrintingStatus = SPPrintingStatus.Error;
                }

                if (_cassettePrinterStatus.CoverStatus == 0x43)
                {
                  CoverFlag = SPCoverFlag.Closed;
                }
                else if (_cassettePrinterStatus.CoverStatus == 0x4F)
                {
                  CoverFlag = SPCoverFlag.Open;
                }
                else
                {
                  CoverFlag = SPCoverFlag.Unknown;
                }

                HeadLiftStatus = (SPHeadLifterStatus)_cassettePrinterStatus.LifterStatus;
                MediaType = _cassettePrinterStatus.MediaType;
                RibbonType = (RibbonModels)_cassettePrinterStatus.RibbonType;
                PrintSpeed = _cassettePrinterStatus.PrintSpeed;
                RibbonSerial = BitConverter.ToString(_cassettePrinterStatus.RibbonSerialNo).Replace("-", "");
                USBSerial = Encoding.ASCII.GetString(_cassettePrinterStatus.UsbSerial);
                SlidesRemainingWithOverage = SlidesRemaining;
                if (SlideCarrierOverage < SlidesRemaining)
                  SlidesRemaining -= (ushort)SlideCarrierOverage;
                else
                  SlidesRemaining = 0;
                RibbonRemaining = _cassettePrinterStatus.RibbonPanels;
                if (RibbonType == RibbonModels.Mono)
                {
                  if (BlackRibbonOverage < RibbonRemaining)
                    RibbonRemaining -= (ushort)BlackRibbonOverage;
                  else
                    RibbonRemaining = 0;
                }
                else
                {
                  if (ColorRibbonOverage < RibbonRemaining)
                    RibbonRemaining -= (ushort)ColorRibbonOverage;
                  else
                    RibbonRemaining = 0;
                }

                SlidesPrinted = _cassettePrinterStatus.PrintsTotal;

                if ((bytes[35] & 0x01) != 0)
                {
                  SetupErrorFlag = SPSetupErrorFlag.TakeUpMotorRunningSlow;
                }
                else if ((bytes[35] & 0x02) != 0)
                {
                  SetupErrorFlag = SPSetupErrorFlag.SupplyMotorRunningSlow;
                }
                else if ((bytes[35] & 0x04) != 0)
                {
                  SetupErrorFlag = SPSetupErrorFlag.TakeupSensorError;
                }
                else if ((bytes[35] & 0x08) != 0)
                {
                  SetupErrorFlag = SPSetupErrorFlag.SupplySensorError;
                }
                else
                {
                  SetupErrorFlag = SPSetupErrorFlag.None;
                }


                RibbonColorSensorValue = bytes[43];

                YelRibbonValue = bytes[79];
                YelRibbonPWM = bytes[80];

                BlueRibbonValue = bytes[81];
                BlueRibbonPWM = bytes[82];

                RibbonBurnAdjustMono1 = (sbyte)bytes[83];
                RibbonBurnAdjustColor1 = (sbyte)bytes[84];
                RibbonBurnAdjustMono2 = (sbyte)bytes[85];
                RibbonBurnAdjustColor2 = (sbyte)bytes[86];
                OverallBlackPrintHeat = bytes[73];
                OverallColorPrintHeat = bytes[74];

                TOFOffset =  _cassettePrinterStatus.VerticalOffset;
                HorzOffset =  _cassettePrinterStatus.HorizontalOffset;

                // Bin counts are copied as reported, so a count of HopperUnknown stays 100 here
                // and gives 250 from GetHopperPercentRemaining.
                _hopper1Count = _cassettePrinterStatus.RobotBin1Count;
                _hopper2Count = _cassettePrinterStatus.RobotBin2Count;
                _hopper3Count = _cassettePrinterStatus.RobotBin3Count;
                _hopper4Count = _cassettePrinterStatus.RobotBin4Count;
                _hopper1StringPos = _cassettePrinterStatus.RobotBin1StringNo;
                _hopper2StringPos = _cassettePrinterStatus.RobotBin2StringNo;
                _hopper3StringPos = _cassettePrinterStatus.RobotBin3StringNo;
                _hopper4StringPos = _cassettePrinterStatus.RobotBin4StringNo;

                // A successful Refresh reports no autoloader and leaves the robot version fields
                // as they were. Only GetStatus fills those fields.
                IsAutoLoaderAttached = false;
                
                // These overwrite the values just taken from bytes 73 and 74, which are the same
                // BlackLevel and ColorLevel bytes in the struct layout.
                OverallBlackPrintHeat = _cassettePrinterStatus.BlackLevel;
                OverallColorPrintHeat = _cassettePrinterStatus.ColorLevel;
                
                return true;           // quit do loop
              }
            }
          }
          catch (Exception ex)
          {
            // Exceptions are logged and count as a failed attempt, so the loop still reaches the
            // retry check below.
            _trace.LogError("SlidePrinter Status:  Getting Status" + ex);
          }

          // Post-decrement: the test sees the old count, so nRetries 0 gives one attempt and no
          // sleep. LastStatusValid turns false only after all attempts have failed.
          if (nRetries-- == 0)  // Should only stop if responding but error
          {
            LastStatusValid = false;
            return false;
          }
          System.Threading.Thread.Sleep(timeBtwRetries);
        }
      }

    }

    /// <summary>
    /// Setup commands
    /// </summary>

    #region SetupCommands

    public Boolean SetPrintSpeed(byte bValue)
    {
      // Each setter passes one byte to SendSystemSetupCmd at a fixed setup offset, here 0. The
      // result says only whether the frame was handed to the printer.
      return SendSystemSetupCmd(1, 0, bValue, 0);
    }

    public Boolean SetOverallBlackPrintHeat(byte bValue)
    {
      // SetOverallBlackPrintHeat(50) sends 1b 04 00 0c 01 32 00 with checksum 0x5e.
      return SendSystemSetupCmd(1, 12, bValue, 0);
    }

    public Boolean SetOverallColorPrintHeat(byte bValue)
    {
      return SendSystemSetupCmd(1, 13, bValue, 0);
    }

    public Boolean SetSlidePreloadMode(byte bValue)
    {
      return SendSystemSetupCmd(1, 19, bValue, 0);
    }

    public Boolean SetVertOffset(byte bValue)
    {
      return SendSystemSetupCmd(1, 10, bValue, 0);
    }

    public Boolean SetHorzOffset(byte bValue)
    {
      return SendSystemSetupCmd(1, 11, bValue, 0);
    }

    public Boolean SetSupplyAdjust(byte bValue)
    {
      return SendSystemSetupCmd(1, 4, bValue, 0);
    }

    public Boolean SetTakeupAdjust(byte bValue)
    {
      return SendSystemSetupCmd(1, 3, bValue, 0);
    }

    public Boolean SetFlipperHomeOffset(byte bValue)
    {
      // Robot offsets go through SendRobotSetupCmd, which waits one second after each send.
      return SendRobotSetupCmd(1, 0, bValue, 0);
    }

    public Boolean SetFlipper90Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 15, bValue, 0);
    }
    public Boolean SetFlipper95Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 16, bValue, 0);
    }

    public Boolean SetSwingHomeOffset(byte bValue)
    {
      return SendRobotSetupCmd(1, 1, bValue, 0);
    }

    public Boolean SetPrinterSwingOffset(byte bValue)
    {
      return SendRobotSetupCmd(1, 2, bValue, 0);
    }

    public Boolean SetHopper1Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 3, bValue, 0);
    }

    public Boolean SetHopper2Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 4, bValue, 0);
    }
    public Boolean SetHopper3Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 5, bValue, 0);
    }

    public Boolean SetHopper4Offset(byte bValue)
    {
      return SendRobotSetupCmd(1, 6, bValue, 0);
    }

    public Boolean ZeroRobotCalibration()
    {
      // Four robot setup writes in fixed order, stopping at the first failed send. With the
      // one-second pause in SendRobotSetupCmd, the full sequence takes at least four seconds.
      if (!SendRobotSetupCmd(2, 0, 0, 0))
        return false;
      if (!SendRobotSetupCmd(2, 2, 0, 0))
        return false;
      if (!SendRobotSetupCmd(2, 4, 0, 0))
        return false;
      if (!SendRobotSetupCmd(1, 6, 0, 0))
        return false;
      return true;
    }
    #endregion

    /// <summary>
    /// Toggle the head
    /// </summary>
    /// <returns>T/F</returns>
    public Boolean ToggleHead()
    {
      // A fixed eight-byte command with no arguments: 1b 04 0A 00 00 00 00, with checksum 0x29.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x0A;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Toggle Head: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Load a cassette
    /// </summary>
    /// <returns>T/F</returns>
    public Boolean LoadCassette()
    {
      // Same fixed frame layout as ToggleHead, with command byte 0x0f.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x0f;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Load Slide: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Set Slide Type
    /// </summary>
    /// <param name="bValue"></param>
    /// <returns></returns>
    public Boolean SetSlideType(byte bValue)
    {
      // Command 0x0b with byte 3 set to 0 and the value in byte 4. SetSlideCount uses the same
      // command with byte 3 set to 1 and the value in byte 5.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x0b;
        sendBytes[3] = 0x00;    // offset
        sendBytes[4] = bValue;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Set Slide Type: " + ex);
        fRC = false;
      }
      return fRC;
    }

    public Boolean SetSlideCount(byte bValue)
    {
      // The value goes one byte later than in SetSlideType, in byte 5, with 0 in byte 4.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x0b;
        sendBytes[3] = 0x01;    // offset
        sendBytes[4] = 0x00;
        sendBytes[5] = bValue;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Set Slide Count: " + ex);
        fRC = false;
      }

      return fRC;
    }

    /// <summary>
    /// Set the Head Resistance - 1 word value
    /// </summary>
    public Boolean SetHeadResistance(ushort bValue)
    {
      // The 16-bit value is split with the high byte first, and nBytes is 2. For example, 4660
      // (0x1234) sends 0x12 and then 0x34.
      return SendSystemSetupCmd(2, 1, (byte)(bValue >> 8), (byte)bValue);
    }

    public Boolean SetRibbonHeat(byte bValue, SPRibbonTypes ribbonType)
    {
      // The four ribbon kinds map to setup offsets 5 to 8. Any other SPRibbonTypes value returns
      // false without sending.
      if (ribbonType == SPRibbonTypes.Mono1)
        return SendSystemSetupCmd(1, 5, bValue, 0);
      else if (ribbonType == SPRibbonTypes.Color1)
        return SendSystemSetupCmd(1, 6, bValue, 0);
      else if (ribbonType == SPRibbonTypes.Mono2)
        return SendSystemSetupCmd(1, 7, bValue, 0);
      else if (ribbonType == SPRibbonTypes.Color2)
        return SendSystemSetupCmd(1, 8, bValue, 0);
      else
        return false;
    }

    public Boolean RestoreFacDefaults()
    {
      // Command 0x15 with byte 1 set to 0x04, the same byte SendSystemSetupCmd uses.
      // SetFactoryDefaults sends 0x16.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x15;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Restore Factory Defaults" + ex);

        fRC = false;
      }

      return fRC;
    }

    public Boolean AlternateHopperPick1To4()
    {
      // Same frame as SendRobotMoveCommand with 0x8e as the command byte, but without that
      // method's 500 ms pause. The checksum is 0x1b + 0x05 + 0x8e = 0xae.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x00;
        sendBytes[3] = 0x8e;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Restore Factory Defaults" + ex);
        fRC = false;
      }

      return fRC;
    }

    /// <summary>
    /// Set the printer factory defaults
    /// </summary>
    /// <returns></returns>
    public Boolean SetFactoryDefaults()
    {
      // Command 0x16 with byte 1 set to 0x04. SetAutoloaderFactoryDefaults sends the same command
      // byte with byte 1 set to 0x05, the value the robot commands in this class use.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x16;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Set Factory Defaults: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Set the autoloader factory defaults
    /// </summary>
    /// <returns></returns>
    public Boolean SetAutoloaderFactoryDefaults()
    {
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x16;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Set Factory Defaults: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Rotate Flipper
    /// </summary>
    /// <returns></returns>
    public Boolean RotateFlipper()
    {
      // Command 0x0c with byte 3 set to 1 and no position. The RotateFlipperTo methods send byte 3
      // as 2, with position 0, 1 or 2 in byte 4.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x0c;
        sendBytes[3] = 0x01;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception Rotating Flipper: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    public Boolean RotateFlipperTo0()
    {
      // Position byte 0, giving checksum 0x2e.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x0c;
        sendBytes[3] = 0x02;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception Rotating Flipper: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    public Boolean RotateFlipperTo90()
    {
      // Position byte 1, so the checksum becomes 0x1b + 0x05 + 0x0c + 0x02 + 0x01 = 0x2f.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x0c;
        sendBytes[3] = 0x02;
        sendBytes[4] = 0x01;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception Rotating Flipper: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    public Boolean RotateFlipperTo95()
    {
      // Position byte 2, giving checksum 0x30.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x0c;
        sendBytes[3] = 0x02;
        sendBytes[4] = 0x02;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception Rotating Flipper: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    public Boolean SendRawFile(string file)
    {
      // The file path is stored on the shared PrintLabel and stays set for later PrintRawFile
      // calls. The PrintRawFile result is returned unchanged.
      _printer.sFile = file;

      return _printer.PrintRawFile();
    }

    /// <summary>
    /// Reset the printer
    /// </summary>
    public Boolean SendReset()
    {
      // Command 0x05 with byte 1 set to 0x04. SendRobotReset sends the same command byte with byte
      // 1 set to 0x05.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x05;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("sending Reset" + ex);
        fRC = false;
      }

      return fRC;
    }

    public Boolean SendRobotReset()
    {
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x05;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("sending Reset" + ex);
        fRC = false;
      }

      return fRC;
    }

    public Boolean SendBinCalibrationCheck()
    {
      // Robot command 0x23 with no arguments, sent with no pause afterwards.
      Boolean fRC = false;
      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x23;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);

      }
      catch (Exception ex)
      {
        _trace.LogError("Sending BinCalibrationCheck" + ex);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Send a system setup command
    /// </summary>
    /// <param name="nBytes">Number of bytes to set</param>
    /// <param name="offset">Setup offset</param>
    /// <param name="b1">First data byte</param>
    /// <param name="b2">Second data byte</param>
    /// <returns></returns>
    private Boolean SendSystemSetupCmd(byte nBytes, byte offset, byte b1, byte b2)
    {
      // Frame layout: 1b 04 00, then the setup offset, the count of data bytes, two data bytes and
      // the checksum. The one-byte setters pass nBytes 1 with b2 as 0, and SetHeadResistance
      // passes nBytes 2.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x00;
        sendBytes[3] = offset;
        sendBytes[4] = nBytes;
        sendBytes[5] = b1;
        sendBytes[6] = b2;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending SendSystemSetupCmd" + ex);
        fRC = false;
      }
      return fRC;
    }

    private Boolean SendRobotSetupCmd(byte nBytes, byte offset, byte b1, byte b2)
    {
      // Same layout as SendSystemSetupCmd, but with 05 02 after the 0x1b.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x02;
        sendBytes[3] = offset;
        sendBytes[4] = nBytes;
        sendBytes[5] = b1;
        sendBytes[6] = b2;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending SendSystemSetupCmd" + ex);
        fRC = false;
      }
      // Sleeps one second after every send, success or failure, so each robot setup call takes at
      // least that long.
      System.Threading.Thread.Sleep(1000);
      return fRC;
    }

    /// <summary>
    /// Ribbon Calibration
    /// </summary>
    /// <returns></returns>
    public Boolean PerformRibbonCalibration()
    {
      // Command 0x10 with no arguments. RibbonCalibration sends the identical frame.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x10;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Ribbon Calibration: " + ex);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Hopper Calibration
    /// </summary>
    /// <returns></returns>
    public Boolean PerformHopperZeroCalibration()
    {
      // Robot command 0x1e with no arguments.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x1e;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Performing Hopper Zero Calibration: " + ex);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Solenoid on test
    /// </summary>
    /// <returns></returns>
    public Boolean PerformSolenoidOnTest()
    {
      // Robot command 0x03 with no arguments.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x03;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Performing Hopper Zero Calibration: " + ex);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Sensor Calibration
    /// </summary>
    /// <returns></returns>
    public Boolean SensorCalibration()
    {
      // Printer command 0x1A with no arguments.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x1A;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending SensorCalibration: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    public Boolean SetModel(byte model,byte OEM)
    {
      // Logs the requested model and OEM bytes, then sends them as bytes 3 and 4 of command 0x17.
      _trace.LogMsg("Set Model" + model.ToString() + " " + OEM.ToString());

      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x17;
        sendBytes[3] = model;
        sendBytes[4] = OEM;      
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;

        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        // Logs all eight frame bytes in decimal, checksum included, before the send.
        _trace.LogMsg("Set Model Sent " + sendBytes[0].ToString() + " " + sendBytes[1].ToString() + " " + sendBytes[2].ToString() + " " + sendBytes[3].ToString() + " " + sendBytes[4].ToString() + " " + sendBytes[5].ToString() + " " + sendBytes[6].ToString() + " " + sendBytes[7].ToString());

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending SetModel: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }

    /// <summary>
    /// Retrieves the string equilivent of the current status.
    /// </summary>
    /// <returns></returns>
    public string GetStatusString(bool fMarkup)
    {
      // Both branches list the same items from cached state. fMarkup chooses between HTML bold
      // labels with <br/> and plain labels with CRLF.
      string strRC = "";
      const string LB = "<br/>";
      const string BS = "<b>";
      const string BE = "</b>";

      if( !fMarkup)
      {
        const string LB2 = "\r\n";
        const string BS2 = "";
        const string BE2 = "";
        
        // Record, Media Type and Ribbon Type print the raw struct bytes as numbers, whereas
        // GetString prints RibbonType as the enum name.
        strRC = strRC + BS2 + "Record: " + BE2 + _cassettePrinterStatus.RecordNo.ToString() + LB2;
        strRC = strRC + BS2 + "Status: " + BE2 + SystemBusy.ToString() + LB2;
        strRC = strRC + BS2 + "Media Type: " + BE2 + _cassettePrinterStatus.MediaType.ToString() + LB2;
        strRC = strRC + BS2 + "Ribbon Type: " + BE2 + _cassettePrinterStatus.RibbonType.ToString() + LB2;
        strRC = strRC + BS2 + "Ribbon Remaining: " + BE2 + RibbonRemaining.ToString() + LB2;
        strRC = strRC + BS2 + "Cassettes Printed: " + BE2 + SlidesPrinted.ToString() + LB2;
        strRC = strRC + BS2 + "Status: " + BE2 + SystemBusy.ToString() + LB2;
        strRC = strRC + BS2 + "ErrorBytes: " + BE2 + ErrorBytes.ToString() + LB2;
        strRC = strRC + BS2 + "SetupErrorFlag: " + BE2 + SetupErrorFlag.ToString() + LB2;
        strRC = strRC + BS2 + "Cover: " + BE2 + CoverFlag.ToString() + LB2;
        // Robot details and the four hopper counts are added only when the last status read found
        // an autoloader.
        if (IsAutoLoaderAttached)
        {
          strRC = strRC + BS2 + "RobotFirmwareVersion: " + BE2 + RobotFirmware + "(" + RobotChecksum + ")" + LB2;
          strRC = strRC + BS2 + "RobotPGAVersion: " + BE2 + RobotPGAVersion.ToString() + LB2;
          strRC = strRC + BS2 + "RobotFlipperVersion: " + BE2 + RobotFlipperFirmware + " " + RobotFlipperChecksum + LB2;
          strRC = strRC + BS2 + "Robot Cassettes Picked: " + BE2 + RobotCassettesPicked + LB2;
          strRC = strRC + BS2 + "DisplayVersion: " + BE2 + DisplayVersion + LB2;
          strRC = strRC + BS2 + "Hopper 1 Cassettes Remaining: " + BE2 + _hopper1Count.ToString() + LB2;
          strRC = strRC + BS2 + "Hopper 2 Cassettes Remaining: " + BE2 + _hopper2Count.ToString() + LB2;
          strRC = strRC + BS2 + "Hopper 3 Cassettes Remaining: " + BE2 + _hopper3Count.ToString() + LB2;
          strRC = strRC + BS2 + "Hopper 4 Cassettes Remaining: " + BE2 + _hopper4Count.ToString() + LB2;
        }
        try
        {
          // A null or empty ribbon serial prints as "??".
          if (String.IsNullOrEmpty(RibbonSerial))
          {
            strRC = strRC + BS2 + "Ribbon Serial: " + BE2 + "??" + LB2;
          }
          else
          {
            strRC = strRC + BS2 + "Ribbon Serial: " + BE2 + RibbonSerial + LB2;
          }
        }
        catch
        {
        }
      }
      else
      {
        // Same lines as the plain branch, with bold tags around each label.
        strRC = strRC + BS + "Record: " + BE + _cassettePrinterStatus.RecordNo.ToString() + LB;
        strRC = strRC + BS + "Status: " + BE + SystemBusy.ToString() + LB;
        strRC = strRC + BS + "Media Type: " + BE + _cassettePrinterStatus.MediaType.ToString() + LB;
        strRC = strRC + BS + "Ribbon Type: " + BE + _cassettePrinterStatus.RibbonType.ToString() + LB;
        strRC = strRC + BS + "Ribbon Remaining: " + BE + RibbonRemaining.ToString() + LB;
        strRC = strRC + BS + "Cassettes Printed: " + BE + SlidesPrinted.ToString() + LB;     
        strRC = strRC + BS + "Status: " + BE + SystemBusy.ToString() + LB;
        strRC = strRC + BS + "ErrorBytes: " + BE + ErrorBytes.ToString() + LB;
        strRC = strRC + BS + "SetupErrorFlag: " + BE + SetupErrorFlag.ToString() + LB;
        strRC = strRC + BS + "Cover: " + BE + CoverFlag.ToString() + LB;
        if (IsAutoLoaderAttached)
        {
          strRC = strRC + BS + "RobotFirmwareVersion: " + BE + RobotFirmware + "(" + RobotChecksum + ")" + LB;
          strRC = strRC + BS + "RobotPGAVersion: " + BE + RobotPGAVersion.ToString() + LB;
          strRC = strRC + BS + "RobotFlipperVersion: " + BE + RobotFlipperFirmware + " " + RobotFlipperChecksum + LB;
          strRC = strRC + BS + "Robot Cassettes Picked: " + BE + RobotCassettesPicked + LB;
          strRC = strRC + BS + "DisplayVersion: " + BE + DisplayVersion + LB;
          strRC = strRC + BS + "Hopper 1 Cassettes Remaining: " + BE + _hopper1Count.ToString() + LB;
          strRC = strRC + BS + "Hopper 2 Cassettes Remaining: " + BE + _hopper2Count.ToString() + LB;
          strRC = strRC + BS + "Hopper 3 Cassettes Remaining: " + BE + _hopper3Count.ToString() + LB;
          strRC = strRC + BS + "Hopper 4 Cassettes Remaining: " + BE + _hopper4Count.ToString() + LB;
        }
        try
        {
          if (String.IsNullOrEmpty(RibbonSerial))
          {
            strRC = strRC + BS + "Ribbon Serial: " + BE + "??" + LB;
          }
          else
          {
            strRC = strRC + BS + "Ribbon Serial: " + BE + RibbonSerial + LB;
          }
        }
        catch
        {
        }
      }

      return strRC;
    }

    #region mysteryCommands    
    
    public Boolean RibbonCalibration()
    {
      // Sends the same eight bytes as PerformRibbonCalibration, command 0x10.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x10;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending RibbonCalibration: " + ex.Message);
        fRC = false;
      }
      return fRC;
    }
    #endregion


    #region HopperStrings

    public CassettePrinterStatus Status
    {
      get
      {
        // Returns a copy of the struct, since it is a value type. Its array fields still point to
        // the same arrays as the cached record.
        return _cassettePrinterStatus;
      }
    }


    public Boolean SetHopperTypeStrings(String[] hopperTypes)
    {
      Boolean fRC = false;

      return fRC;
    }

    public Boolean SetHopperType(Int32 hopper1, Int32 hopper2, Int32 hopper3, Int32 hopper4)
    {
      Boolean fRC = false;

      try
      {
        // Sends one type byte per hopper in bytes 3 to 6. Each Int32 is cut to its low byte, so
        // 257 is sent as 1.
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x09;
        sendBytes[3] = (byte)hopper1;
        sendBytes[4] = (byte)hopper2;
        sendBytes[5] = (byte)hopper3;
        sendBytes[6] = (byte)hopper4;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        // With no PrintLabel nothing is sent and the result stays false.
        if (_printer != null)
          fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Setting Hopper String Positions: " + ex);
      }

      return fRC;
    }

    public String[] GetHopperTypeStrings()
    {
      String[] hopperTypes = new String[16] { "Test 1", "Test2", null, null, null, null, null, null, null, null, null, null, null, null, null, null };

      return hopperTypes;
    }

    /// <summary>
    /// WARNING:  This is unverifed and may not work. (hide from user)
    /// </summary>
    /// <param name="hopperNumber"></param>
    /// <returns></returns>
    public Int32 GetHopperCount(Int32 hopperNumber)
    {
      // Hopper numbers outside 1 to 4 return 0, the same as an empty hopper.
      switch (hopperNumber)
      {
        case 1:
          return _hopper1Count;
        case 2:
          return _hopper2Count;
        case 3:
          return _hopper3Count;
        case 4:
          return _hopper4Count;
        default:
          return 0;
      }
    }

    /// <summary>
    /// WARNING:  This is unverifed and may not work. (hide from user)
    /// </summary>
    /// <param name="hopperNumber"></param>
    /// <returns></returns>
    public Int32 GetHopperPercentRemaining(Int32 hopperNumber)
    {
      switch (hopperNumber)
      {
        case 1:
          // The count is divided by 0x28 (40), scaled to percent and truncated. So 20 gives 50, 13
          // gives 32, and counts above 40 give more than 100.
          return (Int32)((double)_hopper1Count / 0x28 * 100.0);
        case 2:
          return (Int32)((double)_hopper2Count / 0x28 * 100.0);
        case 3:
          return (Int32)((double)_hopper3Count / 0x28 * 100.0);
        case 4:
          return (Int32)((double)_hopper4Count / 0x28 * 100.0);
        default:
          return 0;
      }
    }

    public Int32 GetHopperStringPosition(Int32 hopperNumber)
    {
      // Returns the bin's string number from the last status read, or 0 for hopper numbers outside
      // 1 to 4.
      switch (hopperNumber)
      {
        case 1:
          return _hopper1StringPos;
        case 2:
          return _hopper2StringPos;
        case 3:
          return _hopper3StringPos;
        case 4:
          return _hopper4StringPos;
        default:
          return 0;
      }
    }

    private Int32 CheckForHopperRemoval()
    {
      // Returns the first hopper, checked in order 1 to 4, whose count reads 0x80. Returns 0 when
      // none does.
      for (Int32 i = 1; i <= 4; ++i)
      {
        if (this.GetHopperCount(i) == 0x80)
        {
          return i;
        }
      }
      return 0;
    }

    private void CheckForHoppersMissing()
    {
      // Rebuilt from scratch on each call, so it lists every hopper whose count reads 0x80 at that
      // moment.
      HoppersMissing.Clear();
      
      for (Int32 i = 1; i <= 4; ++i)
      {
        if (this.GetHopperCount(i) == 0x80)
        {
          HoppersMissing.Add(i);
        }
      }
    }

    public Boolean SetHopperTypeStringsInFlash(String hopperTypes)
    {

      // Packs the ASCII text into two 256-byte flash pages, writes them as pages 2 and 3, then
      // reads both back and compares them.
      Boolean fRC = true;
      byte[] page2Data = new byte[256];
      byte[] page3Data = new byte[256];
      int i;
      // Both pages start as all 0xFF, so the space after the text stays 0xFF.
      for (i = 0; i < page3Data.Length; ++i)
      {
        page2Data[i] = 0xFF;
        page3Data[i] = 0xFF;
      }

      // Encoding.ASCII turns any character outside ASCII into '?'.
      byte[] hopperTypesArray = Encoding.ASCII.GetBytes(hopperTypes);

      try
      {
        // The first 256 bytes go to page 2 and the rest to page 3. For example, a 300-byte text
        // fills page 2 and bytes 0 to 43 of page 3. Text longer than 512 bytes indexes past page
        // 3, which throws and is caught below as a failure.
        for (i = 0; i < hopperTypesArray.Length; ++i)
        {
          if (i < 256)
            page2Data[i] = hopperTypesArray[i];
          else
            page3Data[i - 256] = hopperTypesArray[i];
        }

        // A failed send for page 2 returns before page 3 is written.
        if (!this.StoreFlashPageData(page2Data, 2))
          return false;
        if (!this.StoreFlashPageData(page3Data, 3))
          return false;

        // Both pages are read back before the results are checked, so a page 2 mismatch still
        // costs the page 3 read.
        Boolean page2Verified = VerifyFlashPageData(2, page2Data);
        Boolean page3Verified = VerifyFlashPageData(3, page3Data);
        if (!page2Verified || !page3Verified)
          fRC = false;
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending Hopper Strings: " + ex);
        fRC = false;
      }


      return fRC;
    }

    /// <summary>
    /// Store a 256 byte page of flash data (pages 2 to 7)
    /// </summary>
    /// <param name="dataToSend"></param>
    /// <param name="pageNumber"></param>
    /// <returns></returns>
    private Boolean StoreFlashPageData(Byte[] dataToSend, int pageNumber)
    {
      Boolean fRC = false;
      // Only pages 2 to 7 with exactly 256 bytes of data are accepted. Anything else returns false
      // without sending.
      if (pageNumber > 7 || pageNumber < 2 || dataToSend.Length != 256)
      {
        return false;
      }

      try
      {
        // The 271-byte frame has an eight-byte command header, bytes 8 to 12, the 256 data bytes
        // at 13 to 268, a second checksum at 269 and 0x04 at 270.
        Byte[] sendBytes = new Byte[ 15 + dataToSend.Length];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x11;
        sendBytes[3] = (byte)pageNumber;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        // The header checksum covers bytes 0 to 6. For page 2 it is 0x1b + 0x04 + 0x11 + 0x02 =
        // 0x32.
        for (int i = 0; i < 7; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        sendBytes[8] = 0x01;
        sendBytes[9] = 0x01;
        sendBytes[10] = 0x05;
        sendBytes[11] = 0x43;
        sendBytes[12] = (byte)pageNumber;
        for (int i = 0; i < dataToSend.Length; i++)
        {
          sendBytes[i + 13] = dataToSend[i];
        }

        checkSumm = 0x00;
        // The second checksum covers bytes 9 through 268, so byte 8 is left out. The sum wraps mod
        // 256, which the 0xFF padding bytes do many times.
        for (int i = 9; i < 269; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[269] = checkSumm;
        sendBytes[270] = 0x04;


        IntPtr bfr = Marshal.AllocCoTaskMem(sendBytes.Length);
        Marshal.Copy(sendBytes, 0, bfr, sendBytes.Length);
        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, sendBytes.Length);
        Marshal.FreeCoTaskMem(bfr);

      }
      catch (Exception ex)
      {
        _trace.LogError("Error writing hopper strings: " + ex);
        fRC = false;
      }

      return fRC;
    }

    private Boolean VerifyFlashPageData(int pageNumber, byte[] dataToVerify)
    {
      // Tries up to ten reads, stopping at the first success. Then, if byte 11 of the reply equals
      // the page number, it compares reply bytes 12 to 267 with the expected 256 bytes.
      Boolean fRC = false;
      byte[] pageData = new byte[270];
      byte[] responseData = new byte[256];
      int tryCount = 0;

      while (fRC == false && tryCount < 10)
      {
        tryCount = tryCount + 1;
        fRC = this.GetFlashPageData(pageNumber, out pageData);
      }
      // This test runs on whatever the last attempt left in the buffer, even when all ten reads
      // reported failure.
      if (pageData[11] == pageNumber)
      {
        for (int i = 12; i < 268; i++)
        {
          responseData[i - 12] = pageData[i];
        }
        return responseData.SequenceEqual(dataToVerify);
      }
      return false;
    }

    private Boolean GetFlashPageData(int pageNumber, out byte[] pageData)
    {
      // Sends command 0x12 with the page number in byte 3, waits 100 ms, and reads a 270-byte
      // reply into a new buffer. A send error is only logged, and the read still goes ahead.
      Boolean fRC = false;
      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x04;
        sendBytes[2] = 0x12;
        sendBytes[3] = (byte)pageNumber;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        if (_printer != null)
          _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
        // read the statues response
      }
      catch (Exception ex)
      {
        _trace.LogError("Sending GetFlashChipInfo: " + ex);
      }

      // A new buffer on each call, assigned before the read, so the out array is set even when the
      // read fails.
      pageData = new byte[270]; // Fixed to str the whole record
      int iBytesRead = 0;

      System.Threading.Thread.Sleep(100);

      // Don't catch.  Allow exception to catch from above and dump.
      if (_printer != null && _printer.ReadBytesFromPrinter(_printer.sPrinter, pageData, 270, ref iBytesRead, "PRIMERA"))
      {
        // A short first read gets one more read into the same buffer. Only a full 270 bytes counts
        // as success.
        if (iBytesRead != 270)
        {
          _printer.ReadBytesFromPrinter(_printer.sPrinter, pageData, 270, ref iBytesRead, "PRIMERA");
        }
        if (iBytesRead == 270)
        {
          fRC = true;
        }
      }

      return fRC;
    }

    #endregion

    #region RobotControl

    /// <summary>
    /// Send a robot move cmd to the robot.
    /// Warning: The printer can only process move commands once every 250ms.
    ///          Calling this functions faster can cause the printer and robot to lockup.
    /// </summary>
    /// <param name="robotCmd"></param>
    /// <returns></returns>
    public Boolean SendRobotMoveCommand(RobotMoveCommands robotCmd)
    {
      // The move command is cast to a byte and placed in byte 3, after 1b 05 00.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x00;
        sendBytes[3] = (byte)robotCmd;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Robot Move Command: " + ex.Message);
        fRC = false;
      }
      System.Threading.Thread.Sleep(500);  // Can only process MoveCommands once every 250 ms
      return fRC;
    }

    public Boolean DumpCassetteInPrinter()
    {
      // Robot command 0x08 with no arguments, followed by the same 500 ms pause as
      // SendRobotMoveCommand, even when the send fails.
      Boolean fRC = false;

      try
      {
        byte[] sendBytes = new Byte[8];        // set bytes
        sendBytes[0] = 0x1b;
        sendBytes[1] = 0x05;
        sendBytes[2] = 0x08;
        sendBytes[3] = 0x00;
        sendBytes[4] = 0x00;
        sendBytes[5] = 0x00;
        sendBytes[6] = 0x00;
        byte checkSumm = 0x00;
        for (int i = 0; i < sendBytes.Length - 1; i++)
        {
          checkSumm = (byte)(checkSumm + sendBytes[i]);
        }
        sendBytes[7] = checkSumm;

        IntPtr bfr = Marshal.AllocCoTaskMem(8);
        Marshal.Copy(sendBytes, 0, bfr, 8);

        fRC = _printer.SendBytesToPrinter(_printer.sPrinter, bfr, 8);
        Marshal.FreeCoTaskMem(bfr);
      }
      catch (Exception ex)
      {
        _trace.LogError("Exception sending Robot Move Command: " + ex.Message);
        fRC = false;
      }
      System.Threading.Thread.Sleep(500);  // Can only process MoveCommands once every 250 ms
      return fRC;
    }
    #endregion

    /// <summary>
    /// Raw status record read from the printer
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CassettePrinterStatus
    {
      /// <summary>
      /// Sequential layout with Pack = 1 fixes each field's byte offset. Counting each char field
      /// as one byte, the fields total 208 bytes with Checksum at index 207. That matches the
      /// 208-byte reads and the indexes used above, such as FChecksum at 24, SetupError at 35 and
      /// BlackLevel at 73.
      /// </summary>
      public byte StartChar;
      public byte CommandChar;
      public byte DataSize;
      public byte RecordType;
      /// <summary>
      /// The offsets used by Refresh and GetStatus, such as RecordNo at 5, hold only while this
      /// char field takes one byte.
      /// </summary>
      public char RecordType2;
      public byte RecordNo;
      public byte ModelNo;
      public byte PgaVersion;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public char[] VersionDate;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[] FChecksum;
      /// <summary>
      /// Bit field decoded by ProcessErrorByte and also kept raw in ErrorBytes.
      /// </summary>
      public ushort ErrorFlag;
      public byte LifterStatus;
      public byte MediaSensorValue;
      public byte OEMID;
      public byte PrintStatus;
      public byte CoverStatus;
      public byte SetupError;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
      public byte[] UsbSerial;
      /// <summary>
      /// Byte-swapped by Refresh and GetStatus right after conversion.
      /// </summary>
      public uint PrintsTotal;
      public byte RibbonSensor;
      public sbyte VerticalOffset;
      public sbyte HorizontalOffset;
      public byte TSRValue;
      public byte TSRLow;
      public byte TSRHigh;
      public byte HeadVoltage;
      public byte HeadVoltageLow;
      public byte HeadVoltageHigh;
      public byte RibbonYelCalibration;
      public byte RibbonBlueCalibration;
      public byte SystemStatus;
      public sbyte MediaMonoAdjust;
      public sbyte MediaColorAdjust;
      public byte PrinterControlMode;
      public byte MediaType;
      public byte RibbonType;
      public byte PrintSpeed;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
      public byte[] RibbonSerialNo;
      /// <summary>
      /// Starting point for RibbonRemaining before the overage is subtracted.
      /// </summary>
      public ushort RibbonPanels;
      /// <summary>
      /// Shown only by GetString, read directly from the cached struct.
      /// </summary>
      public ushort HeadResistance;
      public byte BlackLevel;
      public byte ColorLevel;
      public byte SupplyMotorPWM;
      public byte TakeupMotorPWM;
      public sbyte SupplyAdjust;
      public sbyte TakeupAdjust;
      public byte YellowValue;
      public byte YellowPWM;
      public byte BlueValue;
      public byte BluePWM;
      public sbyte Type1MonoAdjust;
      public sbyte Type1ColorAdjust;
      public sbyte Type2MonoAdjust;
      public sbyte Type2ColorAdjust;
      public byte TestControlByte;
      public byte DoorStatus;
      public byte CassetteSensorLow;
      public byte CassetteSensorHigh;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[] MonoRibbonsUsed;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[] ColorRibbonsUsed;
      public byte CassetteLoadMode;
      public byte CassetteLoadTimer;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public char[] RobotFirmwareVersion;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public char[] RobotFirmwareChecksum;
      public byte RobotPGAVersion;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
      public char[] RobotFlipperFirmareVersion;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
      public char[] DisplayVersion;
      public byte RobotArmStatus;
      /// <summary>
      /// Bit field decoded by ProcessRobotErrors.
      /// </summary>
      public ushort RobotErrors;
      public byte RobotCoverStatus;
      /// <summary>
      /// Each bin has a count byte followed by a string-number byte. A count of 0x80 is the value
      /// CheckForHopperRemoval and CheckForHoppersMissing test for.
      /// </summary>
      public byte RobotBin1Count;
      public byte RobotBin1StringNo;
      public byte RobotBin2Count;
      public byte RobotBin2StringNo;
      public byte RobotBin3Count;
      public byte RobotBin3StringNo;
      public byte RobotBin4Count;
      public byte RobotBin4StringNo;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
      public byte[] RobotTotalPicks;
      /// <summary>
      /// GetStatus treats 0x58 here as no autoloader, and any other value as one being present.
      /// </summary>
      public byte RobotBusyFlag;
      public sbyte SwingHomeOffset;
      public sbyte PrinterSwingOffset;
      public sbyte Hopper1Offset;
      public sbyte Hopper2Offset;
      public sbyte Hopper3Offset;
      public sbyte Hopper4Offset;
      public sbyte FlipperOffset;
      public sbyte Flipper90Offset;
      public byte CassetteSensorPWM;
      public sbyte Flipper95Offset;
      public byte RobotStatus;
      public sbyte Hopper1Center;
      public sbyte Hopper1Skew;
      public sbyte Hopper2Center;
      public sbyte Hopper2Skew;
      public sbyte Hopper3Center;
      public sbyte Hopper3Skew;
      public sbyte Hopper4Center;
      public sbyte Hopper4Skew;
      public byte CassetteInSensorValue;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
      public byte[] FutureFiller;
      /// <summary>
      /// Wrapped sum of bytes 0 to 206. Only GetStatus compares it.
      /// </summary>
      public byte Checksum;
    }
  }

}
