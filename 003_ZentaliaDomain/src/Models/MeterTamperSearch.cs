/*
 * Tamper filter by meter, installation, customer and an int tamper status, between two optional
 * dates Date1 and Date2.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class MeterTamperSearch : BasicSearchModel
    {
        public int MeterId { get; set; }
        public int InstallationId { get; set; }
        public int CustomerId { get; set; }
        public int TamperStatus { get; set; }
        public DateTime? Date1 { get; set; }
        public DateTime? Date2 { get; set; }
    }
}
