using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Finds a status transition of the service (under the given parallel action, 0 for none),
    /// leaving out the ids given.
    /// </summary>
    public class StatusTransitionSearchDialog : SearchListDialog
    {
        public StatusTransitionSearchDialog(string text, int serviceId, int companyId, List<int> ignoreIds, int parentId)
            : base(Domain.Resources.StatusTransition, text, search => StatusTransitionAPI.Instance
                .Search(new StatusTransitionSearch { Search = search, ServiceId = serviceId, ParentId = parentId })
                .Where(x => !(ignoreIds ?? new List<int>()).Contains(x.Id)))
        {
        }
    }
}
