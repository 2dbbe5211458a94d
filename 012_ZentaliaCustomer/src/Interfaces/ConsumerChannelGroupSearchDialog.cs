/*
 * Single-pick search for a consumer channel group. The base list fills itself from
 * ConsumerChannelGroupAPI with a ConsumerChannelGroupSearch, and the picked item's model comes out
 * as ConsumerGroup, and also as SelectedObject for ISearchForm callers.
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
    /// Picks a consumer channel group by the typed text; OK leaves it in ConsumerGroup.
    /// </summary>
    public class ConsumerChannelGroupSearchDialog : ExtSelectListItemsDialog, ISearchForm
    {
        public ConsumerChannelGroupSearchDialog(string text)
            : base(p => ConsumerChannelGroupAPI.Instance.Search(p).ToDropDownItemModelList(), new ConsumerChannelGroupSearch(),
                  title: Resources.Search + " " + Properties.Resources.ConsumerChannelGroup, multiSelect: false)
        {
            SearchText = text ?? string.Empty;
        }

        /// <summary>
        /// Null when nothing is picked or when the item's object is not a ConsumerChannelGroup.
        /// </summary>
        public ConsumerChannelGroup ConsumerGroup => SelectedItems.FirstOrDefault()?.ItemObject as ConsumerChannelGroup;

        /// <summary>
        /// The setter drops its value, so only a pick in the list changes the result.
        /// </summary>
        public object SelectedObject { get => ConsumerGroup; set { } }
    }
}
