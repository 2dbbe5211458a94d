/*
 * Shows services in the inherited grid and, in a 200-pixel panel docked beneath it, the statuses
 * of whichever service is selected. Every selection change in the service grid reloads the status
 * grid from ServiceStatusAPI for that service's Id. The status buttons open ServiceStatusDialog on
 * a new status or on the current status row, and reload the list after an OK. The service records
 * themselves go through the base page's flow, which here opens ServiceDialog instead of the
 * generic SetupDialog. Statuses keeps the last loaded list, and a new status's Order is counted
 * from it.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the services and adds, edits, views and removes them; below, the statuses of the
    /// selected service, added, edited and removed through ServiceStatusDialog.
    /// </summary>
    public class ServicePage : SetupPage<Service, ServiceAPI>
    {
        private readonly Panel statusPanel = new Panel { Dock = DockStyle.Bottom, Height = 200 };
        private readonly ExDataGridView dgvStatus = new ExDataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = Color.White
        };
        private readonly FlowLayoutPanel statusButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
        private readonly ExButtonLoading btnAddStatus = new ExButtonLoading { Text = Zentalia.Domain.Resources.Add + " " + Domain.Resources.ServiceStatus, AutoSize = true };
        private readonly ExButtonLoading btnEditStatus = new ExButtonLoading { Text = Domain.Resources.Update, AutoSize = true };
        private readonly ExButtonLoading btnRemoveStatus = new ExButtonLoading { Text = Domain.Resources.Remove, AutoSize = true };

        /// <summary>
        /// Holds the statuses last loaded for the selected service; it is never null, because a
        /// missing result becomes an empty list.
        /// </summary>
        public List<ServiceStatus> Statuses { get; private set; } = new List<ServiceStatus>();

        public ServicePage() : base(Properties.Resources.Service,
            new SetupField(Zentalia.Domain.Resources.Code, nameof(Service.Code), true),
            new SetupField(Zentalia.Domain.Resources.Name, nameof(Service.Name), true),
            new SetupField(Domain.Resources.Note, nameof(Service.Note)),
            new SetupField("បង្ហាញ", nameof(Service.Visible)))
        {
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ServiceStatus.Order), HeaderText = "លំដាប់", Width = 60 });
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ServiceStatus.DisplayStatus), HeaderText = Domain.Resources.ServiceStatus, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgvStatus.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ServiceStatus.Note), HeaderText = Domain.Resources.Note, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            statusButtons.Controls.AddRange(new Control[] { btnAddStatus, btnEditStatus, btnRemoveStatus });
            // The Fill grid is added before the Top button row, so docking places the buttons
            // first and the grid fills the space below them.
            statusPanel.Controls.Add(dgvStatus);
            statusPanel.Controls.Add(statusButtons);
            Controls.Add(statusPanel);
            // Putting the panel last in the z-order docks it before the inherited Fill grid, so
            // that grid only fills the space above the 200-pixel panel.
            statusPanel.SendToBack();
            // This also fires when the base page rebinds the service grid after a search, so the
            // statuses follow whichever row becomes current.
            dgv.SelectionChanged += async (s, e) => await SearchStatus();
            btnAddStatus.Click += (s, e) => OpenStatus(GeneralProcess.Add);
            btnEditStatus.Click += (s, e) => OpenStatus(GeneralProcess.Update);
            btnRemoveStatus.Click += (s, e) => OpenStatus(GeneralProcess.Remove);
        }

        /// <summary>
        /// Because this override replaces SetupDialog, the fields given to the base constructor
        /// only define the grid's columns.
        /// </summary>
        protected override bool OpenDialog(Service model, GeneralProcess flag) => new ServiceDialog(model, flag).ShowDialog() == DialogResult.OK;

        /// <summary>
        /// A new service belongs to the current company and starts out visible.
        /// </summary>
        protected override Service NewModel() => new Service { CompanyId = CCShareValue.Instance.Company.Id, Visible = true };

        public async Task SearchStatus()
        {
            var service = Selected;
            if (service == null)
            {
                // With no selected service the grid is emptied rather than left showing the
                // previous service's statuses.
                Statuses = new List<ServiceStatus>();
            }
            else
            {
                var search = new ServiceStatusSearch { ServiceId = service.Id };
                Statuses = await dgvStatus.RunAsync(() => ServiceStatusAPI.Instance.Search(search)) ?? new List<ServiceStatus>();
            }
            dgvStatus.DataSource = Statuses;
        }

        public async void OpenStatus(GeneralProcess flag)
        {
            var service = Selected;
            if (service == null) return;
            // A new status takes the next Order after the loaded list; with 3 statuses loaded it
            // gets 4. Update and Remove use the current status row and return when there is none.
            var status = flag == GeneralProcess.Add
                ? new ServiceStatus { ServiceId = service.Id, Service = service, Order = Statuses.Count + 1 }
                : dgvStatus.CurrentRow?.DataBoundItem as ServiceStatus;
            if (status == null) return;
            // This sets the owning service on rows taken from the grid as well, so the dialog
            // always has it.
            status.Service = service;
            if (new ServiceStatusDialog(status, flag).ShowDialog() == DialogResult.OK) await SearchStatus();
        }
    }
}
