/*
 * Single-select list of one customer's installations. The loader calls
 * CustomerAPI.InstallationList with the fixed customer id plus the current search text and paging,
 * then turns the rows into drop-down items. The caller's text seeds the search box.
 */
using System.Linq;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks one of the customer's installations by the typed text.
    /// </summary>
    public class InstallationSearchDialog : ExtSelectListItemsDialog, ISearchForm
    {
        public InstallationSearchDialog(string text, int customerId)
            : base(p => CustomerAPI.Instance.InstallationList(new InstallationSearch { CustomerId = customerId, Search = p.Search, Paging = p.Paging }).ToDropDownItemModelList(),
                  new InstallationSearch { CustomerId = customerId }, title: Resources.Search + " " + Resources.Installation, multiSelect: false)
        {
            // A null text becomes an empty search.
            SearchText = text ?? string.Empty;
        }

        /// <summary>
        /// Returns the object behind the first selected item, or null when nothing is picked.
        /// Assigning to it does nothing.
        /// </summary>
        public object SelectedObject { get => SelectedItems.FirstOrDefault()?.ItemObject; set { } }
    }
}
