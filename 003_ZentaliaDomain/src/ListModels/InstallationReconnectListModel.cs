/*
 * Row model for installation reconnect lists, copied from an Installation through BaseListModel.
 * It gives the code, consumer, type, location, billing cycle and status, with the disconnect date
 * and the expected resume date.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class InstallationReconnectListModel : BaseListModel
    {
        public InstallationReconnectListModel() : base() { }
        public InstallationReconnectListModel(Installation installation) : base(installation) { }
        public string Code { get; set; }
        public string Note { get; set; }
        public string Consumer { get; set; }
        public string InstallationType { get; set; }
        public string Location { get; set; }
        public string BillingCycle { get; set; }
        public InstallationStatus Status { get; set; }
        public DateTime DisconnectDate { get; set; }
        public DateTime ExpectedResumeDate { get; set; }
    }
}
