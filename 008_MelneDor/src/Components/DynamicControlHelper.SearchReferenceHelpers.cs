using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// The grid property a dynamic grid column was built from.
        /// </summary>
        public static DataGridViewProperty Fields(this DataGridViewColumn column) => column?.Tag as DataGridViewProperty;

        /// <summary>
        /// Acts on the cell of keyColumn in the row: "clear" empties it.
        /// </summary>
        private static void ActAllcurrentEditControlInfo(string action, List<DataGridViewProperty> properties, DataGridView dgv, int rowIndex, string keyColumn, DataGridView view)
        {
            if (rowIndex < 0 || !dgv.Columns.Contains(keyColumn) || properties?.Any(x => x.KeyName == keyColumn) != true) return;
            if (action == "clear")
            {
                dgv.Rows[rowIndex].Cells[keyColumn].Value = null;
                dgv.Rows[rowIndex].Cells[keyColumn].Tag = null;
            }
        }

        /// <summary>
        /// Row rules of a dynamic grid: when a row changes, the rules rework the grid's table.
        /// </summary>
        private class DataRowRuleTracking
        {
            public List<Func<DataTable, bool>> Rules { get; } = new List<Func<DataTable, bool>>();
            public DataTable Table { get; set; }

            public bool DataRowRuleChanged(Action updateFormular, Dictionary<string, List<string>> referenceKeys,
                Dictionary<int, Tuple<ComboBoxMetaData, List<ControlTypeExtraData>>> comboBoxDatas, out DataTable dataTable, out bool isAnyHandled)
            {
                dataTable = Table;
                isAnyHandled = false;
                foreach (var rule in Rules)
                    isAnyHandled |= rule(dataTable);
                return isAnyHandled;
            }
        }
    }

    /// <summary>
    /// Searches the values of a grid column.
    /// </summary>
    public static class SearchMachineDataHelper
    {
        /// <summary>
        /// The first value of the column whose text contains the search text (in the rows of page
        /// of pageSize, or all when not paging), or empty when none does.
        /// </summary>
        public static string QueryGridSearchReference(DataGridView view, string columnName, string reference, string[] searchFields,
            string sort, string text, string page, string pageSize, bool isPaging)
        {
            if (view == null || !view.Columns.Contains(columnName)) return string.Empty;
            var values = view.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.Cells[columnName].Value?.ToString()).Where(x => !string.IsNullOrEmpty(x));
            if (isPaging && int.TryParse(page, out var p) && int.TryParse(pageSize, out var size))
                values = values.Skip((p - 1) * size).Take(size);
            return values.FirstOrDefault(x => string.IsNullOrEmpty(text) || x.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) ?? string.Empty;
        }
    }
}

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// The form a button action shows, with its fields as the submitting user may fill them.
        /// </summary>
        public static PreviewFormModel LoadControlByControlId(int controlTypeId, long? userSubmitId = null)
        {
            return MelneDor.Logics.FormAPI.Instance.PreviewFormModelForButtonAction(new PreviewFormModelButtonActionParam { ButtonActionControlTypeId = controlTypeId });
        }
    }
}

