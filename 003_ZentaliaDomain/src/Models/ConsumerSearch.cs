/*
 * Consumer filter by branch, company, code list and installation ids, plus an
 * IgnoreAuthorizeBranch flag; the lists stay null unless assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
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
