/*
 * Models one physical meter with its type, phase, currents, communication type, company, address,
 * current installation and registers. New instances default to CommTypeId 1, Multiplier 1,
 * ReadingDigit 6 and DecimalDigit 0. The copy constructor fills a meter through Copier, ToString
 * shows the serial, and GetMeterCode builds a code from the serial and an optional register code.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// The class carries the audit group name "Meter". Its properties carry AuditData numbers from
    /// 1 to 14, and Pharse is the only one with a null label.
    /// </summary>
    [AuditGroupData("Meter")]
    public class Meter : ActiveBaseModel
    {
        public int CommTypeId { get; set; } = 1;

        [AuditData("Serial", 6)]
        public string Serial { get; set; } = "";

        [AuditData("Multiplier", 7)]
        public decimal Multiplier { get; set; } = 1;

        [AuditData("ReadingDigit", 8)]
        public int ReadingDigit { get; set; } = 6;

        [AuditData("DecimalDigit", 10)]
        public int DecimalDigit { get; set; } = 0;

        public DateTime LastInstallDate { get; set; } = Consts.MIN_DATE;

        public DateTime LastReadDate { get; set; } = Consts.MIN_DATE;

        public string AddressText { get; set; } = string.Empty;

        [AuditData("SealBy", 11)]
        public string SealBy { get; set; } = string.Empty;

        public DateTime LastAlarmDateTime { get; set; } = Consts.MIN_DATE;

        public string LastAlarmValue { get; set; } = string.Empty;

        [AuditData("Note", 13)]
        public string Note { get; set; } = "";

        public Meter()
        {

        }

        public Meter(Meter meter)
        {
            // Which members are copied, including navigation properties and MeterRegisters,
            // depends on Copier.CopyTo.
            Copier.CopyTo(meter, this);
        }


        /// <summary>
        /// Each Id property here, such as MeterTypeId or PharseId, pairs with a navigation property
        /// that starts null; the two must be kept in step by whoever loads or saves them.
        /// </summary>
        [AuditData("MeterType", 1)]
        public MeterType MeterType { get; set; } = null!;
        public int MeterTypeId { get; set; }

        [AuditData(null, 2)]
        public PowerUnit Pharse { get; set; } = null!;

        [AuditData("CommType", 3)]
        public Lookup CommType { get; set; } = null!;

        [AuditData("BasicCurrent", 4)]
        public PowerUnit BasicCurrent { get; set; } = null!;

        [AuditData("MaximumCurrent", 5)]
        public PowerUnit MaximumCurrent { get; set; } = null!;

        public int BasicCurrentId { get; set; }

        public int MaximumCurrentId { get; set; }

        [AuditData("Digital", 9)]
        public bool Digital { get; set; }

        [AuditData("MeterStatus", 12)]
        public MeterStatus MeterStatus { get; set; }

        [AuditData("Company", 14)]
        public Company Company { get; set; } = null!;

        public int CompanyId { get; set; }

        public int PharseId { get; set; }

        public int CurrentInstallationId { get; set; }

        public long AddressId { get; set; }

        public Address Address { get; set; } = null!;

        public InstallationMeter CurrentInstallation { get; set; } = null!;

        public List<MeterRegister> MeterRegisters { get; set; } = null!;

        public override string ToString()
        {
            return Serial;
        }

        /// <summary>
        /// The serial alone is returned for a null or empty register code. Otherwise the two are
        /// joined with a colon: Serial "M100" and register code "KWH" give "M100:KWH". An empty
        /// Serial still gets the colon, as in ":KWH".
        /// </summary>
        public string GetMeterCode(string registerCode)
        {
            if (string.IsNullOrEmpty(registerCode))
            {
                return Serial;
            }
            else
            {
                return Serial + ":" + registerCode;
            }
        }
    }
}
