/*
 * Enables visual styles and default text rendering, then runs the main form's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace RenvoTo
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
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
