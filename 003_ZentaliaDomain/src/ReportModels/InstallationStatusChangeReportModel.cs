/*
 * Carries one installation status change row: ids and names for company, branch, consumer, types,
 * transformer, feeder and billing cycle, plus activation, request, change and expected resume
 * dates, old and new status, the person who made the change, meter serials, reference, note and
 * bond figures. It has no serialization attributes, so JSON.NET would use the C# names. Several
 * values come in typed and string pairs that are not linked.
 */
using System;

namespace Zentalia.Domain.ReportModels
{
    public class InstallationStatusChangeReportModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CurrencyId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int ConnectionTypeId { get; set; }
        public int CustomerTypeId { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public int BillingCycleId { get; set; }
        public string Company { get; set; }
        public string BranchCode { get; set; }
        public string Branch { get; set; }
        public string InstallationCode { get; set; }
        public string ConsumerCode { get; set; }
        public string Consumer { get; set; }
        public string CustomerTypeCode { get; set; }
        public string CustomerType { get; set; }
        public string ConnectionTypeCode { get; set; }
        public string ConnectionType { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string Transformer { get; set; }
        public string Feeder { get; set; }
        public string BillingCycleCode { get; set; }
        public string BillingCycle { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// All four dates here are non-nullable DateTime values, so an unset one reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ChangeDate { get; set; }
        /// <summary>
        /// ExpectedResumeDateString, further down, is the only date-string twin for the change
        /// dates. ChangeDate has no string companion in this class.
        /// </summary>
        public DateTime ExpectedResumeDate { get; set; }
        /// <summary>
        /// OldStatus and NewStatus are plain ints here, whereas InstallationChangeStatusReportModel
        /// types them as InstallationStatus. Moving data between the two needs an explicit cast.
        /// </summary>
        public int OldStatus { get; set; }
        public int NewStatus { get; set; }
        public string ChangeBy { get; set; }
        /// <summary>
        /// MeterSerials is a single string, not a collection, so any number of serials has to share
        /// one value.
        /// </summary>
        public string MeterSerials { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Bond and UnpaidBond each sit beside string twins that are set independently of them.
        /// </summary>
        public decimal Bond { get; set; }
        public string BondString { get; set; }
        public decimal UnpaidBond { get; set; }
        public string UnpaidBondString { get; set; }
        public DateTime LastPaidDate { get; set; }
        public string LastPaidDateString { get; set; }
        public string ExpectedResumeDateString { get; set; }
        public string OldStatusString { get; set; }
        public string NewStatusString { get; set; }
    }
}
