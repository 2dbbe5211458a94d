/*
 * Models a cash counter that belongs to one branch, uses one currency, has a counter type and a
 * list of assigned users, and can serialize itself as a single JSON value object.
 */
using Newtonsoft.Json;

using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;

using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class Counter : ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public string Code { get; set; } = "";
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 3)]
        public Currency Currency { get; set; }
        public int CurrencyId { get; set; }
        public decimal CashFloat { get; set; }
        [AuditData(Order = 4)]
        public string Note { get; set; } = "";
        public CounterStatus CounterStatus { get; set; }
        public int CounterTypeId { get; set; }
        public CounterType CounterType { get; set; }
        [AuditData(Order = 5)]
        public int BranchId { get; set; }
        public Branch Branch { get; set; }
        public string SettingData { get; set; }
        public List<CounterUser> Users { get; set; }
        /// <summary>
        /// Builds a text ValueObject with Id as a string, Code as Value and Name as DisplayText,
        /// then serializes it through JsonHelper. For example, Id 7, Code C01 and Name Main give Id
        /// "7", Value "C01" and DisplayText "Main", with RowIndex 0 and an empty KeyName.
        /// </summary>
        public string ToValueObjectJsonString()
        {
            return JsonHelper.SerializeObject(
                            new ValueObject()
                            {
                                Id = this.Id.ToString(),
                                RowIndex = 0,
                                Value = this.Code,
                                DisplayText = this.Name,
                                KeyName = string.Empty,
                                ValueType = Enums.ValueType.Text
                            });
        }
    }
}
