/*
 * Loads a shared list of OEMModel entries from an XML file whose root holds one child element per
 * entry. SetupOEMFile stores the path and loads it at once, and Refresh can reload it later under
 * a lock on the instance. A failed load is logged and keeps the previous list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MedProdToolCassette
{
    internal class XMLOemTable
    {
        /// <summary>
        /// Created once and shared by every caller through Instance.
        /// </summary>
        private static readonly XMLOemTable instance = new XMLOemTable();
        public static XMLOemTable Instance { get { return instance; } }
        public System.Collections.ArrayList OEMList;
       
        private XmlDocument xmlDoc;
        private string file;

        private XMLOemTable()
        {            
            xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            // Starts empty, never null, so readers can enumerate it before any file is loaded.
            OEMList = new System.Collections.ArrayList();
        }

        public void SetupOEMFile(string fileIn)
        {
            file = fileIn;
            Refresh();
        }

        public void Refresh()
        {
            // Serializes reloads so that two calls cannot clear and fill the shared list at the
            // same time.
            lock (this)
            {
                try
                {
                    using (System.IO.FileStream stream = new System.IO.FileStream(this.file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                        this.xmlDoc.Load(stream);
                }
                catch (Exception ex)
                {
                    TracerST.Instance.LogError("Reading OEM file " + this.file + ": " + ex.Message);
                    return;
                }

                // Cleared only after a successful Load, so a file that cannot be read leaves the
                // old entries in place.
                OEMList.Clear();

                XmlElement root = this.xmlDoc.DocumentElement;

                if (root != null)
                {
                    // Every child element is turned into an entry; comments and text between them
                    // are skipped. Missing sub-elements leave Name and Image null and ID 0.
                    foreach (XmlNode tmpNode in root.ChildNodes)
                    {
                        if (tmpNode.NodeType != XmlNodeType.Element)
                            continue;

                        // Only Name, ID and Image are read; Comments is never set by this method.
                        OEMModel tmpOEM = new OEMModel();
                        XmlNode tmpChild = tmpNode.SelectSingleNode("NameComboBox");
                        if (tmpChild != null)
                            tmpOEM.Name = tmpChild.InnerText;

                        tmpChild = tmpNode.SelectSingleNode("ID");
                        // Convert.ToInt32 throws for text that is not a number. That exception
                        // leaves the list partly rebuilt.
                        if (tmpChild != null)
                            tmpOEM.ID = Convert.ToInt32(tmpChild.InnerText);

                        tmpChild = tmpNode.SelectSingleNode("Image");
                        if (tmpChild != null)
                            tmpOEM.Image = tmpChild.InnerText;

                        OEMList.Add(tmpOEM);
                        

                    }

                }
            }
        }


    }



    /// <summary>
    /// Plain holder for one OEM entry. All four properties simply read and write their backing
    /// fields.
    /// </summary>
    public class OEMModel
    {
        private string name;
        private int id;
        private string comments;
        private string image;

        public string Name { get { return name; } set { name = value; } }
        public int ID { get { return id; } set { id = value; } }
        public string Comments { get { return comments; } set { comments = value; } }
        public string Image { get { return image; } set { image = value; } }
        

    }
}
