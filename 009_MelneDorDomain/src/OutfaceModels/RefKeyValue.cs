using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A key and its text.
    /// </summary>
    public class RefKeyValue
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
}
