/*
 * Combo box settings on top of the shared control metadata: a nullable debounce delay, a style
 * defaulting to DropDown, input and form-select flags, a fixed item list, extra property
 * definitions, a datasource option and a reference.
 */
using MelneDor.Domain.Enums;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ComboBoxMetaData : BaseControlTypeMetaData
    {
        public int? DebounceMilliseconds { get; set; }
        public ComboBoxType Type { get; set; } = ComboBoxType.DropDown;
        public bool CanInputValue { get; set; }
        public bool UseFormToSelectItem { get; set; }
        public List<ValueObject> Datasource { get; set; }
        public List<ComboboxExtraProperty> ExtraDataProperties { get; set; }
        public DatasourceOption DatasourceOption { get; set; }
        public string Reference { get; set; }

    }
}
