/*
 * Filters services by an optional ServiceRef and ServiceType; ServiceTypeSearch filters service
 * types by a list of service IDs.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.SearchModels {

    public class ServiceSearch : BasicSearchModel {
        public ServiceRef? ServiceRef { get; set; }
        public ServiceType? ServiceType { get; set; }
    }

    public class ServiceTypeSearch : BasicSearchModel {
        public List<int> ServiceIds { get; set; }
    }
}
