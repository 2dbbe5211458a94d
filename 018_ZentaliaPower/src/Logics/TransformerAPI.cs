using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Power.Logics
{
    /// <summary>
    /// Typed client for Transformer: the BaseAPILogic members, plus the installations on a
    /// transformer and the change of a transformer's branch.
    /// </summary>
    public class TransformerAPI : BaseAPILogic<Transformer, TransformerAPI>
    {
        /// <summary>
        /// The installations on the transformer named by the search (GET "/InstallationList").
        /// </summary>
        public List<InstallationListModel> InstallationList(InstallationSearch search)
        {
            var request = new RestRequest(resource + "/InstallationList", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<List<InstallationListModel>>(request);
        }

        /// <summary>
        /// The installations and their meters for the transformer report (GET
        /// "/InstallationInTransformer").
        /// </summary>
        public InstallationsInTransformer InstallationInTransformer(TransformerReportSearch search)
        {
            var request = new RestRequest(resource + "/InstallationInTransformer", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(search));
            return ExecuteRequest<InstallationsInTransformer>(request);
        }

        /// <summary>
        /// The billing cycles that stop the transformer from changing branch (GET
        /// "/InvalidWhenChangeBranch/{id}").
        /// </summary>
        public TransformerChangeBranchBillingCycles InvalidWhenChangeBranch(int id)
        {
            var request = new RestRequest(resource + "/InvalidWhenChangeBranch/" + id, Method.GET);
            return ExecuteRequest<TransformerChangeBranchBillingCycles>(request);
        }

        /// <summary>
        /// Moves the transformer (and the installations chosen in the model) to another branch;
        /// returns the saved transformer.
        /// </summary>
        public Transformer ChangeBranch(TransformerChangeBranchModel model)
        {
            var request = new RestRequest(resource + "/ChangeBranch", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<Transformer>(request);
        }
    }
}
