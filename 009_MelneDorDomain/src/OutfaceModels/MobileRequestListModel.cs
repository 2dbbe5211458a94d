/*
 * Describes one request for a mobile list. The requester, phone, service, status, station and
 * installation type are plain strings, the address is a model, and the request's group and group
 * range each come as an id plus a number. It carries no logic.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A request as the staff app lists it; texts are already resolved for display.
    /// </summary>
    public class MobileRequestListModel
    {
        public long RequestId { get; set; }
        public string RequestNo { get; set; }
        public string RequestBy { get; set; }
        public string Phone { get; set; }
        public MobileAppAddressModel Address { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string ServiceStatus { get; set; }
        public string Station { get; set; }
        public string InstallationType { get; set; }
        public long RequestGroupId { get; set; }
        public string RequestGroupNo { get; set; }
        public long RequestGroupRangeId { get; set; }
        public string RequestGroupRangeNo { get; set; }
    }
}
