/*
 * Defines the data behind a form preview and the per-control settings its controls read.
 * PreviewFormModel ties a Form to the control types it may use, the request being shown or a batch
 * of requests, and the request data entered, and its PreviewFormModelHeader lets one preview hold
 * another. Each control metadata class extends BaseControlTypeMetaData, which defaults
 * KeyLanguageInput and ControlValidator to None, and adds the settings for one kind of control:
 * text boxes, radio groups, search combos, user-by-station lists, calculations or action buttons.
 * ButtonActionMetaData keeps extra settings as a JSON string and parses them only when asked.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels {
    /// <summary>
    /// Form layout values: control direction, column count, row count and the form's full name.
    /// </summary>
    public class FormMetaData {
        public ControlDirection ControlDirection { get; set; }
        public ColumnCount ColumnCount { get; set; }
        public int RowCount { get; set; }
        public string FormFullName { get; set; }
    }

    /// <summary>
    /// Field-level settings, with KeyLanguageInput defaulting to None; SignatureFieldMetaData adds
    /// station ids in a list that starts empty.
    /// </summary>
    public class FieldMetaData {
        public KeyLanguageInput KeyLanguageInput { get; set; } = KeyLanguageInput.None;
    }

    public class SignatureFieldMetaData : FieldMetaData {
        public List<int> StationIds { get; set; } = new List<int>();
    }

    public class PreviewFormModel {
        public PreviewFormModel()
        {
        }

        /// <summary>
        /// Delegates to Copier.CopyTo, with source as the origin and this instance as the target,
        /// the same pattern Installation uses.
        /// </summary>
        public PreviewFormModel(PreviewFormModel source)
        {
            Helpers.Copier.CopyTo<PreviewFormModel>(source, this);
        }

        /// <summary>
        /// Assigns the three arguments directly. Leaving out requestDataOutfaces sets
        /// RequestDataOutfaces to null, and Request, the header and BatchRequests stay unset.
        /// </summary>
        public PreviewFormModel(Models.Form form, List<ControlType> controlTypes, List<RequestDataOutface> requestDataOutfaces = null)
        {
            Form = form;
            ControlTypes = controlTypes;
            RequestDataOutfaces = requestDataOutfaces;
        }

        public Models.Form Form { get; set; }
        public PreviewFormModel PreviewFormModelHeader { get; set; }
        /// <summary>
        /// Defaults to CurrentCompany, so a preview that never sets it uses that level.
        /// </summary>
        public SelectConsumerLevel ServieSelectConsumerLevel { get; set; } = SelectConsumerLevel.CurrentCompany;
        public List<ControlType> ControlTypes { get; set; }
        public Models.Request Request { get; set; }

        #region Extention
        public List<RequestDataOutface> RequestDataOutfaces { get; set; }
        /// <summary>
        /// Maps each Request object to its own list of request data, for previews that cover
        /// several requests at once.
        /// </summary>
        public Dictionary<Request, List<RequestDataOutface>> BatchRequests { get; set; }
        #endregion
        /// <summary>
        /// Returns the same Form object as Form, not a copy, so a change made through either name
        /// shows in both.
        /// </summary>
        public Models.Form FormFieldAuthorize => Form;
    }

    #region ControlType

    /// <summary>
    /// Base for every control metadata class below, with both settings defaulting to None.
    /// </summary>
    public class BaseControlTypeMetaData {
        public KeyLanguageInput KeyLanguageInput { get; set; } = KeyLanguageInput.None;
        public ControlValidator ControlValidator { get; set; } = ControlValidator.None;
    }

    public class TextBoxMetaData : BaseControlTypeMetaData {
        public TextBoxType TextBoxType { get; set; } = TextBoxType.Simple;
        public RegisterEvent RegisterEvent { get; set; }
    }

    public class TextBoxExtendMetaData : BaseControlTypeMetaData {
        public string Prefix { get; set; }
        public bool UsePrefix { get; set; }
        public string Suffix { get; set; }
        public bool UseSuffix { get; set; }
    }

    public class GroupRadioButtonMetaData : BaseControlTypeMetaData {
        public bool IsMultiCheck { get; set; }
        public List<ValueObject> Datasource { get; set; }
    }

    /// <summary>
    /// Groups the resource, search and find URLs or an API endpoint that a search combo uses, along
    /// with the id, name, code, display-text and search-field lists it works with, and flags that
    /// shape the search. None of these has a default, so the lists start null, the flags false and
    /// ServiceLevel zero.
    /// </summary>
    public class ExSearchComboMetaData : BaseControlTypeMetaData {
        public ExSearchType ExSearchType { get; set; }

        public string ResourceURL { get; set; }
        public string SearchURL { get; set; }
        public string FindURL { get; set; }
        public APIEndPoint APIEndPoint { get; set; }

        public string Id { get; set; }
        public List<string> Names { get; set; }
        public List<string> Codes { get; set; }
        public List<string> DisplayTexts { get; set; }
        public string TextAll { get; set; }
        public bool AllowSpecialColumn { get; set; }
        public List<ExSearchParameterProperty> SearchParameter { get; set; }
        public List<string> SearchFields { get; set; }
        public bool IsSearchValue { get; set; }
        public bool IsOneBill { get; set; }
        public bool IsAllocation { get; set; }
        public bool IncludeCurrentRecord { get; set; }
        public int ServiceLevel { get; set; }
        public bool IfSearchValueUseLike { get; set; }
    }

    /// <summary>
    /// Settings for a user-by-station control: station ids, and custom columns in which each column
    /// name has details pairing a status transition id with a data property name.
    /// </summary>
    public class UserByStationMetaData : BaseControlTypeMetaData {
        public List<int> StationIds { get; set; }
        public List<UserByStationCustomColumnConfig> CustomColumns { get; set; }
    }

    public class UserByStationCustomColumnConfig {
        public string ColumnName { get; set; }
        public List<UserByStationCustomColumnDetail> ColumnDetails { get; set; }
    }

    public class UserByStationCustomColumnDetail {
        public int StatusTransitionId { get; set; }
        public string DataPropertyName { get; set; }
    }

    /// <summary>
    /// Selects a calculation type and, through ValueFromGrid, the settings for building a value
    /// from grid rows: a prefix, a row count, row and column separators, and a prefix for each key
    /// in Details.
    /// </summary>
    public class CustomCalculationMetaData : BaseControlTypeMetaData {
        public CustomCalculationType CustomCalculationType { get; set; }
        public CustomCalculationValueFromGrid ValueFromGrid { get; set; }
    }

    public class CustomCalculationValueFromGrid {
        public string PrefixText { get; set; }
        public int RowCount { get; set; }
        public string RowSeparator { get; set; }
        public string ColumnSeparator { get; set; }
        public List<CustomCalculationValueFromGridDetail> Details { get; set; }
    }

    public class CustomCalculationValueFromGridDetail {
        public string KeyName { get; set; }
        public string PrefixText { get; set; }
    }

    /// <summary>
    /// MetaData is a raw JSON string whose shape depends on ButtonActionType; only the ShowForm
    /// shape has a typed reader here.
    /// </summary>
    public class ButtonActionMetaData : BaseControlTypeMetaData {
        public ButtonActionType ButtonActionType { get; set; }
        public bool DisableWhenReadOnly { get; set; }
        public string MetaData { get; set; }

        public List<ButtonActionCondition> Conditions { get; set; }

        /// <summary>
        /// Parses MetaData into ButtonActionShowFormMetaData only when ButtonActionType is ShowForm
        /// and returns null for every other type, so callers must check for null.
        /// JsonHelper.DeserializeObject runs on each call, and the result is not stored.
        /// </summary>
        public ButtonActionShowFormMetaData GetButtonActionShowFormMetaData() {
            if(ButtonActionType == ButtonActionType.ShowForm) {
                return Helpers.JsonHelper.DeserializeObject< ButtonActionShowFormMetaData >(MetaData);
            } else return null;
        }
    }

    /// <summary>
    /// Pairs a condition id with a button action id.
    /// </summary>
    public class ButtonActionCondition {
        public int ConditionId { get; set; }
        public int ButtonActionId { get; set; }
    } 
    #endregion
}
