using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels {
    public class SolrazoAppSetting {
        // idtt152:
        public string HotlineContact { get; set; } // should be in phone format
        /// <summary>
        /// Prefix for invoice numbers.
        /// </summary>
        public string SolrazoInvoicePrefix { get; set; } //"SOLRAZO"
        public string AppVersion { get; set; }
        public string FacebookPageSetting { get; set; }
        public bool IsUnderMaintenance { get; set; }

        /// <summary>
        /// Empty by default, not null.
        /// </summary>
        public string SolrazoAppDomain { get; set; } = "";

        /// <summary>
        /// Timeline dates are hidden by default.
        /// </summary>
        public bool ShowRequestTimelineDate { get; set; } = false;
        /// <summary>
        /// idtt150: start
        /// </summary>
        public bool IsLinkedAccountWhenRequestComplete { get; set; } = true;
        /// <summary>
        /// idtt150: end
        /// </summary>
        public bool PayExceedAmountOnEDCAPP { get; set; } = false;
        /// <summary>
        /// idtt162_req5: 
        /// </summary>
        public bool IsExpandBranch { get; set; } = true;
        /// <summary>
        /// idtt162_req7: 
        /// </summary>
        public bool IsIdLinkManyPhoneNum { get; set; } = true;

        /// <summary>
        /// Starts empty, never null, so callers can add banks straight away.
        /// </summary>
        public List<BankInquiryOutface> Banks { get; set; } = new List<BankInquiryOutface>();
        /// <summary>
        /// idtt172
        /// </summary>
        public string OverdueMsgKh { get; set; } = "";
        public string OverdueMsgEn { get; set; } = "";
        /// <summary>
        /// idtt172_security_setting
        /// </summary>
        public SyncSecurirySettingModel SyncSecuritySetting { get; set; } = new SyncSecurirySettingModel();

        /// <summary>
        /// idtt129_start
        /// </summary>
        public DigitalBillConfiguration DigitalBillConfig { get; set; }
    }
}
