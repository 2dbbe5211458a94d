/*
 * Holds a cell's value string and value kind, plus a view flag and control-type and field ids, as
 * plain settable properties.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Interfaces {
    class CellTag {
        public CellTag() {
        }

        /// <summary>
        /// Sets only Value and ValueType; CanView stays false and both ids stay zero until
        /// assigned.
        /// </summary>
        public CellTag(string value, ValueType valueType) {
            Value = value;
            ValueType = valueType;
        }

        public ValueType ValueType { get; set; }
        public string Value { get; set; }

        public bool CanView { get; set; }
        public int ControlTypeId { get; set; }
        public int FieldId { get; set; }

    }
}
