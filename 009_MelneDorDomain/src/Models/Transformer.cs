/*
 * Power-network entities: PowerUnit holds a named electrical value and maps parameter types to
 * unit symbols, Transformer and Feeder describe equipment, and FeederBillingCycle links feeders to
 * billing cycles. ConnectionTypeCustomerType pairs a connection type and a customer type with a
 * tariff. Each navigation property has a matching id property; the two are separate fields that
 * this code does not keep in step.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.Models
{
    public class PowerUnit : ActiveBaseModel
    {
        public Enums.PowerParam Type { get; set; }
        public string Name { get; set; } = "";
        public decimal Value { get; set; }
        public string Note { get; set; } = "";

        /// <summary>
        /// Returns the unit symbol for a parameter, such as "KVA" for Capacity, or "-" for any
        /// value not in the table; the table is rebuilt on every call.
        /// </summary>
        public static string GetUnit(Enums.PowerParam param)
        {
            var dict = new Dictionary<Enums.PowerParam, string>
            {
                { Enums.PowerParam.Ampare, "A" },
                { Enums.PowerParam.Voltage, "V" },
                { Enums.PowerParam.Phase, "P" },
                { Enums.PowerParam.Capacity, "KVA" },
                { Enums.PowerParam.Energy, "kWh" },
                { Enums.PowerParam.ReactiveEnergy, "kVar" },
            };

            // ContainsKey guards the indexer, which would otherwise throw for an unlisted
            // parameter.
            return dict.ContainsKey(param) ? dict[param] : "-";

        }
    }

    public class ConnectionTypeCustomerType : ActiveBaseModel
    {
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TariffId { get; set; }
        public string Code { get; set; } = "";
    }
    /// <summary>
    /// Transformer record; Phase, PrimaryVoltage and Capacity are PowerUnit rows, and brand, type
    /// and position are Lookup entries.
    /// </summary>
    public class Transformer : ActiveBaseModel
    {
        public string Code { get; set; } = "";
        public Lookup TransformerBrand { get; set; }
        public int TransformerBrandId { get; set; }
        public PowerUnit Phase { get; set; }
        public int PhaseId { get; set; }
        public PowerUnit PrimaryVoltage { get; set; }
        public int PrimaryVoltageId { get; set; }
        public PowerUnit Capacity { get; set; }
        public int CapacityId { get; set; }
        public Area Area { get; set; }
        public int AreaId { get; set; }
        public Address Address { get; set; }
        public Lookup TransformerType { get; set; }
        public int TransformerTypeId { get; set; }
        public Lookup TransformerPosition { get; set; }
        public int TransformerPositionId { get; set; }
        public long AddressId { get; set; }
        /// <summary>
        /// Both use dates start at the construction time, so until set they are equal.
        /// </summary>
        public DateTime StartUseDate { get; set; } = DateTime.Now;
        public DateTime EndUseDate { get; set; } = DateTime.Now;
        public string AddressText { get; set; } = "";
        public string LocationCode { get; set; }
        public string Note { get; set; } = "";
        public bool IsProperty { get; set; }
        /// <summary>
        /// Attachments are kept together in one string.
        /// </summary>
        public string Attachments { get; set; } = "";

        public Branch Branch { get; set; }
        public int BranchId { get; set; }
    }
    public class Feeder : ActiveBaseModel
    {
        public Transformer Transformer { get; set; }
        public int TransformerId { get; set; }
        public decimal Length { get; set; }
        public string Code { get; set; } = "";
        public string FeederNo { get; set; } = "";
        public string Note { get; set; } = "";
        /// <summary>
        /// Billing cycles this feeder belongs to, as link rows holding FeederId and BillingCycleId.
        /// </summary>
        public List<FeederBillingCycle> FeederBillingCycles { get; set; }
    }
    public class FeederBillingCycle : ActiveBaseModel
    {
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
    }
    public class BillingCycle : ActiveBaseModel
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        /// <summary>
        /// These dates start at Consts.MIN_DATE, unlike Transformer's dates, which start at the
        /// current time.
        /// </summary>
        public DateTime StartDate { get; set; } = Consts.MIN_DATE;
        public DateTime NextDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastDate { get; set; } = Consts.MIN_DATE;
        public string Note { get; set; } = "";
        /// <summary>
        /// TotalInstallation and TotalMeter are decimals, not integer counts.
        /// </summary>
        public decimal TotalInstallation { get; set; }

        public Branch Branch { get; set; }
        public int BranchId { get; set; }
        public int BillingPeriodId { get; set; }
        public int EditRuleId { get; set; }
        public int DueDateRuleId { get; set; }
        public int BillingCycleGroupId { get; set; }
        public decimal TotalMeter { get; set; }
        public int PrebillingPeriod { get; set; }
        public int CurrentBillingId { get; set; }
    }
}
