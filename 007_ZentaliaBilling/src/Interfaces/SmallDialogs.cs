using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Interfaces;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// The status steps one billing went through (BillingAPI.BillingHistory), newest as the server
    /// orders them; opened from the billing run list.
    /// </summary>
    public class BillingStatusLogDialog : ExDialog
    {
        public BillingStatusLogDialog(int billingId)
        {
            Width = 800;
            Height = 450;
            var dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true };
            container.Controls.Add(dgv);
            Load += async (s, e) => dgv.DataSource = await dgv.RunAsync(() => BillingAPI.Instance.BillingHistory(billingId)) ?? new List<BillingStatusLog>();
        }
    }

    /// <summary>
    /// The billing run report (BillingAPI.GetBillingRunReport) of a run's report model, opened for
    /// the selected billing cycle group and cycle (0 = all).
    /// </summary>
    public class BillingRunReportDialog : DialogReportViewer
    {
        public BillingRunReportModel Model { get; }
        public int BillingCycleGroupId { get; }
        public int BillingCycleId { get; }

        public BillingRunReportDialog(BillingRunReportModel model, int billingCycleGroupId, int billingCycleId)
            : base(BillingAPI.Instance.GetBillingRunReport(null, model))
        {
            Model = model;
            BillingCycleGroupId = billingCycleGroupId;
            BillingCycleId = billingCycleId;
        }
    }

    /// <summary>
    /// Shows one meter metric reading's values (read-only).
    /// </summary>
    public class MeterMetricDialog : RecordDialog
    {
        public MeterMetricDialog(MeterMetric model) : base(model, true, Domain.Resources.MeterMetricReading, null)
        {
        }
    }

    /// <summary>
    /// Retries (flag Update) or cancels (flag Remove) the given meter metric readings with a note;
    /// OK when the server took the request.
    /// </summary>
    public class MeterMetricActionDialog : ExDialog
    {
        public MeterMetricActionDialog(List<long> ids, GeneralProcess flag)
        {
            Width = 420;
            Height = 220;
            Text = $"{(flag == GeneralProcess.Remove ? Zentalia.Domain.Helpers.DomainResourceHelper.Translate(Domain.Enums.BillingStatus.Canceled) : Domain.Resources.Retry)} ({ids?.Count ?? 0})";
            var note = new TextBox { Dock = DockStyle.Fill, Multiline = true };
            var ok = new Button { Text = Domain.Resources.Save, Dock = DockStyle.Bottom };
            ok.Click += async (s, e) =>
            {
                var param = new MeterMetricActionParam { MeterMetricIds = ids ?? new List<long>(), Note = note.Text };
                if (await this.RunAsync(() => flag == GeneralProcess.Remove ? MeterMetricAPI.Instance.Cancel(param) : MeterMetricAPI.Instance.Retry(param)) > 0)
                    DialogResult = DialogResult.OK;
            };
            container.Controls.Add(note);
            container.Controls.Add(ok);
        }
    }
}
