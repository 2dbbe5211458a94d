using System.Linq;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using MeterAPI = Zentalia.Meter.Logics.MeterAPI;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks a meter (status, company and installation as the search holds them) by the typed
    /// serial.
    /// </summary>
    public class ChooseMeterDialog : ExtSelectListItemsDialog, ISearchForm
    {
        public ChooseMeterDialog(MeterSearch search, string text = "")
            : base(p => MeterAPI.Instance.Search(p).ToDropDownItemModelList(), search, title: Resources.Search + " " + Resources.Meter, multiSelect: false)
        {
            SearchText = text ?? string.Empty;
        }

        public object SelectedObject { get => SelectedItems.FirstOrDefault()?.ItemObject; set { } }
    }
}
