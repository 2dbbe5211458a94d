using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;

namespace MelneDor.Helpers
{
    /// <summary>
    /// The request text rule, kept apart from the rest of the class (RequestExtension.cs) so the
    /// notifications dialog can use it while that file does not compile yet.
    /// </summary>
    public static partial class RequestExtension
    {
        public static string GetRequestText(this Request request)
        {
            // Appends the parallel action name in brackets, e.g. "R-100 (Approve)"; without a
            // parallel action only the request number is returned.
            return request.ParallelTransitionAction != null ? request.RequestNo + " (" + request.ParallelTransitionAction.ActionName + ")" : request.RequestNo;
        }

        public static string GetRequestText(this RequestListModel requestListModel)
        {
            string reqNo = string.Empty;

            // Group rows show the group number and group-range rows the range number; every other
            // type falls back to the request number.
            if (requestListModel.Type == RequestListModelType.RequestGroup)
                reqNo = requestListModel.RequestGroupNo;
            else if (requestListModel.Type == RequestListModelType.RequestGroupRange)
                reqNo = requestListModel.RequestGroupRangeNo;
            else
                reqNo = requestListModel.RequestNo;

            // A null or empty parallel action adds nothing, so no empty brackets are shown.
            if (!string.IsNullOrEmpty(requestListModel.ParallelAction))
                reqNo += $" ({requestListModel.ParallelAction})";

            return reqNo;
        }
    }
}
