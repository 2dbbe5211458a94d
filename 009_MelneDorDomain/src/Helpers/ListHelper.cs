using System.Collections.Generic;
using System.Linq;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Domain.Models;

namespace MelneDor.Domain.Helpers
{
    public static class ListHelper
    {
        /// <summary>
        /// The items as drop-down items: a DropDownItemModel stays as it is, a ValueObject shows its
        /// DisplayText under its Id.
        /// </summary>
        public static List<DropDownItemModel> ConvertToDropDownItem<T>(List<T> items)
        {
            return (items ?? new List<T>()).Select(x => x is DropDownItemModel item ? item
                : x is ValueObject value ? new DropDownItemModel { Id = value.Id, Name = value.DisplayText, Code = value.DisplayText, ItemObject = value }
                : new DropDownItemModel { Id = x, Name = x?.ToString(), Code = x?.ToString(), ItemObject = x }).ToList();
        }
    }
}
