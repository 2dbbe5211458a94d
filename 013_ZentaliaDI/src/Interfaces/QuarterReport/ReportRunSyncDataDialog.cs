/*
 * Shows a small dialog that asks the server to sync one external feed for a single report run.
 * OnLoad looks up the run by the filter's ReportRunId and enables Sync only when a run comes back.
 * Save writes that run's company and quarter dates into the caller's filter and picks the
 * RequestSyncDataAPI call that matches Resource. The dialog closes with OK only when the request
 * is accepted, and that result is what the calling page waits for before it searches again.
 */
using System;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Logics;

namespace Zentalia.DI.Interfaces.QuarterReport
{
    /// <summary>
    /// Asks the server to pull one external feed (transformers, customers, licensee consumers,
    /// energy sold, energy distribution) from the billing system for the filter's report run:
    /// the run's company and quarter dates go with the request.
    /// </summary>
    public class ReportRunSyncDataDialog : ExDialog
    {
        /// <summary>
        /// Both boxes only display values; the run and the resource come from the constructor and
        /// cannot be changed here.
        /// </summary>
        private readonly TextBox txtReportRun = new TextBox { ReadOnly = true, Width = 260 };
        private readonly TextBox txtResource = new TextBox { ReadOnly = true, Width = 260 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Sync, AutoSize = true };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, AutoSize = true };
        /// <summary>
        /// Stays null when the filter's ReportRunId is 0 or the lookup returns nothing, and Save
        /// does nothing while it is null.
        /// </summary>
        private ReportRunViewDto _reportRun;

        public ReportRunSyncDataDialog(ReportFilterQueueRequestSync filter, ExternalDataResource resource)
        {
            Filter = filter;
            Resource = resource;
            Text = DIResources.SyncExternalData;
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            grid.Controls.Add(new Label { Text = DIResources.ReportRun, AutoSize = true }, 0, 0);
            grid.Controls.Add(txtReportRun, 1, 0);
            grid.Controls.Add(new Label { Text = DIResources.SyncExternalData, AutoSize = true }, 0, 1);
            grid.Controls.Add(txtResource, 1, 1);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // With RightToLeft flow the first control added sits at the right edge, so Close ends
            // up to the right of Sync.
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            container.Controls.Add(grid);
            container.Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(420, 130);
            MaximizeBox = MinimizeBox = false;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public ReportFilterQueueRequestSync Filter { get; }
        public ExternalDataResource Resource { get; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtResource.Text = Resource.ToString();
            // A ReportRunId of 0 means no run was chosen, so the lookup is skipped instead of
            // sent.
            _reportRun = Filter.ReportRunId == 0 ? null : await this.RunAsync(() => ReportRunAPI.Instance.Find(Filter.ReportRunId));
            txtReportRun.Text = _reportRun?.ToString() ?? string.Empty;
            btnSave.Enabled = _reportRun != null;
        }

        public async void Save()
        {
            // The Executing check drops a second click while a request is still in flight.
            if (_reportRun == null || btnSave.Executing) return;
            // Filter is the object the page created, so the company and quarter dates written here
            // remain on it after the dialog closes.
            Filter.CompanyId = _reportRun.CompanyId;
            Filter.InitializeQuarterDates(_reportRun.Year, _reportRun.Quarter);
            var accepted = await btnSave.RunAsync(() =>
            {
                switch (Resource)
                {
                    case ExternalDataResource.Transformer: return RequestSyncDataAPI.Instance.RequestSyncTransformer(Filter);
                    case ExternalDataResource.CustomerDetail: return RequestSyncDataAPI.Instance.RequestSyncCustomerDetail(Filter);
                    case ExternalDataResource.LicenseeConsumer: return RequestSyncDataAPI.Instance.RequestSyncLicenseeConsumer(Filter);
                    case ExternalDataResource.EnergySold2Customer: return RequestSyncDataAPI.Instance.RequestSyncEnergySold2Customer(Filter);
                    case ExternalDataResource.EnergySold2Licensee: return RequestSyncDataAPI.Instance.RequestSyncEnergySold2Licensee(Filter);
                    case ExternalDataResource.EnergyDistribution: return RequestSyncDataAPI.Instance.RequestSyncEnergyDistribution(Filter);
                    // Any other resource value asks for the biller sync, which is sent without the
                    // filter.
                    default: return RequestSyncDataAPI.Instance.RequestSyncBiller();
                }
            });
            // Only an accepted request sets OK. A refused one shows a warning and leaves the
            // dialog open for another try or for Close.
            if (accepted)
            {
                MsgBox.ShowInformation(string.Format(DIResources.MsgSyncRequested_, Resource), Text);
                DialogResult = DialogResult.OK;
            }
            else MsgBox.ShowWarning(string.Format(DIResources.MsgSyncNotAccepted_, Resource), Text);
        }
    }
}
