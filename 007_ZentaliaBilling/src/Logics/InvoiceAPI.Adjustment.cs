using System.Collections.Generic;
using RestSharp;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Billing.Logics
{
    /// <summary>
    /// The invoice calls of the customer view: an installation's blank and bond invoices, the
    /// adjustments (amount, consumption, reading) and reversals of an invoice, and the statistics.
    /// </summary>
    public partial class InvoiceAPI
    {
        public Invoice GetBlankInvoice(int installationId) => Get<Invoice>($"{resource}/{installationId}/BlankInvoice");

        public Invoice GetBondInvoice(int installationId) => Get<Invoice>($"{resource}/{installationId}/BondInvoice");

        public InvoiceAdjustModel GetAdjustmentAmount(long invoiceId) => Get<InvoiceAdjustModel>($"{resource}/{invoiceId}/AdjustmentAmount");

        public InvoiceAdjustModel GetAdjustmentConsmption(long invoiceId) => Get<InvoiceAdjustModel>($"{resource}/{invoiceId}/AdjustmentConsumption");

        public InvoiceAdjustModel GetAdjustmentReading(long invoiceId) => Get<InvoiceAdjustModel>($"{resource}/{invoiceId}/AdjustmentReading");

        public AdjustmentViewerModel GetAdjustmentAmountDetail(long invoiceId) => Get<AdjustmentViewerModel>($"{resource}/{invoiceId}/AdjustmentAmountDetail");

        public InvoiceAdjust GetInvoiceAdjustment(long invoiceId) => Get<InvoiceAdjust>($"{resource}/{invoiceId}/InvoiceAdjust");

        public InvoiceReverse GetInvoiceReverse(long invoiceId) => Get<InvoiceReverse>($"{resource}/{invoiceId}/InvoiceReverse");

        /// <summary>
        /// Posts an adjustment of an invoice and returns the adjustment invoice the server made of it.
        /// </summary>
        public Invoice SubmitAdjustment(InvoiceAdjustModel model)
        {
            var request = new RestRequest($"{resource}/SubmitAdjustment", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<Invoice>(request);
        }

        /// <summary>Changes an adjustment's note and reference.</summary>
        public InvoiceAdjust UpdateInvoiceAdjust(InvoiceAdjust model)
        {
            var request = new RestRequest($"{resource}/InvoiceAdjust", Method.PUT);
            request.AddJsonBody(model);
            return ExecuteRequest<InvoiceAdjust>(request);
        }

        /// <summary>The installation's invoiced amounts per month.</summary>
        public List<InvoiceSummaryStatistic> Statistics(InvoiceSearch search)
        {
            var request = new RestRequest($"{resource}/Statistics", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<InvoiceSummaryStatistic>>(request);
        }

        private T Get<T>(string route) where T : new() => ExecuteRequest<T>(new RestRequest(route, Method.GET));
    }
}
