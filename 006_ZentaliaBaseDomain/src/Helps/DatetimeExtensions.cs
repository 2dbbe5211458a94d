using System;

namespace Zentalia.Base.Domain.Helps
{
	public static class DatetimeExtensions
	{
		public static DateTime ToUtc(this DateTime datetime)
		{
			// An unspecified Kind is read as local time before converting.
			if (datetime.Kind == DateTimeKind.Unspecified || datetime.Kind == DateTimeKind.Local)
				return DateTime.SpecifyKind(datetime, DateTimeKind.Local).ToUniversalTime();
			return datetime.ToUniversalTime();
		}

		/// <summary>
		/// Function convert DateTime to utc datetime 
		/// with aware of DateTime is Unspecified type
		/// </summary>
		/// <param name="timeZoneIdentifier">
		/// Time zone in [Area]/[City] format e.g. America/New_York.
		/// E.g: will be convert from DateTime input to UTC for Asia/Ho_Chi_Minh is +7, "01/01/2020 07:00:00" => "01/01/2020 00:00:00"
		/// </param>
		/// <returns>ConvertedTime</returns>
		public static DateTime ToUtc(this DateTime datetime, string timeZoneIdentifier)
		{
			// With a zone id, the Kind is ignored and the value is read as wall-clock time in that
			// zone; an unknown id throws TimeZoneNotFoundException.
			if (!string.IsNullOrEmpty(timeZoneIdentifier))
			{
				TimeZoneInfo zoneInfo = TimeZoneInfo.FindSystemTimeZoneById(timeZoneIdentifier);
				return TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(datetime, DateTimeKind.Unspecified), zoneInfo);
			}
			// Without a zone id this matches the single-argument overload.
			if (datetime.Kind == DateTimeKind.Unspecified || datetime.Kind == DateTimeKind.Local)
				return DateTime.SpecifyKind(datetime, DateTimeKind.Local).ToUniversalTime();
			return datetime.ToUniversalTime();
		}
	}
}
