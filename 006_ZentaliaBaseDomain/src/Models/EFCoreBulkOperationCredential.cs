/*
 * The constructor fills the partial class's license name and key in one call.
 */
namespace Zentalia.Base.Domain.Models
{
    public partial class EFCoreBulkOperationCredential
    {
        public EFCoreBulkOperationCredential(string licenseName, string licenseKey)
        {
            LicenseName = licenseName;
            LicenseKey = licenseKey;
        }
    }
}
