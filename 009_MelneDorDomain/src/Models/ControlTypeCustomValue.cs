/*
 * One custom value tied to a control type by ControlTypeId, with two extra text values; IsDefault
 * marks it as a default.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ControlTypeCustomValue : ActiveBaseModel
    {
        public int ControlTypeId { get; set; }
        public ControlTypeCustomType Type { get; set; }
        public string Value { get; set; }
        public string ExtValue1 { get; set; }
        public string ExtValue2 { get; set; }
        public bool IsDefault { get; set; }
    }
}
