/*
 * Extends the domain Branch with a Province string, which only the copying constructor fills from
 * the branch's address.
 */
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
namespace Zentalia.Report.Models.Payment {
    public class BondChargeAndConnectionFeeBranchReportModel : Zentalia.Domain.Models.Branch {
        public BondChargeAndConnectionFeeBranchReportModel() : base() {
        }
        public BondChargeAndConnectionFeeBranchReportModel(Zentalia.Domain.Models.Branch branch) {
            Zentalia.Domain.Helpers.Copier.CopyTo(branch, this);
            // Province is an empty string rather than null when the branch has no Address or that
            // address has no Province.
            Province = branch.Address?.Province ?? string.Empty;
        }
        public string Province { get; set; }
    }
}
