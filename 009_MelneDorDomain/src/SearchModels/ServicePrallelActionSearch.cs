using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// The transitions of a service with parallel actions.
    /// </summary>
    public class ServicePrallelActionSearch : BasicSearchModel
    {
        public int ServiceId { get; set; }
    }
}
