using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Settings of a date a transition sets: TotalAddDays from today, counting holidays or not.
    /// </summary>
    public class TransitionMetaData
    {
        public int TotalAddDays { get; set; }
        public bool IncludeHolidays { get; set; }
    }
}
