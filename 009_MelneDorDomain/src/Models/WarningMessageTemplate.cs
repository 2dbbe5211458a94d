/*
 * A warning message template with a name, a title, body text and a WarningMessageType; its other
 * members come from CopyAbleSetupBaseActiveModel.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class WarningMessageTemplate : CopyAbleSetupBaseActiveModel
    {
        public string Name { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;
        public WarningMessageType Type { get; set; }
    }
}
