/*
 * Maps text codes to bulk-consumer special types and credit-control ignore types. Lookups use the
 * default ordinal, case-sensitive comparer, so "VIP" gives BulkConsumerSpecialType.VIP while "vip"
 * finds nothing.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BulkConsts
    {
        public static readonly Dictionary<string, BulkConsumerSpecialType> BulkConsumerSpecialTypes = new Dictionary<string, BulkConsumerSpecialType>
        {
            { "VIP", BulkConsumerSpecialType.VIP},
            { "LICENSEE", BulkConsumerSpecialType.LICENSEE}
        };

        public static readonly Dictionary<string, CreditControlIgnoreType> CreditControlCustomerIgnoreTypes = new Dictionary<string, CreditControlIgnoreType>
        {
            { "DELAY", CreditControlIgnoreType.DelayPayment}
        };
    }
}
