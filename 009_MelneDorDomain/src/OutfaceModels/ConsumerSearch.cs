/*
 * Extends the shared search model with branch, company, code-list and installation-id filters for
 * consumers, plus a flag to ignore the authorized branch.
 */
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ConsumerSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public List<string> Codes { get; set; }
        public List<int> InstallationIds { get; set; }
        public bool IgnoreAuthorizeBranch { get; set; }
    }
}
