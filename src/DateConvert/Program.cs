/*
 * Turns on visual styles and GDI text rendering before any form exists, then runs Form1 as the
 * main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DateConvert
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
