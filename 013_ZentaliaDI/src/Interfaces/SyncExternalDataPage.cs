/*
 * Shows every external data feed with its last status, publish time and consume time, and lets an
 * authorized user ask for one feed to be sent again. All feeds come back in one unpaged query, and
 * Search runs again after an accepted request. The Biller feed is requested directly. Every other
 * feed is looked up in Tables for its quarterly table and goes through a dialog for the report run
 * chosen in the combo. The IPage add, edit, remove and view members do nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Helpers;
using Zentalia.DI.Interfaces.QuarterReport;
using Zentalia.DI.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The external feeds the DI server pulls from the billing system (the biller's companies and
    /// users, transformers, customers, licensee consumers, energy sold and distributed) with
    /// their last publish, consume and status. Sync asks for the chosen feed again: the biller's
    /// data at once, a report feed for the report run chosen.
    /// </summary>
    public class SyncExternalDataPage : ExPage, IPage
    {
        /// <summary>
        /// The quarterly table each report feed fills.
        /// </summary>
        private static readonly Dictionary<ExternalDataResource, QuarterReports> Tables = new Dictionary<ExternalDataResource, QuarterReports>
        {
            { ExternalDataResource.Transformer, QuarterReports.T4 },
            { ExternalDataResource.CustomerDetail, QuarterReports.T5 },
            { ExternalDataResource.LicenseeConsumer, QuarterReports.T6 },
            { ExternalDataResource.EnergySold2Customer, QuarterReports.T7 },
            { ExternalDataResource.EnergySold2Licensee, QuarterReports.T8 },
            { ExternalDataResource.EnergyDistribution, QuarterReports.T11 },
        };

        private GRAPanel graPanel1;
        private ExSearchCombo cboReportRun;
        private ExButtonLoading btnSync;
        private ExDataGridView dgv;

        public SyncExternalDataPage()
        {
            InitializeComponent();
            // The report run combo is filled once, here; the feed list itself loads through Reload
            // or Search.
            DIComponentHelper.SetReportRunDataSource(cboReportRun, null, true);
            btnSync.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_Setting_Sync_Sync);
            btnSync.Click += (s, e) => Sync();
        }

        /// <summary>
        /// These IPage members are empty because feeds are not added or edited from this page.
        /// </summary>
        public void AddNew() { }

        public void Edit() { }

        public void Remove() { }

        public void View() { }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            // A PageSize of int.MaxValue fetches every feed in one page, since the grid has no
            // pager.
            var rows = await dgv.RunAsync(() => SyncExternalDataAPI.Instance.Query<SyncExternalData>(new BasicQueryParam { PageSize = int.MaxValue })?.Result);
            // LastStatus becomes text, while the times keep their type so that each column's short
            // date-time format applies.
            dgv.DataSource = rows?.Select(x => new { x.Id, x.Name, LastStatus = x.LastStatus.ToString(), x.LastPublishedTime, x.LastPublishedBy, x.LastConsumedTime }).ToList()._ToDataTable(true);
        }

        /// <summary>
        /// The selected feed; a feed whose name is no ExternalDataResource is not synced from here.
        /// </summary>
        private ExternalDataResource? Selected =>
            dgv.SelectedRows.Count > 0 && Enum.TryParse<ExternalDataResource>(dgv.SelectedRows[0].Cells["colName"].Value?.ToString(), out var resource) ? resource : (ExternalDataResource?)null;

        private async void Sync()
        {
            var resource = Selected;
            if (resource == null) return;
            // Biller is handled apart and is not in Tables, so it is requested without a report
            // run or a dialog.
            if (resource == ExternalDataResource.Biller)
            {
                // The bool reply tells whether the request was accepted. The message names the
                // feed either way, and the list refreshes in both cases.
                if (await btnSync.RunAsync(() => RequestSyncDataAPI.Instance.RequestSyncBiller()))
                    MsgBox.ShowInformation(string.Format(DIResources.MsgSyncRequested_, resource), Text);
                else MsgBox.ShowWarning(string.Format(DIResources.MsgSyncNotAccepted_, resource), Text);
            }
            else
            {
                // The report run is 0 when none is chosen, and TransDate is the current local
                // time. Any non-Biller feed that reaches this line needs an entry in Tables,
                // because the indexer has no fallback.
                var filter = new ReportFilterQueueRequestSync { ReportRunId = (int?)cboReportRun.SelectedValue ?? 0, TransDate = DateTime.Now, QuarterReport = Tables[resource.Value] };
                // Cancelling the dialog skips the refresh.
                if (new ReportRunSyncDataDialog(filter, resource.Value).ShowDialog() != DialogResult.OK) return;
            }
            await Search();
        }

        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None };
            dgv.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "Id", Visible = false },
                new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "Name", HeaderText = Zentalia.Domain.Resources.Name, MinimumWidth = 150, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells },
                new DataGridViewTextBoxColumn { Name = "colLastStatus", DataPropertyName = "LastStatus", HeaderText = Zentalia.Domain.Resources.Status, MinimumWidth = 100 },
                new DataGridViewTextBoxColumn { Name = "colLastPublishedTime", DataPropertyName = "LastPublishedTime", HeaderText = "Last Published", MinimumWidth = 130, DefaultCellStyle = { Format = FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime] } },
                new DataGridViewTextBoxColumn { Name = "colLastPublishedBy", DataPropertyName = "LastPublishedBy", HeaderText = "Published By", MinimumWidth = 100 },
                new DataGridViewTextBoxColumn { Name = "colLastConsumedTime", DataPropertyName = "LastConsumedTime", HeaderText = "Last Consumed", MinimumWidth = 130, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, DefaultCellStyle = { Format = FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime] } },
            });
            cboReportRun = new ExSearchCombo { DropDownStyle = ComboBoxStyle.DropDownList, LoadAll = true, Size = new Size(180, 27), Margin = new Padding(4, 4, 0, 0) };
            btnSync = new ExButtonLoading { Text = Zentalia.Domain.Resources.Sync, Size = new Size(90, 27), Margin = new Padding(0, 4, 2, 2), UseVisualStyleBackColor = true };
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill };
            filters.Controls.Add(cboReportRun);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Size = new Size(200, 35) };
            buttons.Controls.Add(btnSync);
            graPanel1 = new GRAPanel { Dock = DockStyle.Top, Size = new Size(785, 35), Gradient = false, Rounded = true, CornerRadius = 3 };
            graPanel1.Controls.Add(filters);
            graPanel1.Controls.Add(buttons);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 365);
            Controls.Add(dgv);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text = DIResources.SyncExternalData;
        }
    }
}
