/*
 * Turns domain models, user stations, user profiles and value objects into DropDownItemModel
 * entries for drop-down and search-combo controls. Each single conversion keeps the source object
 * in ItemObject, so a selection handler can get back to the original model. The list overloads
 * reuse the single conversions with an empty display text. The SetValue overloads wrap one model
 * in a list and pass the converted list to an ExSearchCombo. ManualAddTextAll puts an "all" entry
 * at the top of a paged result list.
 */
using ClosedXML.Excel;
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Component;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using MelneDor.Domain.Enums;
using MelneDor.Properties;
using System.Collections.Generic;
using System.Linq;
using BaseModel = Zentalia.Domain.Models.BaseModel;
using ISearchModel = MelneDor.Domain.SearchModels.ISearchModel;
using BaseListModel = Zentalia.Domain.ListModels.BaseListModel;

namespace MelneDor.Helpers
{
    public static class CCDropDownItemExtension
    {
        /// <summary>
        /// Wraps the given model in a one-element list; a null model gives a list that holds one
        /// null entry.
        /// </summary>
        public static List<DropDownItemModel> GetDropDownItemModelAsList(DropDownItemModel model)
        {
            return new List<DropDownItemModel> { model };
        }

        /// <summary>
        /// Name and Code both join the station code and station name with a space, so code "A1" and
        /// name "North" give "A1 North" in both fields.
        /// </summary>
        public static DropDownItemModel CCToDropDownItemAsStation(this UserStationListModel model, string displayText = "")
        {
            return new DropDownItemModel
            {
                Id = model.StationId,
                Name = (model.StationCode + " " + model.StationName),
                Code = (model.StationCode + " " + model.StationName),
                DisplayText = displayText,
                ItemObject = model
            };
        }

        /// <summary>
        /// Same mapping as CCToDropDownItemAsStation, returned as a one-element list so it can go
        /// straight to list-based setters.
        /// </summary>
        public static List<DropDownItemModel> CCToListDropDownItemAsStation(this UserStationListModel model, string displayText = "")
        {
            return new List<DropDownItemModel>()
            {
                new DropDownItemModel
                {
                    Id = model.StationId,
                    Name = (model.StationCode + " " + model.StationName),
                    Code = (model.StationCode + " " + model.StationName),
                    DisplayText = displayText,
                    ItemObject = model
                }
            };
        }

        /// <summary>
        /// Name and Code both come from model.ToString(), so the text the control shows depends on
        /// the model's ToString override.
        /// </summary>
        public static DropDownItemModel CCToDropDownItemModel(this BaseModel model, string displayText = "")
        {
            return new DropDownItemModel()
            {
                Id = model.Id,
                Name = model.ToString(),
                DisplayText = displayText,
                Code = model.ToString(),
                ItemObject = model,
            };
        }

        /// <summary>
        /// Each element is converted with an empty displayText, and ToList builds the whole list at
        /// once rather than lazily.
        /// </summary>
        public static List<DropDownItemModel> CCToDropDownItemModelList(this IEnumerable<BaseModel> baseModels)
        {
            return baseModels.Select(x => x.CCToDropDownItemModel()).ToList();
        }

        /// <summary>
        /// Same mapping as the BaseModel overload, for LongBaseModel sources.
        /// </summary>
        public static DropDownItemModel CCToDropDownItemModel(this MelneDor.Domain.Models.LongBaseModel model, string displayText = "")
        {
            return new DropDownItemModel()
            {
                Id = model.Id,
                Name = model.ToString(),
                DisplayText = displayText,
                Code = model.ToString(),
                ItemObject = model,
            };
        }

        public static List<DropDownItemModel> CCToDropDownItemModelList(this IEnumerable<MelneDor.Domain.Models.LongBaseModel> models)
        {
            return models.Select(x => x.CCToDropDownItemModel()).ToList();
        }

        /// <summary>
        /// Same mapping as the BaseModel overload; Code and Name both use ToString of the list
        /// model.
        /// </summary>
        public static DropDownItemModel CCToDropDownItemModel(this BaseListModel model, string displayText = "")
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

