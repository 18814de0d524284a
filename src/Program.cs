/*
 * Starts the Windows Forms application with visual styles enabled and runs Form1 as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace appRobot
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until Form1 is closed.
            Application.Run(new Form1());
        }


    }

    class SefeDialogResult
    {
    }
}
