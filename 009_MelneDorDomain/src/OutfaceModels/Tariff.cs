/*
 * Describes a tariff for a company and currency, with an effective date range, a prorate flag,
 * customer and meter classes, a reactive rate and a note.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;

    public class Tariff : ActiveBaseModel
    {
        public int CompanyId { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>
        /// Both effective dates default to the current local time at construction, so an unset
        /// range covers a single moment.
        /// </summary>
        public DateTime EffectiveFromDate { get; set; } = System.DateTime.Now;

        public DateTime EffectiveToDate { get; set; } = System.DateTime.Now;

        public Currency Currency { get; set; }

        public Company Company { get; set; }

        public bool IsProrate { get; set; }

        public int CustomerClassId { get; set; }

        public CustomerClass CustomerClass { get; set; }

        public MeterClass MeterClass { get; set; }

        public decimal ReactiveRate { get; set; }

        public string Note { get; set; } = "";

        /// <summary>
        /// Joins code and name with one space; for example, Code "T1" and Name "Home" give "T1
        /// Home", and a null part becomes an empty string.
        /// </summary>
        public override string ToString()
        {
            return Code + " " + Name;
        }
    }
}
