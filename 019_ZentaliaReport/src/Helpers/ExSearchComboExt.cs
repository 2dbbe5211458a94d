/*
 * Backs a feeder search combo. One extension turns the distinct feeder names from FeederAPI into
 * numbered drop-down items, then filters and pages them by the search model. The other turns the
 * combo's selection into anonymous objects that each carry a Code.
 */
using Zentalia.Base;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Linq;
using Zentalia.Base.Logics;

namespace Zentalia.Report.Helpers
{
    public static class ExSearchComboExt
    {
        public static List<Zentalia.Domain.Models.DropDownItemModel> DistinctFeederDropDownItemModel(this ISearchModel param)
        {
            List<Zentalia.Domain.Models.DropDownItemModel> result
                = new List<Domain.Models.DropDownItemModel>();
            // The cast uses "as", so a search model that is not a FeederSearch is passed on as
            // null.
            var feederParam = param as FeederSearch;

            var feederNames = FeederAPI.Instance.GetDistinctFeeders(feederParam);
            // Ids start at 1, so no item gets Id 0, the value that FeederComboboxSelectedCode
            // treats as the select-all entry.
            int index = 1;
            foreach (var item in feederNames)
            {
                result.Add(new Domain.Models.DropDownItemModel()
                {
                    Id = index++,
                    Name = item,
                    Code= item,
                    ItemObject = item,
                });
            }
            if (!string.IsNullOrEmpty(param.Search))
            {
                // A case-insensitive substring match on Name. It runs before paging, so the pages
                // come from the filtered list.
                result = result.Where(x => x.Name.ToLower().Contains(param.Search.ToLower())).ToList();
                
            }
            if (param?.Paging?.IsPaging == true)
            {
                result = result.AsQueryable().GetPaged(param.Paging.CurrentPage, param.Paging.PageSize, true).Results.ToList();
            }

            return result;
        }
        public static object FeederComboboxSelectedCode(this ExSearchListCombo cbo, string selectAllText = "")
        {
            // If any selected item has Id 0, the result is a single { Code = selectAllText } in
            // place of the individual codes.
            var isSelectedAll = cbo.SelectedItems.Any(x => x.Id.Equals(0));
            if (isSelectedAll)
            {
                return new List<string> { selectAllText }.Select(x => new { Code = x });

            }
            else
                return cbo.SelectedItems.Select(x => new { Code = x.Code });
        }
    }

}
