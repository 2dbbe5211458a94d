/*
 * Describes one installation: where it is, and which customer, consumer, billing cycle,
 * transformer, feeder, type lookups, currency and branch it links to, along with its status and
 * date markers. Ids and the matching navigation objects sit side by side, and nothing keeps them
 * in agreement. Two constructors fill a new instance through Copier.CopyTo, one from an existing
 * Installation and one from an InstallationAddingModel, so neither lists fields by hand. C# runs
 * property initializers before a constructor body, so any value the copy writes replaces the
 * default.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class Installation
    {
        #region constructors
        public Installation ()
        {
            
        }
        /// <summary>
        /// Copies from an existing installation into this one, after the defaults below are already
        /// in place.
        /// </summary>
        public Installation (Installation installation) {
			Copier.CopyTo<Installation>(installation, this);
        }
		
        /// <summary>
        /// The adding model has no Code, Title, PoleCode or MeterSerials, and Installation has no
        /// Active, so those properties have no counterpart on the other side of this copy.
        /// </summary>
        public Installation (InstallationAddingModel creation) {
			Copier.CopyTo<InstallationAddingModel, Installation>(creation, this);
        }
        #endregion
        
        #region Public property
		
        public int		Id { get; set; }
        
        public string     Code { get; set; }
        public DateTime RequestDate { get; set; } = Consts.MIN_DATE;
        public Models.Address Address { get; set; }
        public long     AddressId { get; set; }
        public string     Title { get; set; } = "";
        public string     AddressText { get; set; } = "";
        public string     LocationCode { get; set; } = "";
        public DateTime ActivateDate { get; set; } = Consts.MIN_DATE;
        public string     PoleCode { get; set; } = "";
        
        /// <summary>
        /// BoxCode and FeederLink are the only properties here that carry AuditData, with a null
        /// first argument and the values 3 and 4.
        /// </summary>
        [AuditData(null, 3)]
        public string     BoxCode { get; set; } = "";
        public string     MeterSerials { get; set; } = "";
        public string     Note { get; set; } = "";
        public string     Attachments { get; set; } = "";
        public string     RefNo { get; set; } = "";
        public DateTime LastCreditControlDate { get; set; } = Consts.MIN_DATE;
        public DateTime LastChargeDate { get; set; } = Consts.MIN_DATE;
        public DateTime CloseDate { get; set; } = Consts.MIN_DATE;
        public int		ConsumerId { get; set; }
        public int		CustomerId { get; set; }
        public Customer	Customer { get; set; }
        public int		BillingCycleId { get; set; }
        public int		TransformerId { get; set; }
        public int		FeederId { get; set; }
        public int      FeederLinkId{ get; set; }

        [AuditData(null, 4)]
        public Lookup  FeederLink { get; set; }
        public int		ReadingPosition { get; set; }
        public int		PrintingPosition { get; set; }
        public int		TotalFamily { get; set; }
        public int		CustomerTypeId { get; set; }
        public CustomerType	CustomerType { get; set; }
        public int		InstallationTypeId { get; set; }
        public InstallationType	InstallationType { get; set; }
        public int CurrencyId { get; set; }
        public Currency Currency { get; set; }
        public int BranchId { get; set; }
        public Branch Branch { get; set; }
        public InstallationStatus Status { get; set; }
        public int MeterPositionId { get; set; }
        public Lookup MeterPosition { get; set; }
        public int PositionInBox { get; set; }
        public int ConnectionTypeId { get; set; }
        /// <summary>
        /// Holds the consumer link record, with its own bond and non-bond fee, separately from the
        /// plain ConsumerId above.
        /// </summary>
        public InstallationConsumer CurrentInstallationConsumer { get; set; }
        public int LastBillingId { get; set; }
        #endregion
    }
}
