/*
 * Starts the Windows Forms application and runs the mmpSkinManager form as its main window.
 */
using System;
using System.Windows.Forms;

namespace mmpSkinmanager
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; false makes controls default to GDI text
            // rendering.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until this form closes, then Main returns.
            Application.Run(new mmpSkinManager());
        }
    }
}
