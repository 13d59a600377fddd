using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MedProdToolCassette.Tests
{
  /// <summary>
  /// Offsets of the fields the tests change in the 208-byte status record.
  /// </summary>
  internal static class Record
  {
    public const int ModelNo = 6, VersionDate = 8, ErrorFlag = 28, CoverStatus = 34, SetupError = 35;
    public const int YellowCalibration = 52, BlueCalibration = 53, SystemStatus = 54, RibbonType = 59, RibbonPanels = 69;
    public const int HeadResistance = 71, YellowValue = 79, BlueValue = 81;
    public const int RobotErrors = 157, Bin1Count = 160, RobotBusyFlag = 172, RobotStatus = 183, HopperCenters = 184;
  }

  /// <summary>
  /// The printer as the program sees it: a device file in "usb" beside the program holding the
  /// 208-byte status record, with everything sent appended at its end.
  /// </summary>
  internal static class Device
  {
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string File = Path.Combine(Folder, "usb", "usb#vid_0f25&pid_0029#001");

    static Device()
    {
      Environment.CurrentDirectory = Folder;
    }

    /// <summary>
    /// Plugs in a fresh copy of the sample printer, changed as asked, with its checksum set.
    /// </summary>
    public static void Plug(Action<byte[]> change = null)
    {
      byte[] record = System.IO.File.ReadAllBytes(Path.Combine(Folder, "SampleRecord.bin"));
      if (change != null)
        change(record);
      Seal(record);
      System.IO.File.WriteAllBytes(File, record);
    }

    /// <summary>
    /// Changes the record of the plugged-in printer; what was sent stays.
    /// </summary>
    public static void Change(Action<byte[]> change)
    {
      byte[] all = System.IO.File.ReadAllBytes(File);
      change(all);
      Seal(all);
      System.IO.File.WriteAllBytes(File, all);
    }

    public static void Seal(byte[] record)
    {
      byte sum = 0;
      for (int i = 0; i < 207; i++)
        sum += record[i];
      record[207] = sum;
    }

    public static void Word(byte[] record, int offset, int value)
    {
      record[offset] = (byte)value;
      record[offset + 1] = (byte)(value >> 8);
    }

    public static byte[] Sent()
    {
      return System.IO.File.ReadAllBytes(File).Skip(208).ToArray();
    }

    public static byte[] Frame(params byte[] bytes)
    {
      byte[] frame = new byte[8];
      bytes.CopyTo(frame, 0);
      for (int i = 0; i < 7; i++)
        frame[7] += frame[i];
      return frame;
    }

    public static bool Contains(byte[] haystack, byte[] needle)
    {
      for (int i = 0; i + needle.Length <= haystack.Length; i++)
        if (haystack.Skip(i).Take(needle.Length).SequenceEqual(needle))
          return true;
      return false;
    }
  }

  /// <summary>
  /// Plays the technician at the dialogs a click opens: each message box is read and answered
  /// (with the next scripted answer, else OK), and each scripted dialog is handled when it is on
  /// top. A Windows Forms timer does this from inside the modal loops; a dialog's step runs from
  /// the message loop, so that the timer can go on answering the boxes the step opens.
  /// </summary>
  internal class Technician
  {
    private readonly Queue<KeyValuePair<string, Action<Form>>> _steps = new Queue<KeyValuePair<string, Action<Form>>>();
    private readonly HashSet<Form> _answered = new HashSet<Form>();
    public readonly List<string> Messages = new List<string>();

    public Technician Answer(DialogResult answer)
    {
      _steps.Enqueue(new KeyValuePair<string, Action<Form>>("MessageBoxForm", f => f.DialogResult = answer));
      return this;
    }

    public Technician At<T>(Action<T> act) where T : Form
    {
      _steps.Enqueue(new KeyValuePair<string, Action<Form>>(typeof(T).Name, f => act((T)f)));
      return this;
    }

    public void Run(Action action)
    {
      using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
      {
        timer.Tick += delegate { Tick(); };
        timer.Start();
        action();
        timer.Stop();
      }
      // The program leaves the dialogs it showed to the finalizer, which can't close windows.
      foreach (Form form in _answered)
        form.Dispose();
      Assert.Empty(_steps);
    }

    private void Tick()
    {
      Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
      if (top == null || _answered.Contains(top))
        return;
      bool box = top.GetType().Name == "MessageBoxForm";
      if (box)
        Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
      if (_steps.Count > 0 && _steps.Peek().Key == top.GetType().Name)
      {
        _answered.Add(top);
        Action<Form> step = _steps.Dequeue().Value;
        top.BeginInvoke((Action)(() => step(top)));
      }
      else if (box)
      {
        _answered.Add(top);
        top.DialogResult = DialogResult.OK;
      }
    }
  }

  internal static class Ui
  {
    public static T Get<T>(object form, string name)
    {
      return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
    }

    public static void Click(object form, string button)
    {
      Get<Button>(form, button).PerformClick();
    }

    public static bool Passed(object form, string panel)
    {
      object pass = Get<object>(form, "pass");
      return Get<DevComponents.DotNetBar.PanelEx>(form, panel).Style.BackgroundImage == pass;
    }

    public static bool Failed(object form, string panel)
    {
      object fail = Get<object>(form, "fail");
      return Get<DevComponents.DotNetBar.PanelEx>(form, panel).Style.BackgroundImage == fail;
    }

    public static string Status(Form1 form)
    {
      return Get<Control>(form, "labelXPrinterStatus").Text;
    }

    /// <summary>
    /// Pumps the form's messages until the condition holds or the time is up.
    /// </summary>
    public static bool WaitFor(Func<bool> condition, int milliseconds)
    {
      DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
      while (DateTime.Now < end)
      {
        Application.DoEvents();
        if (condition())
          return true;
        Thread.Sleep(20);
      }
      return condition();
    }

    /// <summary>
    /// Runs the action and tells how long it took. The rescue runs once the action is done or the
    /// time is up, whichever comes first, so that a job that would wait forever ends and shows as
    /// a slow one.
    /// </summary>
    public static TimeSpan Timed(Action action, int milliseconds, Action rescue)
    {
      using (ManualResetEvent done = new ManualResetEvent(false))
      {
        Thread helper = new Thread(() => { done.WaitOne(milliseconds); rescue(); });
        helper.Start();
        Stopwatch watch = Stopwatch.StartNew();
        action();
        watch.Stop();
        done.Set();
        helper.Join();
        return watch.Elapsed;
      }
    }
  }

  /// <summary>
  /// The main window as the program opens it, on the sample printer (changed as asked).
  /// </summary>
  public abstract class MainWindowTest : IDisposable
  {
    internal Form1 Form;
    private readonly Dictionary<string, object> _settings = new Dictionary<string, object>();

    internal void Open(Action<byte[]> change = null)
    {
      Device.Plug(change);
      Form = new Form1();
      Form.Show();
      Application.DoEvents();
    }

    internal void Setting(string name, object value)
    {
      if (!_settings.ContainsKey(name))
        _settings[name] = Properties.Settings.Default[name];
      Properties.Settings.Default[name] = value;
    }

    public void Dispose()
    {
      if (Form != null)
        Form.Dispose();
      foreach (KeyValuePair<string, object> setting in _settings)
        Properties.Settings.Default[setting.Key] = setting.Value;
    }
  }
}
