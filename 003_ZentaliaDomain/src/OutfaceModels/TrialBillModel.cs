/*
 * Output of a trial billing run: the billings, invoice reports, a run report and an invoice total.
 * Only Billings starts as an empty list.
 */
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class TrialBillModel
    {
        public List<Billing> Billings { get; set; } = new List<Billing>();
        public List<InvoiceReportModel> InvoiceReports { get; set; }
        public BillingRunReportModel BillingRunReportModel { get; set; }
        public int TotalInvoices { get; set; } = 0;
    }
}
