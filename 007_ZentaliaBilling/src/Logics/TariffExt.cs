/*
 * Helpers for tariff date ranges in WinForms grids. Dates equal to the min or max sentinel display
 * as unlimited. Rows and tree nodes are colored by where today falls against their range. Active
 * tariff details are checked for overlapping ranges, and a warning box is shown when one is found.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Resources = Zentalia.Domain.Resources;
using System.Windows.Forms;

using Zentalia.Component.Helpers;

namespace Zentalia.Billing.Logics
{
    public static class TariffExt
    {
        public static string ToDateString(this DateTime dateTime)
        {
            // Only exact equality with the sentinels counts; any other date is formatted with the
            // current culture's short date pattern.
            if(dateTime == Consts.MIN_DATE || dateTime == Consts.MAX_DATE)
            {
                return Resources.Unlimited;
            }
            return dateTime.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        public static void ChangeNodeStyle(this TreeGridNode node, DateTime d1, DateTime d2)
        {

            // A range that ended before today is green. One that starts after today takes the
            // suspended color. Otherwise, including ranges that end today, the node uses the
            // normal text color. The selection color is set too, so a selected node keeps its
            // color.
            if (d2.Date < DateTime.Now.Date)
            {
                node.DefaultCellStyle.ForeColor = node.DefaultCellStyle.SelectionForeColor = Color.Green;
            }
            else if (d1.Date > DateTime.Now.Date)
            {
                node.DefaultCellStyle.ForeColor = node.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(Resources.ColorSuspended);
            }
            else
            {
                node.DefaultCellStyle.ForeColor = node.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
            }
        }

        public static void ChangeRowStyle(this DataGridViewRow row, DateTime d1, DateTime d2)
        {

            // Same classification as for tree nodes: ended is green, future is the suspended
            // color, current is normal text.
            if (d2.Date < DateTime.Now.Date)
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = Color.Green;
            }
            else if (d1.Date > DateTime.Now.Date)
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(Resources.ColorSuspended);
            }
            else
            {
                row.DefaultCellStyle.ForeColor = row.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Groups active details by dates and account item, so repeated rows of one range collapse.
        /// The ranges are then sorted by start and each one is compared with the one just before
        /// it. A start on or before the previous end counts as an overlap, so [1–10] followed by
        /// [10–20] overlaps. The same range under two account items also counts. The first hit
        /// shows the warning and returns true.
        /// </summary>
        public static bool IsOverlap(this List<TariffDetail> tariffDetails, string msg = "", string title = "")
        {
            var activeDates = tariffDetails.Where(x=> x.Active)
                .GroupBy(x => new { x.EffectiveFromDate, x.EffectiveToDate, x.AccountItem })
                .Select(x => new KeyValuePair<DateTime, DateTime>(x.Key.EffectiveFromDate, x.Key.EffectiveToDate))
                .OrderBy(x => x.Key);
            KeyValuePair<DateTime, DateTime>? tempDate = null;
            foreach (var date in activeDates)
            {
                if (tempDate != null && date.Key.Date <= tempDate?.Value.Date)
                {
                    MsgBox.ShowWarning(msg, title);
                    return true;
                }
                tempDate = date;
            }
            return false;
        }
    }
}
