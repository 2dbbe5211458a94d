using System.Collections.Generic;
using System.Linq;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks consumer channel groups (only active ones when onlyActive), starting from the ones
    /// already picked; OK leaves them in SelectedItems.
    /// </summary>
    public class CCGroupSelectListSearchDialog : ExtSelectListItemsDialog
    {
        public CCGroupSelectListSearchDialog(List<DropDownItemModel> selectedItems, bool multiSelection = true, bool onlyActive = true, bool showButton = true)
            : base(p => ConsumerChannelGroupAPI.Instance.Search(p).Where(x => !onlyActive || x.Active).ToDropDownItemModelList(),
                  new ConsumerChannelGroupSearch(), title: Properties.Resources.ConsumerChannelGroup, selectedItems: selectedItems, multiSelect: multiSelection)
        {
            AllowShowAll = showButton;
        }
    }
}
