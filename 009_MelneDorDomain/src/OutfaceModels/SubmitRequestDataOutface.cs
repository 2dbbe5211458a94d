/*
 * Represents one submitted form value keyed by DataPropertyName. It can be copied from another
 * submitted value or converted from a RequestDataOutface. Name matching and ToString both work on
 * DataPropertyName.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// One form value as a form submits it; RequestData is built from it member by member.
    /// </summary>
    public class SubmitRequestDataOutface
    {
        /// <summary>
        /// PropertyName and RequestDataId sit beside DataPropertyName and Id. The matching, the
        /// text form and the conversion from RequestDataOutface use only DataPropertyName and Id.
        /// </summary>
        public string PropertyName { get; set; }
        public string ReferenceDataPropertyName { get; set; }
        public long RequestDataId { get; set; }
        public long Id { get; set; }
        public long RequestId { get; set; }
        public int FormId { get; set; }
        public int FieldId { get; set; }
        public int ControlTypeId { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public string DataPropertyName { get; set; } = string.Empty;
        public Enums.ValueType ValueType { get; set; }
        public string Value { get; set; } = string.Empty;
        public int StatusTransitionId { get; set; }
        public bool CanSearch { get; set; }

        public SubmitRequestDataOutface() { }

        public SubmitRequestDataOutface(SubmitRequestDataOutface source)
        {
            source.CopyTo(this);
        }

        /// <summary>
        /// This is the reverse of the mapping in RequestDataOutface: RequestDataId becomes Id and
        /// PropertyName becomes DataPropertyName after the general copy.
        /// </summary>
        public SubmitRequestDataOutface(RequestDataOutface source)
        {
            Copier.CopyTo(source, this);
            Id = source.RequestDataId;
            DataPropertyName = source.PropertyName;
        }

        /// <summary>
        /// Matches on DataPropertyName, not PropertyName, so only DataPropertyName decides whether
        /// this value answers to toProperty.
        /// </summary>
        public bool IsCurrectProperty(string toProperty)
        {
            return RequestDataHelper.IsCurrectProperty(this.DataPropertyName, toProperty);
        }

        public override string ToString()
        {
            return $"{this.DataPropertyName}, {this.ValueType}, {this.Value}";
        }
        /// <summary>
        /// A read-only alias that returns Value unchanged.
        /// </summary>
        public string ValueId => Value;
    }
}
