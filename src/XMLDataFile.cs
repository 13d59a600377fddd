/*
 * Loads one shared set of check values from an XML file: version strings, checksums and many
 * integer Low/High limits. Callers use Instance, call SetupDataFile once with a path, and may
 * later call Refresh to reload the same file, then read the public fields directly. Refresh loads
 * the whole document under a lock on the instance and reads each value from a direct child of the
 * root element with the same name. Numeric values are converted with Convert.ToInt32. A missing
 * element resets its field to 0 or an empty string, while a file that cannot be opened or parsed
 * is logged through TracerST and leaves the fields as they were.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MedProdToolCassette
{
    public class XMLDataFile
    {
        /// <summary>
        /// Path used by every Refresh call. It is public, so assigning it and then calling Refresh
        /// loads another file exactly as SetupDataFile would.
        /// </summary>
        public string file;
        /// <summary>
        /// Each field below is filled from the root child element whose name is the same string
        /// literal in Refresh. Renaming a field does not change which element is read; the literal
        /// in Refresh must be changed too.
        /// </summary>
        public Int32 PGAVersion;
        public string USBSerial;
        public string FirmwareChecksum;
        public string FirmwareVersion;
        public Int32 Model;
        public string RobotFirmwareVersion;
        public string RobotFirmwareChecksum;
        public Int32 RobotPGAVersion;
        public string RobotPICVersion;
        public string RobotPICChecksum;
        /// <summary>
        /// Each Low and High value is read on its own and stored as given. Nothing here checks that
        /// Low is at most High, or that any value lies in some range.
        /// </summary>
        public Int32 HeadResistanceHigh;
        public Int32 HeadResistanceLow;
        public Int32 MonoHeatAdjHigh;
        public Int32 MonoHeatAdjLow;
        public Int32 ColorHeatAdjHigh;
        public Int32 ColorHeatAdjLow;
        public Int32 TOFOffsetHigh;
        public Int32 TOFOffsetLow;
        public Int32 HorzOffsetHigh;
        public Int32 HorzOffsetLow;
        public Int32 RibbonTakeupMotorHigh;
        public Int32 RibbonTakeupMotorLow;
        public Int32 SupplyTakeupMotorHigh;
        public Int32 SupplyTakeupMotorLow;
        public Int32 PrintHeatMonoHigh;
        public Int32 PrintHeatMonoLow;
        public Int32 PrintHeatColorHigh;
        public Int32 PrintHeatColorLow;
        public Int32 BlueLEDCalibrationLow;
        public Int32 BlueLEDCalibrationHigh;
        public Int32 YellowLEDCalibrationLow;
        public Int32 YellowLEDCalibrationHigh;
        public Int32 TakeupLEDCalibrationLow;
        public Int32 TakeupLEDCalibrationHigh;
        public Int32 SupplyLEDCalibrationLow;
        public Int32 SupplyLEDCalibrationHigh;
        /// <summary>
        /// The print head voltage and thermistor groups each have six separate elements (Low, High,
        /// LowLow, LowHigh, HighLow, HighHigh). Refresh reads every one independently, with the
        /// same defaults.
        /// </summary>
        public Int32 PrintHeadVoltageValueLow;
        public Int32 PrintHeadVoltageValueHigh;
        public Int32 PrintHeadVoltageValueLowLow;
        public Int32 PrintHeadVoltageValueLowHigh;
        public Int32 PrintHeadVoltageValueHighLow;
        public Int32 PrintHeadVoltageValueHighHigh;
        public Int32 PrintHeadThermisterValueLow;
        public Int32 PrintHeadThermisterValueHigh;
        public Int32 PrintHeadThermisterValueLowLow;
        public Int32 PrintHeadThermisterValueLowHigh;
        public Int32 PrintHeadThermisterValueHighLow;
        public Int32 PrintHeadThermisterValueHighHigh;
        public Int32 RibbonTakeupSensorLowCountLow;
        public Int32 RibbonTakeupSensorLowCountHigh;
        public Int32 RibbonTakeupSensorHighCountLow;
        public Int32 RibbonTakeupSensorHighCountHigh;
        public Int32 RibbonSupplySensorLowCountLow;
        public Int32 RibbonSupplySensorLowCountHigh;
        public Int32 RibbonSupplySensorHighCountLow;
        public Int32 RibbonSupplySensorHighCountHigh;
        public Int32 RibbonTakeupSensorLowValueLow;
        public Int32 RibbonTakeupSensorLowValueHigh;
        public Int32 RibbonTakeupSensorHighValueLow;
        public Int32 RibbonTakeupSensorHighValueHigh;
        public Int32 RibbonSupplySensorLowValueLow;
        public Int32 RibbonSupplySensorLowValueHigh;
        public Int32 RibbonSupplySensorHighValueLow;
        public Int32 RibbonSupplySensorHighValueHigh;
        /// <summary>
        /// Only the Low element is read for the cassette-in sensor; no matching High field exists
        /// in this class.
        /// </summary>
        public Int32 CassetteInSensorLow;
        
        public Int32 SupplyPWMLow;
        public Int32 SupplyPWMHigh;
        public Int32 TakeupPWMLow;
        public Int32 TakeupPWMHigh;
        
        /// <summary>
        /// Nothing in this class assigns OEMTable, so it stays null here unless a caller sets it.
        /// </summary>
        public System.Collections.ArrayList OEMTable;

        /// <summary>
        /// Created once, when the type is first used. The constructor is private, so Instance
        /// always returns this same object, and all callers share one set of values.
        /// </summary>
        private static readonly XMLDataFile instance = new XMLDataFile();
        public static XMLDataFile Instance { get { return instance; } }

        /// <summary>
        /// Reused by every Refresh call. Each successful Load replaces its previous contents before
        /// the fields are read from it.
        /// </summary>
        private XmlDocument xmlDoc;

        private XMLDataFile()
        {
            xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, loading does not fetch external resources the file refers to, such
            // as an external DTD.
            xmlDoc.XmlResolver = null;
        }

        /// <summary>
        /// Stores the path and loads at once; until this is called the path is null and Refresh
        /// fails, leaving every limit at its default of zero or null.
        /// </summary>
        public void SetupDataFile(string fileIn)
        {
            // The path is stored before loading, so it stays set even if this first load fails. A
            // later Refresh then retries the same file.
            file = fileIn;
            Refresh();
        }

        /// <summary>
        /// Reloads every value from the file. If the file cannot be opened or parsed, the method
        /// logs why and returns early, and all fields keep their previous values.
        /// </summary>
        public void Refresh()
        {
            XmlNode node;
            XmlElement root;

            // Locks on the shared instance so that overlapping Refresh calls cannot interleave
            // their loads into the one xmlDoc or mix field values from two reads.
            lock (this)
            {
                try
                {
                    // FileShare.ReadWrite lets the file be opened while another process holds it
                    // open for writing. The using block closes the stream once Load has read it.
                    using (System.IO.FileStream stream = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                        xmlDoc.Load(stream);
                }
                catch (Exception ex)
                {
                    // Covers a null path, a missing or locked file and malformed XML. Only the
                    // exception message is logged, and the early return skips every field update
                    // below.
                    TracerST.Instance.LogError("Reading check file " + file + ": " + ex.Message);
                    return;
                }

                // A successful Load requires a root element, so root is not null from here on.
                root = xmlDoc.DocumentElement;

                // The path is a bare name, so it matches only direct children of the root, and
                // only ones with no namespace. If the element appears twice, the first in document
                // order wins.
                node = root.SelectSingleNode("PGAVersion");
                // Convert.ToInt32 throws FormatException for non-numeric or empty text, and
                // OverflowException beyond Int32. Such an exception is not caught here, so it
                // leaves Refresh partway. For example, if HeadResistanceHigh held "abc",
                // PGAVersion through USBSerial would already hold the new values, while
                // HeadResistanceHigh and every field read after it would keep the old ones.
                if (node != null) PGAVersion = Convert.ToInt32(node.InnerText);
                else PGAVersion = 0;

                // A missing element does not keep the previous value. If an earlier load set Model
                // to 5 and the new file has no Model element, Model becomes 0. If the file fails
                // to load at all, Model stays 5.
                node = root.SelectSingleNode("Model");
                if (node != null) Model = Convert.ToInt32(node.InnerText);
                else Model = 0;

                node = root.SelectSingleNode("FirmwareVersion");
                // String values are taken from InnerText as they are, including any surrounding
                // whitespace and the text of any nested elements, joined together.
                if (node != null) FirmwareVersion = node.InnerText;
                else FirmwareVersion = "";

                node = root.SelectSingleNode("RobotFirmwareVersion");
                if (node != null) RobotFirmwareVersion = node.InnerText;
                else RobotFirmwareVersion = "";

                node = root.SelectSingleNode("RobotFirmwareChecksum");
                if (node != null) RobotFirmwareChecksum = node.InnerText;
                else RobotFirmwareChecksum = "";

                node = root.SelectSingleNode("RobotPGAVersion");
                if (node != null) RobotPGAVersion = Convert.ToInt32(node.InnerText);
                else RobotPGAVersion = 0;

                node = root.SelectSingleNode("RobotPICVersion");
                if (node != null) RobotPICVersion = node.InnerText;
                else RobotPICVersion = "";

                node = root.SelectSingleNode("RobotPICChecksum");
                if (node != null) RobotPICChecksum = node.InnerText;
                else RobotPICChecksum = "";

                node = root.SelectSingleNode("FirmwareChecksum");
                if (node != null) FirmwareChecksum = node.InnerText;
                else FirmwareChecksum = "";

                node = root.SelectSingleNode("USBSerial");
                if (node != null) USBSerial = node.InnerText;
                else USBSerial = "";

                // Values are read in this order, not in the order the fields are declared. The
                // order decides which fields are already updated when a conversion throws.
                node = root.SelectSingleNode("HeadResistanceHigh");
                if (node != null) HeadResistanceHigh = Convert.ToInt32(node.InnerText);
                else HeadResistanceHigh = 0;

                node = root.SelectSingleNode("HeadResistanceLow");
                if (node != null) HeadResistanceLow = Convert.ToInt32(node.InnerText);
                else HeadResistanceLow = 0;

                node = root.SelectSingleNode("MonoHeatAdjHigh");
                if (node != null) MonoHeatAdjHigh = Convert.ToInt32(node.InnerText);
                else MonoHeatAdjHigh = 0;

                node = root.SelectSingleNode("MonoHeatAdjLow");
                if (node != null) MonoHeatAdjLow = Convert.ToInt32(node.InnerText);
                else MonoHeatAdjLow = 0;

                node = root.SelectSingleNode("ColorHeatAdjHigh");
                if (node != null) ColorHeatAdjHigh = Convert.ToInt32(node.InnerText);
                else ColorHeatAdjHigh = 0;

                node = root.SelectSingleNode("ColorHeatAdjLow");
                if (node != null) ColorHeatAdjLow = Convert.ToInt32(node.InnerText);
                else ColorHeatAdjLow = 0;

                node = root.SelectSingleNode("TOFOffsetHigh");
                if (node != null) TOFOffsetHigh = Convert.ToInt32(node.InnerText);
                else TOFOffsetHigh = 0;

                node = root.SelectSingleNode("TOFOffsetLow");
                if (node != null) TOFOffsetLow = Convert.ToInt32(node.InnerText);
                else TOFOffsetLow = 0;

                node = root.SelectSingleNode("HorzOffsetHigh");
                if (node != null) HorzOffsetHigh = Convert.ToInt32(node.InnerText);
                else HorzOffsetHigh = 0;

                node = root.SelectSingleNode("HorzOffsetLow");
                if (node != null) HorzOffsetLow = Convert.ToInt32(node.InnerText);
                else HorzOffsetLow = 0;

                node = root.SelectSingleNode("RibbonTakeupMotorHigh");
                if (node != null) RibbonTakeupMotorHigh = Convert.ToInt32(node.InnerText);
                else RibbonTakeupMotorHigh = 0;

                node = root.SelectSingleNode("RibbonTakeupMotorLow");
                if (node != null) RibbonTakeupMotorLow = Convert.ToInt32(node.InnerText);
                else RibbonTakeupMotorLow = 0;

                // The element name is read exactly as written, so the file must use this same
                // spelling.
                node = root.SelectSingleNode("SupplyTakeupMotorHigh");
                if (node != null) SupplyTakeupMotorHigh = Convert.ToInt32(node.InnerText);
                else SupplyTakeupMotorHigh = 0;

                node = root.SelectSingleNode("SupplyTakeupMotorLow");
                if (node != null) SupplyTakeupMotorLow = Convert.ToInt32(node.InnerText);
                else SupplyTakeupMotorLow = 0;

                node = root.SelectSingleNode("PrintHeatMonoHigh");
                if (node != null) PrintHeatMonoHigh = Convert.ToInt32(node.InnerText);
                else PrintHeatMonoHigh = 0;

                node = root.SelectSingleNode("PrintHeatMonoLow");
                if (node != null) PrintHeatMonoLow = Convert.ToInt32(node.InnerText);
                else PrintHeatMonoLow = 0;

                node = root.SelectSingleNode("PrintHeatColorHigh");
                if (node != null) PrintHeatColorHigh = Convert.ToInt32(node.InnerText);
                else PrintHeatColorHigh = 0;

                node = root.SelectSingleNode("PrintHeatColorLow");
                if (node != null) PrintHeatColorLow = Convert.ToInt32(node.InnerText);
                else PrintHeatColorLow = 0;

                node = root.SelectSingleNode("BlueLEDCalibrationLow");
                if (node != null) BlueLEDCalibrationLow = Convert.ToInt32(node.InnerText);
                else BlueLEDCalibrationLow = 0;

                node = root.SelectSingleNode("BlueLEDCalibrationHigh");
                if (node != null) BlueLEDCalibrationHigh = Convert.ToInt32(node.InnerText);
                else BlueLEDCalibrationHigh = 0;

                node = root.SelectSingleNode("YellowLEDCalibrationLow");
                if (node != null) YellowLEDCalibrationLow = Convert.ToInt32(node.InnerText);
                else YellowLEDCalibrationLow = 0;

                node = root.SelectSingleNode("YellowLEDCalibrationHigh");
                if (node != null) YellowLEDCalibrationHigh = Convert.ToInt32(node.InnerText);
                else YellowLEDCalibrationHigh = 0;

                node = root.SelectSingleNode("TakeupLEDCalibrationLow");
                if (node != null) TakeupLEDCalibrationLow = Convert.ToInt32(node.InnerText);
                else TakeupLEDCalibrationLow = 0;

                node = root.SelectSingleNode("TakeupLEDCalibrationHigh");
                if (node != null) TakeupLEDCalibrationHigh = Convert.ToInt32(node.InnerText);
                else TakeupLEDCalibrationHigh = 0;

                node = root.SelectSingleNode("SupplyLEDCalibrationLow");
                if (node != null) SupplyLEDCalibrationLow = Convert.ToInt32(node.InnerText);
                else SupplyLEDCalibrationLow = 0;

                node = root.SelectSingleNode("SupplyLEDCalibrationHigh");
                if (node != null) SupplyLEDCalibrationHigh = Convert.ToInt32(node.InnerText);
                else SupplyLEDCalibrationHigh = 0;

                // Read only as a single Low value, like its field.
                node = root.SelectSingleNode("CassetteInSensorLow");
                if (node != null) CassetteInSensorLow = Convert.ToInt32(node.InnerText);
                else CassetteInSensorLow = 0;

                // The PWM limits are read here, between the cassette sensor and the print head
                // voltage values. A bad number here leaves all voltage, thermistor and ribbon
                // sensor fields unchanged.
                node = root.SelectSingleNode("SupplyPWMLow");
                if (node != null) SupplyPWMLow = Convert.ToInt32(node.InnerText);
                else SupplyPWMLow = 0;

                node = root.SelectSingleNode("SupplyPWMHigh");
                if (node != null) SupplyPWMHigh = Convert.ToInt32(node.InnerText);
                else SupplyPWMHigh = 0;

                node = root.SelectSingleNode("TakeupPWMLow");
                if (node != null) TakeupPWMLow = Convert.ToInt32(node.InnerText);
                else TakeupPWMLow = 0;

                node = root.SelectSingleNode("TakeupPWMHigh");
                if (node != null) TakeupPWMHigh = Convert.ToInt32(node.InnerText);
                else TakeupPWMHigh = 0;


                // The six voltage values follow, then the six thermistor values, each with the
                // same 0 default when missing.
                node = root.SelectSingleNode("PrintHeadVoltageValueLow");
                if (node != null) PrintHeadVoltageValueLow = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueLow = 0;

                node = root.SelectSingleNode("PrintHeadVoltageValueHigh");
                if (node != null) PrintHeadVoltageValueHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueHigh = 0;

                node = root.SelectSingleNode("PrintHeadVoltageValueLowLow");
                if (node != null) PrintHeadVoltageValueLowLow = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueLowLow = 0;

                node = root.SelectSingleNode("PrintHeadVoltageValueLowHigh");
                if (node != null) PrintHeadVoltageValueLowHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueLowHigh = 0;

                node = root.SelectSingleNode("PrintHeadVoltageValueHighLow");
                if (node != null) PrintHeadVoltageValueHighLow = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueHighLow = 0;

                node = root.SelectSingleNode("PrintHeadVoltageValueHighHigh");
                if (node != null) PrintHeadVoltageValueHighHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadVoltageValueHighHigh = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueLow");
                if (node != null) PrintHeadThermisterValueLow = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueLow = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueHigh");
                if (node != null) PrintHeadThermisterValueHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueHigh = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueLowLow");
                if (node != null) PrintHeadThermisterValueLowLow = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueLowLow = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueLowHigh");
                if (node != null) PrintHeadThermisterValueLowHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueLowHigh = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueHighLow");
                if (node != null) PrintHeadThermisterValueHighLow = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueHighLow = 0;

                node = root.SelectSingleNode("PrintHeadThermisterValueHighHigh");
                if (node != null) PrintHeadThermisterValueHighHigh = Convert.ToInt32(node.InnerText);
                else PrintHeadThermisterValueHighHigh = 0;

                // The ribbon sensor counts and values take up the rest of the reads: takeup before
                // supply, and Low before High at each level.
                node = root.SelectSingleNode("RibbonTakeupSensorLowCountLow");
                if (node != null) RibbonTakeupSensorLowCountLow = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorLowCountLow = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorLowCountHigh");
                if (node != null) RibbonTakeupSensorLowCountHigh = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorLowCountHigh = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorHighCountLow");
                if (node != null) RibbonTakeupSensorHighCountLow = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorHighCountLow = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorHighCountHigh");
                if (node != null) RibbonTakeupSensorHighCountHigh = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorHighCountHigh = 0;

                node = root.SelectSingleNode("RibbonSupplySensorLowCountLow");
                if (node != null) RibbonSupplySensorLowCountLow = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorLowCountLow = 0;

                node = root.SelectSingleNode("RibbonSupplySensorLowCountHigh");
                if (node != null) RibbonSupplySensorLowCountHigh = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorLowCountHigh = 0;

                node = root.SelectSingleNode("RibbonSupplySensorHighCountLow");
                if (node != null) RibbonSupplySensorHighCountLow = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorHighCountLow = 0;

                node = root.SelectSingleNode("RibbonSupplySensorHighCountHigh");
                if (node != null) RibbonSupplySensorHighCountHigh = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorHighCountHigh = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorLowValueLow");
                if (node != null) RibbonTakeupSensorLowValueLow = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorLowValueLow = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorLowValueHigh");
                if (node != null) RibbonTakeupSensorLowValueHigh = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorLowValueHigh = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorHighValueLow");
                if (node != null) RibbonTakeupSensorHighValueLow = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorHighValueLow = 0;

                node = root.SelectSingleNode("RibbonTakeupSensorHighValueHigh");
                if (node != null) RibbonTakeupSensorHighValueHigh = Convert.ToInt32(node.InnerText);
                else RibbonTakeupSensorHighValueHigh = 0;

                node = root.SelectSingleNode("RibbonSupplySensorLowValueLow");
                if (node != null) RibbonSupplySensorLowValueLow = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorLowValueLow = 0;

                node = root.SelectSingleNode("RibbonSupplySensorLowValueHigh");
                if (node != null) RibbonSupplySensorLowValueHigh = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorLowValueHigh = 0;

                node = root.SelectSingleNode("RibbonSupplySensorHighValueLow");
                if (node != null) RibbonSupplySensorHighValueLow = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorHighValueLow = 0;

                // Last read. Only when it completes do all fields reflect the current file.
                node = root.SelectSingleNode("RibbonSupplySensorHighValueHigh");
                if (node != null) RibbonSupplySensorHighValueHigh = Convert.ToInt32(node.InnerText);
                else RibbonSupplySensorHighValueHigh = 0;

            }
        }
    }
}
