/*
 * An activity summary extended with its request transitions, which start as an empty list.
 */
using MelneDor.Domain.ListModels;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class UserActivityDetail : UserActivitySummary
    {
        public List<MobileRequestTransitionModel> Requests { get; set; } = new List<MobileRequestTransitionModel>();
    }
}
