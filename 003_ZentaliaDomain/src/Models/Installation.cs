/*
 * Represents a service installation with its customer, consumer, network position, type, currency,
 * billing cycle, status, meter serials and a link to its last billing. It can be built empty,
 * copied from another installation, or filled from an InstallationAddingModel. IsInBillingProcess
 * reads the loaded LastBilling to decide whether billing is still under way.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;

using System;

namespace Zentalia.Domain.Models
{
    public class Installation : ExtBaseModel
    {
        public Installation() { }
        /// <summary>
        /// Fills this new instance by calling CopyTo on the source installation.
        /// </summary>
        public Installation(Installation installation)
        {
             installation.CopyTo(this);
        }

        /// <summary>
        /// Copies the adding model first and only then sets ExtNum1 and ExtNum2 from RootRequestId
        /// and RequestId. This order makes the two request ids overwrite whatever CopyTo placed in
        /// those inherited fields.
        /// </summary>
        public Installation(InstallationAddingModel creation)
        {
            creation.CopyTo(this);
             ExtNum1 = creation.RootRequestId;
             ExtNum2 = creation.RequestId;
        }
        public DateTime RequestDate { get; set; } = Consts.MIN_DATE;
        public string Title { get; set; } = "";
        /// <summary>
        /// Code has no initializer, so unlike the other strings it starts as null.
        /// </summary>
        public string Code { get; set; }
        public string AddressText { get; set; } = "";
        public string LocationCode { get; set; } = "";
        public long AddressId { get; set; }
        public Address Address { get; set; }
        public int ConsumerId { get; set; }
        public Consumer Consumer { get; set; }

        public int CustomerId { get; set; }
        public Customer Customer { get; set; }
        public int BillingCycleId { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public int TransformerId { get; set; }

        /// <summary>
        /// In this class, only Transformer, Feeder, BoxCode, TimeOfUseId and FeederLink carry
        /// AuditData.
        /// </summary>
        [AuditData(Order = 1)]
        public Transformer Transformer { get; set; }
        public int FeederId { get; set; }
        [AuditData(Order = 2)]
        public Feeder Feeder { get; set; }
        public int FeederLinkId { get; set; }
        [AuditData(Order = 4)]
        public Lookup FeederLink { get; set; }
        public int ReadingPosition { get; set; }
        public int PrintingPosition { get; set; }
        public int TotalFamily { get; set; }
        public int CustomerTypeId { get; set; }

        public CustomerType CustomerType { get; set; }
        public int InstallationTypeId { get; set; }
        public InstallationType InstallationType { get; set; }
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
        public int BranchId { get; set; }
        public Branch Branch { get; set; }
        public InstallationStatus Status { get; set; }
        public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        public int MeterPositionId { get; set; }
        public Lookup MeterPosition { get; set; }
        public string PoleCode { get; set; } = "";
        [AuditData(Order = 3)]
        public string BoxCode { get; set; } = "";
        [AuditData(Order = 3)]
        public int TimeOfUseId { get; set; }
        public TimeOfUse TimeOfUse { get; set; }
        public int PositionInBox { get; set; }
        public int ConnectionTypeId { get; set; }
        public ConnectionType ConnectionType { get; set; }
        public string MeterSerials { get; set; } = "";
        public string Note { get; set; } = "";
        public string Attachments { get; set; } = "";
        public string RefNo { get; set; } = "";
        public DateTime LastCreditControlDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastChargeDate { get; set; } = Consts.MIN_DATE;
        public DateTime CloseDate { get; set; } = Consts.MIN_DATE;
        public InstallationConsumer CurrentInstallationConsumer { get; set; }
        public int LastBillingId { get; set; }
        public Billing LastBilling { get; set; }
        /// <summary>
        /// Returns true only when the LastBilling navigation is loaded and its status is anything
        /// other than Runned. When LastBilling is null it returns false even if LastBillingId is
        /// set, so the navigation must be loaded first.
        /// </summary>
        public bool IsInBillingProcess()
        {
            return (LastBilling != null && LastBilling.Status != BillingStatus.Runned);
        }

        public bool IsDigitalBill { get; set; }

        public DigitalBillConsumerData DigitalBillConsumer { get; set; }

        
    }
}
