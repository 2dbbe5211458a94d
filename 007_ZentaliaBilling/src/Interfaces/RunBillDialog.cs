/*
 * Shows billing cycles in a two-level tree grid and submits them as a bill run. Each group node
 * holds child rows, one per BillingListModel, with pay and due dates prefilled from workday and
 * holiday data fetched for each due date rule. The constructor stores the models and wires events.
 * OnLoad fetches and caches that data in _holidayViewPairs and builds the rows through
 * newChildNode. The working-days link and pay-date edits recompute a row's dates from the same
 * cache. Save checks the rows with InValid, gathers them with Write into RunBillModel and sends it
 * to BillingAPI.RunBill.
 */
using Zentalia.Billing.Logics;
using Zentalia.Base.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Billing.Properties;
namespace Zentalia.Billing.Interfaces
{
    public partial class RunBillDialog : ExDialog, IDialog
    {
        Dictionary<int, BillingCycle> BillingCycleGroup = new Dictionary<int, BillingCycle>();
        /// <summary>
        /// Input list from the constructor; OnLoad groups it by GroupId and GroupName, and each
        /// child row keeps its model in Tag.
        /// </summary>
        public List<BillingListModel> BillingListModels { get; set; }
        public bool IsNeedRefresh { get; set; }
        public GeneralProcess Flag { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// InitializeComponent has to run first because InitEvent styles and hooks designer
        /// controls; the grid itself is filled later in OnLoad, not here.
        /// </summary>
        public RunBillDialog(List<BillingListModel> billingListModels, DateTime date, IPage page)
        {
            InitializeComponent();
            Page = page;
            Text = String.Format(Domain.Resources.RunBillForMonth_, date.ToString("MM/yyyy"));
            BillingListModels = billingListModels;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Filled by Write (items and trial flag) and posted by Save.
        /// </summary>
        public BillingRunBillModel RunBillModel { get; set; } = new BillingRunBillModel();
        /// <summary>
        /// Group nodes take these colours by node index (0 white, 1 WhiteSmoke, 2 white); child
        /// rows copy their parent's colour in newChildNode.
        /// </summary>
        private Color[] _alternative = new Color[] { Color.White, Color.WhiteSmoke };
        
        /// <summary>
        /// Holds what RunBill returned, so a caller can read it after the dialog closes with OK.
        /// </summary>
        public List<Domain.Models.Billing> UpdatedBillings { get; set; } = new List<Domain.Models.Billing>();
        public void Bind()
        {
        }

        /// <summary>
        /// Cache of workday and holiday lists per due date rule and start date, filled in OnLoad
        /// and extended by dgv_CellEndEdit; newChildNode looks entries up by rule id only and takes
        /// the first match.
        /// </summary>
        private List<DueDateRuleWorkdaysAndHolidaysList> _holidayViewPairs { get; set; } = new List<DueDateRuleWorkdaysAndHolidaysList>();
        /// <summary>
        /// Overrides the designer's header autosize with a fixed 28-pixel header and row height,
        /// applies date and integer formats, and attaches handlers; calling it twice would attach
        /// every handler twice.
        /// </summary>
        public void InitEvent()
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ReadOnly = true;
            dgv.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.Date], DataGridViewContentAlignment.MiddleCenter, colFromDate, colToDate, colPayDate, colDueDate);
            colTotalInstallation.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleRight);
            dgv.CellEndEdit += dgv_CellEndEdit;
            dgv.CellContentClick += new DataGridViewCellEventHandler(dgv_CellContentClick);
            btnOK.Click += btnOk_Clicked;
            // The red trial label in the footer tracks the checkbox.
            chkRunTrailBill.CheckedChanged += delegate
            {
                lblIsTrailBill.Visible = chkRunTrailBill.Checked;
            };
        }

        /// <summary>
        /// Reacts only to the working-days link column. The row's Tag there holds the
        /// List&lt;HolidayView&gt; set by newChildNode or a previous edit, so group rows, which get
        /// no such Tag, are ignored. It reads the selected row rather than e.RowIndex.
        /// </summary>
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv.SelectedRows.Count == 0 || e.RowIndex == -1)
                return;
            if (e.ColumnIndex == colWorkingDayDuringPayDateAndDueDate.Index)
            {
                if (dgv.SelectedRows[0].Cells[e.ColumnIndex].Tag is List<HolidayView> Holidays)
                {
                    // Both casts assume the row's pay and due dates are set, which newChildNode
                    // does only when a cache entry was found for the row's rule.
                    var fromDate = (DateTime)dgv.SelectedRows[0].Cells[colPayDate.Name].Value;
                    var toDate = (DateTime)dgv.SelectedRows[0].Cells[colDueDate.Name].Value;
                    var values = dgv.SelectedRows[0].Cells[colWorkingDayDuringPayDateAndDueDate.Name].Value?.ToString() ?? string.Empty;
                    // Limits the list to the inclusive pay-to-due range; with pay date the 5th and
                    // due date the 10th, days 5 through 10 are passed on.
                    Holidays = Holidays.Where(x => x.Day.Date >= fromDate.Date && x.Day.Date <= toDate.Date).ToList();
                    HolidayViewDialog f = new HolidayViewDialog(Holidays, fromDate, toDate, values);
                    // On OK the edited dates, summary text and holiday list go back into the row,
                    // so a later Write sends the edited dates.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        dgv.SelectedRows[0].Cells[colPayDate.Name].Value = f.FromDate;
                        dgv.SelectedRows[0].Cells[colDueDate.Name].Value = f.ToDate;
                        dgv.SelectedRows[0].Cells[colWorkingDayDuringPayDateAndDueDate.Name].Value = f.ResultString;
                        dgv.SelectedRows[0].Cells[colWorkingDayDuringPayDateAndDueDate.Name].Tag = f.HolidayViews;

                    }
                }

            }
        }

        /// <summary>
        /// After a pay-date edit on a child row, finds the workday and holiday list for the row's
        /// rule starting at the new pay date: first from the cache (rule id plus date), otherwise
        /// from the API. The result is then cached so the same date is fetched only once. The due
        /// date and summary are then taken from that list.
        /// </summary>
        private async void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == colPayDate.Index)
            {
                if (dgv.Rows[e.RowIndex].Tag is BillingListModel billing)
                {
                    var row = dgv.Rows[e.RowIndex];
                    var cell = row.Cells[colWorkingDayDuringPayDateAndDueDate.Name];
                    var dueDateKhmerCell = dgv.Rows[e.RowIndex].Cells[_colKhmerDueDate.Name];
                    DateTime fromDate = (DateTime)row.Cells[colPayDate.Name].Value;
                    DateTime toDate = (DateTime)row.Cells[colDueDate.Name].Value;
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;

                    var check = _holidayViewPairs.FirstOrDefault(x => x.DueDateRuleId == billing.DueDateRuleId && x.FromDate.Date == fromDate.Date);
                    if (check == null)
                    {
                        DueDateRuleWorkDaysAndHolidaysSearch search = new DueDateRuleWorkDaysAndHolidaysSearch()
                        {
                            CompanyId = ShareAPI.Instance.Company.Id,
                            DueDateRuleIds = new List<int> { billing.DueDateRuleId },
                            StartDate = fromDate
                        };

                        // Only the entry matching this row's rule is kept from the response.
                        check = (await dgv.RunAsync(() => DueDateRuleAPI.Instance.WorkdaysAndHolidays(search))).FirstOrDefault(x => x.DueDateRuleId == billing.DueDateRuleId);
                        _holidayViewPairs.Add(check);
                    }

                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
                    var results = HolidayViewSearch(check);
                    // A null result leaves the due date and summary cells as they were.
                    if (results != null)
                    {
                        dgv.Rows[e.RowIndex].Cells[colDueDate.Name].Value = check.ToDate;

                        cell.Value = results.Item1;
                        cell.Tag = results.Item2;
                        // The hidden Khmer due date cell is formatted from the due date read
                        // before this edit.
                        dueDateKhmerCell.Value = FormatHelper.KhmerFullDate(toDate) ?? "";
                    }
                }
            }

        }


        /// <summary>
        /// Keeps the holidays inside the model's FromDate..ToDate, inclusive, and returns a
        /// formatted summary plus that list. WorkDay entries count as working days; Holiday and
        /// Saturday entries are counted together as days off, so 5 WorkDay, 1 Holiday and 1
        /// Saturday give the format arguments 5 and 2. A null model gives null.
        /// </summary>
        private Tuple<string, List<HolidayView>> HolidayViewSearch(DueDateRuleWorkdaysAndHolidaysList model)
        {
            if (model != null)
            {
                var holidays = new List<HolidayView>();

                holidays = model.Holidays.Where(x => x.Day.Date >= model.FromDate.Date && x.Day.Date <= model.ToDate.Date).ToList();

                return Tuple.Create(
                    string.Format(Domain.Resources.WorkDays_Holidays_,
                    holidays.Where(x => x.Status == DayStatus.WorkDay).Count(),
                    holidays.Where(x => x.Status == DayStatus.Holiday || x.Status == DayStatus.Saturday).Count()), holidays);
            }
            return null;
        }

        public void Read()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds canNotRunBills and the item list from rows tagged with a BillingListModel;
        /// group nodes carry no Tag. Rows lacking either date are skipped without a message, and
        /// rows whose billing Id is 0 are listed in canNotRunBills instead of being sent.
        /// </summary>
        public void Write()
        {
            canNotRunBills.Clear();
            var items = new List<BillingRunBillModel.BillingRunBillItem>();
            foreach (var row in dgv.Rows.Cast<TreeGridNode>().Where(x => x.Level != 1 && x.Tag is BillingListModel))
            {
                if (row.Tag is BillingListModel billing && row.Cells[colPayDate.Name].Value != null && row.Cells[colDueDate.Name].Value != null)
                {
                    if (billing.Id == 0)
                    {
                        canNotRunBills.Add(string.Format("   - {0}, BilingId = {1}", billing.BillingCycleName, billing.Id));
                    }
                    else
                    {
                        var item = new BillingRunBillModel.BillingRunBillItem();
                        item.Id = billing.Id;
                        item.StartPayDate = (DateTime)row.Cells[colPayDate.Name].Value;
                        item.DefaultDueDate = (DateTime)row.Cells[colDueDate.Name].Value;
                        item.RowDate = billing.BillingRowDate;
                        items.Add(item);
                    }
                }
            }
            // The trial flag is read from the checkbox at the moment of writing.
            RunBillModel.IsTriallRun = chkRunTrailBill.Checked;
            RunBillModel.Items = items;
        }

        /// <summary>
        /// One line per billing with Id 0, cleared at the start of each Write and shown by Save.
        /// </summary>
        private List<string> canNotRunBills = new List<string>();

        /// <summary>
        /// Returns true when any child row's pay date is later than its due date, comparing dates
        /// only, and marks that row's pay-date cell with an error text. For example, pay on the
        /// 12th with due on the 10th is flagged; the same day for both passes. Each row's error is
        /// cleared before it is checked.
        /// </summary>
        public bool InValid()
        {
            var result = false;
            foreach (var row in dgv.Rows.Cast<TreeGridNode>().Where(x => x.Level != 1 && x.Tag is BillingListModel))
            {
                if (row.Cells[colPayDate.Name].Value != null || row.Cells[colDueDate.Name].Value != null)
                {


                    DateTime cellPayDate = (DateTime)row.Cells[colPayDate.Name].Value;
                    DateTime cellDueDate = (DateTime)row.Cells[colDueDate.Name].Value;
                    row.Cells[colPayDate.Name].ErrorText = string.Empty;

                    if (cellPayDate.Date > cellDueDate.Date)
                    {
                        row.Cells[colPayDate.Name].ErrorText = string.Format(Domain.Resources._ValueMustBeBiggerThanOrEqual_, Domain.Resources.FromDate, Domain.Resources.ToDate);
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The steps run in order: stop on an empty or busy grid, which blocks a second submit
        /// while a call runs, then validate, then Write, then warn, then run. The canNotRunBills
        /// warning does not stop the run; the remaining items are still sent.
        /// </summary>
        public async void Save()
        {
            if (dgv.Rows.Count == 0) return;
            if (dgv.Executing) return;
            if (InValid())
            {
                MsgBox.ShowWarning(string.Format(Domain.Resources.MsgPleaseVerifyDataInTable_, string.Empty), Text);
                return;
            }

            Write();
            if (canNotRunBills.Any())
            {
                var message = string.Join(Environment.NewLine, canNotRunBills);
                MsgBox.ShowWarning(
                string.Format(Resources.BillingCycleCanNotRun_, canNotRunBills.Count) + ": " + Environment.NewLine + " " +
                message, Text);
            }
            UpdatedBillings = await dgv.RunAsync(() => BillingAPI.Instance.RunBill(RunBillModel), Page);

            // A trial run opens the trial history and leaves this dialog open; a normal run closes
            // it with OK only when at least one billing came back.
            if (UpdatedBillings != null && RunBillModel.IsTriallRun)
            {
                var dialog = new TrialBillHistoryDialog(null, TrialRunType.RunBill);
                dialog.ShowDialog();
            }
            else
            {
                if (UpdatedBillings?.Count > 0)
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        public void ViewChangeLog()
        {
        }

        #region Action Functions   
        /// <summary>
        /// The OK button goes through the same Save path.
        /// </summary>
        void btnOk_Clicked(object sender, EventArgs e)
        {
            Save();
        }
        #endregion

        /// <summary>
        /// OK stays disabled until the grid is built, so Save cannot act on a half-filled grid. An
        /// empty list, or a branch with no default due date rule (id 0), shows the not-found row
        /// and stops. Otherwise it gathers the distinct rule ids plus the branch default and
        /// fetches their workdays and holidays from today in one call. The results are cached, one
        /// group node is built per GroupId and GroupName with its billing rows, and the summary
        /// label is filled.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnOK.Enabled = false;
            if (!BillingListModels.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }
            // Deferred LINQ query; it is enumerated only by the node-building loop below.
            var gbilling = BillingListModels.GroupBy(b => new { b.GroupId, b.GroupName }).Select(g => new { GroupId = g.Key.GroupId, GroupName = g.Key.GroupName, Billings = g.Select(x => x) });

            if (BillingListModels.Count() == 0)
                return;

            // Billings without a rule fall back to this branch default in newChildNode, so the
            // rows cannot be built without it.
            if (ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId == 0)
            {
                MsgBox.ShowWarning("សូមធ្វើការកំណត់លក្ខណ្ឌថ្ងៃផុតកំណត់ក្នុងការកំណត់របស់សាខាជាមុនសិន", Text);
                dgv.ShowRowNotFound();
                return;

            }
            var currentDate = DateTime.Now.Date;
            var dueDateRuleIds = new List<int>();
            dueDateRuleIds = BillingListModels.Select(x => x.DueDateRuleId).Distinct().ToList();
            // The branch's default due date rule is added so that its workdays and holidays are
            // fetched in the same single request.
            if (!dueDateRuleIds.Any(x => x == ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId))
            {
                dueDateRuleIds.Add(ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId);
            }
            var searchFrom = new DueDateRuleWorkDaysAndHolidaysSearch()
            {
                CompanyId = ShareAPI.Instance.Company.Id,
                DueDateRuleIds = dueDateRuleIds.Distinct().ToList(),
                StartDate = currentDate.Date
            };

            (await dgv.RunAsync(() => DueDateRuleAPI.Instance.WorkdaysAndHolidays(searchFrom))).ForEach(x =>
            {
                // Skips entries already cached for the same rule and start date.
                if (!_holidayViewPairs.Any(y => y.DueDateRuleId == x.DueDateRuleId && y.FromDate.Date == x.FromDate.Date))
                {
                    _holidayViewPairs.Add(x);
                }
            });

            foreach (var g in gbilling)
            {
                var node = dgv.Nodes.Add();
                var color = _alternative[node.Index % 2];
                node.Image = Zentalia.Component.Helpers.Conts.Billing.Images["BillingCycleGroup"];
                node.Height = dgv.RowTemplate.Height;
                node.DefaultCellStyle.BackColor = color;
                node.Cells[colGroupId.Name].Value = g.GroupId;
                node.Cells[colBillingCycle.Name].Value = g.GroupName;
                // A group's installation count is the sum over all models with its GroupId.
                node.Cells[colTotalInstallation.Name].Value = BillingListModels.Where(x => x.GroupId == g.GroupId).Sum(x => x.TotalInstallation);


                // Chained assignment marking every listed cell of the group row read-only.
                node.Cells[colBillingCycle.Name].ReadOnly = node.Cells[colTotalInstallation.Name].ReadOnly = node.Cells[colFromDate.Name].ReadOnly = node.Cells[colToDate.Name].ReadOnly = node.Cells[colDueDate.Name].ReadOnly = node.Cells[colPayDate.Name].ReadOnly = node.Cells[colDueDateRule.Name].ReadOnly = true;
                foreach (var bill in g.Billings)
                {
                    newChildNode(node, null, bill);
                }
            }
            // Summary counts distinct group ids and distinct cycle names, and formats the total
            // installations as an integer.
            int count = BillingListModels.Select(x => x.GroupId).Distinct().Count();
            var cyles = BillingListModels.Select(x => x.BillingCycleName).Distinct().Count();
            string totalInstallation = BillingListModels.Sum(x => x.TotalInstallation).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Integer]);
            lblDescription.Text = string.Format(Resources.TotalBillingCycleGroup_TotalBillingCycle_TotalInstallation_, count, cyles, totalInstallation);
            btnOK.Enabled = true;

            btnOK.Focus();
            // Replaces the checkbox text from resources, then hides it if the user lacks the
            // trial-bill permission.
            updateResource();
            applyPermission();
        }

        void applyPermission()
        {
            // Because ProcessCmdKey also checks Visible, hiding the checkbox disables the Ctrl+T
            // shortcut too.
            chkRunTrailBill.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.BillingCycle_RunTrailBill);
        }

        void updateResource()
        {
            chkRunTrailBill.Text = Resources.RunTrailBill + " (T)";
        }


        /// <summary>
        /// Adds a child row for one billing under parent, right after followNode when one is given
        /// or at the end otherwise; OnLoad always appends. The row is filled from the billing and
        /// the cached workday data, then scrolled to and selected.
        /// </summary>
        private TreeGridNode newChildNode(TreeGridNode parent, TreeGridNode followNode, BillingListModel billing)
        {
            TreeGridNode node = new TreeGridNode();
            if (followNode != null)
            {
                int followIndex = parent.Nodes.IndexOf(followNode);
                parent.Nodes.Insert(followIndex + 1, node);
            }
            else
            {
                node = parent.Nodes.Add();
            }
            node.Height = dgv.RowTemplate.Height;
            node.DefaultCellStyle.BackColor = parent.DefaultCellStyle.BackColor;
            node.Tag = billing;

           
            // Writes the branch default rule into the shared model itself, so the later pay-date
            // edit lookup uses that default too.
            if (billing.DueDateRuleId == 0)
            {
                billing.DueDateRuleId = ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId;
            }

            // ចាប់យក ថ្ងៃសម្រាក ចន្លោះ ថ្ងៃចាប់ផ្ដើម នឹង ថ្ងៃបច្ចុប្បន្ន

            var check = _holidayViewPairs.FirstOrDefault(x => x.DueDateRuleId == billing.DueDateRuleId);

            // The pay date is the day after the cache entry's FromDate; an entry starting on the
            // 10th gives a pay date of the 11th.
            var fromDate = check?.FromDate.Date ?? DateTime.Now.Date;
            fromDate = fromDate.AddDays(1).Date;
            var results = HolidayViewSearch(check);

            node.Image = Conts.Billing.Images["BillingCycle"];
            node.Cells[dgv.Columns[colId.Name].Index].Value = billing.BillingCycleId;
            node.Cells[dgv.Columns[colBillingCycle.Name].Index].Value = billing.BillingCycleName ?? "";
            node.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value = (int)billing.TotalInstallation;
            // Without a cache entry the pay and due date cells stay empty, and Write then leaves
            // the row out.
            if (check != null)
            {
                node.Cells[dgv.Columns[colDueDate.Name].Index].Value = check.ToDate;
                node.Cells[dgv.Columns[colPayDate.Name].Index].Value = fromDate;
                node.Cells[dgv.Columns[colDueDateRule.Name].Index].Value = check.DueDateRule.Name;
            }

            node.Cells[dgv.Columns[colFromDate.Name].Index].Value = billing.FromDate;
            node.Cells[dgv.Columns[colToDate.Name].Index].Value = billing.ToDate;


            if (results != null)
            {
                node.Cells[dgv.Columns[colWorkingDayDuringPayDateAndDueDate.Name].Index].Value = results.Item1;
                node.Cells[dgv.Columns[colWorkingDayDuringPayDateAndDueDate.Name].Index].Tag = results.Item2;
            }

            // Rows with zero installations are drawn red, including while selected.
            if ((int)billing.TotalInstallation == 0)
            {
                node.DefaultCellStyle.ForeColor = Color.Red;
                node.DefaultCellStyle.SelectionForeColor = Color.Red;
            }

            node.Cells[dgv.Columns[colBillingCycle.Name].Index].ReadOnly = node.Cells[dgv.Columns[colTotalInstallation.Name].Index].ReadOnly = node.Cells[dgv.Columns[colFromDate.Name].Index].ReadOnly = node.Cells[dgv.Columns[colToDate.Name].Index].ReadOnly = node.Cells[dgv.Columns[colDueDate.Name].Index].ReadOnly = node.Cells[dgv.Columns[colDueDateRule.Name].Index].ReadOnly = true;
            node.Cells[dgv.Columns[colPayDate.Name].Index].ReadOnly = true;
            // The parent is collapsed and expanded again so it ends expanded with the new child
            // shown, before the grid scrolls to and selects that row.
            parent.Collapse(); parent.Expand();
            dgv.FirstDisplayedScrollingRowIndex = node.RowIndex;
            dgv.Rows[node.RowIndex].Selected = true;
            dgv.CurrentCell = dgv[dgv.Columns[colBillingCycle.Name].Index, node.RowIndex];
            return node;
        }

        /// <summary>
        /// Ctrl+T toggles the trial checkbox only while it is enabled and visible, and returning
        /// true stops the key from being processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.T) && chkRunTrailBill.Enabled && chkRunTrailBill.Visible)
            {
                chkRunTrailBill.Checked = !chkRunTrailBill.Checked;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
