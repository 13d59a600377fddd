using System;
using System.Windows.Forms;

namespace MedProdToolCassette
{
    /// <summary>
    /// Modal wait shown while the autoloader runs a test: counts down and closes itself when the
    /// time is up. Close ends the wait early.
    /// </summary>
    public partial class FormTimeout : Form
    {
        private int _secondsLeft = 30;

        public FormTimeout()
        {
            InitializeComponent();
            ShowSecondsLeft();
        }

        private void ShowSecondsLeft()
        {
            labelXCountdown.Text = "<b>" + _secondsLeft + "</b> seconds left";
        }

        private void timerCountdown_Tick(object sender, EventArgs e)
        {
            _secondsLeft--;
            ShowSecondsLeft();
            if (_secondsLeft <= 0)
            {
                timerCountdown.Stop();
                Close();
            }
        }

        private void buttonXClose_Click(object sender, EventArgs e)
        {
            timerCountdown.Stop();
            Close();
        }
    }
}
