using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using Zentalia.Report.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;



namespace Zentalia.Billing.Interfaces
{
    /// <summary>
    /// Presentation display the List of Billing Plan.
    /// </summary>
    public partial class BillingPlanPage : ExPage, IPage
    {
        #region Methods.
        // (Drag and drop) Rearrange billing cycle group form old position to new position and vice vesa.
        private void ReArrangeGridViewColumns(List<string> columnNames)
        {
            // Every column shares the same row count, so this bounds all columns and is read
            // before any row is added or removed below.
            int allRowsCount = dgv.RowCount; // All columns have same number of row.

            // If there are no dictionary key named NAColumnName and RemovedCycleColumnName, we will add on into it.                 
            if (!BillingPlanDetailsByDate.ContainsKey(NAColumnName))
            {
                // Both fixed columns must have a list even when nothing sits in them, because the
                // label updates and later lookups index this dictionary directly by these names.
                BillingPlanDetailsByDate.Add(NAColumnName, new List<BillingPlanDetail>());
            }
            if (!BillingPlanDetailsByDate.ContainsKey(RemovedCycleColumnName))
            {
                BillingPlanDetailsByDate.Add(RemovedCycleColumnName, new List<BillingPlanDetail>());
            }

            // Step 1).  Filter to get all columm with belong name in columns and update index of column and billing cycle group.
            //              then re-sign a value to grid view cells.
            foreach (string colName in columnNames)
            {
                if (BillingPlanDetailsByDate.ContainsKey(colName))
                {
                    // Support ordering after swap.
                    List<BillingPlanDetail> details = BillingPlanDetailsByDate[colName].OrderBy(x => x.Ordering).ToList();

                    // Start index at 0 because each column contain detail form 0 to n.
                    int index = 0;
                    foreach (BillingPlanDetail detail in details)
                    {
                        // ReGroup by Id;
                        BillingCycleGroup cycleGroup = BillingCycleGroups.FirstOrDefault(x => x.Id == detail.BillingCycleGroupId);
                        // A detail whose group is not in the loaded group list is skipped and
                        // takes no row, so the rows of a column stay packed from the top.
                        if (cycleGroup != null)
                        {
                            // The index is raised only for groups that were written, which keeps
                            // the cells contiguous with no blank rows between names.
                            DataGridViewRow row = dgv.Rows[index];
                            row.Cells[colName].Value = cycleGroup?.Name ?? "UNDEFINED";
                            // The detail is kept on the Tag so View and the empty-row check can
                            // read it back; a cell with a null Tag counts as empty.
                            row.Cells[colName].Tag = detail;

                            index++;
                        }
                    }

                    // If index of value column is small than rows of grid view then reset value to default.
                    if (index < allRowsCount)
                    {
                        dgv.Rows[index].Cells[colName].Value = string.Empty;
                        dgv.Rows[index].Cells[colName].Tag = null;
                    }
                }
            }
        }

        // Count on row of dgv but emty row and remove it.
        private int RemoveEmptyLastRow()
        {
            int rowCount = dgv.Rows.Count;

            int count = 0;
            // Count one forward and stop if there are some datas.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                int i = row.Index + 1;

                // If count is 0 meaning that no rows contain data.
                int containData = 0; // Reset by 0 for new row.
                // The row is read from the end, so rowCount - i goes rowCount-1, rowCount-2, and
                // so on, while the loop only supplies the step count.
                foreach (DataGridViewCell cell in dgv.Rows[rowCount - i].Cells)
                {
                    // Emptiness is judged by the Tag and not the Value, because a cleared cell has
                    // its Tag reset to null while the empty string in its Value would not show it.
                    if (cell.Tag != null) // Already removed but cell still has tag.
                    {
                        // There is only one row at last must be had value. 
                        // Anothers row can be empty value.
                        containData++;
                        break;
                    }
                }
                if (containData == 0)
                {
                    count++;
                }
                else if (containData > 0)
                {
                    break; // break when contain data.
                }
            }

            return count;
        }

