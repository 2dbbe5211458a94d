using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A dynamic form; Code identifies it across exports.
    /// </summary>
    public class Form : CopyAbleSetupBaseActiveModel
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
    }
}
