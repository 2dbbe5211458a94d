/*
 * Holds the inputs for a bond and connection fee lookup by company, installation type, customer
 * class and currency, along with the ExBond and ExConnectionFee amounts.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class GetSolrazoAppBondAndConnectionFeeOutfaceModel
    {
        public int CompanyId { get; set; }
        public int InstallationTypeId { get; set; }
        public int CustomerClassId { get; set; }
        public int CurrencyId { get; set; }
        public decimal ExBond { get; set; }
        public decimal ExConnectionFee { get; set; }
    }
}
