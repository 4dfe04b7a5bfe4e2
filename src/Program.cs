/*
 * Starts the program: turns on visual styles and DevExpress form skins, applies the skin name
 * saved in user settings, then runs the main window until it closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using minenor.Properties;
using minenor.SystemApplication;

namespace minenor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            // Set before Application.Run so the main window is built with the saved skin.
            UserLookAndFeel.Default.SkinName = Settings.Default.SkinName;
            Application.Run(new frmMain());
        }
    }
}
