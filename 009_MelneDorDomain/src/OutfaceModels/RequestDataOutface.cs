/*
 * Represents a stored form value keyed by PropertyName. It can be built from another instance,
 * from a submitted value or from a RequestData record. Name matching is done by RequestDataHelper.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A stored form value as a form reads it, named by PropertyName.
    /// </summary>
    public class RequestDataOutface
    {
        public long RequestDataId { get; set; }
        public long RequestId { get; set; }
        public int FormId { get; set; }
        public int FieldId { get; set; }
        public int ControlTypeId { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public string PropertyName { get; set; } = string.Empty;
        public string DisplayLabel { get; set; } = string.Empty;
        public Enums.ValueType ValueType { get; set; }
        public string Value { get; set; } = string.Empty;

        public RequestDataOutface() { }

        public RequestDataOutface(RequestDataOutface source)
        {
            source.CopyTo(this);
        }

        /// <summary>
        /// After the general copy, Id and DataPropertyName are mapped by hand onto RequestDataId
        /// and PropertyName, because those members have different names in the two types.
        /// </summary>
        public RequestDataOutface(SubmitRequestDataOutface source)
        {
            Copier.CopyTo(source, this);
            RequestDataId = source.Id;
            PropertyName = source.DataPropertyName;
        }

        /// <summary>
        /// Uses the same mapping as the constructor above: the record's Id becomes RequestDataId
        /// and its DataPropertyName becomes PropertyName.
        /// </summary>
        public RequestDataOutface(RequestData source)
        {
            Copier.CopyTo(source, this);
            RequestDataId = source.Id;
            PropertyName = source.DataPropertyName;
        }

        /// <summary>
        /// Compares this value's PropertyName with the given name through RequestDataHelper, so
        /// every caller uses the same matching rule.
        /// </summary>
        public bool IsCurrectProperty(string toProperty)
        {
            return RequestDataHelper.IsCurrectProperty(this.PropertyName, toProperty);
        }

        /// <summary>
        /// Gives the property name, value type and value separated by commas, e.g. a property Qty
        /// holding 5 prints as "Qty, &lt;type&gt;, 5".
        /// </summary>
        public override string ToString()
        {
            return $"{this.PropertyName}, {this.ValueType}, {this.Value}";
        }
    }
}
