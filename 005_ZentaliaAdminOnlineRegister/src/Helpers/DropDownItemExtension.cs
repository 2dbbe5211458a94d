/*
 * Turns domain models, list models, drop-down models and value objects into DropDownItemModel
 * lists, and fills ExSearchCombo controls from them. Each converted item keeps its source object
 * in ItemObject, so the selection can be mapped back. The SetValue overloads wrap a single
 * non-null value in a one-element list and pass it to the combo's own list-based SetValue.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;

using System.Collections.Generic;
using System.Linq;

using ONRModels = Zentalia.OnlineRegister.Domain.Models;
using ONRListModels = Zentalia.OnlineRegister.Domain.ListModels;

namespace Zentalia.AdminOnlineRegister.Helpers
{
    public static class DropDownItemExtension
    {
        /// <summary>
        /// Wraps one item in a new single-element list.
        /// </summary>
        public static List<DropDownItemModel> GetDropDownItemModelAsList(DropDownItemModel model)
        {
            return new List<DropDownItemModel>()
            {
                model
            };
        }

        /// <summary>
        /// Both Name and Code come from the model's ToString, so that override decides what the
        /// combo shows and searches. DisplayText stays empty unless it is passed in.
        /// </summary>
        public static DropDownItemModel ToONRDropDownItemModel(this ONRModels.BaseModel model, string displayText = "")
        {
            return new DropDownItemModel()
            {
                Id = model.Id,
                Name = model.ToString(),
                DisplayText = displayText,
                Code = model.ToString(),
                ItemObject = model
            };
        }

        /// <summary>
        /// This shares its name with the list-model overload below; the compiler picks one by the
        /// element type of the sequence. A null sequence makes Select throw, unlike the methods
        /// below that return null.
        /// </summary>
        public static List<DropDownItemModel> ToONRDropDownItemModelList(this IEnumerable<ONRModels.BaseModel> baseModels)
        {
            return baseModels.Select(x => x.ToONRDropDownItemModel()).ToList();
        }

        /// <summary>
        /// List-model counterpart of ToONRDropDownItemModel, with the same field mapping from
        /// ToString.
        /// </summary>
        public static DropDownItemModel ToDropDownItemModel(this ONRListModels.BaseListModel model, string displayText = "")
        {
            return new DropDownItemModel()
            {
                Id = model.Id,
                Code = model.ToString(),
                Name = model.ToString(),
                DisplayText = displayText,
                ItemObject = model
            };
        }

        public static List<DropDownItemModel> ToONRDropDownItemModelList(this IEnumerable<ONRListModels.BaseListModel> baseModels)
        {
            return baseModels.Select(x => x.ToDropDownItemModel()).ToList();
        }

        /// <summary>
        /// A null input gives null, not an empty list. The fields are copied one-to-one, and
        /// ValueObject becomes ItemObject.
        /// </summary>
        public static List<DropDownItemModel> ToDropDownItemModelList(this IEnumerable<ONRModels.CCDropDownItemModel> DropDownItemModels)
        {
            if (DropDownItemModels == null)
            {
                return null;
            }
            return DropDownItemModels.Select(x => new DropDownItemModel()
            {
                Id = x.Id,
                Code = x.Code,
                DisplayText = x.DisplayText,
                Name = x.Name,
                ItemObject = x.ValueObject
            }).ToList();
        }

        /// <summary>
        /// A single value object becomes a one-element list. A null DisplayText is replaced with an
        /// empty string in Code, Name and DisplayText, and a null valueObject yields null.
        /// </summary>
        public static List<DropDownItemModel> ToDropDownItemModelList(this ONRModels.ValueObject valueObject)
        {
            if (valueObject == null)
            {
                return null;
            }
            return new List<DropDownItemModel>()
            {
                new DropDownItemModel()
                {
                    Id = valueObject.Id,
                    Code = valueObject.DisplayText ?? string.Empty,
                    Name = valueObject.DisplayText ?? string.Empty,
                    DisplayText = valueObject.DisplayText ?? string.Empty,
                    ItemObject = valueObject
                }
            };
        }

        /// <summary>
        /// A null value leaves the combo's current selection untouched rather than clearing it.
        /// </summary>
        public static void SetValue<T>(this ExSearchCombo exSearch, T value) where T : ONRModels.BaseModel
        {
            if (value != null)
            {
                List<DropDownItemModel> ddi = new List<DropDownItemModel>() { value.ToONRDropDownItemModel() };
                exSearch.SetValue(ddi);
            }
        }

        public static void SetValue(this ExSearchCombo exSearch, ONRModels.CCDropDownItemModel value)
        {
            if (value != null)
            {
                var valueList = new List<ONRModels.CCDropDownItemModel>() { value };
                // Goes through ToDropDownItemModelList so that the mapping matches the sequence
                // overload.
                exSearch.SetValue(valueList.ToDropDownItemModelList());
            }
        }
    }
}
