/*
 * User, company and branch identifiers and names saved as JSON. ValidateUserProfile compares every
 * field to decide whether to restart the process.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Component.Tray
{
    public class TrayUserProfile
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        
        public int CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string Company { get; set; }

        public int BranchId { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
    }
}
