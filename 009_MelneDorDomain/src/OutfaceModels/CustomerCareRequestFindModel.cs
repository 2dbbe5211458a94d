/*
 * Gathers lists of ids to look up for a customer-care request, one list per kind of record. The
 * kinds run from customers, installations, consumers and meters through type lookups,
 * transformers, feeders, billing cycles, branches and companies to users, customer classes and
 * exchange rates. Most lists match a collection in CustomerCareResponseModel. No list is created
 * by default, so each one stays null until it is set.
 */
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerCareRequestFindModel 
    {
        public List<int> CustomerIds { get; set; }
        public List<int> InstallationIds { get; set; }
        public List<int> ConsumerIds { get; set; }
        public List<int> MeterIds { get; set; }
        public List<int> ConnectionTypeIds { get; set; }
        public List<int> CustomerTypeIds { get; set; }
        public List<int> InstallationTypeIds { get; set; }
        public List<int> TransformerIds { get; set; }
        public List<int> FeederIds { get; set; }
        public List<int> BillingCycleIds { get; set; }
        public List<int> BranchIds { get; set; }
        public List<int> ComapnyIds { get; set; }
        public List<int> UserProfileByUserIds { get; set; }
        public List<int> UserInfoUserIds { get; set; }
        public List<int> CustomerClassIds { get; set; }
        public List<int> ExchangeRateIds { get; set; }
        public List<int> BranchIdsToGetUser { get; set; }
    }
}
