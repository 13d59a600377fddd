/*
 * Drives the main window through each production step against a simulated printer record. Open
 * starts the window, optionally changing the record first. Device.Change edits the record while
 * the window runs, and Device.Sent returns the bytes the window has written. Each step's button is
 * clicked inside Technician.Run, so its dialogs get the scripted answers and their texts are
 * collected in Messages. Ui.Passed and Ui.Failed read the step panel's mark, and Ui.Status reads
 * the report text. Deleting Device.File and later calling Device.Plug gives the window a printer
 * that does not answer for the length of a Ui.Timed run.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.Editors;
using Xunit;
using static MedProdToolCassette.Tests.Record;

namespace MedProdToolCassette.Tests
{
  /// <summary>
  /// The jobs of the main window, clicked through as a technician does on the sample printer.
  /// </summary>
  public class MainWindowTests : MainWindowTest
  {
    [Fact]
    public void Start_ShowsTheCheckReportAndTheAutoloaderControls()
    {
      // The check file is removed before opening so that the File.Exists assertion below proves
      // that starting the window writes it again.
      File.Delete(Path.Combine(Device.Folder, "Data", "CassettePrinter", "CassettePrinterCheck.xml"));
      Open();

      Assert.StartsWith("Cassette Printer Production Tool Version ", Form.Text);
      Assert.True(File.Exists(Path.Combine(Device.Folder, "Data", "CassettePrinter", "CassettePrinterCheck.xml")));
      string report = Ui.Status(Form);
      Assert.Contains("OEM Model:  Standard  (1)", report);
      // Each report line shows the record's value with the check's value in parentheses, coloured
      // green when they agree. The DoesNotContain assertion that follows expects no red line at
      // all on a matching unit.
      Assert.Contains("<font color=\"Green\"><span align=\"left\" width=\"10\"></span>FW Version: CP1.24 07/01/26 (CP1.24 07/01/26)", report);
      Assert.Contains("Robot Flipper Checksum Version: E5F6 (E5F6)", report);
      Assert.DoesNotContain("Red", report);
      // An unmarked panel has no background image. The marked states are read through Ui.Passed
      // and Ui.Failed instead.
      Assert.Null(Ui.Get<DevComponents.DotNetBar.PanelEx>(Form, "panelExStep1FW").Style.BackgroundImage);
      Assert.True(Ui.Get<Control>(Form, "buttonXSetupAutoloader").Visible);
      Assert.True(Ui.Get<Control>(Form, "textBoxXSerialNumberAutoloader").Visible);
      Assert.Contains("Starting Appliation", File.ReadAllText(Path.Combine(Device.Folder, "Data", "CassettePrinter", "CassettePrinter.log")));
    }

    [Fact]
    public void Start_HidesWhatTheUnitAndTheSettingsLeaveOut()
    {
      // With Step3Visibility off, the step 3 button is hidden and the next step's button is
      // expected to be relabelled as Step 3.
      Setting("Step3Visibility", false);
      Setting("LocalMode", true);
      // Open is given a robot busy flag under which the autoloader controls and the robot firmware
      // line are expected to be left out.
      Open(r => r[RobotBusyFlag] = 0x58);

      Assert.False(Ui.Get<Control>(Form, "buttonXSetupAutoloader").Visible);
      Assert.False(Ui.Get<Control>(Form, "buttonXStep3").Visible);
      Assert.Equal("<b>Step 3</b> Ribbon Sensor Calibration\r\n", Ui.Get<Control>(Form, "buttonXStep4").Text);
      Assert.False(Ui.Get<Control>(Form, "buttonXFinalCheck").Visible);
      Assert.False(Ui.Get<Control>(Form, "textBoxXSerialNum").Visible);
      Assert.DoesNotContain("Robot FW Version", Ui.Status(Form));
    }

    [Fact]
    public void Step1_SendsNothingWhenVersionsMatch_AndLoadsTheFirmwareWhenTheyDiffer()
    {
      Open();
      // When the record's firmware version matches the check file, step 1 passes without sending a
      // single byte.
      new Technician().Run(() => Ui.Click(Form, "buttonXStep1"));
      Assert.True(Ui.Passed(Form, "panelExStep1FW"));
      Assert.Empty(Device.Sent());

      byte[] firmware = Encoding.ASCII.GetBytes("FIRMWARE IMAGE");
      File.WriteAllBytes(Path.Combine(Device.Folder, "Data", "CassettePrinter", "CassettePrinterFW.bin"), firmware);
      // Changing one byte of the version date makes the versions differ. Step 1 then sends the
      // firmware file byte for byte, asks the technician to wait for the reset, and still marks
      // the step failed.
      Device.Change(r => r[VersionDate] = (byte)'X');
      Technician tech = new Technician();
      tech.Run(() => Ui.Click(Form, "buttonXStep1"));

      Assert.Equal(firmware, Device.Sent());
      Assert.Equal(new[] { "Wait for the printer to reset and click OK to continue" }, tech.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep1FW"));
    }

    [Fact]
    public void Step2_SetsTheCheckFileModelWithTheChosenOem_AndGivesUpOnAPrinterThatDoesNotAnswer()
    {
      Open();
      int sentWithoutOem = -1;
      new Technician().At<FormSetModel>(f =>
      {
        // This first Set click comes before any OEM is chosen and must send nothing, which the
        // zero count asserted after the dialog confirms.
        Ui.Click(f, "buttonXSet");
        sentWithoutOem = Device.Sent().Length;
        ComboBox oems = Ui.Get<ComboBox>(f, "comboBoxOEM");
        Assert.Equal(new object[] { "Standard", "Histology Lab", "Pathology Lab" }, oems.Items.Cast<object>().ToArray());
        // Index 1 is the second OEM in the list shown. Choosing it makes Set send a frame ending
        // in 5, 2.
        oems.SelectedIndex = 1;
        Ui.Click(f, "buttonXSet");
      }).Run(() => Ui.Click(Form, "buttonXStep2"));

      Assert.Equal(0, sentWithoutOem);
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x17, 5, 2), Device.Sent());
      Assert.True(Ui.Passed(Form, "panelExStep2OEMMode"));

      File.Delete(Device.File);
      // With the record gone, step 2 keeps trying before it gives up. The click is expected to
      // take 13 to 20 seconds and leave the step failed.
      TimeSpan took = Ui.Timed(() => new Technician().At<FormSetModel>(f => f.Close()).Run(() => Ui.Click(Form, "buttonXStep2")), 25000, () => Device.Plug());
      Assert.InRange(took.TotalSeconds, 13, 20);
      Assert.True(Ui.Failed(Form, "panelExStep2OEMMode"));
    }

    [Fact]
    public void Step3_AsksForTheBlankHub_AndFailsOnASetupErrorOrAPrinterThatDoesNotAnswer()
    {
      Open();
      // Cancelling the prompt for the blank hub fails step 3 before anything is sent.
      new Technician().Answer(DialogResult.Cancel).Run(() => Ui.Click(Form, "buttonXStep3"));
      Assert.True(Ui.Failed(Form, "panelExStep3RibbonEncoderCal"));
      Assert.Empty(Device.Sent());

      // Setup error 0x06 is expected to be reported by name in the calibration error message.
      Device.Change(r => { r[RibbonType] = 0; r[SetupError] = 0x06; });
      Technician tech = new Technician();
      tech.Run(() => Ui.Click(Form, "buttonXStep3"));

      Assert.Equal(Device.Frame(0x1b, 0x04, 0x1a), Device.Sent());
      Assert.Equal(new[] { "Error in Sensor Calibration: SupplyMotorRunningSlow" }, tech.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep3RibbonEncoderCal"));

      // Clearing the panel's image removes the earlier fail mark. The final Ui.Failed check can
      // then only pass if the unanswered run marks the panel again.
      Ui.Get<DevComponents.DotNetBar.PanelEx>(Form, "panelExStep3RibbonEncoderCal").Style.BackgroundImage = null;
      File.Delete(Device.File);
      Technician unanswered = new Technician();
      // With no record, step 3 must fail within 5 seconds and show no message at all.
      TimeSpan took = Ui.Timed(() => unanswered.Run(() => Ui.Click(Form, "buttonXStep3")), 5000, () => Device.Plug(r => { r[RibbonType] = 0; r[SetupError] = 0x06; }));
      Assert.True(took.TotalSeconds < 5);
      Assert.Empty(unanswered.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep3RibbonEncoderCal"));
    }

    [Fact]
    public void Step4_CalibratesTheRibbonSensor_AndFailsAnLedReadingAtItsLimitOrAPrinterThatDoesNotAnswer()
    {
      // Open starts with a cover value that makes step 4 ask for the cover to be closed;
      // cancelling that request fails the step.
      Open(r => r[CoverStatus] = 0x4F);
      Technician asked = new Technician().Answer(DialogResult.Cancel);
      asked.Run(() => Ui.Click(Form, "buttonXStep4"));
      Assert.Equal(new[] { "Close the cover" }, asked.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep4RibbonSensorCal"));

      // A blue calibration of 200 is expected to be reported FAILED while yellow reports OK, both
      // within one message.
      Device.Change(r => { r[CoverStatus] = 0x43; r[BlueCalibration] = 200; });
      Technician tech = new Technician();
      tech.Run(() => Ui.Click(Form, "buttonXStep4"));

      Assert.Equal(Device.Frame(0x1b, 0x04, 0x10), Device.Sent());
      Assert.Equal(new[] { "RibbonBlueLEDCal:  FAILED\r\nRibbonYellowLEDCal:  OK\r\n" }, tech.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep4RibbonSensorCal"));

      // The mark is cleared again so that the unanswered run below has to mark the step itself.
      Ui.Get<DevComponents.DotNetBar.PanelEx>(Form, "panelExStep4RibbonSensorCal").Style.BackgroundImage = null;
      File.Delete(Device.File);
      TimeSpan took = Ui.Timed(() => Ui.Click(Form, "buttonXStep4"), 5000, () => Device.Plug());
      Assert.True(took.TotalSeconds < 5);
      Assert.True(Ui.Failed(Form, "panelExStep4RibbonSensorCal"));
    }

    [Fact]
    public void Step5_SetsTheHeadResistanceAndTogglesTheHead()
    {
      Open();
      int shown = 0;
      new Technician().At<FormSetupHead>(f =>
      {
        IntegerInput resistance = Ui.Get<IntegerInput>(f, "integerInputHeadResistance");
        shown = resistance.Value;
        // 0x1234 is sent high byte first, as 0x12 then 0x34, after the bytes 1, 2. The toggle
        // button then sends its own frame.
        resistance.Value = 0x1234;
        Ui.Click(f, "buttonXSetHeadResistance");
        Ui.Click(f, "buttonXToggleHead");
        Ui.Click(f, "buttonXClose");
      }).Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXStep5"));

      // The dialog is expected to open showing a head resistance of 3500.
      Assert.Equal(3500, shown);
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x00, 1, 2, 0x12, 0x34).Concat(Device.Frame(0x1b, 0x04, 0x0a)), Device.Sent());
      Assert.True(Ui.Passed(Form, "panelExStep5SetupPrinthead"));
    }

    [Fact]
    public void Step6_PrintsTheTestImage_AndCancelOnAPrinterErrorFailsTheStep()
    {
      Open();
      new Technician().Run(() => Ui.Click(Form, "buttonXStep6"));
      Assert.True(Ui.Passed(Form, "panelExStep6TestPrints"));
      // The first four bytes sent are the PNG file signature, which shows the test image goes out
      // as PNG data.
      Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, Device.Sent().Take(4));

      // Error flag 0x0110 is expected to be listed as PaperOut and RibbonOut. Cancelling the
      // request for a new cassette fails step 6.
      Device.Change(r => Device.Word(r, ErrorFlag, 0x0110));
      Technician tech = new Technician().Answer(DialogResult.Cancel);
      tech.Run(() => Ui.Click(Form, "buttonXStep6"));

      Assert.Equal(new[] { "Please insert a new cassete then click the cassette button " + Environment.NewLine + "PaperOut" + Environment.NewLine + "RibbonOut" + Environment.NewLine }, tech.Messages);
      Assert.True(Ui.Failed(Form, "panelExStep6TestPrints"));
    }

    [Fact]
    public void FinalCheck_PassShowsSubmit_AndAValueAtItsLimitFails()
    {
      Open();
      // The Yes answer gets past the warning about incomplete steps, so the final check runs and
      // passes on an untouched record.
      Technician tech = new Technician().Answer(DialogResult.Yes);
      tech.Run(() => Ui.Click(Form, "buttonXFinalCheck"));
      Assert.Equal(new[] { "Not all steps were complete.  Are you sure you want to continue?", "Final Check Passed" }, tech.Messages);
      Assert.True(Ui.Passed(Form, "panelExStep7FinalCheck"));
      Assert.True(Ui.Get<Control>(Form, "buttonXSubmit").Visible);

      // A head resistance of 4000, equal to the upper bound in the range 3000 to 4000, must fail.
      // The Submit button is then hidden again.
      Device.Change(r => Device.Word(r, HeadResistance, 4000));
      new Technician().Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXFinalCheck"));

      Assert.True(Ui.Failed(Form, "panelExStep7FinalCheck"));
      Assert.False(Ui.Get<Control>(Form, "buttonXSubmit").Visible);
      Assert.StartsWith("<font color=\"Red\" size=\"14\"><b>Final Check Result: FAIL</b>", Ui.Status(Form));
      Assert.Contains("<font color=\"Red\"><span align=\"left\" width=\"10\"></span>HeadResistance: 4000 (3000,4000)", Ui.Status(Form));
    }

    [Fact]
    public void FinalCheckAutoloader_NoMarksOnlyTheAutoloaderPanel_YesPasses()
    {
      Open();
      new Technician().Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXFinalCheck"));
      // Answering No fails only the autoloader panel, and the final check panel keeps its pass
      // from the click before.
      new Technician().Answer(DialogResult.No).Run(() => Ui.Click(Form, "buttonXFinalCheckAutoloader"));
      Assert.True(Ui.Passed(Form, "panelExStep7FinalCheck"));
      Assert.True(Ui.Failed(Form, "panelExStep8FinalCheckAutoloader"));

      new Technician().Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXFinalCheckAutoloader"));
      Assert.True(Ui.Passed(Form, "panelExStep8FinalCheckAutoloader"));
    }

    [Fact]
    public void Submit_WritesTheReportAndOneCsvRowPerUnit()
    {
      string units = Path.Combine(Device.Folder, "ReportsAutoloader", "Units");
      // The reports folder is removed so the daily log holds only this test's rows: one header and
      // one row per unit, which makes three lines.
      if (Directory.Exists(Path.Combine(Device.Folder, "ReportsAutoloader")))
        Directory.Delete(Path.Combine(Device.Folder, "ReportsAutoloader"), true);
      // Distinct calibration values let each one be found later under its own CSV column.
      Open(r => { r[YellowCalibration] = 92; r[BlueCalibration] = 131; r[YellowValue] = 71; r[BlueValue] = 73; });
      Ui.Get<Control>(Form, "textBoxXTech").Text = "Ann";
      Ui.Get<Control>(Form, "textBoxXTechAutoloader").Text = "Ann";
      for (int unit = 0; unit < 2; unit++)
      {
        new Technician().Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXFinalCheck"));
        new Technician().Answer(DialogResult.Yes).Run(() => Ui.Click(Form, "buttonXFinalCheckAutoloader"));
        Ui.Get<Control>(Form, "textBoxXSerialNum").Text = "SN12345678";
        // This autoloader serial has 11 characters, and Submit is expected to refuse it because
        // only 10 or 13 are accepted. The 13-character serial set after the refusal is accepted.
        Ui.Get<Control>(Form, "textBoxXSerialNumberAutoloader").Text = "AL123456789";
        Technician refused = new Technician();
        refused.Run(() => Ui.Click(Form, "buttonXSubmit"));
        Assert.Equal(new[] { "You must enter a valid serial number for the Autoloader to continue. A valide serial number consists of 10 or 13 characters." }, refused.Messages);

        Ui.Get<Control>(Form, "textBoxXSerialNumberAutoloader").Text = "AL12345678901";
        Technician tech = new Technician();
        tech.Run(() => Ui.Click(Form, "buttonXSubmit"));
        Assert.Equal(new[] { "Unit Checked out and Submitted!" }, tech.Messages);
      }

      // Each report name holds a serial followed by a number. The second submission of the same
      // serials wrote _1, and the first wrote _0.
      string[] report = File.ReadAllLines(Path.Combine(units, "SN12345678_1_AL12345678901_1.txt"));
      Assert.Equal("Final check for unit with Serial SN12345678  Autoloader Serial Number: AL12345678901", report[0]);
      Assert.Equal("OEM Model:  Standard  (1)", report[report.ToList().IndexOf("Unit Info") + 1]);
      Assert.True(File.Exists(Path.Combine(units, "SN12345678_0_AL12345678901_0.txt")));
      // The CSV log for the day is named by today's date in MM_dd_yyyy format.
      string[] log = File.ReadAllLines(Path.Combine(Device.Folder, "ReportsAutoloader", DateTime.Now.ToString("MM_dd_yyyy") + ".txt"));
      Assert.Equal(3, log.Length);
      Assert.StartsWith("Serial#,DateTime,Tech,Model,", log[0]);
      // log[1] belongs to the first unit, so log[2] is the second.
      Assert.StartsWith("SN12345678,", log[2]);
      Assert.EndsWith(",AL12345678901,Ann,", log[2]);
      string[] columns = log[0].Split(','), values = log[2].Split(',');
      // Each value is found by the position of its column name in the header row, so the check
      // does not depend on column order.
      Assert.Equal(new[] { "92", "131", "71", "73" }, new[] { "RibbonYellowLEDCal", "RibbonBlueLEDCal", "YelRibbonValue", "BlueRibbonValue" }.Select(c => values[Array.IndexOf(columns, c)]));
      // The eight bytes at the end of what was sent equal this frame, so a successful submit ends
      // by sending it.
      Assert.Equal(Device.Frame(0x1b, 0x04, 0x16), Device.Sent().Skip(Device.Sent().Length - 8));
      // After submitting, the serial field is cleared and Submit is hidden, ready for the next
      // unit.
      Assert.Equal("", Ui.Get<Control>(Form, "textBoxXSerialNum").Text);
      Assert.False(Ui.Get<Control>(Form, "buttonXSubmit").Visible);
    }

    [Fact]
    public void NewUnit_ClearsTheMarksAndKeepsTheTech()
    {
      Open();
      new Technician().Run(() => Ui.Click(Form, "buttonXStep1"));
      Ui.Get<Control>(Form, "textBoxXTech").Text = "Bo";
      Ui.Get<Control>(Form, "textBoxXSerialNum").Text = "SN12345678";

      // New Unit clears the step 1 mark, the serial and startTime. It keeps the technician name
      // and saves it to the settings.
      new Technician().Run(() => Ui.Click(Form, "buttonXNewUnit"));

      Assert.Null(Ui.Get<DevComponents.DotNetBar.PanelEx>(Form, "panelExStep1FW").Style.BackgroundImage);
      Assert.Equal("", Ui.Get<Control>(Form, "textBoxXSerialNum").Text);
      Assert.Equal(DateTime.MinValue, Ui.Get<DateTime>(Form, "startTime"));
      Assert.Equal("Bo", Properties.Settings.Default.LastTech);
      // Reload re-reads the stored settings, which proves LastTech was saved and not only held in
      // memory.
      Properties.Settings.Default.Reload();
      Assert.Equal("Bo", Properties.Settings.Default.LastTech);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Refresh_ShowsTheChangedRecord(bool newMethodForStatus)
    {
      // Both ways of reading the status must produce the same report text.
      Setting("NewMethodForStatus", newMethodForStatus);
      Open();
      Device.Change(r => { r[CoverStatus] = 0x4F; Device.Word(r, HeadResistance, 2500); Device.Word(r, ErrorFlag, 0x2001); });

      Ui.Click(Form, "buttonXRefresh");

      string report = Ui.Status(Form);
      Assert.Contains("<b>Cover: </b>Open", report);
      // Error flag 0x2001 appears in decimal: 0x2000 + 1 = 8192 + 1 = 8193.
      Assert.Contains("<b>ErrorBytes: </b>8193", report);
      Assert.Contains("HeadResistance: 2500 (3000,4000)", report);
    }

    [Fact]
    public void StatusLoops_FollowTheRecordUntilStopped_AndASecondStartLeavesThemRunning()
    {
      // A 100 ms repeat delay lets both loops pick up record changes well within the 3 second
      // waits.
      Setting("RepeatReadSleep", 100);
      Setting("RepeatReadSleep2", 100);
      Open();
      string[][] loops = { new[] { "buttonXRefreshLoop", "buttonXRefreshLoopEnd", "LOOP1" }, new[] { "buttonXRefreshLoop2Start", "buttonXRefreshLoop2End", "LOOP2" } };
      foreach (string[] loop in loops)
      {
        Device.Change(r => r[CoverStatus] = 0x43);
        Ui.Click(Form, loop[0]);
        Assert.True(Ui.WaitFor(() => Ui.Status(Form).StartsWith("<b>" + loop[2] + "</b>") && Ui.Status(Form).Contains("Cover: </b>Closed"), 3000));
        // A second click on start must leave the loop running, as the next wait shows: the cover
        // change is still picked up.
        Ui.Click(Form, loop[0]);
        Device.Change(r => r[CoverStatus] = 0x4F);
        Assert.True(Ui.WaitFor(() => Ui.Status(Form).Contains("Cover: </b>Open"), 3000));
        Ui.Click(Form, loop[1]);
        // The pause gives the stopped loop time to finish its last read before the record changes
        // again.
        Ui.WaitFor(() => false, 500);
        Device.Change(r => r[CoverStatus] = 0x43);
        // Once stopped, the loop must no longer pick up the change within a second.
        Assert.False(Ui.WaitFor(() => Ui.Status(Form).Contains("Cover: </b>Closed"), 1000));
      }
    }
  }
}
