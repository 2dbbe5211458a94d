using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A data property name in use, with the control it is entered by.
    /// </summary>
    public class SystemDataPropertyNameListModel
    {
        public string DataPropertyName { get; set; }
        public int ControlTypeId { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string MetaData { get; set; }

        public string DisplayLabel { get; set; }
        public string ControlTypeName { get; set; }
    }
}
