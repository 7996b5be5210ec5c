/*
 * Enables visual styles and runs the check window on an STA thread. The process ends when that
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace RalbeLia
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
