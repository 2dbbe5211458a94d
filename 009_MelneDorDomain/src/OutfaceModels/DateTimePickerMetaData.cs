/*
 * Date-time picker settings: a nullable debounce, min and max dates, an optional check box, a
 * checked state and a format. A separate class holds status-transition options: an error
 * percentage, a calendar refresh flag, days to add (0 by default), an IncludeHolidays flag and a
 * NotAutoValueForEmptyData flag.
 */
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class DateTimePickerMetaData : BaseControlTypeMetaData
    {
        public int? DebounceMilliseconds { get; set; }
        public System.DateTime MinDate { get; set; }
        public System.DateTime MaxDate { get; set; }
        public bool AllowCheckBox { get; set; } = false;
        public bool Checked { get; set; } = false;
        public string Format { get; set; }
    }

    public class StatusTransitionExDateTimePickerMetaData
    {
        public double? ErrorPercentage { get; set; }
        public bool? IsRefreshNonWorkingCalendar { get; set; }
        public int TotalAddDays { get; set; } = 0;
        public bool IncludeHolidays { get; set; } = false;
        public bool NotAutoValueForEmptyData { get; set; }
    }
}
