/*
 * Extension helpers on meter readings. One pair of overloads computes a reading's total by
 * delegating to a newly constructed Reading. The other pair classifies the current value against
 * the digit limit, the previous value and the renew flag. Both ValidCurrent overloads run
 * identical checks; note they can change IsRenew on the object passed in.
 */
using Zentalia.Domain.Models;
using static Zentalia.Domain.ReportModels.ReadingReport;
using System;

namespace Zentalia.Billing.Logics
{
    public static class ReadingExt
    {
        public static decimal GetTotal(this ReadingReportItem reading)
        {
            var readingModel = new Reading(reading);
            return readingModel.GetTotal();
        }
        public static decimal GetTotal(this Reading reading)
        {
            var readingModel = new Reading(reading);
            return readingModel.GetTotal();
        }
        public static ValidCurrentStauts ValidCurrent(this ReadingReportItem reading)
        {
            // Counts the digits of Current as floor(log10)+1; for example, 12345 gives 4+1 = 5
            // digits, flagged when ReadingDigit is 4. A ReadingDigit of 0 or less disables the
            // check, and Current 0 gives negative infinity, never flagged.
            if (Math.Floor(Math.Log10((double)reading.Current)) + 1 > reading.ReadingDigit && reading.ReadingDigit > 0)
            {
                return ValidCurrentStauts.CurrentDigit;
            }
            else if (reading.Current >= reading.Previous && !reading.IsRenew)
            {
                return ValidCurrentStauts.Normal;
            }
            else if (reading.Current < reading.Previous && reading.IsRenew)
            {
                return ValidCurrentStauts.Normal;
            }
            else if (reading.Current >= reading.Previous && reading.IsRenew)
            {
                // A renew flag with no rollover is cleared here, so the reading object leaves this
                // call changed.
                reading.IsRenew = false;
                return ValidCurrentStauts.Normal;
            }
            else
            {
                // Reached only when Current is below Previous and IsRenew is false, which signals
                // a possible meter rollover.
                return ValidCurrentStauts.IsReNew;
            }
        }

        public static ValidCurrentStauts ValidCurrent(this Reading reading)
        {
            // Same digit check as the ReadingReportItem overload; for example, 12345 has 5 digits
            // and fails a ReadingDigit of 4.
            if (Math.Floor(Math.Log10((double)reading.Current)) + 1 > reading.ReadingDigit && reading.ReadingDigit > 0)
            {
                return ValidCurrentStauts.CurrentDigit;
            }
            else if (reading.Current >= reading.Previous && !reading.IsRenew)
            {
                return ValidCurrentStauts.Normal;
            }
            else if (reading.Current < reading.Previous && reading.IsRenew)
            {
                return ValidCurrentStauts.Normal;
            }
            else if (reading.Current >= reading.Previous && reading.IsRenew)
            {
                // Clears a renew flag that no longer fits because Current did not drop below
                // Previous.
                reading.IsRenew = false;
                return ValidCurrentStauts.Normal;
            }
            else
            {
                return ValidCurrentStauts.IsReNew;
            }
        }
    }
}
