using System;
using System.Windows.Forms;

namespace MedProdToolCassette
{
    /// <summary>
    /// Step 5: shows the head resistance the printer reports, sets a new one and lifts or lowers
    /// the head so it can be fitted.
    /// </summary>
    public partial class FormSetupHead : Form
    {
        private CassettePrinter _cassettePrinter;

        public FormSetupHead()
        {
            InitializeComponent();

            _cassettePrinter = CassettePrinter.Instance;
        }

        private void FormSetupHead_Load(object sender, EventArgs e)
        {
            _cassettePrinter.GetStatus(3, _cassettePrinter);
            integerInputHeadResistance.Value = _cassettePrinter.Status.HeadResistance;
        }

        private void buttonXSetHeadResistance_Click(object sender, EventArgs e)
        {
            _cassettePrinter.SetHeadResistance((ushort)integerInputHeadResistance.Value);
        }

        private void buttonXToggleHead_Click(object sender, EventArgs e)
        {
            _cassettePrinter.ToggleHead();
        }

        private void buttonXClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
