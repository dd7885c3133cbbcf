/*
 * Entry point: runs the main window on a single-threaded apartment thread until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace taltavo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
