/*
 * Payment gateway settings: a maintenance flag, plus per-key service settings and messages in two
 * languages. The three constants are string keys. Both dictionaries start empty, never null. A
 * service setting starts by allowing bills with a blank due date, with no debt types or
 * installation statuses listed.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class PGGeneralSetting
    {
        public const string DIRECT_DEBIT_SECTION_KEY = "DIRECT_DEBIT_SECTION";
        public const string ONLINE_PAYMENT_SECTION_KEY = "ONLINE_PAYMENT_SECTION";
        public const string OVER_DUE_DATE_SECTION_KEY = "OVER_DUE_DATE_SECTION";

        public bool IsUnderMaintenance { get; set; } = false;
        public Dictionary<string, PGServiceSetting> ServiceSetting { get; set; } = new Dictionary<string, PGServiceSetting>();
        public Dictionary<string, PGCustomMessage> MessageSetting { get; set; } = new Dictionary<string, PGCustomMessage>();
    }

    public class PGCustomMessage
    {
        public string MessageKh { get; set; }
        public string MessageEn { get; set; }
    }

    public class PGServiceSetting
    {
        public bool IsAllowedInquiryBlankDueDateBill { get; set; } = true;
        public List<int> AllowedDebtTypes { get; set; } = new List<int>();
        public List<string> AllowedInstallationStatuses { get; set; } = new List<string>();
    }
}
