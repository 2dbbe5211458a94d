/*
 * Holds one power sale row for a company, branch and transformer. It has active and reactive
 * values for each of twelve months, two totals and a monthly installation count. It has no JSON
 * attributes and no logic.
 */
namespace Zentalia.Domain.ReportModels
{
    public class PowerSaleByTransformerReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int TransformerId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string Transformer { get; set; }
        /// <summary>
        /// Months are separate named properties, not an array. Code that walks the year has to
        /// touch each Active, Reactive and Installation property by name, and adding a field means
        /// editing all twelve months.
        /// </summary>
        public decimal JanActive { get; set; }
        public decimal JanReactive { get; set; }
        public decimal FebActive { get; set; }
        public decimal FebReactive { get; set; }
        public decimal MarActive { get; set; }
        public decimal MarReactive { get; set; }
        public decimal AprActive { get; set; }
        public decimal AprReactive { get; set; }
        public decimal MayActive { get; set; }
        public decimal MayReactive { get; set; }
        public decimal JunActive { get; set; }
        public decimal JunReactive { get; set; }
        public decimal JulActive { get; set; }
        public decimal JulReactive { get; set; }
        public decimal AugActive { get; set; }
        public decimal AugReactive { get; set; }
        public decimal SepActive { get; set; }
        public decimal SepReactive { get; set; }
        public decimal OctActive { get; set; }
        public decimal OctReactive { get; set; }
        public decimal NovActive { get; set; }
        public decimal NovReactive { get; set; }
        public decimal DecActive { get; set; }
        public decimal DecReactive { get; set; }
        /// <summary>
        /// TotalActive and TotalReactive are set, not summed. With JanActive at 10, FebActive at 20
        /// and the rest at zero, TotalActive stays zero until a caller writes 30.
        /// </summary>
        public decimal TotalActive { get; set; }
        public decimal TotalReactive { get; set; }
        /// <summary>
        /// The monthly installation counts have no matching total field, unlike the active and
        /// reactive values.
        /// </summary>
        public int JanInstallation { get; set; }
        public int FebInstallation { get; set; }
        public int MarInstallation { get; set; }
        public int AprInstallation { get; set; }
        public int MayInstallation { get; set; }
        public int JunInstallation { get; set; }
        public int JulInstallation { get; set; }
        public int AugInstallation { get; set; }
        public int SepInstallation { get; set; }
        public int OctInstallation { get; set; }
        public int NovInstallation { get; set; }
        public int DecInstallation { get; set; }
    }
}
