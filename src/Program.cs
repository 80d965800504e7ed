/*
 * Starts the configuration program: turns on visual styles and GDI+ text rendering defaults, then
 * runs Form1 until closed.
 */
using System;
using System.Windows.Forms;

namespace MS5400_config
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
