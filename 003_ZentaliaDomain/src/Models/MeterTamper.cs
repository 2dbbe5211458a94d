/*
 * Records a tamper found on a meter at an installation, with its type and code, and whether, when
 * and by which employee it was fixed. Each id sits beside its navigation object.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class MeterTamper : ActiveBaseModel
    {
        public int MeterId { get; set; }
        public int InstallationId { get; set; }
        public int CustomerId { get; set; }
        public string MeterSerial { get; set; } = "";
        public string BoxCode { get; set; } = "";
        public int TamperTypeId { get; set; }
        public string TamperCode { get; set; } = "";
        public DateTime TamperDate { get; set; } = DateTime.Now;
        public bool Fixed { get; set; }
        public int FixEmployeeId { get; set; }
        /// <summary>
        /// Like TamperDate, FixDate defaults to the creation time, so it holds a value even while
        /// Fixed is false.
        /// </summary>
        public DateTime FixDate { get; set; } = DateTime.Now;
        public string Note { get; set; } = "";

        public TamperType TamperType { get; set; }
        public Customer Customer { get; set; }
        public Installation Installation { get; set; }
        public Meter Meter { get; set; }
        public Employee FixEmployee { get; set; }
    }
}
