/*
 * Row for a credit control ignore entry, keyed by a long Id, with the ignore type and its FromDate
 * to ToDate span. It has no model constructor, so the branch, creator, note and Active flag are
 * all set directly.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class CreditControlCustomerIgnoreListModel : LongBaseListModel
    {
        public string ConsumerCode { get; set; }
        public string Name { get; set; }
        public string RefNo { get; set; }
        public CreditControlIgnoreType CreditControlIgnoreType { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string Branch { get; set; }
        public string CreatedBy { get; set; }
        public string Note { get; set; }
        public bool Active { get; set; }
    }
}
