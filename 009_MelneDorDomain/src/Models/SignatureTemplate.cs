using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A signature kept for a station; IsDefault marks the one used when none is picked.
    /// </summary>
    public class SignatureTemplate : ActiveBaseModel
    {
        public int StationId { get; set; }
        public bool IsDefault { get; set; }

        public string Title { get; set; } = string.Empty;
        public Zentalia.Base.Logics.Media Media { get; set; }
    }
}
