/*
 * Row model for installation lists, copied from an Installation through BaseListModel. It flattens
 * customer, consumer, billing cycle, transformer and feeder into names while keeping their ids. It
 * adds box and pole codes, reading and printing positions, type names, status, bond figures and
 * meter serials, and can also carry the full Address object.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public string Title { get; set; } = "";
        public string BondString { get; set; } = "";
        /// <summary>
        /// These four start as empty strings or false before the base constructor runs, so any
        /// values Copier.CopyTo writes are applied on top of them. The other strings start as null.
        /// </summary>
        public bool IsInBilling { get; set; } = false;
        public InstallationListModel() : base() { }
        public InstallationListModel(Installation installation) : base(installation) { }
        public DateTime RequestDate { get; set; }
        public string Code { get; set; }
        public string AddressText { get; set; }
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
        public InstallationStatus Status { get; set; }
        public decimal Bond { get; set; }
        public decimal NonBondFee { get; set; }
        public string InstallationMeterSerials { get; set; }
        public string PhoneNumber { get; set; }
        public int TransformerId { get; set; }
        public int FeederId { get; set; }
        public DateTime RowDate { get; set; }
        public Address Address { get; set; }
    }
}
