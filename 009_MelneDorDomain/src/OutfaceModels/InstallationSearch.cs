/*
 * Extends the shared search model with installation filters. It has a list of installation codes;
 * ids for company, consumer, customer, billing cycle, feeder, customer type, installation type,
 * branch and transformer; an optional status; box and feeder codes; and flags to ignore the
 * authorized branch and to include the address.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.SearchModels;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels {
    public class InstallationSearch : BasicSearchModel {
		public List<string> InstallationCodes { get; set; }
		public int CompanyId { get; set; }
		public int ConsumerId { get; set; }
		public int CustomerId { get; set; }
		public int BillingCycleId { get; set; }
		public int FeederId { get; set; }
		public int CustomerTypeId { get; set; }
		public int InstallationTypeId { get; set; }
		public int BranchId { get; set; }
		public int TransfromerId { get; set; }
		/// <summary>
		/// Status is nullable, so a search can leave it unset, while each int id defaults to zero.
		/// </summary>
		public InstallationStatus? Status { get; set; }
		public string BoxCode { get; set; } = string.Empty;
		public string FeederCode { get; set; } = string.Empty;
		public bool IsIgnoredAuthorizedBranch { get; set; } = false;
		public bool IncludeAddress { get; set; } = false;
    }
}
