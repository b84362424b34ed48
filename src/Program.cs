/*
 * Turns on visual styles and TextRenderer-based text drawing before any window is created, then
 * runs FormMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace Luxmeter_GM1020_Desktop
{
    static class Program
    {
        /// <summary>
        /// Main entry point
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
