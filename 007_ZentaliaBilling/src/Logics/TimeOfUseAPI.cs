/*
 * Looks up time-of-use records by code and turns search results into dropdown items.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using System.Collections.Generic;
using Zentalia.Component;

namespace Zentalia.Billing.Logics
{
    public class TimeOfUseAPI : BaseAPILogic<TimeOfUse, TimeOfUseAPI>
    {
        public TimeOfUse Find(string code)
        {
            // The code is appended to the path as it is, with no encoding.
            RestRequest request = new RestRequest(resource + "/FindByCode/" + code, Method.GET);
            return ExecuteRequest<TimeOfUse>(request);
        }

        public List<DropDownItemModel> SearchDropDownItems(ISearchModel search)
        {
            var result =  Search(search).ToDropDownItemModelList<TimeOfUse>();
            // A blank item with Id 0 is put at the top only on the first page, or when there is no
            // paging, so later pages don't repeat it.
            if ((search.Paging?.CurrentPage ?? 0)  <= 1)
            {
                result.Insert(0, new DropDownItemModel() { Id = 0, DisplayText = string.Empty, Code = string.Empty });
            }
            return result;

        }
    }
}
