using MelneDor.Domain.SearchModels;
using MelneDor.Logics;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Finds an input field of the service (as a form config row).
    /// </summary>
    public class ServiceFieldSearchDialog : SearchListDialog
    {
        public ServiceFieldSearchDialog(ServiceInputFieldSearch search, string text)
            : base(Zentalia.Domain.Resources.Name, text, value =>
            {
                search.Search = value;
                return ServiceAPI.Instance.ServiceInputFields(search);
            }, x => ((Domain.ListModels.StatusTransitionFormConfigListModel)x).DisplayLabel)
        {
        }
    }
}
