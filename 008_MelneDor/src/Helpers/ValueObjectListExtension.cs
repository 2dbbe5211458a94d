using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Component;
using Zentalia.Domain.Models;

namespace MelneDor.Helpers
{
    /// <summary>
    /// A combo's fixed datasource as the source of a search combo: its items filtered by the
    /// search text, the search it starts with, and the dialog that picks from it.
    /// </summary>
    public static class ValueObjectListExtension
    {
        public static List<DropDownItemModel> GetComboDatasource(this List<ValueObject> datasource, object search)
        {
            var text = (search as Zentalia.Domain.Models.ISearchModel)?.Search;
            return Domain.Helpers.ListHelper.ConvertToDropDownItem(datasource)
                .Where(x => string.IsNullOrEmpty(text) || (x.Name ?? string.Empty).IndexOf(text, System.StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        public static object GetSearchParam(this List<ValueObject> datasource) => new MelneDor.Domain.SearchModels.BasicSearchModel();

        public static Form GetSearchForm(this List<ValueObject> datasource) => new ExtSelectListItemsDialog(datasource, isCombobox: true);
    }
}
