/*
 * One installation line in an address change, with no base class. Every string starts empty rather
 * than null, so the code, title, customer and both address texts can be read without null checks.
 */
namespace Zentalia.Domain.ListModels
{
    public class InstallationAddressChangeLineListModel
    {
        public int InstallationId { get; set; }
        public string InstallationCode { get; set; } = string.Empty;
        public string InstallationTitle { get; set; } = string.Empty;
        public string CustomerName { get; set; } = string.Empty;
        public string FromAddressText { get; set; } = string.Empty;
        public string ToAddressText { get; set; } = string.Empty;
        public InstallationAddressChangeLineListModel() { }
    }
}
