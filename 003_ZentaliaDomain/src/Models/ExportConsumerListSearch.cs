/*
 * Consumer list export filter by template, optional installation status, and company and branch id
 * lists that stay null unless assigned.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class ExportConsumerListSearch : BasicSearchModel
    {
        public ConsumerListTemplate Template { get; set; }

        public InstallationStatus? InstallationStatus { get; set; }

        public List<int> CompanyIds { get; set; }
        public List<int> BranchIds { get; set; }
    }
}
