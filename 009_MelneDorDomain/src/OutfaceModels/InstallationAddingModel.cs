/*
 * Carries the fields supplied when adding an installation, which the Installation constructor
 * copies across. The defaults let a new request be used as it stands: Status is PendingActivate,
 * Active is true and every string is empty.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class InstallationAddingModel {
        public int Id { get; set; }
        /// <summary>
        /// DateTime.Now is read in local time each time an instance is constructed, so two models
        /// made at different moments carry different request dates.
        /// </summary>
        public DateTime RequestDate { get; set; } = DateTime.Now;
        public Models.Address Address { get; set; }
        public long     AddressId { get; set; }
        public string     AddressText { get; set; } = "";
        public string     LocationCode { get; set; } = "";
        public string     BoxCode { get; set; } = "";
        public int		ConsumerId { get; set; }
        public int		CustomerId { get; set; }
        public int		TransformerId { get; set; }
        public int		FeederId { get; set; }
        public string     Note { get; set; } = "";
        public int		TotalFamily { get; set; }
        public int		ConnectionTypeId { get; set; }
        public int		CustomerTypeId { get; set; }
        public int		InstallationTypeId { get; set; }
        public int BranchId { get; set; }
        public InstallationStatus Status { get; set; } = InstallationStatus.PendingActivate;
        public string Attachments { get; set; } = "";
        public string RefNo { get; set; } = "";
        public bool Active { get; set; } = true;
    }
}
