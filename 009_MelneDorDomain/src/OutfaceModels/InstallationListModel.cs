/*
 * Holds one row of an installation listing built on BaseListModel. Related records appear mostly
 * as display strings (Consumer, Customer, BillingCycle, Feeder, Transformer and the two types),
 * while CustomerId, BillingCycleId, TransformerId and FeederId keep their ids. Bond appears both
 * as a decimal and as BondString, and the two are not tied together here.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class InstallationListModel : BaseListModel
    {
        #region Public property

        public DateTime RequestDate { get; set; }
        public string Code { get; set; }
        public Address Address { get; set; }
        public string AddressText { get; set; }
        public string Title { get; set; } = "";
        public string BondString { get; set; } = "";
        /// <summary>
        /// Starts false, so a row built without setting it reads as not in billing.
        /// </summary>
        public bool IsInBilling { get; set; } = false;

        public int CustomerId { get; set; }
        public string Consumer { get; set; }
        public string Customer { get; set; }
        public int BillingCycleId { get; set; }
        public string BillingCycle { get; set; }
        public string BoxCode { get; set; }
        public string PoleCode { get; set; }

        public int PrintingPosition { get; set; }
        public string Feeder { get; set; }
        public string Transformer { get; set; }
        public int ReadingPosition { get; set; }
        public string CustomerType { get; set; }
        public string InstallationType { get; set; }
        public string Note { get; set; } = "";
        public InstallationStatus Status { get; set; }
        public decimal Bond { get; set; }
        public decimal NonBondFee { get; set; }
        /// <summary>
        /// Meter serials come as one string rather than as a list.
        /// </summary>
        public string InstallationMeterSerials { get; set; }
        public string PhoneNumber { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public DateTime RowDate { get; set; }
        #endregion
    }
}
