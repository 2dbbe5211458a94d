/*
 * A report row for one service request: request number and date, names, installation type, fee and
 * bond amounts, contact, status, address, branch and currency. Two read-only properties turn enum
 * values into display text through DomainResourceHelper. Service picks its source from the raw
 * ServiceRefId, while ServiceTypeText always uses ServiceType.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;

namespace Zentalia.OnlineRegister.Domain.ReportModels {
    public class RequestInfoReportModel {
        public string RequestNo { get; set; }
        public string RequestDate { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string InstallationType { get; set; }
        public decimal ConnectionFee { get; set; }
        public decimal Bond { get; set; }
        public string Phone { get; set; }
        public string CreatedBy { get; set; }
        public int ServiceRefId { get; set; }
        public string Service {
            get {
                // Compares the stored int with the two ServiceRef members; e.g. the int value of
                // ServiceRef.ModifyConnection yields that member's translation, and any other id
                // falls through to the ServiceType translation.
                switch (ServiceRefId) {
                    case (int)ServiceRef.NewConnection:
                        return DomainResourceHelper.Translate(ServiceRef.NewConnection);
                    case (int)ServiceRef.ModifyConnection:
                        return DomainResourceHelper.Translate(ServiceRef.ModifyConnection);
                    default:
                        return DomainResourceHelper.Translate(ServiceType);
                }
            }
        }
        // Report: only 2 services. Not use Service below.
        public ServiceType ServiceType  { get; set; }
        /// <summary>
        /// Always translates ServiceType, whatever ServiceRefId holds.
        /// </summary>
        public string ServiceTypeText { get => DomainResourceHelper.Translate(ServiceType); }
        public string InstallationRequestType { get; set; }
        public string Status { get; set; }
        public string LogDate { get; set; }
        public string AddressText { get; set; }
        public string Branch { get; set; }
        public int CurrencyId { get; set; }
        public string Note { get; set; }
    }
}
