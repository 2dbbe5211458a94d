using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A main status as a service shows it, under its own DisplayStatus.
    /// </summary>
    public class ServiceStatus : CopyAbleSetupBaseActiveModel
    {
        public int ServiceId { get; set; }
        public int MainStatusId { get; set; }
        public string DisplayStatus { get; set; } = string.Empty;
        public override string ToString() => DisplayStatus;

        public int Order { get; set; }
        public string Note { get; set; } = string.Empty;
        public MobileAppRequestStatus MobileAppStatus { get; set; }
        public Service Service { get; set; }
        public MainStatus MainStatus { get; set; }
    }
}
