/*
 * Lists installations whose status is disconnected and opens the reconnect dialog for the selected
 * one. ListPage calls List to fill the grid, Find to load the chosen row and CreateDialog to open
 * it. Adding and removing are hidden, so editing is the only action left.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Payment.Interfaces;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>Disconnected installations; Edit reconnects the selected one (InstallationReConnectDialog).</summary>
    public class ReconnectCustomerPage : ListPage<Installation>
    {
        public ReconnectCustomerPage() : base(Properties.Resources.ReconnectCustomer)
        {
            btnAdd.Visible = btnRemove.Visible = false;
        }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        /// <summary>
        /// The status filter runs on what the API returns for this search and page, so only the
        /// disconnected rows of that result are kept.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            InstallationAPI.Instance.List<InstallationListModel>(new InstallationSearch { Search = search, Paging = paging }).Where(x => x.Status == InstallationStatus.DisConnect).ToList();
        protected override Installation Find(object id) => InstallationAPI.Instance.Find(Convert.ToInt32(id));
        protected override Installation NewModel() => new Installation();
        protected override Form CreateDialog(Installation model, GeneralProcess flag) =>
            flag == GeneralProcess.Update ? Dialog("InstallationReConnectDialog", new InstallationReconnectModel { InstallationId = model.Id }, model) : null;
    }
}
