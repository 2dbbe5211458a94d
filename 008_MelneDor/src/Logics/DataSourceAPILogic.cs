/*
 * Builds RestSharp requests under the DataSource resource and runs each through the shared
 * ExecuteCCRequest, typed to the result it expects. Search models travel as JSON bodies in POSTs,
 * and the printed field name travels as a query string.
 */
using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using RestSharp;

namespace MelneDor.Logics
{
    /// <summary>
    /// Calls the data-source web service: parameter searches, printed-report counts and the
    /// preview forms of several requests.
    /// </summary>
    public class DataSourceAPILogic : BaseAPILogic<ControlType, DataSourceAPILogic>
    {
        public DataSourceAPILogic()
        {
            resource = "DataSource";
        }

        public PayloadDataParameterSearchModel GetParameterSearchByFilter(CCSearchModel model)
        {
            RestRequest restRequest = new RestRequest(resource + "/ParameterSearchByFilter", Method.POST);
            restRequest.AddJsonBody(model);
            return ExecuteCCRequest<PayloadDataParameterSearchModel>(restRequest);
        }

        public int CountPrintedReport(string printedFieldName)
        {
            // With no method given, RestSharp sends this request as a GET.
            RestRequest restRequest = new RestRequest(resource + "/CountPrintedReport");
            restRequest.AddParameter("printedFieldName", printedFieldName, ParameterType.QueryString);
            return ExecuteCCRequest<int>(restRequest);
        }

        public Dictionary<Request, PreviewFormModel> PreviewFormRequestsData(PreviewFormSearch search)
        {
            // A null reply yields null, not an empty dictionary. Entries without a Request are
            // dropped, and two entries with equal Request keys make ToDictionary throw.
            RestRequest restRequest = new RestRequest(resource + "/PreviewFormRequestsData", Method.POST);
            restRequest.AddJsonBody(search);
            // The reply lists the preview form of each request.
            return ExecuteCCRequest<List<PreviewFormModel>>(restRequest)?
                .Where(x => x.Request != null)
                .ToDictionary(x => x.Request);
        }
    }
}
