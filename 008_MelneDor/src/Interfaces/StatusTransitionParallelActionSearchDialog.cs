using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Finds a parallel action of the service (under the given parent, 0 for any), leaving out the
    /// ids given.
    /// </summary>
    public class StatusTransitionParallelActionSearchDialog : SearchListDialog
    {
        public StatusTransitionParallelActionSearchDialog(string text, int serviceId, List<int> ignoreIds, int parentId)
            : base(Domain.Resources.ParallelTransitionAction, text, search => ParallelTransitionActionAPI.Instance
                .Search(new ServicePrallelActionSearch { Search = search, ServiceId = serviceId })
                .Where(x => !(ignoreIds ?? new List<int>()).Contains(x.Id) && (parentId == 0 || x.Id != parentId)),
                x => ((Domain.Models.ParallelTransitionAction)x).ActionName)
        {
        }
    }
}
