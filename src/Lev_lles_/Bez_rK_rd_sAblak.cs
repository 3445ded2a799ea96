/*
 * Asks how to close the main window: the buttons return DialogResult Ignore, OK or Cancel, and
 * netöbbet exposes the checkbox state afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Levélleső
{
    public partial class BezárKérdésAblak : Form
    {
        Form főAblak;

        public bool netöbbet;

        public BezárKérdésAblak(Form főablak)
        {
            InitializeComponent();
            főAblak = főablak;
            this.Icon = főAblak.Icon;
        }

        private void BezárKérdésAblak_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler runs on every close path, including the window's own close box, so
            // netöbbet is always updated.
            netöbbet = netöbbetCB.Checked;
        }
    }
}
