/*
 * A named main status, with MainStatusType as its kind; Name starts empty.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class MainStatus : CopyAbleSetupBaseActiveModel
    {
        public string Name { get; set; } = string.Empty;

        public MainStatusType Type { get; set; }
    }
}
