/*
 * Appends Application.ProductVersion to the version label once the designer-built controls exist.
 */
using System.Windows.Forms;

namespace Levélleső
{
    public partial class NévjegyAblak : Form
    {
        public NévjegyAblak()
        {
            InitializeComponent();
            verzióL.Text = "Verzió: " + Application.ProductVersion;
        }
    }
}
