namespace Zentalia.Billing
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Program class.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Visual styles must be enabled before any window is created, which is why this comes
            // first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs an empty form as the message loop.
            Application.Run(new Form());
        }
    }
}
