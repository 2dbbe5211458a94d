using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Power Unit (ค่าอุปกรณ์ ไฟฟ้า)
    /// </summary>
    public class PowerUnit : ActiveBaseModel
    {
        /// <summary>
        /// Get Unit ของ ค่าอุปกรณ์ ไฟฟ้านั้นๆ
        /// </summary>
        /// <param name="param">Param ที่ต้องการๆ</param>
        /// <returns>Unit ของ Param นั้น</returns>
        public static string GetUnit(PowerParam param)
        {
            // The map is rebuilt on every call. Only these six parameters have a unit symbol.
            var units = new Dictionary<PowerParam, string>
            {
                { PowerParam.Ampare , "A" },
                { PowerParam.Voltage , "V" },
                { PowerParam.Phase , "P" },
                { PowerParam.Capacity , "KVA" },
                { PowerParam.Energy , "kWh" },
                { PowerParam.ReactiveEnergy , "kVar" },
            };
            // Any PowerParam value not listed above returns "-" rather than throwing, so a newly
            // added enum member shows "-" until it is mapped here.
            return units.ContainsKey(param) ? units[param] : "-";
        }

        /// <summary>
        /// Get/Set Type ของ Power Unit (ค่าอุปกรณ์ ไฟฟ้า)
        /// </summary>
        [AuditData(null, 1)]
        public PowerParam Type { get; set; }
        /// <summary>
        /// Get/Set Name ของ Power Unit (ค่าอุปกรณ์ ไฟฟ้า)
        /// </summary>
        [AuditData(null, 2)]
        public string Name { get; set; } = "";
        /// <summary>
        /// Get/Set Value ของ Power Unit (ค่าอุปกรณ์ ไฟฟ้า)
        /// </summary>
        [AuditData(null, 3)]
        public decimal Value { get; set; }
        /// <summary>
        /// Get/Set Note ของ Power Unit (ค่าอุปกรณ์ ไฟฟ้า)
        /// </summary>
        [AuditData(null, 4)]
        public string Note { get; set; } = "";
    }
}
