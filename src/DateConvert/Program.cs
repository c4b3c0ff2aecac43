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
        [global::System.STAThread()]
        static void Main()
        {
            global::System.Windows.Forms.Application.EnableVisualStyles();
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            global::System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
