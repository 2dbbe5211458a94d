/*
 * Holds the lookup inputs for bond and connection fees: the installation, customer, connection and
 * currency ids, the company and branch, and whether to include an old bond.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class GetBondAndConnectionFeeOutfaceModel
    {
        public int InstallationTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CurrencyId { get; set; }
        public int InstallationId { get; set; }
        public bool IncludeOldBond { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
    }
}
