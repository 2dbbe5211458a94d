/*
 * Shows the current branch's billings as a list page with a toolbar of billing steps. The base
 * ListPage gets a loader that turns search text into rows. Add turns each step's dialog factory
 * into a toolbar button. The factory is built only when clicked, from the current selection, so
 * every dialog gets fresh data.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// The billings of the current branch's billing cycles, with one button per billing step:
    /// start, print reading list, input reading, print edit list, run bill, print invoice, reverse,
    /// and the hanged billings. Each step opens its dialog for the selected billings and reloads.
    /// </summary>
    public class BillingCenterPage : ListPage
    {
        /// <summary>
        /// The search text and the current branch id go to the plan-detail query; a null answer
        /// becomes an empty list, so the grid still binds.
        /// </summary>
        public BillingCenterPage() : base(Properties.Resources.BillingCenter, text =>
            BillingPlanAPI.Instance.GetBillingInPlanDetail(new BillingCycleInPlanDetailSearch { Search = text, BranchId = ShareAPI.Instance.Branch.Id })
            ?? new List<BillingListModel>())
        {
            // Multi-select lets a step act on several billings at once; the reading and reverse
            // steps use only the list's first item.
            dgv.MultiSelect = true;
            var steps = new ToolStrip { Dock = DockStyle.Top };
            Add(steps, Domain.Resources.StartBilling, b => new StartBillingDialog(b, BillingAPI.Instance.BillingDefaultSchedule(b), this));
            Add(steps, Domain.Resources.PrintReading, b => new PrintReadingReportDialog(b, new PrinterSettings()));
            Add(steps, Domain.Resources.Reading, b => new ManualReadingDialog(b[0], BillingAPI.ReadingStatus.Input));
            Add(steps, Domain.Resources.PrintEditList, b => new PrintEditReportDialog(b, new PrinterSettings()));
            Add(steps, Domain.Resources.RunBill, b => new RunBillDialog(b, DateTime.Today, this));
            Add(steps, Domain.Resources.PrintInvoice, b => new PrintInvoiceDialog(b, new PrinterSettings()));
            Add(steps, Domain.Resources.Reverse, b => new ReverseBillingDialog(b[0], this));
            // Hanged billings needs no selection, so it bypasses Add, always opens and then
            // reloads.
            steps.Items.Add(Properties.Resources.HangedBillings, null, (s, e) => { new HangedBillingsDialog().ShowDialog(); Reload(); });
            Controls.Add(steps);
        }

        private void Add(ToolStrip steps, string text, Func<List<BillingListModel>, Form> dialog)
        {
            steps.Items.Add(text, null, (s, e) =>
            {
                // OfType drops rows whose bound item is not a BillingListModel; with nothing left
                // the step returns, so b[0] in a factory is never out of range.
                var billings = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<BillingListModel>().ToList();
                if (!billings.Any()) return;
                dialog(billings).ShowDialog();
                // Reload runs after the modal dialog closes, whatever its result.
                Reload();
            });
        }
    }
}
