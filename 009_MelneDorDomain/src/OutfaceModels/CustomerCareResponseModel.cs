/*
 * Returns the records found for a customer-care lookup, one list per kind: customers,
 * installations, consumers, meter rows, type lookups, transformers, feeders, billing cycles,
 * branches, companies, user profiles and infos, customer classes, exchange rates and branches with
 * their users. It mirrors the id lists in CustomerCareRequestFindModel. Every list starts null, so
 * a kind that was never filled reads as null rather than as an empty list.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerCareResponseModel
    {
        public List<Customer> Customers { get; set; }
        public List<Installation> Installations { get; set; }
        public List<Consumer> Consumers { get; set; }
        public List<ListModels.MeterListModel> MeterListModels { get; set; }
        public List<ConnectionType> ConnectionTypes { get; set; }
        public List<CustomerType> CustomerTypes { get; set; }
        public List<InstallationType> InstallationTypes { get; set; }
        public List<Models.Transformer> Transformers { get; set; }
        public List<Models.Feeder> Feeders { get; set; }
        public List<Models.BillingCycle> BillingCycles { get; set; }
        public List<Branch> Branches { get; set; }
        public List<Company> Companies { get; set; }
        public List<UserProfile> UserProfiles { get; set; }
        public List<UserInfo> UserInfos { get; set; }
        public List<CustomerClass> CustomerClass { get; set; }
        public List<ExchangeRate> ExchangeRates { get; set; }
        public List<BranchWithUser> BranchWithUsers { get; set; }
    }

}
