using Zentalia.DI.Domain.Models;
using Zentalia.DI.Domain.Models.DTO;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// Values shared by the DI pages for the session: the company and branch the DI server resolved
    /// for the signed-in user (set by DITBaseAPILogic.AssignCurrentCompany).
    /// </summary>
    public class DIShareValue
    {
        public static DIShareValue Ins { get; } = new DIShareValue();

        public CurrentCompanyDto Company { get; set; }

        public BranchViewDto Branch { get; set; }

        /// <summary>
        /// The biller (the billing-system owner) whose data this client integrates.
        /// </summary>
        public CurrentBillerProfile Biller { get; set; }
    }
}
