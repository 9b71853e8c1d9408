/*
 * Starts the Windows Forms message loop on an STA thread with visual styles, with
 * Forms.Application as the main window until it closes.
 */
using System;

namespace Configurator
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new Forms.Application());
        }
    }
}
