/*
 * Entry point: turns on visual styles and runs FormMainMenu as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CG2x10UA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMainMenu());
        }
    }
}
