/*
 * Posts the inquiry model as a JSON body to the Inquiry path under the inherited resource and
 * returns what ExecuteRequest gives back, typed as a list of result models.
 */
using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Logics
{
    public class ReadingAPI : LongBaseAPILogic<Reading, ReadingAPI>
    {
        public List<ReadingInquiryResultModel> Inquiry(ReadingInquiryModel param)
        {
            var request = new RestRequest(resource + "/Inquiry", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<ReadingInquiryResultModel>>(request);
        }
    }
}
