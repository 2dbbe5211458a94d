/*
 * Each property defaults to a token naming itself; RefNo and Note use double braces and the rest
 * single braces, so code matching these tokens must handle both forms.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationDigitalBill
    {
        public string RefNo { get; set; } = "{{RefNo}}";
        public string Note { get; set; } = "{{Note}}";
        public string ConsumerCode { get; set; } = "{ConsumerCode}";
        public string ConsumerName { get; set; } = "{ConsumerName}";
        public string InstallationLocation { get; set; } = "{InstallationLocation}";
        public string AddressText { get; set; } = "{AddressText}";
        public string BillModelUrl { get; set; } = "{BillModelUrl}";
    }
}
