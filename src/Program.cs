/*
 * Starts the application: enables visual styles, keeps the GDI-based text rendering default and
 * runs Form1 on the STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace nich_down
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
            Application.Run(new Form1());
        }
    }
}
