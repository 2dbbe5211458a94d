using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A warning message a status transition shows, by Type.
    /// </summary>
    public class StatusTransitionWarningSetup : ActiveBaseModel
    {
        public int StatusTransitionId { get; set; }
        public int WarningMessageSetupId { get; set; }
        public WarningMessageSetup WarningMessageSetup { get; set; }
        public StatusTransitionWarningSetupType Type { get; set; }
    }
}
