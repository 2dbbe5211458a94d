/*
 * A single calendar day paired with its DayStatus and a description.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class HolidayView : ActiveBaseModel
    {
        #region Properties
        public DateTime Day { get; set; }
        public DayStatus Status { get; set; }
        public string Description { get; set; } = "";
        #endregion Properties
    }
}
