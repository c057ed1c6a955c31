/*
 * Starts the main form only if no other process holds the named mutex; a second launch shows a
 * warning box instead.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace BusylightNext
{
    static class Program
    {

        private static Mutex SwyxBusylightMutex;

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {

            bool createNew;

            // createNew is false when another process already created this mutex; the static field
            // keeps it referenced while MainForm runs.
            SwyxBusylightMutex = new Mutex(true, "SwyxforBusylightGUID", out createNew);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (createNew)
            {
                Application.Run(new MainForm());
            }
            else
            {
                MessageBox.Show("SwyxBusylight wird bereits ausgeführt!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

    }
}
