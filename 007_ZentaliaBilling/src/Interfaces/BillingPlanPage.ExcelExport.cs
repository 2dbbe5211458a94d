/*
 * Builds a landscape A4 Excel workbook with ClosedXML from the billing plan grid, saves it as a
 * temporary .xlsx file and passes that path to Process.Start. The click handler first checks the
 * page state and disables the export button. Inside dgv.RunAsync it lays out the sheet from top to
 * bottom: a header block in rows 1 to 7 and column headers in row 8. Under each dated column come
 * three-row slots for each billing cycle group, then day, week and month totals, and last the
 * signature and legend rows. All data comes from Model.Details, BillingPlanDetailsByDate (keyed by
 * grid column name), BillingCycleGroups and HolidayViews. _chkIncludeNrRows decides whether the
 * removed-cycle column takes part, which shifts several column bounds by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Data;
using ClosedXML.Excel;
using Zentalia.Base;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingPlanPage : ExPage, IPage
    {
        /// <summary>
        /// Async void event handler. saveString is written inside the RunAsync lambda and read
        /// after the await, so the file is opened only if the lambda reached SaveAs. The button is
        /// re-enabled only on the path that reaches the last line.
        /// </summary>
        private async void _btnExportExcel_Click(object sender, EventArgs e)
        {
            // Nothing is exported when there is no model, no detail list or an empty detail list;
            // the button stays as it was.
            if (Model == null)
                return;

            if (Model.Details == null)
                return;

            if (!Model.Details.Any())
                return;

            // Skips the export while the grid is already running work, or while an earlier click
            // has the button disabled. This keeps two exports from building workbooks at the same
            // time.
            if (dgv.Executing || !_btnExportExcel.Enabled)
                return;

            // Disabled before the first await so a second click during the export hits the Enabled
            // check above.
            _btnExportExcel.Enabled = false;

            // Stays empty unless the lambda reaches SaveAs; the Process.Start step below depends
            // on that.
            var saveString = string.Empty;
            var wb = new XLWorkbook();
            var ws = wb.Worksheets.Add(Resources.BillingPlan);
            ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
            ws.PageSetup.PaperSize = XLPaperSize.A4Paper;

            await dgv.RunAsync(() =>
            {
                // Counts visible columns without the NA and removed-cycle columns, whatever the
                // checkbox says; most right-hand bounds below are derived from this number.
                var visibleColumns = dgv.Columns.OfType<DataGridViewColumn>().Count(x => x.Visible && x.Name != NAColumnName && x.Name != RemovedCycleColumnName);
                // The selected group ids; every detail query below is filtered by them so rows of
                // other groups never reach the sheet.
                var billingCycleGroupIds = BillingCycleGroups.Select(x => x.Id).Distinct().ToList();
                var holidayCount = HolidayViews.Count;
                // Exactly one of these two is 1. _nrIncrease widens full-width ranges by the
                // removed-cycle column when it is included, and the pair together always subtracts
                // 1 when the end column of a week is computed.
                var _nrIncrease = _chkIncludeNrRows.Checked ? 1 : 0;
                var _nonNrIncrease = _chkIncludeNrRows.Checked ? 0 : 1;
                // Format string used for every t/n/T/N/C/TW/NW/CW/TM/NM/CM number on the sheet.
                var decimalFormat = FormatHelper.Decimal[FormatHelper.DecimalType.Standard];

                // rowCount is the number of three-row slots each dated column gets. It is the
                // largest count of selected-group details under any date key; a null detail list
                // counts as 1. Example: keys holding 2, 3 and 0 matching details give 3. Max
                // throws on an empty key set, and the catch then falls back to a single slot.
                var rowCount = 0;
                try
                {
                    rowCount = _chkIncludeNrRows.Checked ? BillingPlanDetailsByDate.Where(x => x.Key != NAColumnName).Max(x => x.Value?.Where(d => billingCycleGroupIds.Contains(d.BillingCycleGroupId))?.ToList()?.Count() ?? 1)
                               : BillingPlanDetailsByDate.Where(x => x.Key != NAColumnName && x.Key != RemovedCycleColumnName).Max(x => x.Value?.Where(d => billingCycleGroupIds.Contains(d.BillingCycleGroupId))?.ToList()?.Count() ?? 1);
                }
                catch (Exception) { rowCount = 1; }

                // The right-hand header block spans the last five visible columns (visibleColumns
                // - 4 to visibleColumns) over rows 1 to 3. With fewer than five visible columns
                // the start column would fall below 1.
                var kingdomRange = ws.Range(1, visibleColumns - 4, 1, visibleColumns);
                kingdomRange.Style.Font.FontName = "Khmer OS Muol Light";
                kingdomRange.Style.Font.FontSize = 9d;
                kingdomRange.Value = "ព្រះរាជាណាចក្រ កម្ពុជា";
                kingdomRange.Merge(false);
                kingdomRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                kingdomRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                var mottoRange = ws.Range(2, visibleColumns - 4, 2, visibleColumns);
                mottoRange.Style.Font.FontName = "Khmer OS Muol Light";
                mottoRange.Style.Font.FontSize = 10d;
                mottoRange.Value = "ជាតិ\u200B សាសនា ព្រះមហាក្សត្រ";
                mottoRange.Merge(false);
                mottoRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                mottoRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                // Row 3 writes a single literal character in a symbol font, centred over the same
                // five columns as rows 1 and 2.
                var symbolRange = ws.Range(3, visibleColumns - 4, 3, visibleColumns);
                symbolRange.Style.Font.FontName = "Tacteing";
                symbolRange.Style.Font.FontSize = 16d;
                symbolRange.Value = "3";
                symbolRange.Merge(false);
                symbolRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                symbolRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                // visibleColumns - (visibleColumns - 4) evaluates to 4, so the left-hand block in
                // rows 3 to 6 always spans columns 1 to 4.
                var companyRange = ws.Range(3, 1, 3, visibleColumns - (visibleColumns - 4));
                companyRange.Style.Font.FontName = "Khmer OS Muol Light";
                companyRange.Style.Font.FontSize = 10d;
                companyRange.Value = ShareAPI.Instance.Company.Name;
                companyRange.Merge(false);
                companyRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                companyRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                var departmentRange = ws.Range(4, 1, 4, visibleColumns - (visibleColumns - 4));
                departmentRange.Style.Font.FontName = "Khmer OS Muol Light";
                departmentRange.Style.Font.FontSize = 10d;
                departmentRange.Value = "នាយកដ្ឋានអាជីវកម្មចែកចាយ";
                departmentRange.Merge(false);
                departmentRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                departmentRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                var branchRange = ws.Range(5, 1, 5, visibleColumns - (visibleColumns - 4));
                branchRange.Style.Font.FontName = "Khmer OS Muol Light";
                branchRange.Style.Font.FontSize = 10d;
                branchRange.Value = ShareAPI.Instance.Branch.Name;
                branchRange.Merge(false);
                branchRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                branchRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                var sectionRange = ws.Range(6, 1, 6, visibleColumns - (visibleColumns - 4));
                sectionRange.Style.Font.FontName = "Khmer OS System";
                sectionRange.Style.Font.FontSize = 10d;
                sectionRange.Value = "ផ្នែកស្រង់ថាមពល";
                sectionRange.Merge(false);
                sectionRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                sectionRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                // The title spans the whole table width, including the extra column when NR rows
                // are included.
                var titleRange = ws.Range(7, 1, 7, visibleColumns + _nrIncrease);
                titleRange.Style.Font.FontName = "Khmer OS Muol Light";
                titleRange.Style.Font.FontSize = 10d;
                titleRange.Value = _lblTitle.Text;
                titleRange.Merge(false);
                titleRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                titleRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;

                // Row 8 holds the column headers and data starts at row 9. headerStartIndex is the
                // 1-based sheet column being written.
                var currentStartIndex = 8;
                var headerStartIndex = 1;
                int currentRowIndex = 0, weekIndexCount = 0, holidayIndexCount = 0;
                // lastSunday holds the date of the most recent dated column seen, whatever its
                // weekday. lastCurrentSunday holds the Sunday that closed the previous week block
                // and starts at DateTime.Now until the first week is closed.
                DateTime lastSunday = DateTime.Now, lastCurrentSunday = DateTime.Now;

                // Both lists keep the selected groups' details with a real plan date. The first
                // compares against DateTime.MinValue, the second against Consts.MIN_DATE.
                var billingCycleGroupsBilled = Model.Details.Where(x => billingCycleGroupIds.Contains(x.BillingCycleGroupId) && x.PlanDate.Date > DateTime.MinValue).ToList();

                var totalsWithNr = Model.Details.Where(x => x.PlanDate.Date > Consts.MIN_DATE && billingCycleGroupIds.Contains(x.BillingCycleGroupId)).ToList();

                // Month totals: with NR rows included they sum the MinValue-filtered list,
                // otherwise the MIN_DATE-filtered list.
                var totalInstallation = _chkIncludeNrRows.Checked ? billingCycleGroupsBilled.Sum(x => x.TotalInstallation) : totalsWithNr.Sum(x => x.TotalInstallation);
                var totalMeter = _chkIncludeNrRows.Checked ? billingCycleGroupsBilled.Sum(x => x.TotalMeter) : totalsWithNr.Sum(x => x.TotalMeter);
                var totalTransformer = _chkIncludeNrRows.Checked ? billingCycleGroupsBilled.Sum(x => x.TotalTransformer) : totalsWithNr.Sum(x => x.TotalTransformer);

                // With NR rows included, the removed-cycle column is exported; otherwise it is
                // left out along with the NA column.
                var columns = _chkIncludeNrRows.Checked ? dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && x.Name != NAColumnName) : dgv.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && x.Name != NAColumnName && x.Name != RemovedCycleColumnName);

                var k = 0;
                var isBeginDay = 1;
                object tag;
                // First pass: styles the header cell and body fill of each dated column. Every
                // column, dated or not, moves headerStartIndex on by one.
                foreach (var column in columns)
                {
                    tag = column.Tag;
                    if (tag is DateTime)
                    {
                        var headerCell = ws.Range(currentStartIndex, headerStartIndex, currentStartIndex, headerStartIndex);
                        headerCell.Style.Font.FontName = dgv.Font.Name;
                        headerCell.Style.Font.FontSize = dgv.Font.Size;
                        headerCell.Style.NumberFormat.Format = "@";
                        headerCell.Value = column.HeaderText;
                        headerCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        headerCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        headerCell.Style.Fill.BackgroundColor = XLColor.FromName(column.DefaultCellStyle.BackColor.Name);
                        headerCell.Style.Font.FontColor = column.Name == NAColumnName || column.Name == RemovedCycleColumnName ? XLColor.FromName(Color.Black.Name) : XLColor.FromName(column.DefaultCellStyle.ForeColor.Name);
                        headerCell.Style.Font.Bold = true;
                        headerCell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                        // The body runs from row 9 to rowCount * 3 + 8, covering exactly the three
                        // rows per slot. Example: rowCount 3 gives rows 9 to 17.
                        var bodyRange = ws.Range(currentStartIndex + 1, headerStartIndex, (rowCount * 3) + 8, headerStartIndex);
                        bodyRange.Style.Fill.BackgroundColor = XLColor.FromName(column.DefaultCellStyle.BackColor.Name);
                        bodyRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    }

                    headerStartIndex++;
                }

                headerStartIndex = 1;

                // Second pass, in grid display order. Here only dated columns advance
                // headerStartIndex, so a non-dated column writes at the column after the last
                // dated one.
                foreach (var column in columns.OrderBy(x => x.Index))
                {
                    tag = column.Tag;
                    if (tag is DateTime thisDate)
                    {
                        // MinValue-tagged columns write their cells but do not move lastSunday or
                        // the counters used for week blocks.
                        if (thisDate != DateTime.MinValue)
                        {
                            lastSunday = thisDate;
                            weekIndexCount++;
                            holidayIndexCount++;
                        }

                        // Details for this column come from BillingPlanDetailsByDate under the
                        // column name, sorted by Ordering. A missing key gives an empty list,
                        // which leaves every slot empty.
                        var items = BillingPlanDetailsByDate.ContainsKey(column.Name) ? BillingPlanDetailsByDate[column.Name].Where(x => billingCycleGroupIds.Contains(x.BillingCycleGroupId)).OrderBy(x => x.Ordering).ToList() : new List<BillingPlanDetail>();
                        currentRowIndex = currentStartIndex + 1;
                        var totalInstallationPerCol = 0m;
                        var totalMeterPerCol = 0m;
                        var totalTransformerPerCol = 0m;

                        // Each slot takes three rows (group name, t installation, n meter), so
                        // after the loop currentRowIndex = 9 + 3 * rowCount whether slots are
                        // filled or empty.
                        for (var idx = 0; idx < rowCount; idx++)
                        {
                            // Slot idx gets the idx-th detail, or null when the column has fewer
                            // details than rowCount.
                            var planDetail = (items.Count - 1 < idx || items.Count == 0 ? null : items[idx]);

                            // Only on the first dated column: draws full-width row bands for each
                            // slot, a grey-filled group row followed by two hair-bordered rows.
                            // Later columns reuse these bands. The bands are drawn before the null
                            // check, so empty slots get them too.
                            if (isBeginDay == 1)
                            {
                                var no = currentRowIndex;

                                var groupRange = ws.Range(no, 1, no, columns.Count());
                                groupRange.Style.Fill.BackgroundColor = XLColor.FromName(Color.Gainsboro.Name);
                                groupRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                                no++;

                                ws.Range(no, 1, no, columns.Count()).Style.Border.OutsideBorder = XLBorderStyleValues.Hair;

                                no++;

                                ws.Range(no, 1, no, columns.Count()).Style.Border.OutsideBorder = XLBorderStyleValues.Hair;
                            }

                            // An empty slot still moves down three rows so later slots stay
                            // aligned with the bands.
                            if (planDetail == null)
                            {
                                currentRowIndex += 3;
                                continue;
                            }

                            // If no group matches the detail's id, the name cell gets null and the
                            // t and n cells are written as empty strings.
                            var billingCycleGroup = BillingCycleGroups.FirstOrDefault(x => x.Id == (planDetail?.BillingCycleGroupId ?? 0));

                            var groupNameCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                            groupNameCell.DataType = XLDataType.Text;
                            groupNameCell.Style.NumberFormat.Format = "@";
                            groupNameCell.Style.Font.FontName = dgv.Font.Name;
                            groupNameCell.Style.Font.FontSize = dgv.Font.Size;
                            groupNameCell.Style.Font.Bold = true;
                            groupNameCell.Value = billingCycleGroup?.Name;
                            groupNameCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                            groupNameCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                            groupNameCell.Style.Font.FontColor = XLColor.FromName(column.DefaultCellStyle.ForeColor.Name);
                            currentRowIndex++;

                            var installationCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                            installationCell.Style.Font.FontName = dgv.Font.Name;
                            installationCell.Style.Font.FontSize = dgv.Font.Size;
                            installationCell.Value = (planDetail != null && billingCycleGroup != null ? "t " + (planDetail?.TotalInstallation ?? 0).ToString(decimalFormat) : string.Empty);
                            installationCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                            installationCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                            installationCell.Style.Font.FontColor = XLColor.FromName(column.DefaultCellStyle.ForeColor.Name);
                            currentRowIndex++;

                            var meterCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                            meterCell.Style.Font.FontName = dgv.Font.Name;
                            meterCell.Style.Font.FontSize = dgv.Font.Size;
                            meterCell.Value = (planDetail != null && billingCycleGroup != null ? "n " + (planDetail?.TotalMeter ?? 0).ToString(decimalFormat) : string.Empty);
                            meterCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                            meterCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                            meterCell.Style.Font.FontColor = XLColor.FromName(column.DefaultCellStyle.ForeColor.Name);
                            currentRowIndex++;
                        }

                        // Same one-time rule as above: the three day-total rows get full-width
                        // thin borders only while handling the first dated column.
                        if (isBeginDay == 1)
                        {
                            var no = currentRowIndex;

                            ws.Range(no, 1, no, columns.Count()).Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                            no++;

                            ws.Range(no, 1, no, columns.Count()).Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                            no++;

                            ws.Range(no, 1, no, columns.Count()).Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        }

                        // After the first dated column, the band drawing above is never repeated.
                        isBeginDay = 2;

                        // Day totals come from Model.Details matched on this column's date, not
                        // from the per-column list above. Day T, N and C land on rows 9+3r, 10+3r
                        // and 11+3r, and currentRowIndex stops at 11+3r. Example: r = 3 gives rows
                        // 18 to 20.
                        var items2 = Model.Details.Where(x => x.PlanDate.Date == thisDate.Date && billingCycleGroupIds.Contains(x.BillingCycleGroupId)).ToList();
                        totalInstallationPerCol = items2.Sum(x => x.TotalInstallation);

                        var dayInstallationCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                        dayInstallationCell.Style.Font.FontName = dgv.Font.Name;
                        dayInstallationCell.Style.Font.FontSize = dgv.Font.Size;
                        dayInstallationCell.Value = "T " + totalInstallationPerCol.ToString(decimalFormat);
                        dayInstallationCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        dayInstallationCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        dayInstallationCell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        currentRowIndex++;

                        totalMeterPerCol = items2.Sum(x => x.TotalMeter);

                        var dayMeterCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                        dayMeterCell.Style.Font.FontName = dgv.Font.Name;
                        dayMeterCell.Style.Font.FontSize = dgv.Font.Size;
                        dayMeterCell.Value = "N " + totalMeterPerCol.ToString(decimalFormat);
                        dayMeterCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        dayMeterCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        dayMeterCell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        currentRowIndex++;

                        totalTransformerPerCol = items2.Sum(x => x.TotalTransformer);

                        var dayTransformerCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                        dayTransformerCell.Style.Font.FontName = dgv.Font.Name;
                        dayTransformerCell.Style.Font.FontSize = dgv.Font.Size;
                        dayTransformerCell.Value = "C " + totalTransformerPerCol.ToString(decimalFormat);
                        dayTransformerCell.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        dayTransformerCell.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        dayTransformerCell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                        // Reset right after the increment above, so holidayIndexCount is always 0
                        // when the week checks below run.
                        holidayIndexCount = 0;
                        headerStartIndex++;
                    }

                    // With NR rows included, a bordered single cell is placed at the current row
                    // and column after every column. For a dated column headerStartIndex has
                    // already advanced, so the cell is one column to the right of the day's
                    // transformer total.
                    if (_chkIncludeNrRows.Checked)
                    {
                        var nrCell = ws.Range(currentRowIndex, headerStartIndex, currentRowIndex, headerStartIndex);
                        nrCell.Style.Font.FontName = dgv.Font.Name;
                        nrCell.Style.Font.FontSize = dgv.Font.Size;
                        nrCell.Merge(false);
                        nrCell.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    }

                    // This test runs after every column. It fires whenever the latest dated column
                    // is a Sunday, and closes a week block of TW/NW/CW totals on the three rows
                    // under the day totals.
                    if (lastSunday.DayOfWeek == DayOfWeek.Sunday && lastSunday != DateTime.MinValue)
                    {
                        // The first week starts at column 1, or at column 2 when NR rows are
                        // included.
                        if (k == 0)
                        {
                            k = _chkIncludeNrRows.Checked ? 2 : 1;
                        }

                        // The week span is the seven days ending on lastSunday: a Sunday on the
                        // 7th gives the 1st to the 7th.
                        var fromSaturday = lastSunday.AddDays(-6);
                        var toSunday = lastSunday;

                        var innerPlanDetail = Model.Details.Where(x => x.PlanDate.Date >= fromSaturday.Date && x.PlanDate.Date <= toSunday.Date && billingCycleGroupIds.Contains(x.BillingCycleGroupId)).ToList();

                        var weekTotalInstallation = innerPlanDetail.Sum(x => x.TotalInstallation);
                        var weekTotalMeter = innerPlanDetail.Sum(x => x.TotalMeter);
                        var weekTotalTransformer = innerPlanDetail.Sum(x => x.TotalTransformer);

                        // weekEndColumn is the Sunday's own column, because headerStartIndex has
                        // already moved past it and the increases always subtract 1. Example
                        // without NR rows: Sunday in column 7, so headerStartIndex is 8, the merge
                        // covers columns 1 to 7 and k becomes 8 for the next week.
                        var weekRowIndex = currentRowIndex + 1;
                        var weekEndColumn = headerStartIndex - _nrIncrease - _nonNrIncrease;

                        var weekInstallationRange = ws.Range(weekRowIndex, k, weekRowIndex, weekEndColumn);
                        weekInstallationRange.Style.Font.FontName = dgv.Font.Name;
                        weekInstallationRange.Style.Font.FontSize = dgv.Font.Size;
                        weekInstallationRange.Value = "TW " + weekTotalInstallation.ToString(decimalFormat);
                        weekInstallationRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekInstallationRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekInstallationRange.Style.Font.Bold = true;
                        weekInstallationRange.Merge(false);
                        weekInstallationRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        weekRowIndex++;

                        var weekMeterRange = ws.Range(weekRowIndex, k, weekRowIndex, weekEndColumn);
                        weekMeterRange.Style.Font.FontName = dgv.Font.Name;
                        weekMeterRange.Style.Font.FontSize = dgv.Font.Size;
                        weekMeterRange.Value = "NW " + weekTotalMeter.ToString(decimalFormat);
                        weekMeterRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekMeterRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekMeterRange.Style.Font.Bold = true;
                        weekMeterRange.Merge(false);
                        weekMeterRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        weekRowIndex++;

                        var weekTransformerRange = ws.Range(weekRowIndex, k, weekRowIndex, weekEndColumn);
                        weekTransformerRange.Style.Font.FontName = dgv.Font.Name;
                        weekTransformerRange.Style.Font.FontSize = dgv.Font.Size;
                        weekTransformerRange.Value = "CW " + weekTotalTransformer.ToString(decimalFormat);
                        weekTransformerRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekTransformerRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekTransformerRange.Style.Font.Bold = true;
                        weekTransformerRange.Merge(false);
                        weekTransformerRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                        // Boxes the whole week, from the first data row down to the CW row, with a
                        // thin outside border.
                        ws.Range(currentStartIndex + 1, k, weekRowIndex, weekEndColumn).Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                        holidayIndexCount = 0;
                        // The next week block starts at the column after this Sunday.
                        // lastCurrentSunday records the closed week for the trailing-week branch
                        // below.
                        k = headerStartIndex;
                        lastCurrentSunday = lastSunday;
                    }
                    else if (weekIndexCount + holidayIndexCount == holidayCount)
                    {
                        // Reached when the number of dated columns seen equals HolidayViews.Count;
                        // this writes the closing block for days after the last Sunday. Example:
                        // previous Sunday the 7th and last date the 10th give numberOfDays 3 and a
                        // span of the 8th to the 10th. A gap of 0 or 1 day covers lastSunday
                        // alone.
                        var numberOfDays = lastSunday.Subtract(lastCurrentSunday).Days;
                        var fromSaturday = (numberOfDays == 1 || numberOfDays == 0 ? lastSunday : lastSunday.AddDays(1 - numberOfDays));
                        var toSunday = lastSunday;

                        var innerPlanDetail = Model.Details.Where(x => x.PlanDate.Date >= fromSaturday.Date && x.PlanDate.Date <= toSunday.Date && billingCycleGroupIds.Contains(x.BillingCycleGroupId)).ToList();

                        var weekTotalInstallation = innerPlanDetail.Sum(x => x.TotalInstallation);
                        var weekTotalMeter = innerPlanDetail.Sum(x => x.TotalMeter);
                        var weekTotalTransformer = innerPlanDetail.Sum(x => x.TotalTransformer);

                        var weekRowIndex = currentRowIndex + 1;
                        // Steps back numberOfDays columns from the column after the last date.
                        // Example: dates 8 to 10 in columns 8 to 10 give headerStartIndex 11 and a
                        // start at column 8. The merge then runs to the table's right edge.
                        var weekStartColumn = headerStartIndex - Math.Abs(numberOfDays);

                        var weekInstallationRange = ws.Range(weekRowIndex, weekStartColumn, weekRowIndex, visibleColumns + _nrIncrease);
                        weekInstallationRange.Style.Font.FontName = dgv.Font.Name;
                        weekInstallationRange.Style.Font.FontSize = dgv.Font.Size;
                        weekInstallationRange.Value = "TW " + weekTotalInstallation.ToString(decimalFormat);
                        weekInstallationRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekInstallationRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekInstallationRange.Style.Font.Bold = true;
                        weekInstallationRange.Merge(false);
                        weekInstallationRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        weekRowIndex++;

                        var weekMeterRange = ws.Range(weekRowIndex, weekStartColumn, weekRowIndex, visibleColumns + _nrIncrease);
                        weekMeterRange.Style.Font.FontName = dgv.Font.Name;
                        weekMeterRange.Style.Font.FontSize = dgv.Font.Size;
                        weekMeterRange.Value = "NW " + weekTotalMeter.ToString(decimalFormat);
                        weekMeterRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekMeterRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekMeterRange.Style.Font.Bold = true;
                        weekMeterRange.Merge(false);
                        weekMeterRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                        weekRowIndex++;

                        var weekTransformerRange = ws.Range(weekRowIndex, weekStartColumn, weekRowIndex, visibleColumns + _nrIncrease);
                        weekTransformerRange.Style.Font.FontName = dgv.Font.Name;
                        weekTransformerRange.Style.Font.FontSize = dgv.Font.Size;
                        weekTransformerRange.Value = "CW " + weekTotalTransformer.ToString(decimalFormat);
                        weekTransformerRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        weekTransformerRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                        weekTransformerRange.Style.Font.Bold = true;
                        weekTransformerRange.Merge(false);
                        weekTransformerRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                        holidayIndexCount = 0;
                    }
                }

                // The week rows sit at 12+3r to 14+3r, so adding 4 to 11+3r puts the month line on
                // the first free row after them.
                currentRowIndex += 4;
                var monthTotalRange = ws.Range(currentRowIndex, 1, currentRowIndex, visibleColumns + _nrIncrease);
                monthTotalRange.Style.Font.FontName = dgv.Font.Name;
                monthTotalRange.Style.Font.FontSize = dgv.Font.Size;
                monthTotalRange.Style.Font.Bold = true;
                monthTotalRange.Value = "TM " + totalInstallation.ToString(decimalFormat) + "      NM " + totalMeter.ToString(decimalFormat) + "     CM " + totalTransformer.ToString(decimalFormat);
                monthTotalRange.Merge(false);
                monthTotalRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                monthTotalRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                monthTotalRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;

                // Integer division: a HolidayViews.Count of 31 gives halfStart 15, so the middle
                // signature block spans columns 17 to 22 and the right block starts at column 24.
                var halfStart = holidayCount / 2;
                var signatureColumn = halfStart + 2;
                var signatureColumn2 = halfStart + 7;
                var signatureColumn3 = signatureColumn2 + 2;

                currentRowIndex += 2;
                var noteRange = ws.Range(currentRowIndex, 1, currentRowIndex, 2);
                noteRange.Style.Font.FontName = dgv.Font.Name;
                noteRange.Style.Font.FontSize = dgv.Font.Size;
                noteRange.Value = Resources.Note + "៖ ";
                noteRange.Merge(false);
                noteRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                noteRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                var approvedRange = ws.Range(currentRowIndex, signatureColumn, currentRowIndex, signatureColumn2);
                approvedRange.Style.Font.FontName = dgv.Font.Name;
                approvedRange.Style.Font.FontSize = dgv.Font.Size;
                approvedRange.Value = "បានឃើញ និង ឯកភាព";
                approvedRange.Merge(false);
                approvedRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                approvedRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                var addressRange = ws.Range(currentRowIndex, signatureColumn3, currentRowIndex, visibleColumns + _nrIncrease);
                addressRange.Style.Font.FontName = dgv.Font.Name;
                addressRange.Style.Font.FontSize = dgv.Font.Size;
                var approveAddress = new List<string> { ShareAPI.Instance.Branch.Address?.Province, FormatHelper.KhmerFullDate(DateTime.Now) };
                addressRange.Value = string.Join(", ", approveAddress.Where(x => !string.IsNullOrEmpty(x)));
                addressRange.Merge(false);
                addressRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                addressRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                var prepareByRange = ws.Range(currentRowIndex + 1, signatureColumn3, currentRowIndex + 1, visibleColumns + _nrIncrease);
                prepareByRange.Style.Font.FontName = dgv.Font.Name;
                prepareByRange.Style.Font.FontSize = dgv.Font.Size;
                prepareByRange.Value = Resources.PrepareBy + " " + Model.PrepareBy;
                prepareByRange.Merge(false);
                prepareByRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                prepareByRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                var checkByRange = ws.Range(currentRowIndex + 2, signatureColumn3, currentRowIndex + 2, visibleColumns + _nrIncrease);
                checkByRange.Style.Font.FontName = dgv.Font.Name;
                checkByRange.Style.Font.FontSize = dgv.Font.Size;
                checkByRange.Value = Resources.CheckBy + " " + Model.ApproveBy;
                checkByRange.Merge(false);
                checkByRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                checkByRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                // ends keeps the middle signature lines on the same rows in both modes. Without NR
                // rows, address2 lands at R+1 and the head line at R+2, where R is the note row.
                // With NR rows, currentRowIndex moves to R+1 for the NR label and ends drops to 0,
                // which gives the same rows. The only effect is that the legend below starts one
                // row lower.
                var ends = 1;
                if (_chkIncludeNrRows.Checked)
                {
                    currentRowIndex++;
                    var nrPlanRange = ws.Range(currentRowIndex, 1, currentRowIndex, halfStart);
                    nrPlanRange.Style.Font.FontName = dgv.Font.Name;
                    nrPlanRange.Style.Font.FontSize = dgv.Font.Size;
                    nrPlanRange.Value = Resources.NrBillingPlan ?? "";
                    nrPlanRange.Merge(false);
                    nrPlanRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    nrPlanRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                    ends = 0;
                }

                var address2Range = ws.Range(currentRowIndex + ends, signatureColumn, currentRowIndex + ends, signatureColumn2);
                address2Range.Style.Font.FontName = dgv.Font.Name;
                address2Range.Style.Font.FontSize = dgv.Font.Size;
                var approveAddress2 = new List<string> { ShareAPI.Instance.Branch.Address?.Province, FormatHelper.KhmerFullDate(DateTime.Now) };
                address2Range.Value = string.Join(", ", approveAddress2.Where(x => !string.IsNullOrEmpty(x)));
                address2Range.Merge(false);
                address2Range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                address2Range.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                // The head line always sits one row under address2.
                ends++;
                var headRange = ws.Range(currentRowIndex + ends, signatureColumn, currentRowIndex + ends, signatureColumn2);
                headRange.Style.Font.FontName = dgv.Font.Name;
                headRange.Style.Font.FontSize = dgv.Font.Size;
                headRange.Style.Font.Bold = true;
                headRange.Value = "ប្រធាន " + ShareAPI.Instance.Branch.Name;
                headRange.Merge(false);
                headRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                headRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                // The legend lines are placed one per row in columns 1 to halfStart, starting
                // right below the current row.
                currentRowIndex++;
                var legendGroupRange = ws.Range(currentRowIndex, 1, currentRowIndex, halfStart);
                legendGroupRange.Style.Font.FontName = dgv.Font.Name;
                legendGroupRange.Style.Font.FontSize = dgv.Font.Size;
                legendGroupRange.Value = "(t = ចំនួនអតិថិជន, n = ចំនួននាឡិកា) ក្នុងមួយបន្ទប់ភ្លើង ឫ ប៉ុស៌្ត";
                legendGroupRange.Merge(false);
                legendGroupRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                legendGroupRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                currentRowIndex++;
                var legendDayRange = ws.Range(currentRowIndex, 1, currentRowIndex, halfStart);
                legendDayRange.Style.Font.FontName = dgv.Font.Name;
                legendDayRange.Style.Font.FontSize = dgv.Font.Size;
                legendDayRange.Value = "(T = ចំនួនអតិថិជន, N = ចំនួននាឡិកា, C = ចំនួនបន្ទប់ភ្លើង) ក្នុងមួយថ្ងៃ";
                legendDayRange.Merge(false);
                legendDayRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                legendDayRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                currentRowIndex++;
                var legendWeekRange = ws.Range(currentRowIndex, 1, currentRowIndex, halfStart);
                legendWeekRange.Style.Font.FontName = dgv.Font.Name;
                legendWeekRange.Style.Font.FontSize = dgv.Font.Size;
                legendWeekRange.Value = "(TW = ចំនួនអតិថិជន, NW = ចំនួននាឡិកា, CW = ចំនួនបន្ទប់ភ្លើង) ក្នុងមួយសប្តាហ៌";
                legendWeekRange.Merge(false);
                legendWeekRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                legendWeekRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                currentRowIndex++;
                var legendMonthRange = ws.Range(currentRowIndex, 1, currentRowIndex, halfStart);
                legendMonthRange.Style.Font.FontName = dgv.Font.Name;
                legendMonthRange.Style.Font.FontSize = dgv.Font.Size;
                legendMonthRange.Value = "(TM = ចំនួនអតិថិជន, NM = ចំនួននាឡិកា, CM = ចំនួនបន្ទប់ភ្លើង) ក្នុងមួយខែ";
                legendMonthRange.Merge(false);
                legendMonthRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                legendMonthRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                currentRowIndex++;
                var weekendColorRange = ws.Range(currentRowIndex, 1, currentRowIndex, 1);
                weekendColorRange.Style.Fill.BackgroundColor = XLColor.FromName(DayStatusColors[DayStatus.Sunday].Name);
                weekendColorRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                weekendColorRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                weekendColorRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                var weekendTextRange = ws.Range(currentRowIndex, 2, currentRowIndex, halfStart);
                weekendTextRange.Style.Font.FontName = dgv.Font.Name;
                weekendTextRange.Style.Font.FontSize = dgv.Font.Size;
                weekendTextRange.Value = " = " + Resources.Saturday + " និង " + Resources.Sunday;
                weekendTextRange.Merge(false);
                weekendTextRange.Style.Alignment.WrapText = true;
                weekendTextRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                weekendTextRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                currentRowIndex++;
                var holidayColorRange = ws.Range(currentRowIndex, 1, currentRowIndex, 1);
                holidayColorRange.Style.Fill.BackgroundColor = XLColor.FromName(DayStatusColors[DayStatus.Holiday].Name);
                holidayColorRange.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                holidayColorRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                holidayColorRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;

                // The holiday list is merged over five rows with wrapping so a long list fits. Its
                // line breaks are turned into commas.
                var holidayTextRange = ws.Range(currentRowIndex, 2, currentRowIndex + 4, halfStart);
                holidayTextRange.Style.Font.FontName = dgv.Font.Name;
                holidayTextRange.Style.Font.FontSize = dgv.Font.Size;
                holidayTextRange.Value = " = " + Resources.Holiday + ": " + HolidaysText.Replace(Environment.NewLine, ", ");
                holidayTextRange.Merge(false);
                holidayTextRange.Style.Alignment.WrapText = true;
                holidayTextRange.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                holidayTextRange.Style.Alignment.Vertical = XLAlignmentVerticalValues.Top;

                // GetTempFileName creates an empty .tmp file and returns its path. Each ".tmp" in
                // that path is replaced with ".xlsx", and the workbook is saved to the new path.
                saveString = Path.GetTempFileName().Replace(".tmp", ".xlsx");

                wb.SaveAs(saveString);

                return true;
            });

            // Runs only when the lambda got as far as setting the path. The path is then passed to
            // Process.Start.
            if (!string.IsNullOrEmpty(saveString))
            {
                System.Diagnostics.Process.Start(saveString);
            }

            // Runs once the export finishes normally, making the button usable for the next
            // export.
            _btnExportExcel.Enabled = true;
        }
    }
}
