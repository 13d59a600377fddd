/*
 * Runs a setup screen that calibrates an autoloader robot through the shared CassettePrinter
 * instance. Each handler sends commands or offset values to the printer. Many handlers then call
 * GetStatus and read the printer's Status snapshot, blocking the UI thread while the robot reports
 * busy. UpdateValues copies Status fields into the nine integer inputs, and the Set and Move
 * handlers send those inputs back as byte offsets followed by a move or flipper rotation. The plus
 * and minus buttons share two handlers that locate their input from the button name, and step
 * results show as a check or delete image on a small panel beside the button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace MedProdToolCassette
{
    public partial class FormSetupAutoloader : Form
    {
        private CassettePrinter _cassettePrinter;
        /// <summary>
        /// Loaded from embedded resources in the constructor and assigned as a panel background
        /// image to show the outcome of empty hopper calibration, factory defaults or bin offset
        /// calibration.
        /// </summary>
        private Bitmap pass;
        private Bitmap fail;

        /// <summary>
        /// Holds a center and a skew value per hopper as signed bytes; it is filled only by
        /// buttonXBinOffsetCalibration_Click, from the printer status after a bin calibration that
        /// raised no robot errors.
        /// </summary>
        public class HopperCalibrations
        {
            public sbyte Hopper1Center { get; set; }
            public sbyte Hopper1Skew { get; set; }
            public sbyte Hopper2Center { get; set; }
            public sbyte Hopper2Skew { get; set; }
            public sbyte Hopper3Center { get; set; }    
            public sbyte Hopper3Skew { get; set; }
            public sbyte Hopper4Center { get; set; }
            public sbyte Hopper4Skew { get; set; }
        }

        public HopperCalibrations HopperCal;
        private TracerST _trace;

        public FormSetupAutoloader()
        {
            InitializeComponent();

            HopperCal = new HopperCalibrations();

            _trace = TracerST.Instance;
            _cassettePrinter = CassettePrinter.Instance;

            Assembly assembly = Assembly.GetExecutingAssembly();
            pass = new Bitmap(assembly.GetManifestResourceStream("MedProdToolCassette.Bitmaps.Symbol Check.png"));
            fail = new Bitmap(assembly.GetManifestResourceStream("MedProdToolCassette.Bitmaps.Symbol Delete.png"));

            // The wait cursor stays on until the flash message box is confirmed when not in local
            // mode, or otherwise until the Load handler resets it.
            this.Cursor = Cursors.WaitCursor;

            // Outside local mode the type strings are written and the unit reset before the form
            // is shown; the message box blocks until the operator clicks OK.
            if (Properties.Settings.Default.LocalMode == false)
            {
                SetCassetteTypesInFlash();

                MessageBox.Show("Setting default Cassette Type strings in flash click OK after the unit resets.");

                this.Cursor = Cursors.Default;

                // Runs only after the operator has confirmed the reset, and assigns type 1 to all
                // four hoppers.
                if (_cassettePrinter.SetHopperType(1, 1, 1, 1) == false)
                    MessageBox.Show("Hopper Cassette Types Not Updated");
            }
        }

        /// <summary>
        /// Sends a single type string ending in a newline; the reset that follows is sent whether
        /// or not the flash write reported success.
        /// </summary>
        public void SetCassetteTypesInFlash()
        {
            string cassetteTypeString = "White$" + Environment.NewLine;

            if (_cassettePrinter.SetHopperTypeStringsInFlash(cassetteTypeString) == false)
                MessageBox.Show("Cassette Type Strings Not Updated In Flash");

            // Reset = System Wide 
            _cassettePrinter.SendReset();

        }

        private void buttonXEmptyHopperCalibration_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Insert 1 Cassette Into Each Hopper. Click OK To Continue.");

            // True selects the check icon and false the delete icon for the empty hopper panel.
            var retVal = _cassettePrinter.PerformHopperZeroCalibration();
            panelExEmptyHopper.Style.BackgroundImage = retVal ? pass : fail;
        }

        private void FormSetupAutoloader_Load(object sender, EventArgs e)
        {
           // Passing true fills the four hopper inputs from the HopperNOffset fields rather than
           // the center values.
           UpdateValues(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calls GetStatus and then reads the Status snapshot. Both branches load flipper, printer
        /// swing and swing home offsets the same way. With current true the hopper inputs come from
        /// HopperNOffset. With false they come from HopperNCenter, and the four skew labels are
        /// also written; otherwise those labels keep whatever text they had.
        /// </summary>
        private void UpdateValues(bool current)
        {
            _cassettePrinter.GetStatus(3, _cassettePrinter);
            CassettePrinter.CassettePrinterStatus stat = _cassettePrinter.Status;

            if (current == false)
            {
                integerInput1.Value = stat.FlipperOffset;
                integerInput2.Value = stat.PrinterSwingOffset;
                integerInput3.Value = stat.SwingHomeOffset;

                integerInput4.Value = stat.Hopper1Center;
                integerInput5.Value = stat.Hopper2Center;
                integerInput6.Value = stat.Hopper3Center;
                integerInput7.Value = stat.Hopper4Center;

                integerInput8.Value = stat.Flipper95Offset;
                integerInput9.Value = stat.Flipper90Offset;

                labelXHopper1Skew.Text = stat.Hopper1Skew.ToString();
                labelXHopper2Skew.Text = stat.Hopper2Skew.ToString();
                labelXHopper3Skew.Text = stat.Hopper3Skew.ToString();
                labelXHopper4Skew.Text = stat.Hopper4Skew.ToString();
            }
            else
            {
                integerInput1.Value = stat.FlipperOffset;
                integerInput2.Value = stat.PrinterSwingOffset;
                integerInput3.Value = stat.SwingHomeOffset;

                integerInput4.Value = stat.Hopper1Offset;
                integerInput5.Value = stat.Hopper2Offset;
                integerInput6.Value = stat.Hopper3Offset;
                integerInput7.Value = stat.Hopper4Offset;

                integerInput8.Value = stat.Flipper95Offset;
                integerInput9.Value = stat.Flipper90Offset;
            }
        }

        // The ButtonXs are named buttonX# where # is the IntegerInput to increment/decrement
        // Same callback functions are for increment/decrement of all int inputs
        private void IncrementIntegerInput_Click(object sender, EventArgs e)
        {
            ButtonX b = (ButtonX) sender;
            // Only the final character is parsed. buttonX14 gives 4 and targets integerInput4,
            // while buttonX11 gives 1 and targets integerInput1, so the second digit of a
            // two-digit name decides the target.
            short offset = Int16.Parse(b.Name.Substring(b.Name.Length - 1, 1));

            // Get the IntegerInput linked to the buttonX
            var fi = (IntegerInput) Controls.Find("integerInput" + offset.ToString(), false).FirstOrDefault();

            // Make sure the number is not out of range
            if (fi.Value + 1 > fi.MaxValue) return;

            // With MaxValue 63 from the designer, a value of 63 stays 63 because 64 fails the
            // check above; 62 becomes 63.
            fi.Value = fi.Value + 1;
        }

        private void DecrementIntegerInput_Click(object sender, EventArgs e)
        {
            ButtonX b = (ButtonX) sender;
            short offset = Int16.Parse(b.Name.Substring(b.Name.Length - 1, 1));

            // Get the IntegerInput linked to the buttonX
            var fi = (IntegerInput) Controls.Find("integerInput" + offset.ToString(), false).FirstOrDefault();

            // Make sure the number is not out of range
            if (fi.Value - 1 < fi.MinValue) return;

            // With MinValue -63, a value of -62 becomes -63 and a value of -63 is left unchanged.
            fi.Value = fi.Value - 1;
        }

        private void buttonXSetFlipper_Click(object sender, EventArgs e)
        {
            // The robot is sent to bin 2 before the new home offset is written and the flipper
            // returned to 0.
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            // The integer is cast to Byte, so in an unchecked context a negative offset goes out
            // as its two's-complement byte: -5 is sent as 251. The other Set handlers use the same
            // cast.
            _cassettePrinter.SetFlipperHomeOffset((Byte)integerInput1.Value);
            _cassettePrinter.RotateFlipperTo0();

        }

        private void buttonXSetPrinter_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetPrinterSwingOffset((Byte)integerInput2.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToIdle);
            // The 1500 ms pause separates the move to idle from the move to swing home; the
            // flipper is then turned to 90.
            Thread.Sleep(1500);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToSwingHome);
            _cassettePrinter.RotateFlipperTo90();

        }

        private void buttonXSetSwing_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetSwingHomeOffset((Byte)integerInput3.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);
        }

        private void buttonXSetHopper1_Click(object sender, EventArgs e)
        {
            // Each Set Hopper handler pairs one input with one bin, integerInput4 through 7 with
            // bins 1 through 4, and writes the offset before sending the move.
            _cassettePrinter.SetHopper1Offset((Byte)integerInput4.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);

        }

        private void buttonXSetHopper2_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetHopper2Offset((Byte)integerInput5.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);

        }

        private void buttonXSetHopper3_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetHopper3Offset((Byte)integerInput6.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN3);

        }

        private void buttonXSetHopper4_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetHopper4Offset((Byte)integerInput7.Value);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN4);

        }

        /// <summary>
        /// Pick, Drop and Hover handlers send the bin move first. The helper then waits for the
        /// busy flag to clear, so the move finishes before the action at that position is sent.
        /// </summary>
        private void buttonXPick1_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);
            PickAtPosition();
        }

        private void buttonXDrop1_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);
            DropAtPosition();
        }

        private void buttonXDropHome_Click(object sender, EventArgs e)
        {
            // Sends a single printer call with no status wait, unlike the bin Pick and Drop
            // handlers.
            _cassettePrinter.DumpCassetteInPrinter();
        }

        private void buttonXPick2_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            PickAtPosition();
        }

        private void buttonXDrop2_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            DropAtPosition();
        }

        private void buttonXPick3_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN3);
            PickAtPosition();
        }

        private void buttonXDrop3_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN3);
            DropAtPosition();
        }

        private void buttonXPick4_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN4);
            PickAtPosition();
        }

        private void buttonXDrop4_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN4);
            DropAtPosition();
        }

        /// <summary>
        /// Calls GetStatus repeatedly on the UI thread, with no pause between reads, until
        /// RobotBusyFlag is no longer the character 'B'. The form does not respond while it waits,
        /// and it waits as long as the robot stays busy.
        /// </summary>
        private void PickAtPosition()
        {
            // Wait for any other commands to complete
            while (true)
            {
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                if (_cassettePrinter.Status.RobotBusyFlag == (byte)'B') continue;
                break;
            }
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.PickAtPosition);
        }

        /// <summary>
        /// Same busy wait as PickAtPosition, followed by the drop command.
        /// </summary>
        private void DropAtPosition()
        {
            // Wait for any other commands to complete
            while (true)
            {
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                if (_cassettePrinter.Status.RobotBusyFlag == (byte)'B') continue;
                break;
            }
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.DropAtPosition);
        }

        /// <summary>
        /// Same busy wait as PickAtPosition, followed by the high hover command.
        /// </summary>
        private void HoverHighAtPosition()
        {
            // Wait for any other commands to complete
            while (true)
            {
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                if (_cassettePrinter.Status.RobotBusyFlag == (byte)'B') continue;
                break;
            }
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.HoverHigh);
        }

        /// <summary>
        /// Same busy wait as PickAtPosition, followed by the low hover command.
        /// </summary>
        private void HoverLowAtPosition()
        {
            // Wait for any other commands to complete
            while (true)
            {
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                if (_cassettePrinter.Status.RobotBusyFlag == (byte)'B') continue;
                break;
            }
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.HoverLow);
        }

        /// <summary>
        /// The button is hidden in the designer. The handler sends the robot string file, waits 500
        /// ms, zeroes the robot calibration and reloads with current false, so the hopper inputs
        /// show center values and the skew labels refresh.
        /// </summary>
        private void buttonXZeroValues_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath + "\\Data\\CassettePrinter";
            string FullFilePath = path + "\\";
            FullFilePath += Properties.Settings.Default.CassettePrinterRobotStringFile;

             _cassettePrinter.SendRawFile(FullFilePath);

              Thread.Sleep(500);
           
            this.Cursor = Cursors.WaitCursor;
            _cassettePrinter.ZeroRobotCalibration();
            UpdateValues(false);
            this.Cursor = Cursors.Default;
        }

        private void buttonXSetFactoryDefaults_Click(object sender, EventArgs e)
        {
            var retVal = _cassettePrinter.SetAutoloaderFactoryDefaults();
            // Same pass or fail display as the empty hopper step, on its own panel.
            panelExSetFactoryDefaults.Style.BackgroundImage = retVal ? pass : fail;
        }

        /// <summary>
        /// Shared by both Rotate Flipper buttons on the form.
        /// </summary>
        private void buttonXRotateFlipper_Click(object sender, EventArgs e)
        {
            _cassettePrinter.RotateFlipper();
     
        }

        /// <summary>
        /// Starts the bin check, waits 5 s, then polls once a second until the busy flag clears.
        /// Any entry in RobotError aborts with a message and the fail icon, leaving the inputs and
        /// HopperCal unchanged.
        /// </summary>
        private void buttonXBinOffsetCalibration_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            _cassettePrinter.SendBinCalibrationCheck();
            Thread.Sleep(5000);
            // The do-while makes at least one status read and error check happen even if the robot
            // is already idle after the first 5 s wait.
            do
            {
                Thread.Sleep(1000);
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                if (_cassettePrinter.RobotError.Count > 0)
                {
                    string result = "";
                    foreach (var err in _cassettePrinter.RobotError)
                        result += err + "\r\n";
                    MessageBox.Show("Error calibrating the bins:\r\n " + result + "\r\nCorrect the error and try again.");
                    panelExBinOffsetCalibration.Style.BackgroundImage = fail;
                    this.Cursor = Cursors.Default;
                    return;
                }
            } while (_cassettePrinter.Status.RobotBusyFlag == (byte)'B');

            Thread.Sleep(1000);
            // With false, integerInput4 through 7 take the HopperNCenter values and the skew
            // labels are filled.
            UpdateValues(false);    // Update the UI

            // Now set them again to make sure they do not get over ridden at some point
            Thread.Sleep(500);
            // Sends the center values just loaded back to the printer as hopper offsets, so a
            // center of 3 becomes offset 3 for that hopper. It reads the inputs, so this must
            // follow UpdateValues.
            _cassettePrinter.SetHopper1Offset((Byte)integerInput4.Value);
            _cassettePrinter.SetHopper2Offset((Byte)integerInput5.Value);
            _cassettePrinter.SetHopper3Offset((Byte)integerInput6.Value);
            _cassettePrinter.SetHopper4Offset((Byte)integerInput7.Value);

            // Display hopper skew values
            HopperCal.Hopper1Center = _cassettePrinter.Status.Hopper1Center;
            // Uses the Status snapshot from the GetStatus call inside UpdateValues; no new status
            // is requested here.
            HopperCal.Hopper1Skew = _cassettePrinter.Status.Hopper1Skew;

            HopperCal.Hopper2Center = _cassettePrinter.Status.Hopper2Center;
            HopperCal.Hopper2Skew = _cassettePrinter.Status.Hopper2Skew;

            HopperCal.Hopper3Center = _cassettePrinter.Status.Hopper3Center;
            HopperCal.Hopper3Skew = _cassettePrinter.Status.Hopper3Skew;

            HopperCal.Hopper4Center = _cassettePrinter.Status.Hopper4Center;
            HopperCal.Hopper4Skew = _cassettePrinter.Status.Hopper4Skew;

            this.Cursor = Cursors.Default;

            panelExBinOffsetCalibration.Style.BackgroundImage = pass;
        }

        private void buttonXRobotStrings_Click(object sender, EventArgs e)
        {
            // Set the strings on the robot
            string path = Application.StartupPath + "\\Data\\CassettePrinter";
            // The file is looked up in Data\CassettePrinter under the startup path, by the name
            // held in the CassettePrinterRobotStringFile setting; the 500 ms pause follows the
            // send.
            string FullFilePath = path + "\\";
            FullFilePath += Properties.Settings.Default.CassettePrinterRobotStringFile;

            _cassettePrinter.SendRawFile(FullFilePath);

            Thread.Sleep(500);
     
        }

        private void buttonXRefresh_Click(object sender, EventArgs e)
        {
            // Passes true, so the hopper inputs show HopperNOffset values and the skew labels are
            // left as they were.
            UpdateValues(true);
        }

        private void buttonXSolenoidTest_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Insert 2 cassettes into hopper 1.  The loader will pick and place from hopper 1 to 4 and vice versa. Press OK to start the test.");

            _cassettePrinter.AlternateHopperPick1To4();

            // The modal FormTimeout blocks until it closes, and the running flag is polled only
            // after that.
            using (FormTimeout frmTimeout = new FormTimeout())
            {
                frmTimeout.StartPosition = FormStartPosition.CenterParent;
                frmTimeout.ShowDialog();
            }
            // Check if the alterate command completed
            while (true)
            {
                _cassettePrinter.GetStatus(3, _cassettePrinter);
                // Status bit 0x04 means the alternate pick is still running. Without it the wait
                // ends, whether bit 0x08 says it finished or it stopped without finishing.
                if ((_cassettePrinter.Status.RobotStatus & 0x04) > 0) { Thread.Sleep(50); continue; }    // Alternate is running
                break;       // Alternate finished (0x08), or stopped, e.g. on a robot error
            }
            // The robot is reset once the alternate no longer runs.
            _cassettePrinter.SendRobotReset();

        }

        private void buttonXSetFlipper95_Click(object sender, EventArgs e)
        {
            // Moves to bin 2, stores the offset, returns the flipper to 0 and after 500 ms turns
            // it to 95, so the new offset is shown from a known start position.
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            _cassettePrinter.SetFlipper95Offset((Byte)integerInput8.Value);
            _cassettePrinter.RotateFlipperTo0();
            Thread.Sleep(500);
            _cassettePrinter.RotateFlipperTo95();
        }

        private void buttonXSetFlipper90_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetFlipper90Offset((Byte)integerInput9.Value);
            // One-second pauses separate each step: offset write, move to idle, two flipper
            // rotations, then move to swing home.
            Thread.Sleep(1000);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToIdle);
            Thread.Sleep(1000);
            _cassettePrinter.RotateFlipper(); // this will move the flipper 90 degrees
            Thread.Sleep(1000);
            _cassettePrinter.RotateFlipper(); // this will just move back to 0
            Thread.Sleep(1000);
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToSwingHome);
        }

        private void buttonXSolenoidOnTest_Click(object sender, EventArgs e)
        {
            _cassettePrinter.PerformSolenoidOnTest();
        }

        /// <summary>
        /// The High and Low hover handlers differ only in the bin they move to and in the final
        /// hover command.
        /// </summary>
        private void buttonXHover1High_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);
            HoverHighAtPosition();
        }
        private void buttonXHover2High_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            HoverHighAtPosition();
        }

        private void buttonXHover3High_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN3);
            HoverHighAtPosition();
        }

        private void buttonXHover4High_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN4);
            HoverHighAtPosition();
        }

        private void buttonXHover1Low_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN1);
            HoverLowAtPosition();
        }
        private void buttonXHover2Low_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN2);
            HoverLowAtPosition();
        }

        private void buttonXHover3Low_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN3);
            HoverLowAtPosition();
        }

        private void buttonXHover4Low_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SendRobotMoveCommand(RobotMoveCommands.MoveToBIN4);
            HoverLowAtPosition();
        }
    }
}