        //// This method is called when swap column.
        private async Task RefreshAfterDrop(string previousColumnName, string currentColumnName)
        {
            /// Step 1).   If there are not enough rows, then all columns will add one more empty row.
            /// In setting, after checking holidays were changed, it will update
            /// all w/e from holiday to normal. So if there are no enough row compar to Billingplan detail by private variable,
            /// Table will be show as does not respond.
            if (dgv.Rows.Count < BillingPlanDetailsByDate[currentColumnName].Count)
            {
                dgv.Rows.Add();
            }

            // Only the two columns touched by the drop are redrawn; the others keep the cells they
            // already had.
            ReArrangeGridViewColumns(new List<string>() { previousColumnName, currentColumnName });

            int allRowsCount = dgv.Rows.Count;  // All columns have same number of row.

            int emptyLastRow = 0;
            // After the redraw the grid should end with exactly one empty row, kept free as a drop
            // target. With none, one is added; with two or more, only one is removed per drop.
            emptyLastRow = await dgv.RunAsync(() => RemoveEmptyLastRow());

            if (emptyLastRow == 0)
            {
                dgv.Rows.Add();
            }
            // Remain only one empty last row of dgv.
            else if (emptyLastRow > 1)
            {
                // The index is the row count taken before the empty-row count, and it is always
                // the last row.
                dgv.Rows.Remove(dgv.Rows[allRowsCount - 1]);
            }

            // Update text on not aplicable and removed cycle group columns.
            UndefinedGroupText();
            NotRunBillCycleGroupText();

            dgv.Refresh();
        }

        // Update group na and group nr 
        private void UndefinedGroupText()
        {
            if (Model == null)
            {
                lblNaBillingPlan.Text = string.Format("{0} ({1})", Resources.NaBillingPlan, 0);
                return;
            }
            lblNaBillingPlan.Text = string.Format("{0} ({1})", Resources.NaBillingPlan, BillingPlanDetailsByDate[NAColumnName].Count);
        }

        private void NotRunBillCycleGroupText()
        {
            if (Model == null)
            {
                lblNrBillingPlan.Text = string.Format("{0} ({1})", Resources.NrBillingPlan, 0);
                return;
            }
            lblNrBillingPlan.Text = string.Format("{0} ({1})", Resources.NrBillingPlan, BillingPlanDetailsByDate[RemovedCycleColumnName].Count);
        }

        private void TitleText()
        {
            if (Model == null)
            {
                _lblTitle.Text = string.Empty;
                return;
            }
            _lblTitle.Text =
                Model.Name + " (" + Model.FromDate.ToShortDateString()
                + " " + Resources.To + " " + Model.ToDate.ToShortDateString() + ")";
        }

        // Init data, it will trigger when user active window.
        private async Task InitAllBillingCycleGroups()
        {
            if (dgv.Executing)
            {
                return;
            }

            BillingCycleGroups.Clear();

            BillingCycleGroupSearch billingCycleGroupSearch = new BillingCycleGroupSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                Paging = new Paging { IsPaging = false }
            };

