/*
 * Tests the XML-backed check file and OEM table by writing small XML files into Device.Folder and
 * loading them through the shared Instance objects. Missing elements read as zero, empty or null.
 * A missing or malformed file leaves the values from the last good load in place.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace MedProdToolCassette.Tests
{
  public class XmlFileTests
  {
    /// <summary>
    /// Writes the XML into the device folder and returns its full path for loading.
    /// </summary>
    private static string Write(string name, string xml)
    {
      string path = Path.Combine(Device.Folder, name);
      File.WriteAllText(path, xml);
      return path;
    }

    [Fact]
    public void CheckFile_MissingElementsReadAsZeroOrEmpty_AndAFailedLoadKeepsTheValues()
    {
      XMLDataFile checks = XMLDataFile.Instance;
      // HeadResistanceHigh of -3 shows that negative values are read as they are.
      checks.SetupDataFile(Write("check-test.xml", "<Check><Model>7</Model><HeadResistanceHigh>-3</HeadResistanceHigh></Check>"));
      Assert.Equal(7, checks.Model);
      Assert.Equal(-3, checks.HeadResistanceHigh);
      Assert.Equal(0, checks.PGAVersion);
      Assert.Equal("", checks.FirmwareVersion);

      // A missing file and then an unclosed element both leave Model at 7 from the last good load.
      checks.SetupDataFile(Path.Combine(Device.Folder, "no-such-check.xml"));
      Assert.Equal(7, checks.Model);
      checks.SetupDataFile(Write("check-broken.xml", "<Check><Model>8</Model>"));
      Assert.Equal(7, checks.Model);
    }

    [Fact]
    public void OemTable_ReadsEachEntry_AndAFailedLoadKeepsTheList()
    {
      XMLOemTable table = XMLOemTable.Instance;
      // The second entry has only a name and the third only an ID. An ID of 40000, above the
      // largest 16-bit signed value, is expected to come back intact.
      table.SetupOEMFile(Write("oem-test.xml", "<T><OEM><NameComboBox>One</NameComboBox><ID>4</ID><Image>a.png</Image></OEM><OEM><NameComboBox>Two</NameComboBox></OEM><OEM><ID>40000</ID></OEM></T>"));
      OEMModel[] oems = table.OEMList.Cast<OEMModel>().ToArray();
      Assert.Equal(new[] { "One", "Two", null }, oems.Select(o => o.Name));
      Assert.Equal(new[] { 4, 0, 40000 }, oems.Select(o => o.ID));
      Assert.Null(oems[1].Image);

      // A failed load keeps all three entries from the previous load.
      table.SetupOEMFile(Path.Combine(Device.Folder, "no-such-oem.xml"));
      Assert.Equal(3, table.OEMList.Count);
    }
  }
}
