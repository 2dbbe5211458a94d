using System;
using System.Configuration;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Component;
using Zentalia.Security.Interfaces;

namespace Zentalia
{
    public static class Program
    {
        /// <summary>
        /// Signs the user in, lets them pick a branch, loads the modules and shows the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A plain address: Crypto.Decrypt encrypts what is not base64 first, so it comes back as is.
            LocprivaViable.ServerEncryptUrl = ConfigurationManager.AppSettings["ServerUrl"];
            using (var login = new LoginDialog())
                if (login.ShowDialog() != DialogResult.OK) return;
            using (var switchBranch = new SwitchBranchDialog())
                switchBranch.ShowDialog();
            var error = LoadModules();
            if (error != null) MessageBox.Show(error, Application.ProductName);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Loads every registered module and hands the customer-care module its parameters. Returns the
        /// error to show, or null; the modules loaded before a failure stay loaded.
        /// </summary>
        public static string LoadModules()
        {
            try
            {
                ModuleManager.Instance.LoadModules();
                ModuleManager.Instance.SetMelneDorParameter();
                return null;
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).Message;
            }
        }
    }
}
