/*
 * Binds WinForms combo boxes and grid combo columns to lists of key/value pairs built from
 * lookups, models, strings, value objects or enum values. Each binder projects its source into
 * KeyValuePair items, puts an optional "all" entry at index 0 using the All_ resource format, then
 * sets ValueMember to "Key" and DisplayMember to "Value" before assigning DataSource. Two
 * converters map between ValueObject and DropDownItemModel so that a round trip keeps the original
 * object.
 */
using MelneDor.Domain;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using Zentalia.Component;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ResourcesZentalia = MelneDor.Domain.Resources;
using ResourcesCore = Zentalia.Domain.Resources;
using Lookup = MelneDor.Domain.Models.Lookup;
using MelneDor.Domain.Helpers;

namespace MelneDor.Helpers
{
    public static class ComboBoxHelper
    {
        public static void CCSetLookUpDataSource(this ComboBox cbo, List<Lookup> source, string all = "", bool isValueInt = true)
        {
            // isValueInt picks ValueInt or ValueText as the key; Name is always the displayed
            // text.
            List<KeyValuePair<object, object>> list = isValueInt ? source.Select(x => new KeyValuePair<object, object>(x.ValueInt, x.Name)).ToList() : source.Select(x => new KeyValuePair<object, object>(x.ValueText, x.Name)).ToList();
            // The "all" key matches the chosen key type, 0 for int keys or "" for text keys, so a
            // bound SelectedValue stays one type.
            if (!string.IsNullOrEmpty(all))
                list.Insert(0, new KeyValuePair<object, object>(isValueInt ? (object)0 : "", string.Format(ResourcesZentalia.All_, all)));

            // The members are set before DataSource so the list is bound with the Key and Value
            // properties already in place.
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }

        public static void SetDataSource<T>(this ComboBox cbo, IEnumerable<T> source, string all = "") where T : MelneDor.Domain.Models.BaseModel, new()
        {
            // The value is the model object itself, not a name, so the shown text is however the
            // control renders that object.
            List<KeyValuePair<int, object>> list = source.Select(x => new KeyValuePair<int, object>(x.Id, x)).ToList();
            if (!string.IsNullOrEmpty(all))
                list.Insert(0, new KeyValuePair<int, object>(0, string.Format(ResourcesCore.All_, all)));

            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }
        public static void SetStringDataSource(this DataGridViewComboBoxColumn col, IEnumerable<string> source, string all = "")
        {
            // Each string serves as both key and display text; the "all" entry uses the text "0"
            // as its key.
            List<KeyValuePair<string, object>> list = source.Select(x => new KeyValuePair<string, object>(x, x)).ToList();
            if (!string.IsNullOrEmpty(all))
                list.Insert(0, new KeyValuePair<string, object>("0", string.Format(ResourcesCore.All_, all)));

            col.ValueMember = "Key";
            col.DisplayMember = "Value";
            col.DataSource = list;
        }
        public static void SetValueObjectDataSource(this DataGridViewComboBoxColumn col, IEnumerable<ValueObject> source, string all = "")
        {
            // Id becomes the key and DisplayText the shown text.
            List<KeyValuePair<string, object>> list = source.Select(x => new KeyValuePair<string, object>(x.Id, x.DisplayText)).ToList();
            if (!string.IsNullOrEmpty(all))
                list.Insert(0, new KeyValuePair<string, object>("0", string.Format(ResourcesCore.All_, all)));

            col.ValueMember = "Key";
            col.DisplayMember = "Value";
            col.DataSource = list;
        }

        public static void SetDataSource<T>(this ComboBox cbo, IEnumerable<T> source, string keyPropertyName, string all = "") where T : new()
        {
            // The key is read by reflection from the runtime type; if keyPropertyName is not a
            // property there, GetProperty returns null and the GetValue call throws.
            List<KeyValuePair<object, object>> list = source.Select(x => new KeyValuePair<object, object>(x.GetType().GetProperty(keyPropertyName).GetValue(x), x)).ToList();
            if (!string.IsNullOrEmpty(all))
                list.Insert(0, new KeyValuePair<object, object>(0, string.Format(ResourcesCore.All_, all)));

            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }

        public static void SetDataSourceWithShowOptions<T>(this ComboBox cbo, string all = "", params Enum[] showOptions) where T : struct
        {
            // The struct constraint cannot require an enum, so this is checked at run time.
            if (!typeof(T).IsEnum) throw new ArgumentException("T is not an Enum type");
            // Passing no options shows every value of the enum.
            if (showOptions == null || !showOptions.Any()) showOptions = typeof(T).GetEnumValues().OfType<Enum>().ToArray();
            // Keys are T? so the "all" entry can carry null. Items follow GetEnumValues order, not
            // the order of showOptions, and an option from another enum type never matches, since
            // boxed values of different types are not equal.
            List<KeyValuePair<T?, string>> list = typeof(T).GetEnumValues().Cast<object>().Where(x => showOptions.Contains<object>(x)).Select(k => new KeyValuePair<T?, string>((T)k, ((Enum)k).Translate())).ToList();
            if (!string.IsNullOrEmpty(all)) list.Insert(0, new KeyValuePair<T?, string>(null, string.Format(ResourcesCore.All_, all)));
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }
        public static void ComboBoxColumnSetDataSourceWithShowOptions<T>(this DataGridViewComboBoxColumn cbo, string all = "", params Enum[] showOptions) where T : struct
        {
            // Same rules as the ComboBox version, applied to a grid column.
            if (!typeof(T).IsEnum) throw new ArgumentException("T is not an Enum type");
            if (showOptions == null || !showOptions.Any()) showOptions = typeof(T).GetEnumValues().OfType<Enum>().ToArray();
            var list = typeof(T).GetEnumValues().Cast<object>().Where(x => showOptions.Contains<object>(x)).Select(k => new KeyValuePair<T?, string>((T)k, ((Enum)k).Translate())).ToList();
            if (!string.IsNullOrEmpty(all)) list.Insert(0, new KeyValuePair<T?, string>(null, string.Format(ResourcesCore.All_, all)));
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";
            cbo.DataSource = list;
        }
        /// <summary>
        /// Name and Code both take DisplayText; ItemObject keeps the source so ToValueObject can
        /// return it unchanged.
        /// </summary>
        public static DropDownItemModel ToDropDownItem(ValueObject valueObject)
        {
            return new DropDownItemModel
            {
                Id = valueObject.Id,
                Name = valueObject.DisplayText,
                Code = valueObject.DisplayText,
                ItemObject = valueObject
            };
        }

        public static ValueObject ToValueObject(DropDownItemModel dropDownItemModel)
        {
            // An item made by ToDropDownItem gives back its original ValueObject; any other item
            // gets a new one with Id text used for both Id and Value.
            return dropDownItemModel.ItemObject is ValueObject valueObject ? valueObject
                : new ValueObject
                {
                    Id = dropDownItemModel.Id.ToString(),
                    DisplayText = dropDownItemModel.Name,
                    Value = dropDownItemModel.Id.ToString(),
                };
        }
    }
}
