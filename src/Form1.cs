/*
 * Walks a technician through bringing up one cassette printer on the production line, and through
 * its optional autoloader: firmware and PGA programming, model setting, ribbon calibrations,
 * print-head setup, test prints, autoloader setup, final checks and submission. Each step handler
 * records its outcome by setting a panel's background to the shared `pass` or `fail` bitmap, and
 * the final checks and `ResetUI` read and clear those images, so the images are the form's record
 * of progress. Printer data comes from the `CassettePrinter` singleton, and every read goes
 * through either `GetStatus` or `Refresh`, chosen by the `NewMethodForStatus` setting.
 * `GetCheckString` compares the latest readings against the limits in the check XML, and
 * `UpdateUI` shows the result after nearly every action. `buttonXSubmit_Click` writes a per-unit
 * text report and appends a row to a daily comma-separated log, resets the printer to factory
 * defaults and clears the form for the next unit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MedProdToolCassette.Properties;
using DevComponents.DotNetBar;
using System.Reflection;

namespace MedProdToolCassette
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Refers to the same object as `Settings.Default`, which other methods use directly, so
        /// `LocalMode` and the data paths come from one settings instance however they are reached.
        /// </summary>
        private Settings _appSettings = Settings.Default;

        /// <summary>
        /// Expected versions, checksums and low/high limits loaded from the check XML in the data
        /// folder. `GetCheckString` and the ribbon calibration step compare printer readings
        /// against it.
        /// </summary>
        public XMLDataFile myChecks;

        /// <summary>
        /// Shared printer object. Its properties hold whatever the most recent `GetStatus` or
        /// `Refresh` call left there, so every method reads status first and then reads properties.
        /// </summary>
        private CassettePrinter _cassettePrinter;
        private TracerST trace;
        /// <summary>
        /// Step panels are judged by comparing `BackgroundImage` against this exact instance by
        /// reference, so a panel only counts as passed if it holds this object and not another
        /// bitmap with the same picture.
        /// </summary>
        private Bitmap pass;
        private Bitmap fail;
        /// <summary>
        /// `DateTime.MinValue` means no start time is known. The report then prints "??" in place
        /// of the build duration.
        /// </summary>
        private DateTime startTime;
        private XMLOemTable OemTable;
        private string dataPath;
        /// <summary>
        /// Starts as a default instance and is replaced by the autoloader setup dialog's values.
        /// `GetAllStatusData` writes its properties into the unit report either way.
        /// </summary>
        private FormSetupAutoloader.HopperCalibrations _hopperCalibration = new FormSetupAutoloader.HopperCalibrations();

        /// <summary>
        /// The order below matters: tracing is set up before anything logs, the check file is
        /// copied before `myChecks` loads it, and the printer is selected before its first status
        /// read.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            trace = TracerST.Instance;
            // The log file sits in the same data folder that `dataPath` points to just below.
            trace.SetupTraceSource("MedProdToolCassette", Application.StartupPath + "\\Data\\CassettePrinter\\CassettePrinter.log");

            dataPath = Application.StartupPath + "\\Data\\CassettePrinter";
            // copy current check file over
            if (File.Exists(Application.StartupPath + "\\CassettePrinterCheck.xml"))
            {
                try
                {
                    // `myChecks` loads the copy in the data folder, not the file beside the
                    // executable. A changed check file next to the executable therefore only takes
                    // effect while no copy exists in the data folder yet.
                    File.Copy(Application.StartupPath + "\\CassettePrinterCheck.xml", (dataPath + "\\CassettePrinterCheck.xml"), false);
                }
                catch
                {
                } // overwrite fails is file already exists
            }

            trace.LogMsg("Starting Appliation: " + Application.ProductName + " " + Application.ProductVersion);

            startTime = DateTime.MinValue;
            myChecks = XMLDataFile.Instance;
            // The check file is loaded once here. Later comparisons use these values until the
            // program restarts.
            myChecks.SetupDataFile(dataPath + "\\CassettePrinterCheck.xml");
            myChecks.Refresh();

            OemTable = XMLOemTable.Instance;
            // The OEM table maps the printer's OEM ID to a display name in `GetCheckString`.
            OemTable.SetupOEMFile(Properties.Settings.Default.OEMFile);
            OemTable.Refresh();

         
            _cassettePrinter = CassettePrinter.Instance;
            // The same printer name from settings is given to `PrintLabel` in `SendPrint`, so
            // status reads and test prints address one device.
            _cassettePrinter.SetPrinter(Settings.Default.Printer);

            var assembly = Assembly.GetExecutingAssembly();
            // First status read at start-up. The result is ignored; the form still opens if the
            // printer does not answer, and `UpdateUI` will show "??" when reading or formatting
            // fails.
            if (Settings.Default.NewMethodForStatus) _cassettePrinter.GetStatus(3, _cassettePrinter);
            else _cassettePrinter.Refresh(2, 5);
           
            // Resource names are the default namespace, folder and file name joined by dots, so
            // moving or renaming these images means changing these strings as well.
            pass = new Bitmap(assembly.GetManifestResourceStream("MedProdToolCassette.Bitmaps.Symbol Check.png"));
            fail = new Bitmap(assembly.GetManifestResourceStream("MedProdToolCassette.Bitmaps.Symbol Delete.png"));
        }

        /// <summary>
        /// Flashes whatever is out of date on the printer (PGA first, then firmware) and, if an
        /// autoloader is attached, its PGA and firmware. It then re-reads the printer and marks
        /// step 1 passed only if the printer's own PGA and firmware match the check file.
        /// </summary>
        private void buttonXStep1_Click(object sender, EventArgs e)
        {

            bool rc = false;
            // The timer starts only when the panel is still blank, that is, on the first attempt
            // after a reset. Repeat clicks do not restart the build-time clock.
            if (panelExStep1FW.Style.BackgroundImage == null)
                startTime = DateTime.Now;
            
            if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
            else rc = _cassettePrinter.Refresh(2, 5);

            // If the first status read fails, nothing is flashed and control goes straight to the
            // final read, which will most likely mark the step failed.
            if (rc)
            {
                if (_cassettePrinter.Status.PgaVersion != myChecks.PGAVersion)
                {
                    // Built as data folder + backslash + file name from settings, for example
                    // `...\Data\CassettePrinter` + `\` + the configured PGA file.
                    var filepath = dataPath + @"\";
                    filepath += Settings.Default.CassettePrinterPGAFile;
                    _cassettePrinter.SendRawFile(filepath);
                    // The dialog holds the handler until the technician confirms the reset. The
                    // extra five-second sleep then gives the printer time to answer status again.
                    MessageBox.Show("Wait for the printer to reset and click OK to continue");
                    Thread.Sleep(5000);
                }

                if (_cassettePrinter.FWVersion.Trim() != myChecks.FirmwareVersion.Trim())
                {
                    var filepath = dataPath + @"\";
                    filepath += Settings.Default.CassettePrinterFWFile;
                    _cassettePrinter.SendRawFile(filepath);
                    MessageBox.Show("Wait for the printer to reset and click OK to continue");
                    Thread.Sleep(5000);

                    // Status is read again after a firmware send, so `rc` and
                    // `IsAutoLoaderAttached` below reflect the restarted printer. If this read
                    // fails, the autoloader part is skipped.
                    if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                    else rc = _cassettePrinter.Refresh(2, 5);
                }

                // do the autoloader
                if (rc && _cassettePrinter.IsAutoLoaderAttached)
                {
                    // As with the printer, the robot PGA is sent before the robot firmware. The
                    // firmware comparison uses the robot version read before the PGA was sent.
                    if (_cassettePrinter.RobotPGAVersion != myChecks.RobotPGAVersion)
                    {
                        var filepath = dataPath + @"\";
                        filepath += Settings.Default.AutoloaderPGAFile;
                        _cassettePrinter.SendRawFile(filepath);
                        MessageBox.Show("Wait approx. 3 min. for the Autoloader to reset and click OK to continue");
                        Thread.Sleep(5000);
                    }

                    if (_cassettePrinter.RobotFirmware.Trim() != myChecks.RobotFirmwareVersion.Trim())
                    {
                        var filepath = dataPath + @"\";
                        filepath += Settings.Default.AutoloaderFWFile;
                        _cassettePrinter.SendRawFile(filepath);
                        MessageBox.Show("Wait for the Autoloader to reset and click OK to continue");
                        Thread.Sleep(5000);
                    }
                }
             }


            // Final read that decides the panel. Only printer PGA and firmware decide it; robot
            // versions are checked later by `GetCheckString`.
            if (Settings.Default.NewMethodForStatus) 
                rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
            else rc = _cassettePrinter.Refresh(2, 5);
            // Firmware strings are trimmed on both sides before comparing, so trailing blanks from
            // the device do not fail the step. The PGA versions are compared as they are.
            if (rc == false || _cassettePrinter.Status.PgaVersion != myChecks.PGAVersion ||
                   _cassettePrinter.FWVersion.Trim() != myChecks.FirmwareVersion.Trim())
            {
                panelExStep1FW.Style.BackgroundImage = fail;
              }
              else
            { 
                panelExStep1FW.Style.BackgroundImage = pass;
            }
            // Redraws the status label and re-reads the printer through `GetCheckString`.
            UpdateUI("");
        }
        private void buttonXRefresh_Click(object sender, EventArgs e)
        {
            // The label is emptied and repainted before the slower status read in `UpdateUI`, so
            // the old text does not stay on screen during the read.
            labelXPrinterStatus.Text = "";
            labelXPrinterStatus.Invalidate();
            Refresh();
            UpdateUI("");
        }

        /// <summary>
        /// Builds a header line and a data line for the daily log together. Each field appends its
        /// name to `hdrStr` and its value to `logStr` in the same step, so the columns stay
        /// aligned; there are 50 of them. It reads only cached printer values and does no status
        /// read itself, so the caller must refresh first.
        /// </summary>
        string GetLogString(ref string header)
        {
            string logStr = "";
            string hdrStr = "";

            hdrStr += "Model,";
            // Every entry, including the last, ends with a comma. The submit code relies on this
            // and appends the comments column straight after the returned string.
            logStr += _cassettePrinter.Status.ModelNo.ToString() + ",";

            hdrStr += "OEMModel,";
            logStr += _cassettePrinter.Status.OEMID.ToString() + ",";

            hdrStr += "PGAVersion,";
            logStr += _cassettePrinter.Status.PgaVersion.ToString() + ",";

            hdrStr += "FWVersion,";
            logStr += _cassettePrinter.FWVersion.ToString() + ",";

            hdrStr += "FWChksum,";
            logStr += _cassettePrinter.FWChksum.ToString() + ",";

            hdrStr += "SetupErrorFlag,";
            logStr += _cassettePrinter.SetupErrorFlag.ToString() + ",";

            hdrStr += "PrintingStatus,";
            logStr += _cassettePrinter.PrintingStatus.ToString() + ",";

            hdrStr += "SystemBusy,";
            logStr += _cassettePrinter.SystemBusy.ToString() + ",";

            hdrStr += "CoverFlag,";
            logStr += _cassettePrinter.CoverFlag.ToString() + ",";

            hdrStr += "HeadLiftStatus,";
            logStr += _cassettePrinter.HeadLiftStatus.ToString() + ",";

            hdrStr += "MediaType,";
            logStr += _cassettePrinter.MediaType.ToString() + ",";

            hdrStr += "RibbonType ,";
            logStr += _cassettePrinter.RibbonType.ToString() + ",";

            hdrStr += "RibbonRemaining,";
            logStr += _cassettePrinter.RibbonRemaining.ToString() + ",";

            hdrStr += "PrintSpeed,";
            logStr += _cassettePrinter.PrintSpeed.ToString() + ",";

            hdrStr += "RibbonSerial,";
            logStr += _cassettePrinter.RibbonSerial.ToString() + ",";

            hdrStr += "USBSerial,";
            logStr += _cassettePrinter.USBSerial.ToString() + ",";

            hdrStr += "Hopper 1 count,";
            // Hopper counts are fetched by number, 1 through 4, each becoming its own column.
            logStr += _cassettePrinter.GetHopperCount(1) + ",";

            hdrStr += "Hopper 2 count,";
            logStr += _cassettePrinter.GetHopperCount(2) + ",";

            hdrStr += "Hopper 3 count,";
            logStr += _cassettePrinter.GetHopperCount(3) + ",";

            hdrStr += "Hopper 4 count,";
            logStr += _cassettePrinter.GetHopperCount(4) + ",";

            hdrStr += "Cassettes Printed,";
            logStr += _cassettePrinter.Status.PrintsTotal.ToString() + ",";

            hdrStr += "ErrorBytes,";
            logStr += _cassettePrinter.ErrorBytes.ToString() + ",";

            hdrStr += "MediaSensorValue,";
            logStr += _cassettePrinter.Status.MediaSensorValue.ToString() + ",";

            hdrStr += "RibbonColorSensorValue,";
            logStr += _cassettePrinter.Status.RibbonSensor.ToString() + ",";

            hdrStr += "PrintHeadThermSensorValue,";
            logStr += _cassettePrinter.Status.TSRValue.ToString() + ",";

            hdrStr += "PrintHeadThermSensorLow,";
            logStr += _cassettePrinter.Status.TSRLow.ToString() + ",";

            hdrStr += "PrintHeadThermSensorHigh,";
            logStr += _cassettePrinter.Status.TSRHigh.ToString() + ",";

            hdrStr += "PrintHeadVoltageValue,";
            logStr += _cassettePrinter.Status.HeadVoltage.ToString() + ",";

            hdrStr += "PrintHeadVoltageLow,";
            logStr += _cassettePrinter.Status.HeadVoltageLow.ToString() + ",";

            hdrStr += "PrintHeadVoltageHigh,";
            logStr += _cassettePrinter.Status.HeadVoltageHigh.ToString() + ",";

            hdrStr += "RibbonYellowLEDCal,";
            logStr += _cassettePrinter.Status.RibbonYelCalibration.ToString() + ",";

            hdrStr += "RibbonBlueLEDCal,";
            logStr += _cassettePrinter.Status.RibbonBlueCalibration.ToString() + ",";

            hdrStr += "SupplyPWMValue,";
            logStr += _cassettePrinter.Status.SupplyMotorPWM.ToString() + ",";

            hdrStr += "TakeupPWMValue,";
            logStr += _cassettePrinter.Status.TakeupMotorPWM.ToString() + ",";

            hdrStr += "HeadResistance,";
            logStr += _cassettePrinter.Status.HeadResistance.ToString() + ",";

            hdrStr += "SupplyAdjust,";
            logStr += _cassettePrinter.Status.SupplyAdjust.ToString() + ",";

            hdrStr += "TakeupAdjust,";
            logStr += _cassettePrinter.Status.TakeupAdjust.ToString() + ",";

            hdrStr += "YelRibbonValue,";
            logStr += _cassettePrinter.Status.YellowValue.ToString() + ",";

            hdrStr += "YelRibbonPWM,";
            logStr += _cassettePrinter.Status.YellowPWM.ToString() + ",";

            hdrStr += "BlueRibbonValue,";
            logStr += _cassettePrinter.Status.BlueValue.ToString() + ",";

            hdrStr += "BlueRibbonPWM,";
            logStr += _cassettePrinter.Status.BluePWM.ToString() + ",";

            hdrStr += "RibbonBurnAdjustMono1,";
            logStr += _cassettePrinter.Status.Type1MonoAdjust.ToString() + ",";

            hdrStr += "RibbonBurnAdjustColor1,";
            logStr += _cassettePrinter.Status.Type1ColorAdjust.ToString() + ",";

            hdrStr += "RibbonBurnAdjustMono2,";
            logStr += _cassettePrinter.Status.Type2MonoAdjust.ToString() + ",";

            hdrStr += "RibbonBurnAdjustColor2,";
            logStr += _cassettePrinter.Status.Type2ColorAdjust.ToString() + ",";

            hdrStr += "TOFOffset,";
            logStr += _cassettePrinter.TOFOffset.ToString() + ",";

            hdrStr += "HorzOffset,";
            logStr += _cassettePrinter.HorzOffset.ToString() + ",";

            hdrStr += "OverallColorPrintHeat,";
            logStr += _cassettePrinter.Status.ColorLevel.ToString() + ",";

            hdrStr += "OverallBlackPrintHeat,";
            logStr += _cassettePrinter.Status.BlackLevel.ToString() + ",";

            hdrStr += "CassetteInSensorLow,";
            logStr += _cassettePrinter.Status.CassetteInSensorValue.ToString() + ",";
          
            // The header is handed back through the ref parameter, while the data line is the
            // return value.
            header = hdrStr;

            return logStr;
        }
        
        /// <summary>
        /// Re-reads the printer and builds a report that has one line for each check, with the
        /// expected value or range in parentheses after it. `passed` is first set to true, and any
        /// failed check sets it to false. With markup it produces text for the DotNetBar label;
        /// without markup it produces plain text with PASSED/FAILED prefixes for the unit report
        /// file.
        /// </summary>
        private string GetCheckString(ref bool passed,  bool fWithMarkup)
        {
            passed = true;
            string passMarkupStart;
            string passMarkupEnd;
            string failMarkupStart;
            string indent;
            string NewLine;
            String boldStart;
            String boldEnd;
            // The markup strings are the label's colour, bold, span and line-break tags. The
            // plain-text branch swaps these for prefixes, spaces and CRLF so the same builder code
            // serves both outputs.
            if (fWithMarkup)
            {
                passMarkupStart = "<font color=\"Green\">";
                failMarkupStart = "<font color=\"Red\">";
                passMarkupEnd = "</font>";
                indent = "<span align=\"left\" width=\"10\"></span>";
                NewLine = "<br/>";
                boldStart = "<b>";
                boldEnd = "</b>";

            }
            else
            {
                passMarkupStart = "PASSED: ";
                failMarkupStart = "FAILED: ";
                passMarkupEnd = "";
                indent = "   ";
                NewLine = "\r\n";
                boldStart = "";
                boldEnd = "";
            }

            
            // Every caller triggers a fresh read here, including `UpdateUI`, so each screen update
            // talks to the printer.
            if (Settings.Default.NewMethodForStatus) 
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                    else _cassettePrinter.Refresh(2, 5);
            string retString = "";
            string oemName = "";
            // All OEM entries are scanned and the last one with a matching ID gives the name. If
            // none matches, the line shows an empty name followed by the numeric ID.
            foreach (OEMModel t in OemTable.OEMList)
            {
                if (t.ID == _cassettePrinter.Status.OEMID)
                {
                    oemName = t.Name;
                }
            }
            string endOfFW;
            retString += boldStart + "OEM Model:  " + oemName + "  (" + _cassettePrinter.Status.OEMID + ")" + boldEnd + NewLine;
            
            // The printer's own status text is placed between the OEM line and the checks below.
            retString += _cassettePrinter.GetStatusString(fWithMarkup);


            retString += boldStart + "Firmware" + boldEnd + NewLine;
            // `endOfFW` is reused by every check below as the suffix that shows the expected
            // value, or the "(low,high)" range, after the reading.
            endOfFW = " (" + myChecks.FirmwareVersion + ")";
            // The printer's firmware string is trimmed and must match the expected value exactly.
            if (_cassettePrinter.FWVersion.Trim() != myChecks.FirmwareVersion)
            {
                passed = false;
                retString += failMarkupStart + indent + "FW Version: " + _cassettePrinter.FWVersion.Trim() + endOfFW + passMarkupEnd + NewLine;
            }
            else
            {
                retString += passMarkupStart + indent + "FW Version: " + _cassettePrinter.FWVersion.Trim() + endOfFW + passMarkupEnd + NewLine;
            }

            endOfFW = " (" + myChecks.PGAVersion + ")";
            if (_cassettePrinter.Status.PgaVersion != myChecks.PGAVersion)
            {
                passed = false;
                retString += failMarkupStart  + indent + "PGA Version: " + _cassettePrinter.Status.PgaVersion + endOfFW + passMarkupEnd + NewLine;
            }
            else
            {
                retString += passMarkupStart + indent + "PGA Version: " + _cassettePrinter.Status.PgaVersion + endOfFW + passMarkupEnd + NewLine;
            }

            endOfFW = " (" + myChecks.FirmwareChecksum + ")";
            // The checksum is turned into a string and compared as text against the value from the
            // check file.
            if (_cassettePrinter.FWChksum.ToString() != myChecks.FirmwareChecksum)
            {
                passed = false;
                retString += failMarkupStart + indent + "FW Checksum: " + _cassettePrinter.FWChksum + endOfFW + passMarkupEnd + NewLine;
            }
            else
            {
                retString += passMarkupStart + indent + "FW Checksum: " + _cassettePrinter.FWChksum + endOfFW + passMarkupEnd + NewLine;
            }

            endOfFW = " (" + myChecks.Model + ")";
            if( _cassettePrinter.Status.ModelNo != myChecks.Model )
            {
                passed = false;
                retString += failMarkupStart  + indent + "Model: " + _cassettePrinter.Status.ModelNo + endOfFW + passMarkupEnd + NewLine;
            }
            else
            {
                retString += passMarkupStart + indent + "Model: " + _cassettePrinter.Status.ModelNo + endOfFW + passMarkupEnd + NewLine;
            }

            // Robot checks run only when an autoloader is attached. Without one they add no lines
            // and cannot clear `passed`.
            if (_cassettePrinter.IsAutoLoaderAttached)
            {

                endOfFW = " (" + myChecks.RobotFirmwareVersion + ")";
                if (_cassettePrinter.RobotFirmware.Trim() != myChecks.RobotFirmwareVersion)
                {
                    passed = false;
                    retString += failMarkupStart + indent + "Robot FW Version: " + _cassettePrinter.RobotFirmware.Trim() + endOfFW + passMarkupEnd + NewLine;
                }
                else
                {
                    retString += passMarkupStart + indent + "Robot FW Version: " + _cassettePrinter.RobotFirmware.Trim() + endOfFW + passMarkupEnd + NewLine;
                }


                endOfFW = " (" + myChecks.RobotFirmwareChecksum + ")";
                if (_cassettePrinter.RobotChecksum.Trim() != myChecks.RobotFirmwareChecksum)
                {
                    passed = false;
                    retString += failMarkupStart + indent + "Robot FW Checksum Version: " + _cassettePrinter.RobotChecksum.Trim() + endOfFW + passMarkupEnd + NewLine;
                }
                else
                {
                    retString += passMarkupStart + indent + "Robot FW Checksum Version: " + _cassettePrinter.RobotChecksum.Trim() + endOfFW + passMarkupEnd + NewLine;
                }

                endOfFW = " (" + myChecks.RobotPGAVersion + ")";
                if (_cassettePrinter.RobotPGAVersion != myChecks.RobotPGAVersion)
                {
                    passed = false;
                    retString += failMarkupStart + indent + "Robot PGA Version: " + _cassettePrinter.RobotPGAVersion + endOfFW + passMarkupEnd + NewLine;
                }
                else
                {
                    retString += passMarkupStart + indent + "Robot PGA Version: " + _cassettePrinter.RobotPGAVersion + endOfFW + passMarkupEnd + NewLine;
                }
      

                endOfFW = " ("+myChecks.RobotPICVersion +")";
                if (_cassettePrinter.RobotFlipperFirmware.Trim() != myChecks.RobotPICVersion)
                {
                    passed = false;
                    retString += failMarkupStart + indent + "Robot Flipper Version: " + _cassettePrinter.RobotFlipperFirmware.Trim() + endOfFW + passMarkupEnd + NewLine;
                }
                else
                {
                    retString += passMarkupStart + indent + "Robot Flipper Version: " + _cassettePrinter.RobotFlipperFirmware.Trim() + endOfFW + passMarkupEnd + NewLine;
                }

                endOfFW = " (" + myChecks.RobotPICChecksum + ")";
                if (_cassettePrinter.RobotFlipperChecksum.Trim() != myChecks.RobotPICChecksum)
                {
                    passed = false;
                    retString += failMarkupStart + indent + "Robot Flipper Checksum Version: " + _cassettePrinter.RobotFlipperChecksum.Trim() + endOfFW + passMarkupEnd + NewLine;
                }
                else
                {
                    retString += passMarkupStart + indent + "Robot Flipper Checksum Version: " + _cassettePrinter.RobotFlipperChecksum.Trim() + endOfFW + passMarkupEnd + NewLine;
                }

            } // is autoloader attached

            
            retString += boldStart + "Heat Values" + boldEnd + NewLine;
            // Range checks are exclusive at both ends. With limits 10 and 20, a value of 11
            // passes, while 10 and 20 both fail.
            endOfFW = " (" + myChecks.MonoHeatAdjLow + "," + myChecks.MonoHeatAdjHigh + ")";
            if (_cassettePrinter.RibbonBurnAdjustMono1 > myChecks.MonoHeatAdjLow && _cassettePrinter.RibbonBurnAdjustMono1 < myChecks.MonoHeatAdjHigh)
                retString += indent + passMarkupStart + indent + "Mono1HeatAdj: " + _cassettePrinter.RibbonBurnAdjustMono1.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "Mono1HeatAdj: " + _cassettePrinter.RibbonBurnAdjustMono1.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.ColorHeatAdjLow + "," + myChecks.ColorHeatAdjHigh + ")";
            if (_cassettePrinter.RibbonBurnAdjustColor1 > myChecks.ColorHeatAdjLow && _cassettePrinter.RibbonBurnAdjustColor1 < myChecks.ColorHeatAdjHigh)
                retString += indent + passMarkupStart + indent + "Color1HeatAdj: " + _cassettePrinter.RibbonBurnAdjustColor1.ToString()  + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "Color1HeatAdj: " + _cassettePrinter.RibbonBurnAdjustColor1.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.MonoHeatAdjLow + "," + myChecks.MonoHeatAdjHigh + ")";
            // The second mono and colour adjustments are held to the same limits as the first
            // ones; the check file has no separate pair for them.
            if (_cassettePrinter.RibbonBurnAdjustMono2 > myChecks.MonoHeatAdjLow && _cassettePrinter.RibbonBurnAdjustMono2 < myChecks.MonoHeatAdjHigh)
                retString += indent + passMarkupStart + indent + "Mono2HeatAdj: " + _cassettePrinter.RibbonBurnAdjustMono2.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "Mono2HeatAdj: " + _cassettePrinter.RibbonBurnAdjustMono2.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.ColorHeatAdjLow + "," + myChecks.ColorHeatAdjHigh + ")";
            if (_cassettePrinter.RibbonBurnAdjustColor2 > myChecks.ColorHeatAdjLow && _cassettePrinter.RibbonBurnAdjustColor2 < myChecks.ColorHeatAdjHigh)
                retString += indent + passMarkupStart + indent + "Color2HeatAdj: " + _cassettePrinter.RibbonBurnAdjustColor2.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "Color2HeatAdj: " + _cassettePrinter.RibbonBurnAdjustColor2.ToString()  + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeatMonoLow + "," + myChecks.PrintHeatMonoHigh + ")";
            // The black level is checked against the mono print-heat limits, and the colour level
            // against the colour limits.
            if (_cassettePrinter.Status.BlackLevel > myChecks.PrintHeatMonoLow && _cassettePrinter.Status.BlackLevel < myChecks.PrintHeatMonoHigh)
                retString += indent + passMarkupStart + indent + "OverallBlackPrintHeat: " + _cassettePrinter.Status.BlackLevel.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "OverallBlackPrintHeat: " + _cassettePrinter.Status.BlackLevel.ToString()  + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeatColorLow + "," + myChecks.PrintHeatColorHigh + ")";
            if (_cassettePrinter.Status.ColorLevel > myChecks.PrintHeatColorLow && _cassettePrinter.Status.ColorLevel < myChecks.PrintHeatColorHigh)
                retString += indent + passMarkupStart + indent + "OverallColorPrintHeat: " + _cassettePrinter.Status.ColorLevel.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "OverallColorPrintHeat: " + _cassettePrinter.Status.ColorLevel.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            retString += boldStart + "Offsets" + boldEnd + NewLine;
            // Both offsets use the same exclusive range test as the heat values.
            endOfFW = " (" + myChecks.TOFOffsetLow + "," + myChecks.TOFOffsetHigh + ")";
            if (_cassettePrinter.TOFOffset > myChecks.TOFOffsetLow && _cassettePrinter.TOFOffset < myChecks.TOFOffsetHigh)
                retString += indent + passMarkupStart + indent + "TOFOffset: " + _cassettePrinter.TOFOffset.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "TOFOffset: " + _cassettePrinter.TOFOffset.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.HorzOffsetLow + "," + myChecks.HorzOffsetHigh + ")";
            if (_cassettePrinter.HorzOffset > myChecks.HorzOffsetLow && _cassettePrinter.HorzOffset < myChecks.HorzOffsetHigh)
                retString += indent + passMarkupStart + indent + "HorzOffset: " + _cassettePrinter.HorzOffset.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "HorzOffset: " + _cassettePrinter.HorzOffset.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            retString += boldStart + "Print Head Values" + boldEnd + NewLine;
            // Head resistance, voltage and thermistor readings are checked in groups of value, low
            // and high. Each of the nine readings has its own pair of limits in the check file.
            endOfFW = " (" + myChecks.HeadResistanceLow + "," + myChecks.HeadResistanceHigh + ")";
            if (_cassettePrinter.Status.HeadResistance > myChecks.HeadResistanceLow && _cassettePrinter.Status.HeadResistance < myChecks.HeadResistanceHigh)
                retString += indent + passMarkupStart + indent + "HeadResistance: " + _cassettePrinter.Status.HeadResistance.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "HeadResistance: " + _cassettePrinter.Status.HeadResistance.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadVoltageValueLow + "," + myChecks.PrintHeadVoltageValueHigh + ")";
            if (_cassettePrinter.Status.HeadVoltage > myChecks.PrintHeadVoltageValueLow && _cassettePrinter.Status.HeadVoltage < myChecks.PrintHeadVoltageValueHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadVoltageValue: " + _cassettePrinter.Status.HeadVoltage.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadVoltageValue: " + _cassettePrinter.Status.HeadVoltage.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadVoltageValueLowLow + "," + myChecks.PrintHeadVoltageValueLowHigh + ")";
            if (_cassettePrinter.Status.HeadVoltageLow > myChecks.PrintHeadVoltageValueLowLow && _cassettePrinter.Status.HeadVoltageLow < myChecks.PrintHeadVoltageValueLowHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadVoltageLow: " + _cassettePrinter.Status.HeadVoltageLow.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadVoltageLow: " + _cassettePrinter.Status.HeadVoltageLow.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadVoltageValueHighLow + "," + myChecks.PrintHeadVoltageValueHighHigh + ")";
            if (_cassettePrinter.Status.HeadVoltageHigh > myChecks.PrintHeadVoltageValueHighLow && _cassettePrinter.Status.HeadVoltageHigh < myChecks.PrintHeadVoltageValueHighHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadVoltageHigh: " + _cassettePrinter.Status.HeadVoltageHigh.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadVoltageHigh: " + _cassettePrinter.Status.HeadVoltageHigh.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadThermisterValueLow + "," + myChecks.PrintHeadThermisterValueHigh + ")";
            if (_cassettePrinter.Status.TSRValue > myChecks.PrintHeadThermisterValueLow && _cassettePrinter.Status.TSRValue < myChecks.PrintHeadThermisterValueHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadThermSensorValue: " + _cassettePrinter.Status.TSRValue.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadThermSensorValue: " + _cassettePrinter.Status.TSRValue.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadThermisterValueLowLow + "," + myChecks.PrintHeadThermisterValueLowHigh + ")";
            if (_cassettePrinter.Status.TSRLow > myChecks.PrintHeadThermisterValueLowLow && _cassettePrinter.Status.TSRLow < myChecks.PrintHeadThermisterValueLowHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadThermSensorLow: " + _cassettePrinter.Status.TSRLow.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadThermSensorLow: " + _cassettePrinter.Status.TSRLow.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.PrintHeadThermisterValueHighLow + "," + myChecks.PrintHeadThermisterValueHighHigh + ")";
            if (_cassettePrinter.Status.TSRHigh > myChecks.PrintHeadThermisterValueHighLow && _cassettePrinter.Status.TSRHigh < myChecks.PrintHeadThermisterValueHighHigh)
                retString += indent + passMarkupStart + indent + "PrintHeadThermSensorHigh: " + _cassettePrinter.Status.TSRHigh.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "PrintHeadThermSensorHigh: " + _cassettePrinter.Status.TSRHigh.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            retString += boldStart + "LED Values" + boldEnd + NewLine;
            // The same LED calibration limits are used again by the ribbon sensor calibration step
            // when it judges a new calibration.
            endOfFW = " (" + myChecks.BlueLEDCalibrationLow + "," + myChecks.BlueLEDCalibrationHigh + ")";
            if (_cassettePrinter.Status.RibbonBlueCalibration > myChecks.BlueLEDCalibrationLow && _cassettePrinter.Status.RibbonBlueCalibration < myChecks.BlueLEDCalibrationHigh)
                retString += indent + passMarkupStart + indent + "RibbonBlueLEDCal: " + _cassettePrinter.Status.RibbonBlueCalibration.ToString()  + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "RibbonBlueLEDCal: " + _cassettePrinter.Status.RibbonBlueCalibration.ToString()  + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW = " (" + myChecks.YellowLEDCalibrationLow + "," + myChecks.YellowLEDCalibrationHigh + ")";
            if (_cassettePrinter.Status.RibbonYelCalibration > myChecks.YellowLEDCalibrationLow && _cassettePrinter.Status.RibbonYelCalibration < myChecks.YellowLEDCalibrationHigh)
                retString += indent + passMarkupStart + indent + "RibbonYellowLEDCal: " + _cassettePrinter.Status.RibbonYelCalibration.ToString()  + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "RibbonYellowLEDCal: " + _cassettePrinter.Status.RibbonYelCalibration.ToString()  + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

            endOfFW =  " ("+ myChecks.CassetteInSensorLow +")";
            // One-sided test: the reading must be strictly below the limit. With a limit of 100, a
            // reading of 99 passes and 100 fails.
            if (_cassettePrinter.Status.CassetteInSensorValue < myChecks.CassetteInSensorLow)
                retString += indent + passMarkupStart + indent + "CassetteInSensorLow: " + _cassettePrinter.Status.CassetteInSensorValue.ToString() + endOfFW + passMarkupEnd + NewLine;
            else
            {
                retString += indent + failMarkupStart + indent + "CassetteInSensorLow: " + _cassettePrinter.Status.CassetteInSensorValue.ToString() + endOfFW + passMarkupEnd + NewLine;
                passed = false;
            }

                
            // `passed` now holds the combined result of every check that ran, firmware, heat,
            // offset, head and LED checks alike.
            return retString;
        }

        /// <summary>
        /// Redraws the status label and sets which controls are visible. The pass flag from
        /// `GetCheckString` is not used here; only the text is shown.
        /// </summary>
        private void UpdateUI(string prefix)
        {
            bool passed = true;
            try
            {
                 // Any exception while reading the printer or building the text leaves just the
                 // prefix and "??" on the label, so a missing printer does not crash the refresh.
                 labelXPrinterStatus.Text = prefix + GetCheckString(ref passed,true);
            }
            catch
            {
                labelXPrinterStatus.Text = prefix + "??";
            }

            // don't show the autoloader if not connected
            if (_cassettePrinter != null && !_cassettePrinter.IsAutoLoaderAttached)
            {
                panelExSetupAutoloader.Visible = false;
                buttonXSetupAutoloader.Visible = false;
                panelExStep8FinalCheckAutoloader.Visible = false;
                buttonXFinalCheckAutoloader.Visible = false;
                textBoxXSerialNumberAutoloader.Visible = false;
                textBoxXTechAutoloader.Visible = false;
                textBoxXCommentsAutoloader.Visible = false;
            }
            else
            {
                panelExSetupAutoloader.Visible = true;
                buttonXSetupAutoloader.Visible = true;
                panelExStep8FinalCheckAutoloader.Visible = true;
                buttonXFinalCheckAutoloader.Visible = true;
                textBoxXSerialNumberAutoloader.Visible = true;
                textBoxXTechAutoloader.Visible = true;
                textBoxXCommentsAutoloader.Visible = true;
            }

            // This runs after the autoloader block and overrides it. Because `UpdateUI` runs after
            // every step, these controls stay hidden for as long as `LocalMode` is set.
            if (_appSettings.LocalMode) // hide all buttons and other stuff in local mode
            {
                buttonXStep2.Visible = false;
                panelExStep2OEMMode.Visible = false;

                buttonXStep4.Visible = false;
                panelExStep4RibbonSensorCal.Visible = false;

                panelExStep6TestPrints.Visible = false;
                buttonXStep6.Visible = false;

                buttonXFinalCheck.Visible = false;
                buttonXFinalCheckAutoloader.Visible = false;
                panelExStep7FinalCheck.Visible = false;
                panelExStep8FinalCheckAutoloader.Visible = false;

                textBoxXSerialNum.Visible = false;
                textBoxXTech.Visible = false;
                textBoxXComments.Visible = false;

                textBoxXSerialNumberAutoloader.Visible = false;
                textBoxXTechAutoloader.Visible = false;
                textBoxXCommentsAutoloader.Visible = false;

                buttonXSubmit.Visible = false;
                
            }
        }

        /// <summary>
        /// Reads the device name from a `WM_DEVICECHANGE` message. The header is read first to
        /// learn the broadcast type and total size. The full interface structure is then read only
        /// for device-interface broadcasts, with the name buffer sized to fit.
        /// </summary>
        private string GetDeviceName(Message m)
        {
            int numChars;
            string nameOfDevice = "";

            // Some device-change messages carry no data pointer. Those yield an empty name without
            // touching unmanaged memory.
            if (m.LParam == IntPtr.Zero)
                return "";

            try
            {

                Win32.DEV_BROADCAST_DEVICEINTERFACE_1 inf = new Win32.DEV_BROADCAST_DEVICEINTERFACE_1();
                Win32.DEV_BROADCAST_HDR hdr = new Win32.DEV_BROADCAST_HDR();
                Marshal.PtrToStructure(m.LParam, hdr);

                if (hdr.dbch_devicetype == Win32.DBT_DEVTYP_DEVICEINTERFACE)
                {
                    // The byte count left after 32 bytes is halved into a character count. For
                    // example, a `dbch_size` of 132 gives (132 - 32) / 2 = 50 characters.
                    numChars = Convert.ToInt32((hdr.dbch_size - 32) / 2);
                    // The array gets one element more than the name length. The string below takes
                    // only `numChars` characters, leaving the extra slot out.
                    inf.dbcc_name = new char[numChars + 1];
                    Marshal.PtrToStructure(m.LParam, inf);
                    nameOfDevice = new string(inf.dbcc_name, 0, numChars);
                }
            }
            catch (Exception ex)
            {
                // A failed read is logged and the method returns an empty name, or whatever was
                // set before the failure.
                trace.LogError("Exception getting device name on event " + ex.Message);
            }

            return nameOfDevice;

        }
        /// <summary>
        /// Registers the form's window for USB device-interface arrival and removal notices, which
        /// then reach `WndProc` as `WM_DEVICECHANGE`. It uses `Handle`, so it can only run once the
        /// window handle exists.
        /// </summary>
        private void RegisterPrinterNotification()
        {

            Win32.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
            int size = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.dbcc_size = size;
            devBroadcastDeviceInterface.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB;
            devBroadcastDeviceInterface.dbcc_name = 0;

            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            // The filter structure is copied into unmanaged memory because
            // `RegisterDeviceNotification` takes a pointer to it.
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

            Win32.RegisterDeviceNotification(Handle, devBroadcastDeviceInterfaceBuffer, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);
        }
        
        /// <summary>
        /// Device-change messages are inspected before default processing. `base.WndProc` runs for
        /// every message, so normal window behaviour is unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == Win32.WM_DEVICECHANGE)
            {
                GetDeviceName(m);
            }
            base.WndProc(ref m);
        }


        /// <summary>
        /// Runs once the form loads: adjusts step labels, restores the last technician's name,
        /// creates the data folders, then draws the first status.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // With step 3 hidden, the later steps are renumbered so the buttons still count up
            // without a gap: 4 becomes 3, 5 becomes 4, 6 becomes 5 and autoloader setup 7 becomes
            // 6.
            if (!Settings.Default.Step3Visibility)
            {
                panelExStep3RibbonEncoderCal.Visible = false;
                buttonXStep3.Visible = false;
                buttonXStep4.Text = "<b>Step 3</b> Ribbon Sensor Calibration\r\n";
                buttonXStep5.Text = "<b>Step 4</b> Setup Print Head";
                buttonXStep6.Text = "<b>Step 5</b> Test Prints";
                buttonXSetupAutoloader.Text = "<b>Step 6</b> Setup Autoloader";
            }

            // Submit stays hidden until a final check passes. `buttonXFinalCheck_Click` and the
            // autoloader final check are the only places that show it.
            buttonXSubmit.Visible = false;
            // Both technician boxes start with the name that `ResetUI` saved after the last unit.
            textBoxXTech.Text = Settings.Default.LastTech;
            textBoxXTechAutoloader.Text = Settings.Default.LastTech;

            Text = "Cassette Printer Production Tool Version " + Application.ProductVersion;

            CreateDataFolders();

            UpdateUI("");
        }

        /// <summary>
        /// Creates the data folders unless in local mode. "Units" is appended without a separator,
        /// so the configured paths must end in a backslash. For example, "D:\Data\" gives
        /// "D:\Data\Units"; without the trailing backslash the folder would be "D:\DataUnits". The
        /// daily log name in `buttonXSubmit_Click` depends on the same trailing backslash.
        /// </summary>
        private void CreateDataFolders()
        {
            if (!_appSettings.LocalMode)
            {
                var dir = new DirectoryInfo(_appSettings.PathToStoreData);
                if (!dir.Exists) dir.Create();
                var dir2 = new DirectoryInfo(_appSettings.PathToStoreData + "Units");
                if (!dir2.Exists) dir2.Create();
                var dir3 = new DirectoryInfo(_appSettings.PathToStoreDataAutoloader);
                if (!dir3.Exists) dir3.Create();
                var dir4 = new DirectoryInfo(_appSettings.PathToStoreDataAutoloader + "Units");
                if (!dir4.Exists) dir4.Create();
            }
        }

        /// <summary>
        /// Runs the final check for the printer. If any earlier step's panel does not hold the
        /// `pass` bitmap, the technician is asked whether to go on anyway. Step 3 and autoloader
        /// setup are excused when their panels are hidden.
        /// </summary>
        private void buttonXFinalCheck_Click(object sender, EventArgs e)
        {
            if (panelExStep1FW.Style.BackgroundImage == pass && panelExStep2OEMMode.Style.BackgroundImage == pass &&
                (panelExStep3RibbonEncoderCal.Style.BackgroundImage == pass || !panelExStep3RibbonEncoderCal.Visible) &&
                panelExStep4RibbonSensorCal.Style.BackgroundImage == pass && panelExStep5SetupPrinthead.Style.BackgroundImage == pass &&
                panelExStep6TestPrints.Style.BackgroundImage == pass && (panelExSetupAutoloader.Style.BackgroundImage == pass || panelExSetupAutoloader.Visible == false))  { }
            else
            {
               DialogResult dr = MessageBox.Show("Not all steps were complete.  Are you sure you want to continue?", "Notice", MessageBoxButtons.YesNo);
                if(dr == DialogResult.No)
                {
                    // Declining marks the final check failed, which also keeps Submit blocked
                    // because Submit requires this panel to show `pass`.
                    panelExStep7FinalCheck.Style.BackgroundImage = fail;
                    return;
                }
            }
             
            string passMarkupStart = "<font color=\"Green\" size=\"14\">";
            string failMarkupStart = "<font color=\"Red\" size=\"14\">";
            string passMarkupEnd = "</font>";

            // Reads status here, and `GetCheckString` reads it again just below, so the result
            // reflects the second read.
            if (Settings.Default.NewMethodForStatus) 
                _cassettePrinter.GetStatus(3, _cassettePrinter);
            else _cassettePrinter.Refresh(2, 20);
            bool passed = true;
            string printerStatus = GetCheckString(ref passed, true);
            

            if (passed)
            {
                MessageBox.Show("Final Check Passed");
                labelXPrinterStatus.Text = passMarkupStart + "<b>Final Check Result: PASS</b><br/>" + passMarkupEnd + printerStatus;
                panelExStep7FinalCheck.Style.BackgroundImage = pass;
                // Submit only appears after a passing final check. A failing check hides it again,
                // even if an earlier attempt had passed.
                buttonXSubmit.Visible = true;
            }
            else
            {
                labelXPrinterStatus.Text = failMarkupStart + "<b>Final Check Result: FAIL</b><br/>" + passMarkupEnd + printerStatus;
                panelExStep7FinalCheck.Style.BackgroundImage = fail;
                buttonXSubmit.Visible = false;
            }
        }

        /// <summary>
        /// Clears the form for the next unit: all step results, serials, comments, status text and
        /// the build timer. The technician name is kept and saved as `LastTech`, so the next
        /// session starts with it filled in.
        /// </summary>
        private void ResetUI()
        {
            panelExStep1FW.Style.BackgroundImage = null;
            panelExStep2OEMMode.Style.BackgroundImage = null;
            panelExStep3RibbonEncoderCal.Style.BackgroundImage = null;
            panelExStep4RibbonSensorCal.Style.BackgroundImage = null;
            panelExStep5SetupPrinthead.Style.BackgroundImage = null;
            panelExStep6TestPrints.Style.BackgroundImage = null;
            panelExStep7FinalCheck.Style.BackgroundImage = null;

            panelExSetupAutoloader.Style.BackgroundImage = null;
            panelExStep8FinalCheckAutoloader.Style.BackgroundImage = null;

            textBoxXComments.Text = "";
            textBoxXCommentsAutoloader.Text = "";
            textBoxXSerialNum.Text = "";
            textBoxXSerialNumberAutoloader.Text = "";
            buttonXSubmit.Visible = false;
            startTime = DateTime.MinValue;
            labelXPrinterStatus.Text = "";

            Settings.Default.LastTech = textBoxXTech.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Gates run in order and the first one that fails shows its message and stops, so nothing
        /// is written: autoloader final check, printer final check, autoloader serial, printer
        /// serial. When they all pass, the checks are rebuilt as plain text and must still pass
        /// before any file is written.
        /// </summary>
        private void buttonXSubmit_Click(object sender, EventArgs e)
        {
            if (Settings.Default.NewMethodForStatus) 
                _cassettePrinter.GetStatus(3, _cassettePrinter);
            else _cassettePrinter.Refresh(2, 20);

            bool passed = true;

            if (panelExStep8FinalCheckAutoloader.Visible && panelExStep8FinalCheckAutoloader.Style.BackgroundImage != pass)
                MessageBox.Show("Final Check for Autoloader must be passed before you submit");
            else if (panelExStep7FinalCheck.Style.BackgroundImage != pass)
                MessageBox.Show("Final Check must be passed before you submit");
            else if (textBoxXSerialNumberAutoloader.Visible && (textBoxXSerialNumberAutoloader.Text.Length != 10 && textBoxXSerialNumberAutoloader.Text.Length != 13))
                MessageBox.Show("You must enter a valid serial number for the Autoloader to continue. A valide serial number consists of 10 or 13 characters.");
            else if ( (textBoxXSerialNum.Text.Length != 10 && textBoxXSerialNum.Text.Length != 13))
                MessageBox.Show("You must enter a valid serial number to continue. A valide serial number consists of 10 or 13 characters.");
            else 
            {
                // Checks are run again here, so a unit that changed state after its final check
                // can still be refused. The plain-text output goes into the report file.
                string printerStatus = GetCheckString(ref passed, false);
                // The reflection dump of every status field and the hopper calibration values is
                // appended after the checks.
                printerStatus += GetAllStatusData();
            
                if (!passed)
                {
                    MessageBox.Show("Unable to submit unit if final check fails");
                    return;
                }

                // create filename 
                int index = 0;
                FileInfo fileInfo;
                while (true)
                {
                    if (panelExStep8FinalCheckAutoloader.Visible)
                        fileInfo = new FileInfo(Settings.Default.PathToStoreDataAutoloader + @"\Units\" + textBoxXSerialNum.Text + "_" + index + "_" + textBoxXSerialNumberAutoloader.Text + "_" + index + ".txt");
                    else
                        fileInfo = new FileInfo(Settings.Default.PathToStoreData + @"\Units\" + textBoxXSerialNum.Text + "_" + index + ".txt");

                    if (!fileInfo.Exists)
                        break;
                    ++index;

                }
                // write file 
                TextWriter writer = new StreamWriter(fileInfo.FullName);
                if (panelExStep8FinalCheckAutoloader.Visible)
                    writer.WriteLine("Final check for unit with Serial " + textBoxXSerialNum.Text + "  Autoloader Serial Number: " + textBoxXSerialNumberAutoloader.Text);
                else
                    writer.WriteLine("Final check for unit with Serial " + textBoxXSerialNum.Text);

                writer.WriteLine("   Checked out at  " + DateTime.Now.ToString());
                writer.WriteLine("   By " + textBoxXTech.Text);

                // The duration is computed every time but is only written when `startTime` was set
                // by step 1; otherwise the report says "??".
                TimeSpan timeToBuild = DateTime.Now - startTime;
                writer.WriteLine("   Comments " + textBoxXComments.Text + "\r\n");
                if (startTime != DateTime.MinValue)
                    writer.WriteLine("   Took " + timeToBuild.ToString() + " to build");
                else
                    writer.WriteLine("   Took ?? to build");
                writer.WriteLine("\r\n\r\nUnit Info\r\n" + printerStatus);
                writer.Close();

                // add data to table file
                if (panelExStep8FinalCheckAutoloader.Visible)
                    fileInfo = new FileInfo(Settings.Default.PathToStoreDataAutoloader + DateTime.Now.ToString("MM_dd_yyyy") + ".txt");
                else
                    fileInfo = new FileInfo(Settings.Default.PathToStoreData + DateTime.Now.ToString("MM_dd_yyyy") + ".txt");

                string hdrText = "";
                // Row layout: serial, time, technician, the 50 status columns (ending in a comma),
                // comments, then autoloader serial, technician and comments. The autoloader
                // columns are written even when no autoloader is attached, holding whatever those
                // boxes contain.
                string logStr = GetLogString(ref hdrText);
                if (fileInfo.Exists)
                {
                    string logline = textBoxXSerialNum.Text + "," + DateTime.Now.ToString() + "," + textBoxXTech.Text + "," + logStr + textBoxXComments.Text + "," + textBoxXSerialNumberAutoloader.Text + "," + textBoxXTechAutoloader.Text + "," + textBoxXCommentsAutoloader.Text;
                    writer = new StreamWriter(fileInfo.FullName, true);
                    writer.WriteLine(logline);
                    writer.Close();
                }
                else // create with headers
                {
                    string logheader = "Serial#,DateTime,Tech," + hdrText + "Comments,Serial#Autoloader,TechAutoloader,CommentsAutoloader";
                    writer = new StreamWriter(fileInfo.FullName);
                    writer.WriteLine(logheader);
                    string logline = textBoxXSerialNum.Text + "," + DateTime.Now.ToString() + "," + textBoxXTech.Text + "," + logStr + textBoxXComments.Text + "," + textBoxXSerialNumberAutoloader.Text + "," + textBoxXTechAutoloader.Text + "," + textBoxXCommentsAutoloader.Text;
                    writer.WriteLine(logline);
                    writer.Close();

                }
                // Factory defaults are sent only after both files are written, and the form is
                // then cleared for the next unit.
                _cassettePrinter.SetFactoryDefaults();
                MessageBox.Show("Unit Checked out and Submitted!");
                ResetUI();
            }
        }

        /// <summary>
        /// Lists every public field of the printer status structure, then every property of the
        /// last hopper calibration, one "Name: value" line each. `char[]` fields become text,
        /// `byte[]` fields become dash-separated hex (bytes 0x1A, 0x2B give "1A-2B"), and anything
        /// else uses `ToString`.
        /// </summary>
        private string GetAllStatusData()
        {
             string str = "";

             // This read always uses `GetStatus`, whatever the `NewMethodForStatus` setting says.
             _cassettePrinter.GetStatus(3, _cassettePrinter);

             CassettePrinter.CassettePrinterStatus status = _cassettePrinter.Status;

            // Use reflection to get all variables dynamically.
             FieldInfo[] infos = typeof(CassettePrinter.CassettePrinterStatus).GetFields();
             for (int i = 0; i < infos.Length; i++)
             {
                 FieldInfo info = infos[i];
                 string fieldValue = "";

                 object o = info.GetValue(status);
                 if (o is char[])
                 {
                     char[] charArray = (char[])o;
                     fieldValue = new string(charArray);
                 }
                 else if (o is byte[])
                 {
                     byte[] byteArray = (byte[])o;
                     fieldValue = BitConverter.ToString(byteArray, 0);

                 }
                 else
                     fieldValue = o.ToString();

                 str += System.Environment.NewLine + info.Name + ": " + fieldValue;
             }

             str += System.Environment.NewLine + "Automatic Hopper Calibration Values:";


             // Values come from the autoloader setup dialog if it ran for this unit; otherwise
             // from the default instance created with the form.
             PropertyInfo[] hopperInfos = typeof(FormSetupAutoloader.HopperCalibrations).GetProperties();

             for (int i = 0; i < hopperInfos.Length; i++)
             {
                 PropertyInfo info = hopperInfos[i];

                 str += System.Environment.NewLine + info.Name + ": " + info.GetValue(_hopperCalibration, null);

             }

             return str;
        }

        private void buttonXNewUnit_Click(object sender, EventArgs e)
        {
            // The reset waits until the technician confirms the swap. `UpdateUI` then reads the
            // newly plugged-in printer.
            MessageBoxEx.Show("Unplug old unit and then plug in new unit and click OK");
            ResetUI();
            UpdateUI("");

        }

        /// <summary>
        /// After the model dialog closes, there is a three-second pause before polling. Polling
        /// stops once the printer reports idle, or after 10 busy or failed reads about a second
        /// apart.
        /// </summary>
        private void buttonXStep2_Click(object sender, EventArgs e)
        {
            int tries = 10;
            bool rc = false;

            var modelForm = new FormSetModel();
            // The model dialog is modal, so polling starts only after it closes.
            modelForm.ShowDialog();

            Thread.Sleep(3000);
            while (true)
            {
                if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                else rc = _cassettePrinter.Refresh(2,100);
                if (rc)
                {
                    if (_cassettePrinter.SystemBusy == SPSystemStatus.Idle)
                    {
                        break;
                    }
                }
                // Tries are counted on busy and on failed reads alike, each after a pause.
                if (tries-- <= 0)
                    break;
                else
                    Thread.Sleep(1000);
            }

            // The step passes on any non-zero model number from a read that succeeded. It does not
            // look at whether the printer reached idle or which model was set.
            if (rc && _cassettePrinter.Status.ModelNo != 0)
                panelExStep2OEMMode.Style.BackgroundImage = pass;
            else
                panelExStep2OEMMode.Style.BackgroundImage = fail;

            UpdateUI("");

        }

        /// <summary>
        /// Sensor calibration needs the printer to read its ribbon as `Missing`, which the prompt
        /// below describes as the blank hub. Otherwise the technician is asked to install the hub
        /// and the status is read again. Once calibration starts, the step waits ten seconds, then
        /// polls until the printer is idle, and fails if the printer reports a setup error.
        /// </summary>
        private void buttonXStep3_Click(object sender, EventArgs e)
        {
            int tries = 30;

            while (true)
            {
                bool rc = false;
                if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                else rc = _cassettePrinter.Refresh(2,20);
                if (rc)
                {
                    if(_cassettePrinter.RibbonType == RibbonModels.Missing)
                    {
                        // The calibration command is sent first; the wait cursor and ten-second
                        // pause follow, before the first poll.
                        _cassettePrinter.SensorCalibration();
                        this.Cursor = Cursors.WaitCursor;
                        Thread.Sleep(10000);
                        while (true)
                        {
                            rc = false;
                            if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                            else rc = _cassettePrinter.Refresh(3,100);
                            if (rc)
                            {
                                if (_cassettePrinter.SystemBusy == SPSystemStatus.Idle)
                                {
                                    // At idle, any setup error flag other than `None` fails the
                                    // step and shows the flag's name.
                                    if (_cassettePrinter.SetupErrorFlag != SPSetupErrorFlag.None)
                                    {
                                        this.Cursor = Cursors.Default;
                                        MessageBox.Show("Error in Sensor Calibration: " + _cassettePrinter.SetupErrorFlag);
                                        panelExStep3RibbonEncoderCal.Style.BackgroundImage = fail;
                                        return;
                                    }
                                    bool valid = true;
                                    String messageText = "";

                                    if (valid)
                                    {
                                        panelExStep3RibbonEncoderCal.Style.BackgroundImage = pass;
                                        UpdateUI("");
                                        this.Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        MessageBox.Show(messageText,"ERROR");
                                        panelExStep3RibbonEncoderCal.Style.BackgroundImage = fail;
                                        UpdateUI("");
                                        this.Cursor = Cursors.Default;
                                    }
                                    return;
                                }
                                // Only successful reads that are not yet idle count against the 30
                                // tries. A failed read just sleeps and loops, so when every read
                                // fails the countdown never advances.
                                if (tries-- <= 0)
                                {
                                    panelExStep3RibbonEncoderCal.Style.BackgroundImage = fail;
                                    UpdateUI("");
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            Thread.Sleep(1000);
                        }

                    }
                    else
                    {
                        // OK goes round the outer loop again and re-reads the ribbon type; Cancel
                        // fails the step.
                        var dr = MessageBox.Show("Install the blank hub", "Error", MessageBoxButtons.OKCancel);
                        if (dr == DialogResult.Cancel)
                        {
                            panelExStep3RibbonEncoderCal.Style.BackgroundImage = fail;
                            UpdateUI("");
                            return;
                        }
                    }
                }
                else
                {
                    // The printer does not answer: the step fails instead of asking again.
                    panelExStep3RibbonEncoderCal.Style.BackgroundImage = fail;
                    UpdateUI("");
                    return;
                }
            }
        }

        /// <summary>
        /// Head setup happens in its own dialog. The technician then decides pass or fail, since
        /// this handler reads nothing from the printer.
        /// </summary>
        private void buttonXStep5_Click(object sender, EventArgs e)
        {
            var setupHeadForm = new FormSetupHead();
            setupHeadForm.ShowDialog();

            var result = MessageBox.Show("Did step complete correctly?", "Check", MessageBoxButtons.YesNo);
            if(result == DialogResult.Yes)
                panelExStep5SetupPrinthead.Style.BackgroundImage = pass;
            else
                panelExStep5SetupPrinthead.Style.BackgroundImage = fail;

            

            UpdateUI("");
        }

        /// <summary>
        /// Runs ribbon LED calibration once the cover is closed and a CMYK ribbon is fitted;
        /// otherwise it prompts for whichever condition is missing and reads again. After the
        /// command it waits ten seconds, then polls until the printer is idle. It passes only if
        /// the blue and yellow LED calibration values fall inside the check file's exclusive
        /// ranges.
        /// </summary>
        private void buttonXCalRibbonIn_Click(object sender, EventArgs e)
        {
            int tries = 30;

            while (true)
            {
                bool rc = false;
                if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                else rc = _cassettePrinter.Refresh(2,20);
                if (rc)
                {
                    if (_cassettePrinter.CoverFlag == SPCoverFlag.Closed && _cassettePrinter.RibbonType != RibbonModels.Missing && _cassettePrinter.RibbonType == RibbonModels.CMYK)
                    {
                        // Do Cal
                        this.Cursor = Cursors.WaitCursor;
                        _cassettePrinter.RibbonCalibration();
                        Thread.Sleep(10000);
                        while (true)
                        {
                            rc = false;
                            if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                            else rc = _cassettePrinter.Refresh(2,100);
                            if (rc)
                            {
                                if (_cassettePrinter.SystemBusy == SPSystemStatus.Idle)
                                {
                                    bool valid = true;
                                    String messageText = "";
                                    // Both LED checks always run, so the error message lists every
                                    // failing value and not just the first.
                                    if (_cassettePrinter.Status.RibbonBlueCalibration > myChecks.BlueLEDCalibrationLow && _cassettePrinter.Status.RibbonBlueCalibration < myChecks.BlueLEDCalibrationHigh)
                                        messageText += "RibbonBlueLEDCal:  OK\r\n";
                                    else
                                    { messageText += "RibbonBlueLEDCal:  FAILED\r\n"; valid = false; }
                                    if (_cassettePrinter.Status.RibbonYelCalibration > myChecks.YellowLEDCalibrationLow && _cassettePrinter.Status.RibbonYelCalibration < myChecks.YellowLEDCalibrationHigh)
                                        messageText += "RibbonYellowLEDCal:  OK\r\n";
                                    else
                                    { messageText += "RibbonYellowLEDCal:  FAILED\r\n"; valid = false; }

                                    if (valid)
                                    {
                                        panelExStep4RibbonSensorCal.Style.BackgroundImage = pass;
                                        UpdateUI("");
                                        this.Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        MessageBox.Show(messageText, "ERROR");
                                        panelExStep4RibbonSensorCal.Style.BackgroundImage = fail;
                                        UpdateUI("");
                                        this.Cursor = Cursors.Default;
                                    }
                                    return;
                                }
                            }
                            Thread.Sleep(1000);
                            // Here the countdown follows every one-second sleep, whether the read
                            // worked or not, so the wait after the ten-second pause is limited to
                            // about 31 polls.
                            if (tries-- <= 0)
                            {
                                panelExStep4RibbonSensorCal.Style.BackgroundImage = fail;
                                UpdateUI("");
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                    }
                    else
                    {

                        DialogResult dr;
                        // The ribbon message is chosen whenever the ribbon is not CMYK. Reaching
                        // the other branch therefore means the ribbon is right and the cover is
                        // open.
                        if (_cassettePrinter.RibbonType == RibbonModels.Missing  ||  _cassettePrinter.RibbonType != RibbonModels.CMYK)
                        {
                            dr = MessageBox.Show("Install a Color ribbon", "Error", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                panelExStep4RibbonSensorCal.Style.BackgroundImage = fail;
                                UpdateUI("");
                                return;
                            }
                        }
                        else
                        {
                            dr = MessageBox.Show("Close the cover", "Error", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                panelExStep4RibbonSensorCal.Style.BackgroundImage = fail;
                                UpdateUI("");
                                return;
                            }
                            // After the technician closes the cover, the step waits five seconds
                            // before reading status again.
                            Thread.Sleep(5000);
                        }
                    }
                }
                else
                {
                    // The printer does not answer: the step fails instead of asking again.
                    panelExStep4RibbonSensorCal.Style.BackgroundImage = fail;
                    UpdateUI("");
                    return;
                }
            }
        }

        /// <summary>
        /// Prints each of up to three configured test files the configured number of times. A file
        /// that is blank in settings or missing from the data folder is skipped without a message.
        /// On a failed print the technician sees the printer errors: OK moves on to the next copy
        /// without reprinting the failed one, while Cancel fails the step.
        /// </summary>
        private void buttonXTestPrints_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Settings.Default.TestPrint1))
            {
                if (File.Exists(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint1) )
                {
                    for (int i = 0; i < Settings.Default.TestPrint1Copies; i++)
                    {
                        bool printed = SendPrint(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint1);
                        if (!printed)
                        {
                            string failMarkupStart = "";

                            // The message header is chosen from the errors seen before the re-read
                            // below. If there are no errors it becomes "Cassette Printer Errors:";
                            // if the first is `PaperOut` it asks for a new cassette; with other
                            // errors it starts empty.
                            if (_cassettePrinter.SystemError.Count > 0)
                            {
                                SPSystemErrors newErr = (SPSystemErrors) _cassettePrinter.SystemError[0];
                                if (newErr == SPSystemErrors.PaperOut)
                                        failMarkupStart = "Please insert a new cassete then click the cassette button <br/>";

                            }
                            else
                                failMarkupStart = "Cassette Printer Errors: <br/>";
                            // Status is re-read before listing errors, so the list shows the
                            // printer's current errors, which may differ from those used to pick
                            // the header.
                            if (Settings.Default.NewMethodForStatus) _cassettePrinter.GetStatus(3, _cassettePrinter);
                            else _cassettePrinter.Refresh(2, 20);
                            foreach (SPSystemErrors err in _cassettePrinter.SystemError)
                            {
                                failMarkupStart += err.ToString() + "<br/>";
                            }

                            var dr = MessageBoxEx.Show(failMarkupStart, "Error", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                panelExStep6TestPrints.Style.BackgroundImage = fail;
                                return;
                            }
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(Settings.Default.TestPrint2))
            {
                if (File.Exists(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint2))
                {
                    for (int i = 0; i < Settings.Default.TestPrint2Copies; i++)
                    {
                        bool printed = SendPrint(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint2);
                        if (!printed)
                        {
                            string failMarkupStart = "";

                            if (_cassettePrinter.SystemError.Count > 0)
                            {
                                SPSystemErrors newErr = (SPSystemErrors)_cassettePrinter.SystemError[0];
                                if (newErr == SPSystemErrors.PaperOut)
                                    failMarkupStart = "Please insert a new cassete then click the cassette button <br/>";
                            }
                            else
                                failMarkupStart = "Cassette Printer Errors: <br/>";
                            if (Settings.Default.NewMethodForStatus) _cassettePrinter.GetStatus(3, _cassettePrinter);
                            else _cassettePrinter.Refresh(2, 20);
                            foreach (SPSystemErrors err in _cassettePrinter.SystemError)
                            {
                                failMarkupStart += err.ToString() + "<br/>";
                            }

                            var dr = MessageBoxEx.Show(failMarkupStart, "Error", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                panelExStep6TestPrints.Style.BackgroundImage = fail;
                                return;
                            }
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(Settings.Default.TestPrint3))
            {
                if (File.Exists(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint3))
                {
                    for (int i = 0; i < Settings.Default.TestPrint3Copies; i++)
                    {
                        bool printed = SendPrint(Application.StartupPath + "\\Data\\CassettePrinter\\" + Settings.Default.TestPrint3);
                        if (!printed)
                        {
                            string failMarkupStart = "";

                            if (_cassettePrinter.SystemError.Count > 0)
                            {
                                SPSystemErrors newErr = (SPSystemErrors)_cassettePrinter.SystemError[0];
                                if (newErr == SPSystemErrors.PaperOut)
                                    failMarkupStart = "Please insert a new cassete then click the cassette button <br/>";
                            }
                            else
                                failMarkupStart = "Cassette Printer Errors: <br/>";
                            if (Settings.Default.NewMethodForStatus) _cassettePrinter.GetStatus(3, _cassettePrinter);
                            else _cassettePrinter.Refresh(1, 100);
                            foreach (SPSystemErrors err in _cassettePrinter.SystemError)
                            {
                                failMarkupStart += err.ToString() + "<br/>";
                            }
                          
                            var dr = MessageBoxEx.Show(failMarkupStart, "Error", MessageBoxButtons.OKCancel);
                            if (dr == DialogResult.Cancel)
                            {
                                panelExStep6TestPrints.Style.BackgroundImage = fail;
                                return;
                            }
                        }
                    }
                }
            }

            // Reached after all copies, including any whose failure was accepted with OK, so the
            // panel shows pass. `UpdateUI` is not called here, so the status label keeps its
            // earlier text.
            panelExStep6TestPrints.Style.BackgroundImage = pass;

        }

        /// <summary>
        /// Sends one file to the printer through `PrintLabel`, waits three seconds, then polls
        /// until the printer reports standby or idle. It returns true only if the error list is
        /// empty at that point. After about 31 polls a second apart it shows the last printing and
        /// system states and returns false.
        /// </summary>
        private bool SendPrint(string printFile)
        {
           
            PrintLabel printer = new PrintLabel();
            printer.sPrinter = Settings.Default.Printer;
            printer.sFile = printFile;
            printer.PrintImageFile(103, 24);

            Thread.Sleep(3000);

            int tries = 30;

            while (true)
            {
                bool rc = false;
                if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                else rc = _cassettePrinter.Refresh(2, 100);
                if (rc)
                {
                    // Either condition counts as finished, so a printer that reports standby while
                    // its system state is not idle still ends the wait.
                    if (_cassettePrinter.PrintingStatus == SPPrintingStatus.Standby || _cassettePrinter.SystemBusy == SPSystemStatus.Idle)
                    {
                        trace.LogMsg("Printer is Ready;  check for errors");
                        if (_cassettePrinter.SystemError.Count != 0)
                        {
                            return false;
                        }
                        return true;
                    }
                }
                Thread.Sleep(1000);
                // Tries are counted after every sleep, whether the read succeeded or not.
                if (tries-- <= 0)
                {
                    string badMsg = " Printing Status: " + _cassettePrinter.PrintingStatus.ToString() + "  SystemStatus: " + _cassettePrinter.SystemBusy.ToString();
                    MessageBox.Show("Waiting for print failed " + badMsg);

                    
                         return false;

                }
            }

        }

        private void buttonXRefreshLoop_Click(object sender, EventArgs e)
        {
            // Starting a worker that is already running throws, so a loop that runs is left as it
            // is.
            if (!backgroundWorkerRunLoop.IsBusy)
                backgroundWorkerRunLoop.RunWorkerAsync();
        }
        /// <summary>
        /// Cancellation works because `WorkerSupportsCancellation` is set on this worker; without
        /// it `CancelAsync` throws. The loop only sees the request at its next check, after its
        /// current sleep.
        /// </summary>
        private void buttonXRefreshLoopEnd_Click(object sender, EventArgs e)
        {
            backgroundWorkerRunLoop.CancelAsync();
        }
        /// <summary>
        /// Runs on a worker thread: reads status, reports progress on each successful read, then
        /// sleeps for `RepeatReadSleep` milliseconds. It ends only when cancellation is requested.
        /// </summary>
        private void backgroundWorkerRunLoop_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
               if (backgroundWorkerRunLoop.CancellationPending)
                    return;

                bool rc = false;
                if (Settings.Default.NewMethodForStatus) rc = _cassettePrinter.GetStatus(3, _cassettePrinter);
                else rc = _cassettePrinter.Refresh(3, 50);
                if (rc)
                {
                    // The status string passed here is not used by the progress handler, which
                    // calls `UpdateUI` and so reads the printer again.
                    backgroundWorkerRunLoop.ReportProgress(0, _cassettePrinter.GetStatusString(true));

                }
                Thread.Sleep(Settings.Default.RepeatReadSleep);
            }
        }
        private void backgroundWorkerRunLoop_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // `ProgressChanged` is raised on the UI thread, which is why this handler can set the
            // label and control visibility directly.
            UpdateUI("<b>LOOP1</b><br/><br/>");
        }

        /// <summary>
        /// Loop 2 does not read the printer on the worker thread. It only wakes the UI every
        /// `RepeatReadSleep2` milliseconds, and `UpdateUI` does the reading on the UI thread.
        /// </summary>
        private void backgroundWorkerRunLoop2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                if (backgroundWorkerRunLoop2.CancellationPending)
                    return;
                backgroundWorkerRunLoop2.ReportProgress(0);
                Thread.Sleep(Settings.Default.RepeatReadSleep2);
            }
        }

        private void backgroundWorkerRunLoop2_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            UpdateUI("<b>LOOP2</b><br/><br/>");
        }
        /// <summary>
        /// Uses the same `IsBusy` guard as loop 1, so a second start while the loop is running is
        /// ignored.
        /// </summary>
        private void buttonXRefreshLoop2Start_Click(object sender, EventArgs e)
        {
            if (!backgroundWorkerRunLoop2.IsBusy)
                backgroundWorkerRunLoop2.RunWorkerAsync();
        }

        private void buttonXRefreshLoop2End_Click(object sender, EventArgs e)
        {
            backgroundWorkerRunLoop2.CancelAsync();
        }

        /// <summary>
        /// Runs the autoloader setup dialog, keeps its hopper calibration values for the unit
        /// report, then lets the technician mark the step passed or failed.
        /// </summary>
        private void buttonXSetupAutoloader_Click(object sender, EventArgs e)
        {
            var setupAutoloaderForm = new FormSetupAutoloader();
            setupAutoloaderForm.StartPosition = FormStartPosition.CenterParent;

            setupAutoloaderForm.ShowDialog();
            // Read after the modal dialog closes, so it holds whatever the dialog ended with, even
            // when the technician then answers No.
            _hopperCalibration = setupAutoloaderForm.HopperCal;

            var result = MessageBox.Show("Did step complete correctly?", "Check", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                panelExSetupAutoloader.Style.BackgroundImage = pass;
            else
                panelExSetupAutoloader.Style.BackgroundImage = fail;



            UpdateUI("");
        }

        /// <summary>
        /// Uses the same step test as the printer final check. Answering No marks the autoloader
        /// final-check panel as failed.
        /// </summary>
        private void buttonXFinalCheckAutoloader_Click(object sender, EventArgs e)
        {
            if (panelExStep1FW.Style.BackgroundImage == pass && panelExStep2OEMMode.Style.BackgroundImage == pass &&
                (panelExStep3RibbonEncoderCal.Style.BackgroundImage == pass || !panelExStep3RibbonEncoderCal.Visible) &&
                panelExStep4RibbonSensorCal.Style.BackgroundImage == pass && panelExStep5SetupPrinthead.Style.BackgroundImage == pass &&
                panelExStep6TestPrints.Style.BackgroundImage == pass && (panelExSetupAutoloader.Style.BackgroundImage == pass || panelExSetupAutoloader.Visible == false)) { }
            else
            {
                DialogResult dr = MessageBox.Show("Not all steps were complete.  Are you sure you want to continue?", "Notice", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                {
                    panelExStep8FinalCheckAutoloader.Style.BackgroundImage = fail;
                    return;
                }
            }

            string passMarkupStart = "<font color=\"Green\" size=\"14\">";
            string passMarkupEnd = "</font>";

            bool passed = true;


            if (passed)
            {
                MessageBox.Show("Final Check Passed");
                labelXPrinterStatus.Text = passMarkupStart + "<b>Final Check Result: PASS</b><br/>" + passMarkupEnd;
                panelExStep8FinalCheckAutoloader.Style.BackgroundImage = pass;
                // This shows Submit, but `buttonXSubmit_Click` still refuses to write anything
                // unless the printer's own final-check panel also shows `pass`.
                buttonXSubmit.Visible = true;
            }
        }

    }
}
