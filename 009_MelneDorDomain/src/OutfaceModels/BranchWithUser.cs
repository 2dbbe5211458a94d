/*
 * Pairs one branch, given by id and name, and its company id with the UserProfile records listed
 * for it.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class BranchWithUser
    {
        public int BranchId { get; set; }
        public string Branch { get; set; }
        public int CompanyId { get; set; }
        public List<UserProfile> UserProfiles { get; set; }
    }
}
