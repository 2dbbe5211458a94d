/*
 * Device inquiry filter made of billing cycle group ids, billing cycle ids and installation ids.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class InqueryOmmdDeviceParam
    {
        public List<int> BillingCycleGroupIds { get; set; }
        public List<int> BillingCycleIds { get; set; }
        public List<int> InstallationIds { get; set; }
    }

}
