/*
 * Carries app-wide settings: hotline contact, invoice prefix, version, a maintenance flag, feature
 * toggles, a bank list, two overdue messages, sync security options and digital bill settings.
 * Banks, SyncSecuritySetting, the domain and both overdue messages start non-null, so reading a
 * fresh instance needs no null check there. DigitalBillConfig and the other strings stay null
 * until set.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels {
    public class SolrazoAppSetting {
        public string HotlineContact { get; set; } // should be in phone format
        public string SolrazoInvoicePrefix { get; set; } //"SOLRAZO"
        public string AppVersion { get; set; }
        public string FacebookPageSetting { get; set; }
        public bool IsUnderMaintenance { get; set; }

        public string SolrazoAppDomain { get; set; } = "";

        /// <summary>
        /// Of the five toggles below, three default to true and two to false; a caller that sets
        /// none of them gets these values.
        /// </summary>
        public bool ShowRequestTimelineDate { get; set; } = false;
        public bool IsLinkedAccountWhenRequestComplete { get; set; } = true;
        public bool PayExceedAmountOnEDCAPP { get; set; } = false;
        public bool IsExpandBranch { get; set; } = true;
        public bool IsIdLinkManyPhoneNum { get; set; } = true;

        public List<BankInquiryOutface> Banks { get; set; } = new List<BankInquiryOutface>();
        public string OverdueMsgKh { get; set; } = "";
        public string OverdueMsgEn { get; set; } = "";
        public SyncSecurirySettingModel SyncSecuritySetting { get; set; } = new SyncSecurirySettingModel();

        public DigitalBillConfiguration DigitalBillConfig { get; set; }
    }
}
