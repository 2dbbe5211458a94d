using System.Linq;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks a tariff for a meter of the installation: the search holds the installation's
    /// currency, customer type and the meter's class.
    /// </summary>
    public class TariffSearchDialog : ExtSelectListItemsDialog, ISearchForm
    {
        public TariffSearchDialog(TariffSearch search, Installation installation, string text)
            : base(p => TariffAPI.Instance.Search(p).ToDropDownItemModelList(), search,
                  title: Resources.Search + " " + Resources.Tariff + (installation == null ? string.Empty : " (" + installation.Code + ")"), multiSelect: false)
        {
            SearchText = text ?? string.Empty;
        }

        public object SelectedObject { get => SelectedItems.FirstOrDefault()?.ItemObject; set { } }
    }
}