        public static List<DropDownItemModel> CCToDropDownItemModelList(this IEnumerable<BaseListModel> baseModels)
        {
            return baseModels.Select(x => x.CCToDropDownItemModel()).ToList();
        }

        /// <summary>
        /// A null source gives null rather than an empty list, because of the null-conditional
        /// Select; the ValueObject of each item becomes its ItemObject.
        /// </summary>
        public static List<DropDownItemModel> CCToDropDownItemModelList(this IEnumerable<CCDropDownItemModel> cCDropDownItemModels)
        {
            return cCDropDownItemModels?.Select(x => new DropDownItemModel
            {
                Id = x.Id,
                Code = x.Code,
                DisplayText = x.DisplayText,
                Name = x.Name,
                ItemObject = x.ValueObject
            }).ToList();
        }

        /// <summary>
        /// A null DisplayText becomes an empty string in Code, Name and DisplayText alike, so none
        /// of the three is null.
        /// </summary>
        public static List<DropDownItemModel> CCToDropDownItemModelList(this ValueObject valueObject)
        {
            if (valueObject == null)
            {
                return null;
            }

            return new List<DropDownItemModel>
            {
                new DropDownItemModel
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
        /// Id comes from UserId, Code from LoginName and Name from DisplayName, while the note goes
        /// into DisplayText; a null profile gives null.
        /// </summary>
        public static List<DropDownItemModel> CCToDropDownItemModelList(this UserProfile userProfile,string note = "")
        {
            if (userProfile == null)
            {
                return null;
            }

            return new List<DropDownItemModel>()
            {
                new DropDownItemModel
                {
                    Id = userProfile.UserId,
                    Code = userProfile.LoginName,
                    Name = userProfile.DisplayName,
                    DisplayText = note,
                    ItemObject = userProfile
                }
            };

        }

        /// <summary>
        /// Returns null for a null model, otherwise a one-element list built by the BaseModel
        /// conversion, with note used as its display text.
        /// </summary>
        public static List<DropDownItemModel> CCTBaseToDropDownItemModelList<T>(this T baseModel,string note = "") where T : BaseModel
        {
            if (baseModel == null)
            {
                return null;
            }

            return new List<DropDownItemModel>()
            {
                baseModel.CCToDropDownItemModel(note)
            };
        }

        /// <summary>
        /// A null value leaves the combo unchanged, because SetValue is never called; the value is
        /// widened to a List of BaseModel so the BaseModel list overload converts it.
        /// </summary>
        public static void SetValue<T>(this ExSearchCombo exSearch, T value) where T : BaseModel
        {
            if (value != null)
            {
                var valueList = new List<BaseModel>() { value };
                exSearch.SetValue(valueList.CCToDropDownItemModelList());
            }
        }

        /// <summary>
        /// Same as the generic SetValue, but converts through the CCDropDownItemModel list
        /// overload, which copies Id, Code, Name, DisplayText and ValueObject.
        /// </summary>
        public static void SetValue(this ExSearchCombo exSearch, CCDropDownItemModel value)
        {
            if (value != null)
            {
                var valueList = new List<CCDropDownItemModel>() { value };
                exSearch.SetValue(valueList.CCToDropDownItemModelList());
            }
        }

        /// <summary>
        /// Changes models in place: the "all" entry, with Id 0 and textAll as Code and Name, is
        /// added only when Paging is set, paging is on and the current page is 1. Page 2 or a
        /// search without paging leaves the list as it is.
        /// </summary>
        public static void ManualAddTextAll(this ISearchModel searchModel,List<DropDownItemModel> models,string textAll)
        {
            if (searchModel.Paging != null)
            {
                if (searchModel.Paging.IsPaging && searchModel.Paging.CurrentPage == 1)
                {
                    models.Insert(0, new DropDownItemModel()
                    {
                        Id = 0,
                        DisplayText = "",
                        Code = textAll,
                        Name = textAll,
                    });
                }
            }
        }
    }
}
