/*
 * Starts the Windows Forms application and runs frmMain as the main window until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Handu
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
