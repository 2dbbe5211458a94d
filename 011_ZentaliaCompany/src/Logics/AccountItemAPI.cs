using System.Collections.Generic;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Logics
{
    public class AccountItemAPI : BaseAPILogic<AccountItem, AccountItemAPI>
    {
        /// <summary>
        /// One result a code: the account item, or Id 0 for a code no account holds.
        /// </summary>
        public List<AccountItemInquiryResultModel> GetAccountItemInquiry(AccountItemInquiryModel param)
        {
            var request = new RestRequest(resource + "/AccountItemInquiry", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<AccountItemInquiryResultModel>>(request);
        }
    }
}
