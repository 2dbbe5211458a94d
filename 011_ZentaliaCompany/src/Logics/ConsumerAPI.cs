using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Logics
{
    public class ConsumerAPI : BaseAPILogic<Consumer, ConsumerAPI>
    {
        public Consumer FindByCode(string code)
        {
            var request = new RestRequest(resource + "/FindByCode/{code}");
            request.AddParameter("code", code, ParameterType.UrlSegment);
            return ExecuteRequest<Consumer>(request);
        }

        /// <summary>
        /// One result a code: the consumer with its balance, or Id 0 for a code no consumer holds.
        /// </summary>
        public List<ConsumerInquiryResultModel> GetConsumerInquiry(ConsumerInquiryModel param)
        {
            var request = new RestRequest(resource + "/ConsumerInquiry", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<ConsumerInquiryResultModel>>(request);
        }
    }
}
