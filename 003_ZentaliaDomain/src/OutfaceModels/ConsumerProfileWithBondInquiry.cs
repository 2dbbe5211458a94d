/*
 * Consumer profile for a bond inquiry. It combines company, branch, customer and installation ids,
 * the Currency and Address entities, and the bond and non-bond fee amounts. It also carries the
 * type names and the network location fields for box, feeder and transformer.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerProfileWithBondInquiry
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyLocationCode { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Code, the names, note and location strings default to empty, while the three type-name
        /// strings and AddressText default to null.
        /// </summary>
        public string Code { get; set; } = "";
        public Currency Currency { get; set; }
        public decimal Bond { get; set; }
        public decimal NonBondFee { get; set; }
        public int LastInstallationId { get; set; }
        public Address Address { get; set; }
        public string AddressText { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int InstallationTypeId { get; set; }
        public string Name { get; set; } = "";
        public string NameLatin { get; set; } = "";
        public string Note { get; set; } = "";
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string ConnectionType { get; set; }
        public string Location { get; set; } = "";
        public string BoxCode { get; set; } = "";
        public string FeederNo { get; set; } = "";
        public string TransformerCode { get; set; } = "";
    }
}
