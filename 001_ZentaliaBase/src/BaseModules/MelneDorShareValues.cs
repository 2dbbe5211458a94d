/*
 * Carries the signed-in user's identity, company, branch, permissions, tokens and API addresses to
 * the CustomerCare module. ModuleManager.SetMelneDorParameter fills one instance from ShareAPI and
 * LocprivaViable and hands it, through reflection, to that module's CCShareValue object. The URL
 * and token strings default to empty rather than null, while the lists and domain objects stay
 * null unless assigned.
 */
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Base.BaseModules
{
    public class MelneDorShareValues
    {
        public User User { get; set; }
        public UserSetting UserSetting { get; set; }
        public UserProfile UserProfile { get; set; }
        public Company Company { get; set; }
        public Branch Branch { get; set; }
        public List<int> Permissions { get; set; }

        public List<Branch> AuthorizedBranches { get; set; }
        public List<int> AuthorizedCompanyIds { get; set; }
        public string ZentaliaCoreApiUrl { get; set; } = string.Empty;
        public string ZentaliaSecurityApiUrl { get; set; } = string.Empty;
        public string MelneDorCoreApiUrl { get; set; } = string.Empty;
        public string MelneDorLocationAPI { get; set; } = string.Empty;
        public string MelneDorMediaAPI { get; set; } = string.Empty;
        public string MelneDorSocketIoUrl { get; set; } = string.Empty;
        /// <summary>
        /// This is the only member with a non-empty default, and SetMelneDorParameter never assigns
        /// it.
        /// </summary>
        public string AppId { get; set; } = "melnedor";
        public string ZentaliaToken { get; set; } = string.Empty;

        public string ZentaliaRefreshToken { get; set; } = string.Empty;
    }
}
