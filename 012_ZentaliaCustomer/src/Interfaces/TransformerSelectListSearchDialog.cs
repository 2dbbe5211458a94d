using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks transformers of the branch (only active ones when onlyActive), starting from the
    /// ones already picked; OK leaves them in SelectedItems.
    /// </summary>
    public class TransformerSelectListSearchDialog : ExtSelectListItemsDialog
    {
        public TransformerSelectListSearchDialog(List<DropDownItemModel> selectedItems, bool multiSelection = true, bool onlyActive = true, bool showButton = true, System.Action addNewAction = null, bool showSelected = false)
            : base(p => TransformerAPI.Instance.Search(p).Where(x => !onlyActive || x.Active).ToDropDownItemModelList(),
                  new TransformerSearch { BranchId = ShareAPI.Instance.Branch?.Id ?? 0 }, title: Resources.Transformer,
                  selectedItems: selectedItems, showSelected: showSelected, multiSelect: multiSelection, addNewAction: addNewAction)
        {
            AllowShowAll = showButton;
        }
    }
}
