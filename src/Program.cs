/*
 * Entry point: enables visual styles, sets the newer text rendering default, then runs MainForm on
 * an STA thread.
 */
using System;
using System.Windows.Forms;

namespace aFrameEdit
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
