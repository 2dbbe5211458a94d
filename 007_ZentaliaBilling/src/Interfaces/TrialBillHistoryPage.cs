using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Lists the trial bill runs of the current branch over the last year, of one run type when
    /// given.
    /// </summary>
    public class TrialBillHistoryPage : ListPage
    {
        public TrialBillHistoryPage() : this(null)
        {
        }

        public TrialBillHistoryPage(TrialRunType? runType) : base(Properties.Resources.TrailBillHistory, text => BillingAPI.Instance.TrialRunHistory(new TrialRunSearch
        {
            Search = text,
            BranchId = ShareAPI.Instance.Branch.Id,
            TrialRunType = runType,
            FromDate = DateTime.Today.AddYears(-1),
            ToDate = DateTime.Today.AddDays(1).AddMilliseconds(-1)
        }))
        {
        }

        /// <summary>
        /// Under TrialBill_View, shows the selected run's report as the run kept it.
        /// </summary>
        public override async void View()
        {
            if (!(SelectedRow is TrialRunHistoryListModel row) || !ShareAPI.Instance.IsAuthorized(AuthKey.TrialBill_View)) return;
            var run = await dgv.RunAsync(() => BillingAPI.Instance.FindTrialBillRun(row.Id));
            if (run != null) new TrialBillBillingReportDialog(JsonConvert.DeserializeObject<TrialBillModel>(run.Result).BillingRunReportModel).ShowDialog();
        }
    }

    /// <summary>
    /// The trial bill history shown after a trial run (RunBillDialog), limited to that run type.
    /// </summary>
    public class TrialBillHistoryDialog : ExDialog
    {
        public TrialRun Model { get; }

        public TrialBillHistoryDialog(TrialRun model, TrialRunType runType)
        {
            Model = model;
            Text = Properties.Resources.TrailBillHistory;
            Width = 900;
            Height = 500;
            container.Controls.Add(new TrialBillHistoryPage(runType) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true });
            // Closed by its button or Escape (a dialog here may have no title bar to close it by).
            var btnClose = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnClose);
            container.Controls.Add(buttons);
            CancelButton = btnClose;
        }
    }
}
