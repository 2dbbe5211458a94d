/*
 * Keys for looking up a customer. They run without gaps from 0 to 17, and code that stores or
 * compares them depends on these numbers.
 */
namespace MelneDor.Domain.Enums
{
    public enum CustomerSearchKey
    {
        /// <summary>
        /// AdavanceSearch is 0, the enum's default value, so a key that was never set reads as
        /// advance search.
        /// </summary>
        AdavanceSearch = 0,
        CustomerCode = 1,
        ConsumerCode = 2,
        InstallationCode = 3,
        Phone = 4,
        RecentCustomer = 5,
        CustomerName = 6,
        LocationCode = 7,
        InstallationBranchId = 8,
        TransfromerId = 9,
        BoxCode = 10,
        BillingCycleId = 11,
        FeederNo = 12,
        CustomerTypeId = 13,
        CustomerAddress = 14,
        MeterCode = 15,
        OldConsumerCode = 16,
        ConsumerChannelGroup = 17
    }
}
