/*
 * Stores the outcome of a trial billing run. The constructor serializes the whole TrialBillModel
 * to JSON as Result. It derives branch, run type, title and status text from the model's billings
 * and invoices.
 */
using System;
using System.Linq;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;
using Newtonsoft.Json;

namespace Zentalia.Domain.Models
{
    public class TrialRun : LongBaseModel
    {
        public TrialRun()
        {

        }

        public TrialRun(TrialBillModel model)
        {
            if (model is null) throw new ArgumentNullException(nameof(model));

            // model.Billings must hold at least one item, because the first one supplies BranchId
            // and decides the run type below.
            BranchId = model.Billings.FirstOrDefault().BranchId;

            Result = JsonConvert.SerializeObject(model);

            Status = TrialRunStatus.Success;

            StatusText = $"{Resources.Success} {model.TotalInvoices} {Resources.Invoice}";

            Note = "";

            RunDate = DateTime.Now;

            // A first billing with BillingCycleId 0 marks an on-demand run. Title is set only when
            // invoices exist and otherwise stays null.
            if (model.Billings.FirstOrDefault().BillingCycleId == default)
            {

                RunType = TrialRunType.OnDemandRun;

                if (model.TotalInvoices > 0)
                {
                    Title = $"{Resources.Customer}: {model.InvoiceReports.FirstOrDefault().ConsumerCode} {model.InvoiceReports.FirstOrDefault().CustomerName}";
                }
            }
            else
            {
                RunType = TrialRunType.ScheduleRun;

                // Every billing needs its BillingCycle loaded. For example, cycle codes C1 and C2
                // give a title ending in "C1,C2".
                Title = $"{Resources.BillingCycle}: {string.Join(",", model.Billings.Select(x => x.BillingCycle.Code))}";
            }
        }

        #region Properties
        public int BranchId { get; set; }
        public DateTime RunDate { get; set; }
        public TrialRunType RunType { get; set; }
        public TrialRunStatus Status { get; set; } = TrialRunStatus.Success;
        public string Title { get; set; }
        public string Note { get; set; }
        public string Result { get; set; }
        public string StatusText { get; set; }
        #endregion Properties
    }
}
