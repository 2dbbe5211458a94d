/*
 * Filter on credit control ignores by current date, branch and an optional ignore type.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class CreditControlCustomerIgnoreSearch : BasicSearchModel
    {
        public DateTime CurrentDate { get; set; }
        public int BranchId { get; set; }
        public CreditControlIgnoreType? CreditControlIgnoreType { get; set; }
    }
}
