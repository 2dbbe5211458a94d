using System;
using System.Windows.Forms;

namespace Zentalia.DI
{
    /// <summary>
    /// Sets up Windows Forms and then returns without running a form; the module is used as a
    /// plug-in from the host.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
