/*
 * General helpers: reflection into a dictionary, filtering user grants, zero-padding digit runs
 * for sorting, and "late" text and date-range checks against the local clock.
 * ToDisplayLateDateString chooses how precisely to compare from the value type, calls
 * GetLateString against DateTime.Now, and appends any late text in parentheses. It returns a flag
 * telling whether the value is late. The period checks compare either whole dates or full
 * timestamps, depending on onlyDate.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace MelneDor.Domain
{
    public static class Extensions
    {
        public static Dictionary<string, object> ToDictionary<T>(this T obj) where T : new()
        {
            // Uses the runtime type, so properties of a derived class are included.
            return obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).ToDictionary(prop => prop.Name, prop => prop.GetValue(obj, null));
        }

        public static IEnumerable<UserGrant> ByUser(this List<UserGrant> userGrants, int userId)
        {
            // The List overloads forward to the IEnumerable versions, so filtering is deferred
            // until enumeration.
            return userGrants.AsEnumerable().ByUser(userId);
        }

        public static IEnumerable<UserGrant> ByUser(this IEnumerable<UserGrant> userGrants, int userId)
        {
            return userGrants.Where(x => x.UserId == userId);
        }

        public static IEnumerable<UserGrant> ByType(this List<UserGrant> userGrants, GrantType grantType)
        {
            return userGrants.AsEnumerable().ByType(grantType);
        }

        public static IEnumerable<UserGrant> ByType(this IEnumerable<UserGrant> userGrants, GrantType grantType)
        {
            return userGrants.Where(x => x.GrantTypes == (int)grantType);
        }

        public static string PadAlphaNumericString(this string input)
        {
            // Each digit run is left-padded to ten characters, so "a2" becomes "a0000000002" and
            // sorts before "a0000000010"; runs longer than ten stay unchanged.
            return Regex.Replace(input, "[0-9]+", match => match.Value.PadLeft(10, '0'));
        }

        public static string GetLateString(this DateTime dateTime, DateTime compareDate)
        {
            string lateString = string.Empty;
            // Whole-day difference rounds down, so being 25 hours late gives 1 day, and the rest
            // is counted in hours and minutes.
            int diffDay = Parse.ToInt(Math.Floor((compareDate - dateTime).TotalDays).ToString());
            // Minutes left over after the whole days are taken off.
            double diffMinute = (compareDate - dateTime - TimeSpan.FromDays(diffDay)).TotalMinutes;

            // If compareDate is earlier, diffDay is negative: 2 hours early gives floor(-0.08) =
            // -1, so no text is produced below either.
            if (diffDay > 0)
            {
                lateString = $"{Resources.Late} {diffDay}{Resources.Day}";
            }

            // Being 25h30m late gives diffDay 1 and diffMinute 30, so the text is the late word,
            // then "1" with the day word, then "30" with the minute word.
            if (diffMinute > 0 && diffDay >= 0)
            {
                string lateMinuteString = string.Empty;
                if (diffMinute >= 60)
                {
                    int hr = Parse.ToInt(Math.Floor(diffMinute / 60).ToString());
                    // The leftover minutes are rounded up, so 90.5 minutes gives 1 hour and 31
                    // minutes.
                    int min = Parse.ToInt(Math.Ceiling(diffMinute % 60).ToString());
                    lateMinuteString = $"{hr}{Resources.Hour}";

                    if (min > 0)
                    {
                        lateMinuteString = $"{lateMinuteString} {min}{Resources.Minute}";
                    }
                }
                else
                {
                    // Under an hour the raw double is printed, so 12.5 minutes shows as 12.5.
                    lateMinuteString = $"{diffMinute}{Resources.Minute}";
                }

                lateString = !string.IsNullOrEmpty(lateString) ? $"{lateString} {lateMinuteString}" : $"{Resources.Late} {lateMinuteString}"; ;
            }

            return lateString;
        }

        public static Tuple<string, bool> ToDisplayLateDateString(DateTime dateTime, Enums.ValueType valueType)
        {
            // Dates at or before Consts.MIN_DATE count as having no value: empty text, not late.
            if (dateTime <= Consts.MIN_DATE)
            {
                return new Tuple<string, bool>(string.Empty, false);
            }

            string displayValueDate = RequestDataHelper.GetDisplayValue(dateTime.ToString(), valueType);
            string lateString = string.Empty;

            DateTime requestDateTime = DateTime.Now;

            if(valueType == Enums.ValueType.Time)
            {
                // Both times are put on one fixed day with seconds dropped, so only the clock time
                // counts and the result never includes days.
                lateString = GetLateString(new DateTime(1900, 1, 1, dateTime.TimeOfDay.Hours, dateTime.TimeOfDay.Minutes, 0), new DateTime(1900, 1, 1, requestDateTime.TimeOfDay.Hours, requestDateTime.TimeOfDay.Minutes, 0));
            }
            else if(valueType == Enums.ValueType.DateTime && dateTime.TimeOfDay != TimeSpan.Zero)
            {
                lateString = GetLateString(dateTime, requestDateTime);
            }
            else
            {
                // Comparing dates only leaves no minutes over, so the text shows whole days only.
                lateString = GetLateString(dateTime.Date, requestDateTime.Date);
            }

            if(!string.IsNullOrEmpty(lateString))
            {
                displayValueDate = $"{displayValueDate} ({lateString})";
            }

            return new Tuple<string, bool>(displayValueDate, !string.IsNullOrEmpty(lateString));
        }

        public static bool IsInEffectivePeriod(DateTime fromDate, DateTime toDate, bool onlyDate = true)
        {
            var now = onlyDate ? DateTime.Now.Date : DateTime.Now;
            fromDate = onlyDate ? fromDate.Date : fromDate;
            toDate = onlyDate ? toDate.Date : toDate;
            // Both ends are inclusive; with onlyDate, a toDate of today covers the whole of today.
            return fromDate <= now && now <= toDate;
        }

        public static bool IsFuture(DateTime date, bool onlyDate = true)
        {
            var now = onlyDate ? DateTime.Now.Date : DateTime.Now;
            date = onlyDate ? date.Date : date;
            // Strictly after now: with onlyDate, today is not future.
            return date > now;
        }

        public static bool IsPast(DateTime date, bool onlyDate = true)
        {
            var now = onlyDate ? DateTime.Now.Date : DateTime.Now;
            date = onlyDate ? date.Date : date;
            // Strictly before now: with onlyDate, today is not past.
            return date < now;
        }
    }
}
