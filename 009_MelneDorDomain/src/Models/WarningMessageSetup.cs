/*
 * A warning message setup identified by code and name, with a free note; its other members come
 * from CopyAbleSetupBaseActiveModel.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class WarningMessageSetup : CopyAbleSetupBaseActiveModel
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public string Note { get; set; } = string.Empty;
    }
}
