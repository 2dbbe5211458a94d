/*
 * Fetches invoice report rows from a remote service over REST, either by putting one invoice id in
 * the URL path or by posting a print model as JSON.
 */
using Zentalia.Base.Logics;
using RestSharp;
using System.Collections.Generic;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Report.Logics
{
    /// <seealso cref="Zentalia.Base.Logics.BaseAPILogic{Zentalia.Domain.Models.Billing, Zentalia.Report.Logics.InvoiceReportAPI}" />
    public class InvoiceReportAPI : BaseAPILogic<Billing, InvoiceReportAPI>
    {
        #region InvoiceReportAPI ------------------------------------------------------------------------------------------
        public List<InvoiceReportModel> GetInvoiceReportModels(string invoiceId)
        {
            // The id is placed into the path between InvoiceReport/ and /ReportInvoice exactly as
            // given.
            var request = new RestRequest("InvoiceReport/" + invoiceId + "/ReportInvoice", Method.GET);
            return ExecuteRequest<List<InvoiceReportModel>>(request);
        }

        public List<InvoiceReportModel> GetInvoiceReportModels(PrintInvoiceModel model)
        {
            // RestSharp serializes the whole PrintInvoiceModel into the request body, and the
            // response is read as the same list type that the GET overload returns.
            var request = new RestRequest("InvoiceReport/ReportInvoiceByBilling", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<List<InvoiceReportModel>>(request);
        }
        #endregion
    }
}
