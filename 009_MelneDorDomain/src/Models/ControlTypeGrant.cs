using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A grant on a control type.
    /// </summary>
    public class ControlTypeGrant : ActiveBaseModel
    {
        public int ControlTypeId { get; set; }
        public int StationId { get; set; }
    }
}
