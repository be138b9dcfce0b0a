/*
 * Starts the application with visual styles and GDI text rendering as the default for controls. It
 * then runs the message loop on a new UniCale instance until it ends.
 */
using System;
using System.Windows.Forms;

namespace UniCale
{
    /// <summary>   
    /// 「Program」クラス
    /// </summary>
    /// <remarks>  
    /// 1.0.0 2010/07/16
    /// </remarks>

    internal static class Program
    {
        /// <summary>
        /// メインプログラム
        /// </summary>

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UniCale());
        }
    }
}
