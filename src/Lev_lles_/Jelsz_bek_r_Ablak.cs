/*
 * Password prompt that hands back a SHA1 hash of the typed text, not the text itself, in jelszó;
 * Enter or the OK button hash and close with OK, while cancel empties jelszó.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Levélleső
{
    public partial class JelszóbekérőAblak : Form
    {
        public string jelszó = "";

        public JelszóbekérőAblak(Form főAblak)
        {
            InitializeComponent();
            this.Icon = főAblak.Icon;
        }

        private void JelszóbekérőAblak_Load(object sender, EventArgs e)
        {
            jelszóTB.Text = "";
            jelszóTB.Focus();
        }

        private void belépB_Click(object sender, EventArgs e)
        {
            OkEsemény();
        }

        private void mégseB_Click(object sender, EventArgs e)
        {
            jelszó = "";
            this.Close();
        }

        private void OkEsemény()
        {
            jelszó = Titkosító.CalculateSHA1(jelszóTB.Text, Encoding.UTF8);
            // Set explicitly because the Enter-key path never goes through the OK button's own
            // DialogResult.
            DialogResult = DialogResult.OK;

            this.Close();
        }

        private void jelszóTB_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing Return submits, giving the same result as clicking the OK button.
            if (e.KeyCode == Keys.Return)
            {
                OkEsemény();
            }
        }
    }
}
