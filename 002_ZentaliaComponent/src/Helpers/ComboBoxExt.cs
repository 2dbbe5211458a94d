using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Component
{
    /// <summary>
    /// Data sources of combo boxes and search combos.
    /// </summary>
    public static class ComboBoxExt
    {
        /// <summary>
        /// Lists items as DropDownItemModel: Id and Code from the item's Id and Code properties,
        /// Name from its text.
        /// </summary>
        public static List<DropDownItemModel> ToDropDownItemModelList<T>(this IEnumerable<T> items)
            => items?.Where(x => x != null).Select(x => ExSearchCombo.ToItem(x)).ToList() ?? new List<DropDownItemModel>();

        /// <summary>
        /// The record as one drop-down item (as ToDropDownItemModelList makes them).
        /// </summary>
        public static DropDownItemModel ToDropDownItemModel(this BaseModel model) => ExSearchCombo.ToItem(model);

        /// <summary>
        /// Binds the combo to items (value: Id, text: the item's text), after an item with Id 0
        /// named textAll or, without it, an empty item named choose. Places (Location) are found by
        /// their Code (the address pickers ask for a place's children by it), so their value is the Code
        /// and the first item's none.
        /// </summary>
        public static void SetDataSource(this ComboBox cbo, IEnumerable items, string choose = "", string textAll = "")
        {
            var list = (items ?? new object[0]).Cast<object>().ToDropDownItemModelList();
            var byCode = items is IEnumerable<Location>;
            if (!string.IsNullOrEmpty(textAll)) list.Insert(0, new DropDownItemModel { Id = 0, Code = byCode ? null : textAll, Name = textAll });
            else if (!string.IsNullOrEmpty(choose)) list.Insert(0, new DropDownItemModel { Id = null, Code = byCode ? null : choose, Name = choose });
            cbo.DataSource = null;
            cbo.DisplayMember = nameof(DropDownItemModel.Name);
            cbo.ValueMember = byCode ? nameof(DropDownItemModel.Code) : nameof(DropDownItemModel.Id);
            cbo.DataSource = list;
        }

        /// <summary>
        /// Binds the combo to the values of the enum T (value: the enum value, text: its
        /// translation), leaving out removedItems, after an "all" item (null value) when all is given.
        /// </summary>
        public static void SetDataSource<T>(this ComboBox cbo, string all = "", params Enum[] removedItems) where T : struct
        {
            var list = EnumItems<T>(all, removedItems);
            cbo.DataSource = null;
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }

        /// <summary>
        /// The same list of enum values as the cells' choices of a grid's combo box column.
        /// </summary>
        public static void SetDataSource<T>(this DataGridViewComboBoxColumn col, string all = "", params Enum[] removedItems) where T : struct
        {
            col.DataSource = null;
            col.ValueMember = "Key";
            col.DisplayMember = "Value";
            col.DataSource = EnumItems<T>(all, removedItems);
        }

        private static List<KeyValuePair<T?, string>> EnumItems<T>(string all, Enum[] removedItems) where T : struct
        {
            var list = Enum.GetValues(typeof(T)).Cast<T>().Where(x => removedItems == null || !removedItems.Contains((Enum)(object)x))
                .Select(x => new KeyValuePair<T?, string>(x, Domain.Helpers.DomainResourceHelper.Translate((Enum)(object)x))).ToList();
            if (!string.IsNullOrEmpty(all)) list.Insert(0, new KeyValuePair<T?, string>(null, string.Format(Domain.Resources.All_, all)));
            return list;
        }

        /// <summary>
        /// Binds the combo to the items as they are (value: their Id, text: their Name).
        /// </summary>
        public static void SetDataSource2(this ComboBox cbo, IEnumerable items)
        {
            cbo.DataSource = null;
            cbo.DisplayMember = "Name";
            cbo.ValueMember = "Id";
            cbo.DataSource = items as IList ?? new ArrayList((items ?? new object[0]).Cast<object>().ToList());
        }

        /// <summary>
        /// Binds the combo to numbers: value and text are the number.
        /// </summary>
        public static void SetIntDatasource(this ComboBox cbo, List<int> numbers)
            => cbo.SetDataSource2((numbers ?? new List<int>()).Select(x => new DropDownItemModel(x, x.ToString())).ToList());

        /// <summary>
        /// Lists the power units of one kind (phase, ampere, voltage, ...), after the "all" item
        /// (Id 0, TextAll) when showAll.
        /// </summary>
        public static void PowerUnitToComboBox(this ExSearchCombo cbo, PowerParam param, bool showAll = false)
        {
            cbo.ShowAll = showAll;
            cbo.SearchParamFn = () => new PowerUnitSearch { Type = param };
            cbo.DataSourceFn = p => Base.Logics.ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            // A filter starts on its "all" item.
            if (showAll) cbo.SetValueForReport(null);
        }

        /// <summary>
        /// Lists the lookup values of one group (value: the lookup's Id, text: its Name).
        /// </summary>
        public static void LookupBinding(this ExSearchCombo cbo, LookupType type)
        {
            cbo.SearchParamFn = () => new LookupSearch { LookupGroupId = type };
            cbo.DataSourceFn = p => Base.Logics.LookupAPI.Instance.Search(p)?.Select(x => new DropDownItemModel(x.Id, x.Name) { Code = x.ValueText, ItemObject = x }).ToList();
        }

        /// <summary>
        /// Binds the combo to lookup values (value: the lookup's Id, text: its Name), after an
        /// "all" item (Id 0) named after text when showAll.
        /// </summary>
        public static void SetLookUpDataSource(this ComboBox cbo, IEnumerable<Lookup> lookups, string text = "", bool showAll = false)
        {
            var list = (lookups ?? new Lookup[0]).Select(x => new DropDownItemModel(x.Id, x.Name) { Code = x.ValueText, ItemObject = x }).ToList();
            if (showAll) list.Insert(0, new DropDownItemModel { Id = 0, Code = text, Name = string.Format(Domain.Resources.All_, text) });
            cbo.DataSource = null;
            cbo.DisplayMember = nameof(DropDownItemModel.Name);
            cbo.ValueMember = nameof(DropDownItemModel.Id);
            cbo.DataSource = list;
        }

        /// <summary>
        /// Binds the combo to currencies by code, after an "all" item (Id 0) when textAll is given.
        /// </summary>
        public static void SetCurrencyDataSource(this ComboBox cbo, IEnumerable<Currency> currencies, string textAll = "")
        {
            var list = (currencies ?? new Currency[0]).Select(x => new DropDownItemModel { Id = x.Id, Code = x.Code, Name = x.Code, ItemObject = x }).ToList();
            if (!string.IsNullOrEmpty(textAll)) list.Insert(0, new DropDownItemModel { Id = 0, Code = textAll, Name = textAll });
            cbo.DataSource = null;
            cbo.DisplayMember = nameof(DropDownItemModel.Name);
            cbo.ValueMember = nameof(DropDownItemModel.Id);
            cbo.DataSource = list;
        }

        /// <summary>
        /// Shows the selected text as the combo's tool tip (useful when the text is cut).
        /// </summary>
        public static void RegisterToolTip(this ComboBox cbo)
        {
            var tip = new ToolTip();
            cbo.SelectedIndexChanged += (s, e) => tip.SetToolTip(cbo, cbo.Text);
            cbo.Disposed += (s, e) => tip.Dispose();
        }

        /// <summary>
        /// The values of the enum T as items (Id: the value's number, Code: its name, Name: its
        /// translation), only showOptions when given, filtered by the search text. A value with
        /// several names (an alias such as ACTIVE = Active) is listed once, under its first name.
        /// </summary>
        public static List<DropDownItemModel> GetDropDownItemModelByEnum<T>(this ISearchModel search, params Enum[] showOptions) where T : struct
        {
            var text = search?.Search?.Trim().ToLower() ?? string.Empty;
            return Enum.GetNames(typeof(T)).GroupBy(n => (Enum)Enum.Parse(typeof(T), n)).Where(x => showOptions == null || showOptions.Length == 0 || showOptions.Contains(x.Key))
                .Select(x => new DropDownItemModel { Id = Convert.ToInt32(x.Key), Code = x.First(), Name = (typeof(T).Name + "_" + x.First()).Translate(), DisplayText = (typeof(T).Name + "_" + x.First()).Translate(), ItemObject = x.Key })
                .Where(x => text.Length == 0 || (x.Name ?? string.Empty).ToLower().Contains(text) || x.Code.ToLower().Contains(text)).ToList();
        }
    }
}
