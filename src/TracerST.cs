/*
 * Appends time-stamped INFO and ERROR lines to one log file through a single shared instance.
 * Nothing is written until SetupTraceSource has given a file path, and each line carries the name
 * given there.
 */
using System;
using System.IO;

namespace MedProdToolCassette
{
  /// <summary>
  /// Shared tracer: time-stamped lines in one log file.
  /// </summary>
  public class TracerST
  {
    private static readonly TracerST instance = new TracerST();
    private string _name = "";
    private string _logFile;

    private TracerST()
    {
    }

    public static TracerST Instance
    {
      get { return instance; }
    }

    public void SetupTraceSource(string name, string logFile)
    {
      _name = name;
      _logFile = logFile;
    }

    public void LogMsg(string msg)
    {
      Write("INFO", msg);
    }

    public void LogError(string msg)
    {
      Write("ERROR", msg);
    }

    private void Write(string level, string msg)
    {
      if (_logFile == null)
        return;
      // The lock lets only one caller append at a time, so lines written from several threads do
      // not interleave.
      lock (this)
      {
        File.AppendAllText(_logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + _name + " " + level + ": " + msg + Environment.NewLine);
      }
    }
  }
}
