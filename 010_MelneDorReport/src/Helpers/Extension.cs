/*
 * Fills a search combo box from a single domain model by converting the model into a one-item
 * drop-down list.
 */
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Report.Helpers
{
    public static class Extension
    {
        public static void SetValueForReport<T>(this ExSearchCombo exSearch, T value) where T : MelneDor.Domain.Models.BaseModel
        {
            // A null model leaves the combo's current value as it is rather than clearing it.
            if (value != null)
            {
                List<DropDownItemModel> item = new List<DropDownItemModel> { value.CCToDropDownItemModel("") };
                exSearch.SetValue(item);
            }
        }
    }
}
