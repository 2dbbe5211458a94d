/*
 * Lists branch ids, station ids and a company id for a transition update, with a
 * RefreshNoBranchRequest flag that defaults to false.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class UpdateRequestTransitionSocketRoomModel
    {
        public List<int> BranchIds { get; set; }

        public int CompanyId { get; set; }

        public List<int> StationIds { get; set; }

        public bool RefreshNoBranchRequest { get; set; } = false;
    }
}
