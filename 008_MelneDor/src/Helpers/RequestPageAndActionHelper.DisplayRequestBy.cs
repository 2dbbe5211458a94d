using MelneDor.Domain.ListModels;

namespace MelneDor.Helpers
{
    /// <summary>
    /// The request-by display rule, kept apart from the rest of the class (RequestPageAndActionHelper.cs) so the
    /// change-branch dialogs can use it while that file does not compile yet.
    /// </summary>
    public partial class RequestPageAndActionHelper
    {
        /// <summary>
        /// A non-empty newRequestBy takes precedence; "-" is shown when neither value is set.
        /// </summary>
        public static string DisplayRequestBy(string requestBy, string newRequestBy)
        {
            if (!string.IsNullOrEmpty(newRequestBy))
            {
                return newRequestBy;
            }
            return string.IsNullOrEmpty(requestBy) ? "-" : requestBy;
        }

        public static string DisplayRequestBy(RequestListModel listModel)
        {
            return RequestPageAndActionHelper.DisplayRequestBy(listModel.RequestBy, listModel.NewRequestBy);
        }
    }
}
