/*
 * Starts the Windows Forms app by setting up rendering, then blocks in MainForm's message loop
 * until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Levélleső
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }        
    }
}
