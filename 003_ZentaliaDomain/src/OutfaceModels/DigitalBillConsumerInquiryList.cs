/*
 * Per-consumer digital-bill record. A new instance has an empty code and reference id, is marked
 * banned, and has digital and print billing both off. ConsumerId, InstallationId, BillAsPdfBaseUrl
 * and SettingString have no initializer, so they start at 0 or null.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillConsumerInquiryList
    {
        public string Code { get; set; } = string.Empty;
        public string RefId { get; set; } = string.Empty;
        public bool IsBanned { get; set; } = true;
        public bool IsDigitalBill { get; set; } = false;
        public bool IsPrintBill { get; set; } = false;
        public DigitalBillConsumerInquiryList()
        {
        } 
		public int ConsumerId { get; set; }
		public int InstallationId { get; set; }
		public string BillAsPdfBaseUrl { get; set; }
		public string SettingString { get; set; }
	}
}
