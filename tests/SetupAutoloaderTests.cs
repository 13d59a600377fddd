/*
 * Drives the autoloader setup dialog against the simulated record and checks exactly which frames
 * each of its buttons sends. The first test runs it as step 7 of the main window and scripts every
 * button through Technician.At. It splits what was sent before the bin test from the bin test's
 * own frames, then reads the hopper calibration the main window keeps. The other two tests open
 * the dialog alone in local mode, with a record that either ends the bin test or reports a robot
 * error.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Xunit;
using static MedProdToolCassette.Tests.Record;

namespace MedProdToolCassette.Tests
{
  public class SetupAutoloaderTests : MainWindowTest
  {
    /// <summary>
    /// Step 7 as the technician runs it: the dialog's set-and-move, +/-, pick, bin offset
    /// calibration, factory defaults and bin 1 to 4 test, then the answer marks the step.
    /// </summary>
    [Fact]
    public void SetupAutoloader_RunsTheDialogsJobs_AndHandsOnTheHopperCalibration()
    {
      // The hopper center of 5 in the record is expected to reach the main window's
      // _hopperCalibration.
      Open(r => r[HopperCenters] = 5);
      int[] inputSteps = null;
      byte[] beforeTest = null;
      Technician tech = new Technician().At<FormSetupAutoloader>(f =>
      {
        IntegerInput flipper = Ui.Get<IntegerInput>(f, "integerInput1");
        Ui.Click(f, "buttonX1");
        int up = flipper.Value;
        // The +/- buttons step the flipper value by one. Starting from 0, one up gives 1, two
        // downs give -1, and an up from 63 leaves 63, so 63 is the top of the range.
        Ui.Click(f, "buttonX11");
        Ui.Click(f, "buttonX11");
        int down = flipper.Value;
        flipper.Value = 63;
        Ui.Click(f, "buttonX1");
        inputSteps = new[] { up, down, flipper.Value };
        // Set sends -5 as the byte 0xfb, its two's complement, inside the frame 0, 1, 0xfb.
        flipper.Value = -5;
        Ui.Click(f, "buttonXSetFlipper");
        Ui.Click(f, "buttonXPick1");
        Ui.Click(f, "buttonXBinOffsetCalibration");
        Ui.Click(f, "buttonXSetFactoryDefaults");
        // Capturing what was sent so far lets the later assertions split the bin test's frames
        // from everything before them.
        beforeTest = Device.Sent();
        Ui.Click(f, "buttonXSolenoidTest");
        f.Close();
      }).At<FormTimeout>(f => Ui.Click(f, "buttonXClose")).Answer(DialogResult.Yes);

      tech.Run(() => Ui.Click(Form, "buttonXSetupAutoloader"));

      Assert.Equal(new[] { 1, -1, 63 }, inputSteps);
      // The messages come in click order: two from factory defaults, then the bin test prompt,
      // then the main window's question that marks the step.
      Assert.Equal(new[] { "Cassette Type Strings Not Updated In Flash", "Setting default Cassette Type strings in flash click OK after the unit resets.",
        "Insert 2 cassettes into hopper 1.  The loader will pick and place from hopper 1 to 4 and vice versa. Press OK to start the test.", "Did step complete correctly?" }, tech.Messages);
      byte[] sent = Device.Sent();
      // These two frames only need to appear somewhere in the output, not at a fixed position.
      Assert.True(Device.Contains(sent, Device.Frame(0x1b, 0x04, 0x05)));
      Assert.True(Device.Contains(sent, Device.Frame(0x1b, 0x05, 0x09, 1, 1, 1, 1)));
      // This is the exact tail of everything sent before the bin test, one frame per click in the
      // order the dialog clicked them.
      byte[] expected = Device.Frame(0x1b, 0x05, 0x00, (byte)RobotMoveCommands.MoveToBIN2)
        .Concat(Device.Frame(0x1b, 0x05, 0x02, 0, 1, 0xfb))
        .Concat(Device.Frame(0x1b, 0x05, 0x0c, 2))
        .Concat(Device.Frame(0x1b, 0x05, 0x00, (byte)RobotMoveCommands.MoveToBIN1))
        .Concat(Device.Frame(0x1b, 0x05, 0x00, (byte)RobotMoveCommands.PickAtPosition))
        .Concat(Device.Frame(0x1b, 0x05, 0x23))
        .Concat(Device.Frame(0x1b, 0x05, 0x02, 3, 1, 5)).Concat(Device.Frame(0x1b, 0x05, 0x02, 4, 1, 1))
        .Concat(Device.Frame(0x1b, 0x05, 0x02, 5, 1, 0xfe)).Concat(Device.Frame(0x1b, 0x05, 0x02, 6, 1, 3))
        .Concat(Device.Frame(0x1b, 0x05, 0x16)).ToArray();
      Assert.Equal(expected, beforeTest.Skip(beforeTest.Length - expected.Length));
      // The bin test itself sends exactly these two frames.
      Assert.Equal(Device.Frame(0x1b, 0x05, 0x00, 0x8e).Concat(Device.Frame(0x1b, 0x05, 0x05)), sent.Skip(beforeTest.Length));
      Assert.True(Ui.Passed(Form, "panelExSetupAutoloader"));
      FormSetupAutoloader.HopperCalibrations calibration = Ui.Get<FormSetupAutoloader.HopperCalibrations>(Form, "_hopperCalibration");
      Assert.Equal(5, calibration.Hopper1Center);
      // After the dialog, the calibration held by the main window shows the record's center of 5
      // and a skew of -1.
      Assert.Equal(-1, calibration.Hopper1Skew);
    }

    [Fact]
    public void BinTest_EndsWhenTheRobotStopsWithoutFinishing()
    {
      Setting("LocalMode", true);
      // The robot status starts at 0, and the change made during the timed run must end the bin
      // test within 5 seconds.
      Device.Plug(r => r[RobotStatus] = 0);
      using (FormSetupAutoloader dialog = new FormSetupAutoloader())
      {
        dialog.Show();
        Technician tech = new Technician().At<FormTimeout>(f => Ui.Click(f, "buttonXClose"));
        TimeSpan took = Ui.Timed(() => tech.Run(() => Ui.Click(dialog, "buttonXSolenoidTest")), 5000, () => Device.Change(r => r[RobotStatus] = 0x08));

        Assert.True(took.TotalSeconds < 5);
        Assert.Equal(Device.Frame(0x1b, 0x05, 0x00, 0x8e).Concat(Device.Frame(0x1b, 0x05, 0x05)), Device.Sent());
      }
    }

    [Fact]
    public void BinOffsetCalibration_FailsOnARobotError()
    {
      Setting("LocalMode", true);
      // Robot error word 0x0008 is expected to be reported as PickError, and the dialog's
      // calibration panel is marked failed.
      Device.Plug(r => Device.Word(r, Record.RobotErrors, 0x0008));
      using (FormSetupAutoloader dialog = new FormSetupAutoloader())
      {
        dialog.Show();
        Technician tech = new Technician();
        tech.Run(() => Ui.Click(dialog, "buttonXBinOffsetCalibration"));

        Assert.Equal(new[] { "Error calibrating the bins:\r\n PickError\r\n\r\nCorrect the error and try again." }, tech.Messages);
        Assert.True(Ui.Failed(dialog, "panelExBinOffsetCalibration"));
        Assert.Equal(Device.Frame(0x1b, 0x05, 0x23), Device.Sent());
      }
    }
  }
}
