/*
 * Pairs a branch's id, name and company with its user profiles; the list has no default and stays
 * null until assigned.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class BranchWithUser
    {
        public int BranchId { set; get; }

        public string Branch { set; get; }

        public int CompanyId { set; get; }

        public List<UserProfile> UserProfiles { set; get; }
    }
}
