using System;
using System.Windows.Forms;

namespace MedProdToolCassette
{
    /// <summary>
    /// Step 2: the technician picks the OEM and Set sends the check file's model with that OEM's
    /// ID to the printer.
    /// </summary>
    public partial class FormSetModel : Form
    {
        private CassettePrinter _cassettePrinter;

        public FormSetModel()
        {
            InitializeComponent();

            _cassettePrinter = CassettePrinter.Instance;

            foreach (OEMModel oem in XMLOemTable.Instance.OEMList)
                comboBoxOEM.Items.Add(oem.Name);
        }

        /// <summary>
        /// With no OEM chosen nothing is sent and the dialog stays open.
        /// </summary>
        private void buttonXSet_Click(object sender, EventArgs e)
        {
            if (comboBoxOEM.SelectedIndex < 0)
                return;

            OEMModel oem = (OEMModel)XMLOemTable.Instance.OEMList[comboBoxOEM.SelectedIndex];
            _cassettePrinter.SetModel((byte)XMLDataFile.Instance.Model, (byte)oem.ID);
            Close();
        }
    }
}