namespace MelneDor.Components
{
    using MelneDor.Components.Interface;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.SearchModels;
    using MelneDor.Helpers;
    using MelneDor.Logics;

    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// The search parameters with the reference placeholder ("Reference-Property") taken from
        /// the referenced control's item: its extra data by key, else its value.
        /// </summary>
        public static ExSearchComboSearch GetSearchComboSearchParamReference(List<ExSearchParameterProperty> parameters, ControlTag refTag, ComboExtraDataDetails details)
        {
            if (parameters == null) return null;
            var referenceValue = refTag?.Control?.GetControlValue();
            return new ExSearchComboSearch
            {
                SearchParameter = parameters.Select(x => new ExSearchParameterProperty(x.ProperityName,
                    details?.ComboExtraDatas?.FirstOrDefault(d => d.KeyName == x.ProperityName)?.Value
                    ?? (x.Value == ReferenceMapping.BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] ? referenceValue : x.Value))).ToList()
            };
        }

        /// <summary>
        /// The combo's own search takes the metadata's parameters.
        /// </summary>
        public static void SetSearchComboFilterParam(ExSearchComboMetaData metaData, ExSearchComboSearch searchCombo)
        {
            if (searchCombo != null && metaData?.SearchParameter != null) searchCombo.SearchParameter = metaData.SearchParameter;
        }

        /// <summary>
        /// The search parameters with the reference placeholder taken from the request's data.
        /// </summary>
        public static ExSearchComboSearch GetDefaultModel(List<ExSearchParameterProperty> parameters, RequestDataOutface refData)
        {
            if (parameters == null) return null;
            return new ExSearchComboSearch
            {
                SearchParameter = parameters.Select(x => new ExSearchParameterProperty(x.ProperityName,
                    x.Value == ReferenceMapping.BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] ? refData?.Value : x.Value)).ToList()
            };
        }

        /// <summary>
        /// The items of the control type's datasource whose extra data match the given extra data
        /// (all of them without any).
        /// </summary>
        public static List<CCDropDownItemModel> GetComboBoxItemDataSource(ControlType controlType, object search, List<ComboExtraDataDetail> extraDatas)
        {
            var items = JsonHelper.DeserializeObject<ComboBoxMetaData>(controlType?.MetaData)?.Datasource ?? new List<ValueObject>();
            var keys = extraDatas?.Select(x => x.Value).Where(x => !string.IsNullOrEmpty(x)).ToList();
            return items.Where(x => keys == null || !keys.Any() || keys.Any(k => (x.ExtData ?? string.Empty).Contains(k)))
                .Select(x => new CCDropDownItemModel { Id = x.Id, Code = x.DisplayText, Name = x.DisplayText, DisplayText = x.DisplayText, ValueObject = x }).ToList();
        }

        public static void BindComboBox(ComboBox comboBox, List<CCDropDownItemModel> items)
        {
            comboBox.DataSource = null;
            comboBox.DisplayMember = nameof(CCDropDownItemModel.DisplayText);
            comboBox.DataSource = items ?? new List<CCDropDownItemModel>();
        }

        public static void SetSelectedItem(ComboBox comboBox, CCDropDownItemModel item)
        {
            comboBox.SelectedItem = item;
        }

        /// <summary>
        /// Drops the combo's selection.
        /// </summary>
        public static void ClearValue(this ComboBox comboBox)
        {
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The values of the reference controls (a date's value also as DataValue); the duration
        /// combo gives its selected item's day count.
        /// </summary>
        public static List<ValueObject> GetSelectedItems(IEnumerable<ControlTag> refTags, ControlTag duration)
        {
            return (refTags ?? Enumerable.Empty<ControlTag>()).Where(x => x.Control != null).Select(x => x == duration
                ? new ValueObject { KeyName = x.PropertyName, Value = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(x.ControlType?.ExtData)?.FirstOrDefault(d => d.ParentKey == (x.Control as ComboBox)?.SelectedValue?.ToString())?.Value }
                : new ValueObject { KeyName = x.PropertyName, Value = x.Control.GetControlValue(), DataValue = (x.Control as DateTimePicker)?.Value }).ToList();
        }

        /// <summary>
        /// Looks the search up and puts the first found item's date into the picker.
        /// </summary>
        public static void RefreshDataControlType(ExSearchComboSearch search, DateTimePicker dtp, List<ControlTag> tags, List<ControlType> controlTypes, Form form)
        {
            var item = ControlTypeAPI.Instance.ExSearchDatasource(search)?.FirstOrDefault();
            var text = item?.ValueObject?.Value ?? item?.DisplayText;
            if (dtp != null && DateTime.TryParse(text, out var date)) dtp.Value = date;
        }
    }

    /// <summary>
    /// Fills the reference placeholders of a search before it runs.
    /// </summary>
    public static class PreProcess
    {
        /// <summary>
        /// The parameters with the reference placeholder taken from the reference date picker.
        /// </summary>
        public static List<ExSearchParameterProperty> GetRequestDataByReference(List<ExSearchParameterProperty> parameters, DateTimePicker reference, object extra, List<ControlTag> tags, int index, bool isAllocation)
        {
            return parameters?.Select(x => new ExSearchParameterProperty(x.ProperityName,
                x.Value == ReferenceMapping.BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] ? reference?.Value.ToString(Formats.RequestDataDateTimeFormat) : x.Value)).ToList();
        }

        /// <summary>
        /// The reference value the form's request data holds, as a search parameter.
        /// </summary>
        public static List<ExSearchParameterProperty> GetRequestDataByReference(DynamicFormData data, RequestDataOutface refData, bool isRefData = false)
        {
            return refData == null ? null : new List<ExSearchParameterProperty> { new ExSearchParameterProperty(refData.PropertyName, refData.Value) };
        }

        /// <summary>
        /// The combo's search with the filled parameters: a parameter of the metadata takes the
        /// filled value of the same name.
        /// </summary>
        public static ExSearchComboSearch GetRequestData(ExSearchComboMetaData metaData, List<ExSearchParameterProperty> parameters)
        {
            var search = new ExSearchComboSearch(metaData);
            search.SearchParameter = (metaData.SearchParameter ?? new List<ExSearchParameterProperty>())
                .Select(x => new ExSearchParameterProperty(x.ProperityName, parameters?.FirstOrDefault(p => p.ProperityName == x.ProperityName)?.Value
                    ?? (x.Value == ReferenceMapping.BrideriaBillMapping[ReferenceMappingType.ReferenceProperty] ? parameters?.FirstOrDefault()?.Value : x.Value))).ToList();
            return search;
        }
    }
}

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// The control shows the field's value among the request's data.
        /// </summary>
        public static System.Threading.Tasks.Task SetDataSource(this Control control, MelneDor.Domain.Models.Field field, List<RequestDataOutface> requestDatas)
        {
            var data = field == null ? null : requestDatas?.FirstOrDefault(x => x.IsCurrectProperty(field.DefaultPropertyName));
            if (data != null) control.SetControlValue(data.Value);
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// The form's control bound to the property shows the value.
        /// </summary>
        public static void SetControlValue(MelneDor.Components.Interface.ExDynamicForm form, string propertyName, string value, MelneDor.Domain.Enums.ValueType valueType)
        {
            var control = form.GetControlTagByPropertyName(propertyName)?.Control;
            control?.SetControlValue(value, valueType);
        }
    }
}
