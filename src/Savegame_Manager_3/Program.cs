using System;
using System.Threading;
using System.Windows.Forms;

namespace Savegame_Manager_3
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Boolean NotRunning;
            // This named mutex allows only one running copy. If it already exists, NotRunning is
            // false and the second copy exits.
            Mutex instLock = new Mutex(true, "Savegame Manager", out NotRunning);

            if (!NotRunning)
            {
                MessageBox.Show("Another instance is already running.");
                return;
            }

            Application.EnableVisualStyles();
            // Run blocks until the main form closes. KeepAlive after it keeps the mutex reachable,
            // so it is not collected and freed while the form is still open.
            Application.Run(new FormMain());
            // We need this here later on so that the GC doesn't collect this object
            GC.KeepAlive(instLock);
        }
    }
}
