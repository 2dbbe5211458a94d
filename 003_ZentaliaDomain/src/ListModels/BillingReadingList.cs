/*
 * Plain reading row for a billing, with no base class and no constructor. Every property starts at
 * its type default: null strings, zero numbers and DateTime.MinValue. It pairs previous and
 * current readings and dates with meter digit settings and the total, records who input, edited
 * and read it, and gives the meter's status and ordering.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BillingReadingList
    {
        public int BillingId { get; set; }
        public int InstallationId { get; set; }
        public string InstallationNo { get; set; }
        public string ConsumerName { get; set; }
        public string MeterCode { get; set; }
        public MeterClass MeterClass { get; set; }
        public int ReadingPosition { get; set; }
        public DateTime PreviousDate { get; set; }
        public DateTime CurrentDate { get; set; }
        public decimal Previous { get; set; }
        public decimal Current { get; set; }
        /// <summary>
        /// DecimalDigit and ReadingDigit are decimal here, while InstallationMeterListModel holds
        /// the same names as int.
        /// </summary>
        public decimal DecimalDigit { get; set; }
        public decimal ReadingDigit { get; set; }
        public decimal Total { get; set; }
        public string InputBy { get; set; }
        public DateTime InputDate { get; set; }
        public string EditBy { get; set; }
        public DateTime EditDate { get; set; }
        public EditStatus EditStatus { get; set; }
        public DateTime ReadDate { get; set; }
        public string ReadBy { get; set; }
        public int MeterOrdering { get; set; }
        public string InstallationTitle { get; set; }
        public string AddressText { get; set; }
        public InstallationMeterStatus Status { get; set; }
        public int InstallationMeterId { get; set; }
    }
}
