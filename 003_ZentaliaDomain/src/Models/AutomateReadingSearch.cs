/*
 * Filter for automated readings. Status is nullable, while the non-nullable dates read as
 * DateTime.MinValue when unset.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class AutomateReadingSearch : BasicSearchModel
    {
        public AutomateReadingStatus? Status { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
