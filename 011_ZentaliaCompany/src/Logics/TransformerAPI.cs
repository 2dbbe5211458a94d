using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Logics
{
    public class TransformerAPI : BaseAPILogic<Transformer, TransformerAPI>
    {
        /// <summary>
        /// One result a code: the transformer that already holds the code (Id, and why the row
        /// cannot be imported), or Id 0 for a code still free.
        /// </summary>
        public List<TransformerInquiryResultModel> GetTransformerInquiry(List<TransformerInquiryModel> param)
        {
            var request = new RestRequest(resource + "/TransformerInquiry", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<TransformerInquiryResultModel>>(request);
        }
    }
}
