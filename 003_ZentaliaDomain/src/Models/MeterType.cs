/*
 * Describes a meter model for a company: name, brand, model, multiplier, digit counts,
 * communication type, phase, currents, serial format, registers and two free-text configuration
 * strings. AuditData gives most properties an order number. MeterTypeExtConfig wraps an HhuConfig,
 * and HhuRegisterMapping pairs a register id with a register text, both starting null. ToString
 * shows Name.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class MeterType : ActiveBaseModel
    {
        [AuditData("Company", 1)]
        public Company Company { get; set; } = null!;

        public int CompanyId { get; set; }

        [AuditData("Name", 2)]
        public string Name { get; set; } = "";

        [AuditData("Multiplier", 3)]
        public decimal Multiplier { get; set; }

        [AuditData("Digital", 4)]
        public bool Digital { get; set; }

        [AuditData("MeterBrand", 6)]
        public string MeterBrand { get; set; } = "";

        [AuditData("CommType", 5)]
        public Lookup CommType { get; set; } = null!;

        /// <summary>
        /// CommTypeId defaults to 1 as on Meter. ReadingDigit has no initializer here, so it starts
        /// at 0, while Meter's starts at 6.
        /// </summary>
        public int CommTypeId { get; set; } = 1;

        [AuditData("MeterModel", 8)]
        public string MeterModel { get; set; } = "";

        [AuditData("ReadingDigit", 9)]
        public int ReadingDigit { get; set; }

        [AuditData("DecimalDigit", 10)]
        public int DecimalDigit { get; set; } = 0;

        public int PharseId { get; set; }

        public PowerUnit Pharse { get; set; } = null!;

        public string SerialFormat { get; set; } = "";

        public int BasicCurrentId { get; set; }

        public int MaximumCurrentId { get; set; }

        [AuditData(null, 6)]
        public PowerUnit BasicCurrent { get; set; } = null!;

        [AuditData(null, 7)]
        public PowerUnit MaximumCurrent { get; set; } = null!;

        [AuditData("Note", 11)]
        public string Note { get; set; } = "";

        /// <summary>
        /// MeterTypeRegisters starts null, but RegisterMappings starts as an empty list, so only
        /// the second can be enumerated or added to without a check.
        /// </summary>
        public List<MeterTypeRegister> MeterTypeRegisters { get; set; } = null!;

        public List<RegisterMapping> RegisterMappings { get; set; } = new List<RegisterMapping>();

        public string ExtConfig { get; set; } = string.Empty;

        public string SampleExtConfig { get; set; } = string.Empty;

        public override string ToString()
        {
            return Name;
        }
    }

    public class MeterTypeExtConfig
    {
        public HhuConfig HhuConfig { get; set; } = null!;
    }

    public class HhuRegisterMapping
    {
        public string RegisterId { get; set; } = null!;
        public string Register { get; set; } = null!;
    }
}
