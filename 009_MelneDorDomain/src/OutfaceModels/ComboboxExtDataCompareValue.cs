using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A value a combo box's extra data is compared with.
    /// </summary>
    public class ComboboxExtDataCompareValue
    {
        public string Key { get; set; }
        public string CompareValue { get; set; }

    }
}
