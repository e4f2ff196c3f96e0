namespace WinDia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Diese Klasse enthält den Haupt Einstiegspunkt für die Anwendung.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Held in a static field for the whole run so the named mutex stays open and the
        /// single-instance check stays valid until the process exits.
        /// </summary>
        private static System.Threading.Mutex mutex;

        /// <summary>
        /// Der Haupt Einstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A second copy ends here silently, before any window is created.
            if (IsOtherInstanceRunning())
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HauptDialog());
        }

        /// <summary>
        /// Ob es eine andere Instanz des Programms gibt
        /// </summary>
        private static bool IsOtherInstanceRunning()
        {
            // The name is built from the product name, so two builds with different product names
            // do not block each other.
            var mutexName = Application.ProductName + "_MultiStartPrevent";

            mutex = new System.Threading.Mutex(false, mutexName);

            // Zero timeout: the call never waits, it only tests whether another process already
            // owns the mutex.
            if (mutex.WaitOne(0, true))
            {
                return false;
            }

            return true;
        }
    }
}