            // The list was cleared just above, so this branch always runs; it also rebuilds the
            // search box suggestions from the distinct group names.
            if (BillingCycleGroups == null || !BillingCycleGroups.Any())
            {
                BillingCycleGroups =
                    await dgv.RunAsync(() => BillingCycleGroupAPI.Instance.Search(billingCycleGroupSearch));

                // Get name from billing setting
                string[] allNames = BillingCycleGroups.Select(x => x.Name).Distinct().ToArray();
                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                coll.AddRange(allNames);
                txtSearchBillingCycleGroup.AutoCompleteCustomSource = coll;
            }
        }

        // Init Columns and Holidays.
        private async void InitColumnsAndHolidayDatas()
        {
            // Clear Rows and Columns before setting new Colums.
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            if (Model == null) return;

            if (dgv.Executing)
            {
                return;
            }

            // Holidays have to be loaded first, because each day column below is built from
            // HolidayViews and coloured by each day's status.
            await InitHolidaysToolTip();

            // Date colum names.
            InitDefaultColumn();
            // Add all day (from / to month), with name like 'D-1/1/19'.
            foreach (HolidayView holiday in HolidayViews.OrderBy(x => x.Day))
            {
                // Init columns => Get date column
                DateTime d2 = holiday.Day;

                // dynamic column name, like 'D-10/2/2019'
                // D--(HolidayDate)
                string colName = ColumnFirstName + d2.ToShortDateString();

                int columnIndex = dgv.Columns.Add(colName, d2.ToString("dd/MM"));
                DataGridViewColumn col = dgv.Columns[columnIndex];
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                col.MinimumWidth = 60;
                col.Tag = holiday.Day;
                col.DefaultCellStyle.BackColor = DayStatusColors[holiday.Status];
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.HeaderCell.Style.Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold);
                col.HeaderCell.Style.BackColor = holiday.Status == DayStatus.Week ? Color.WhiteSmoke : DayStatusColors[holiday.Status];

                col.Visible = true;
            }

            // A plan that starts on the 1st shows headers by day only; any other start date shows
            // day and month, so headers stay distinct when the period crosses a month.
            btnHeaderFormat_Clicked(Model.FromDate.Day == 1 ? btnHeaderDay : btnHeaderDateMonth, EventArgs.Empty);

            if (Model.Details == null)
            {
                Model.Details = new List<BillingPlanDetail>();
            }

            // Search is awaited before the columns switch to DisplayedCells sizing, so the widths
            // fit the cells once they are filled.
            await Search();

            foreach (DataGridViewColumn e in dgv.Columns)
            {
                e.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            }

        }

        // Init defaul columen such as Not Applicable as NA, Not Running Plan as NP
        private void InitDefaultColumn()
        {
            Dictionary<string, string> dc = new Dictionary<string, string>
                {
                    { RemovedCycleColumnName, "N/R" },
                    { NAColumnName, "N/A"  }
                };

            foreach (KeyValuePair<string, string> item in dc)
            {
                int id = dgv.Columns.Add(item.Key, item.Value);
                DataGridViewColumn cgvColumn = dgv.Columns[id];

                // If resource N/A or NP does not contain, key will add a new one
                if (!BillingPlanDetailsByDate.ContainsKey(cgvColumn.Name))
                {
                    BillingPlanDetailsByDate.Add(cgvColumn.Name, new List<BillingPlanDetail>());
                }

                cgvColumn.Visible = true;
                cgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cgvColumn.MinimumWidth = 55;
                cgvColumn.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                cgvColumn.DefaultCellStyle.ForeColor = ColumnsForeColor[cgvColumn.Name];
                cgvColumn.DefaultCellStyle.SelectionForeColor = ColumnsForeColor[cgvColumn.Name];
                cgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                cgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The N/R column carries Consts.MIN_DATE and the N/A column carries
                // DateTime.MinValue, the same two dates StoreBillingCycleGroupByDay uses to send
                // details to these columns.
                cgvColumn.Tag = item.Key == RemovedCycleColumnName ? Consts.MIN_DATE : DateTime.MinValue;
                cgvColumn.HeaderCell.Style.Font = new Font("Khmer OS System", 8.25f, FontStyle.Bold);
            }
        }

        // Init Holidays Tooltip.
        private async Task InitHolidaysToolTip()
        {
            // Holidays are fetched again only when the first and last loaded days differ from the
            // plan's period; an unchanged period reuses the loaded list.
            DateTime d2 = HolidayViews.Any() ? HolidayViews.Max(x => x.Day) : Consts.MIN_DATE;
            DateTime d1 = HolidayViews.Any() ? HolidayViews.Min(x => x.Day) : Consts.MIN_DATE;

            if (d1.Date != Model.FromDate.Date || d2.Date != Model.ToDate.Date)
            {
                HolidayViews =
                    // Query for get holidays between start date and end date and set default Day before query.
                    await dgv.RunAsync(() =>
                    {
                        HolidayViewSearch holidaySearch = new HolidayViewSearch
                        {
                            FromDate = Model.FromDate,
                            ToDate = Model.ToDate,
                            CompanyId = ShareAPI.Instance.Company.Id
                        };
                        return HolidayAPI.Instance.HolidayViewList(holidaySearch);
                    });
            }

            holidayToolTip.RemoveAll();

            // Tooltip description and dates, it might be group by same description but dates are different.
            List<string> holidayDescriptions = HolidayViews
                .Where(x => x.Status == DayStatus.Holiday)
                    .Select(x => x.Description)
                        .Distinct()
                            .ToList();

            // List<string> for tooltip.
            List<string> holidays = new List<string>();
            // Loop through distinct holiday.
            foreach (string holiday in holidayDescriptions)
            {
                // Get date belong from and to dates for display on tooltip
                List<HolidayView> dates = HolidayViews.Where(x => x.Status == DayStatus.Holiday && x.Description == holiday).ToList();

                // Min date with description ('D-1/1/2019').
                DateTime from = dates.Min(x => x.Day);

                // Max date with description ('D-15/1/2019').
                DateTime toDate = dates.Max(x => x.Day);

                // dd/MM/yyyy
                string to = toDate.Date == from.Date ? string.Empty : "ដល់ " + toDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]);
                string text = holiday + " (" + from.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.Date]) + " " + to + ")";
                holidays.Add(text);
            }

            HolidaysText = string.Join(Environment.NewLine, holidays) ?? "";
            holidayToolTip.SetToolTip(_lblHolidays, HolidaysText);
            holidayToolTip.SetToolTip(_panelHolidays, HolidaysText);
            holidayToolTip.SetToolTip(holidaysPanel, HolidaysText);
        }

        // Inherited.
        public void View()
        {
            if (dgv.SelectedColumns.Count < 0 || dgv.CurrentCell == null)
            {
                return;
            }

            BillingPlanDetail detail = dgv.CurrentCell.Tag as BillingPlanDetail;
            if (detail != null)
            {
                ShowBillingCycleInOnePlanDetail(detail);
            }
        }

        // Inherited.
        public void AddNew()
        {
            var p = btnAdd.PointToScreen(new Point(0, 0));
            p = Point.Add(p, new Size(0, btnAdd.Height + 1));
            addContextMenuStrip.Show(p);
        }

        // Inherited.
        public void Edit()
        {
            if (Model == null) return;

            BillingPlanDialog frmBillingPlanDialog = new BillingPlanDialog(Model, GeneralProcess.Update);
            if (frmBillingPlanDialog.ShowDialog() == DialogResult.OK)
            {
                Model = frmBillingPlanDialog.Model;
                cboBillingPlan.SetValue(Model);
            }

        }

        // Inherited. Get lastest Model (if exist/if Model is null).
        public async void Reload()
        {
            if (dgv.Executing)
            {
                return;
            }

            // User enter to page, it might be some mapping data has not loaded yet.
            if (!BillingCycleGroups.Any())
            {
                await InitAllBillingCycleGroups();
            }

            // Select last billing plan
            if (Model == null && BillingCycleGroups.Any())
            {
                BillingPlan billPlan =
                    await dgv.RunAsync(() => BillingPlanAPI.Instance.GetLastBillingPlan(ShareAPI.Instance.Branch.Id));

                if (billPlan != null)
                {
                    cboBillingPlan.SetValue(billPlan);
                    return;
                }
            }

            if (Model == null)
            {
                TitleText();
                dgv.ShowRowNotFound();
            }
        }

        // Remove current Model (Billing Plan).
        public async void Remove()
        {
            if (Model == null)
            {
                return;
            }

            // The answer is three-valued: false blocks the removal with a warning, and null, which
            // means the check failed, still lets the confirm dialog open.
            bool? canRemove =
                await btnRemove.RunAsync(() => BillingPlanAPI.Instance.CanRemove(Model.Id));

            if (canRemove == false) // null is mean error and false mean can not remove!
            {
                MsgBox.ShowWarning(Resources.CanNotRemovePlan, GeneralProcess.Remove.GetTextDialog(Resources.BillingPeriod));
                return;
            }

            BillingPlanDialog frmBillingPlanDialog = new BillingPlanDialog(Model, GeneralProcess.Remove);
            if (frmBillingPlanDialog.ShowDialog() == DialogResult.OK)
            {
                // After removal every view of the plan is reset together (combo box, details,
                // grid, title, both counters and progress label), so nothing still points at the
                // removed plan.
                Model = null;
                cboBillingPlan.SelectedValue = 0;
                BillingPlanDetailsByDate.Clear();
                dgv.Rows.Clear();
                dgv.Columns.Clear();
                TitleText();
                UndefinedGroupText();
                NotRunBillCycleGroupText();
                _lblUpdateProgressText();
                dgv.ShowRowNotFound();
            }
        }

        // Store the list by day of group year or less than on these two default columns, N/A and N/R.
        private string StoreBillingCycleGroupByDay(List<BillingPlanDetail> details)
        {
            // If bill cycle group store in day where day is not avaible ('N/A').
            if (!details.Any())
            {
                return string.Empty;
            }

            string dayString;

            // Last day of billing plan.
            DateTime lastDate = Model.ToDate.Date;

            // First day of this group of detial.
            DateTime day = details.FirstOrDefault().PlanDate.Date;

            // Get column name from detail plan date.
            // If plan day is greater than date or day is MinValue then set dayString is equal to N/A (Not aplicable).
            if (day > lastDate || day == DateTime.MinValue)
            {
                dayString = NAColumnName;
            }
            // SO We need check day plan that can do right now or equal remove cycle date.
            // Then day string is equal to N/R.
            else if (day == Consts.MIN_DATE)
            {
                dayString = RemovedCycleColumnName;
            }
            // Then day string assign on all days of month.
            // Ex: MinDate => D-MinDate (Yes like "D-0002/01/01 12:00:00 AM").
            else
            {
                dayString = day.ToShortDateString();
                dayString = ColumnFirstName + dayString;
            }

            if (!BillingPlanDetailsByDate.ContainsKey(dayString))
            {
                BillingPlanDetailsByDate.Add(dayString, new List<BillingPlanDetail>());
            }

            // AddRange appends to any list already there, so calling this twice with the same
            // details files them twice.
            BillingPlanDetailsByDate[dayString].AddRange(details);
            return dayString;
        }
        #endregion
    }
}
