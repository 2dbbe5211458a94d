using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Security.Interfaces;
using Zentalia.Security.Logics;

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
            var error = LoadGrants();
            error = LoadModules() ?? error;
            if (error != null) MessageBox.Show(error, Application.ProductName);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Keeps the branches granted to the user, and their companies, in the session, where the
        /// pages and the customer-care module check them. Returns the error to show, or null.
        /// </summary>
        public static string LoadGrants()
        {
            try
            {
                var branches = UserGrantAPI.Instance.UserGrantBranchesCompanies(new UserGrantBranchCompanySearch { UserId = ShareAPI.Instance.User.Id }) ?? new List<Branch>();
                ShareAPI.Instance.AuthorizedBranches = branches;
                ShareAPI.Instance.AuthorizedCompanyIds = branches.Select(x => x.CompanyId).Distinct().ToList();
                ShareAPI.Instance.AuthorizedBranchesBySelectedCompany = branches.Where(x => x.CompanyId == ShareAPI.Instance.Company?.Id).ToList();
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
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
                // Each module's own resource table: the texts that ResourceHelper finds by key.
                ModuleManager.Instance.Modules.ForEach(x => ResourceHelper.Register(x.GetResourceManger()));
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
