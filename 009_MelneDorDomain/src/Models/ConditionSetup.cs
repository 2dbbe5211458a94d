/*
 * A named condition setup with a note; it shows as its Name, so an unnamed one shows as empty
 * text.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class ConditionSetup : CopyAbleSetupBaseActiveModel
    {
        public string Name { get; set; } = string.Empty;
        public override string ToString() => Name;

        public string Note { get; set; } = string.Empty;
    }
}
