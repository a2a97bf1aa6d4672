using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace TortaVex
{
    /// <summary>
    /// Startet den Editor.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Zeigt das Hauptfenster in der eingestellten Sprache und öffnet es nach einem
        /// Sprachwechsel (<see cref="MainWindow.Restart"/>) neu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool restart;
            do
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.culture);
                MainWindow window = new MainWindow();
                Application.Run(window);
                restart = window.Restart;
            }
            while (restart);
        }
    }
}
