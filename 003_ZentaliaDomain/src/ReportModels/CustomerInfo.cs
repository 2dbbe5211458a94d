/*
 * Report row for a customer: branch, currency and consumer as text, Name and NameLatin, address,
 * connection and customer type, balance, due date and a text status. It extends
 * ReportLongBaseModel and matches CustomerInfoDetail field for field.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class CustomerInfo : ReportLongBaseModel
    {
        public DateTime TransDate { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public string Consumer { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Address { get; set; }
        public string ConnectionType { get; set; }
        public string CustomerType { get; set; }
        public decimal Balance { get; set; }
        public DateTime DueDate { get; set; }
        public string Status { get; set; }
    }
}
