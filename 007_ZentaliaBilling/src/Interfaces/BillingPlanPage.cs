/*
 * Lets a user pick a billing plan from a search combo, loads it through BillingPlanAPI and shows
 * it in a grid where each column's Tag holds a plan date and a cell's Tag may hold a
 * BillingPlanDetail. Bind sets up the combo's data source and colors, while InitEvent attaches
 * grid, tooltip and socket handlers and then applies permissions. Dragging is split over four
 * handlers: MouseDown records the source cell and a drag box, MouseMove starts the drag once the
 * pointer leaves that box, DragOver auto-scrolls near the grid edges, and DragDrop moves the
 * detail to the drop column's date and saves it. A branch-wide socket room reports recalculation
 * progress for plans held in _forceUpdatePlan, reloading the page when the shown plan reaches 100.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Component;
using Zentalia.Billing.Logics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Exceptions;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillingPlanPage : ExPage, IPage
    {
        /// <summary>
        /// Area around the mouse-down point; MouseMove starts a drag only after the pointer leaves
        /// it, and Rectangle.Empty means no drag is armed.
        /// </summary>
        Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Source cell recorded by MouseDown; DragDrop reads these indices instead of the dragged
        /// data, so they must still point at the pressed cell when the drop arrives.
        /// </summary>
        int columnIndexFromMouseDown;
        /// <summary>
        /// Drop target found by hit test inside DragDrop; negative when the drop lands outside any
        /// cell.
        /// </summary>
        int columnIndexFromMouseToDrop;
        int rowIndexFromMouseDown;
        int rowIndexFromMouseToDrop;

        const string CustomerPageKey = "CustomerPage";

        System.ComponentModel.IContainer components;
        GRAPanel topPanel;
        ColorWithAlpha colorWithAlpha1;
        FlowLayoutPanel flowLayoutPanel2;
        ExDataGridView dgv;
        Panel bottomPanel;
        ExSearchCombo cboBillingPlan;
        LinkLabel _lblTitle;
        ExButtonLoading _btnRefresh;
        FlowLayoutPanel flowLayoutPanel3;
        ContextMenuStrip addContextMenuStrip;
        ToolStripMenuItem addNewReadingtable;
        ToolStripMenuItem addNewBillingCycleGroup;
        Panel titlePanel;
        FlowLayoutPanel infoPanel;
        Label lblNaBillingPlan;
        Label _lblHolidays;
        Panel _panelHolidays;
        Label _lblWeekends;
        Panel _panelWeekendColor;
        ColorWithAlpha colorWithAlpha2;
        ColorWithAlpha colorWithAlpha3;
        ExButtonLoading btnRemove;
        ExButtonLoading btnUpdate;
        ExButtonLoading btnAdd;
        LinkLabel _lblDayFormat;
        ExButtonLoading _btnExportExcel;
        FlowLayoutPanel weekendsPanel;
        FlowLayoutPanel holidaysPanel;
        Label lblNrBillingPlan;
        CheckBox _chkIncludeNrRows;
        ToolTip holidayToolTip;
        ContextMenuStrip columnHeaderFormat;
        ToolStripMenuItem btnHeaderDay;
        ToolStripMenuItem btnHeaderDateMonth;
        ExButtonLoading _bntForceUpdate;
        ColorWithAlpha colorWithAlpha4;
        ColorWithAlpha colorWithAlpha5;
        Label _lblUpdateStatisticProgressText;
        Panel panel1;
        TextBox txtSearchBillingCycleGroup;

        public BillingPlan Model { get; set; }
        public string ColumnFirstName => "កាលបរិច្ឆេទ";
        public string NAColumnName => "NA";
        /// <summary>
        /// The empty name is a real key: Bind gives it its own fore color in ColumnsForeColor.
        /// </summary>
        public string RemovedCycleColumnName => "";
        public Dictionary<DayStatus, Color> DayStatusColors { get; set; }
        public Dictionary<string, Color> ColumnsForeColor { get; set; }
        /// <summary>
        /// Keyed by column name; DragDrop adds an empty list for a drop column that has no entry
        /// yet.
        /// </summary>
        public Dictionary<string, List<BillingPlanDetail>> BillingPlanDetailsByDate { get; set; }
        public List<HolidayView> HolidayViews { get; set; }
        public List<BillingCycleGroup> BillingCycleGroups { get; set; }
        public string HolidaysText { get; set; }
        public ToolStripMenuItem HeaderTextFormatMenuItem { get; set; }
        /// <summary>
        /// Plans waiting for a statistics recalculation; the socket handler removes a plan when its
        /// progress reaches 100, and the list must be non-null before any socket message arrives.
        /// </summary>
        List<BillingPlan> _forceUpdatePlan { get; set; }

        #region Function

        void Bind()
        {
            btnHeaderDateMonth.Text = Resources.DateMonth_dd_MM_;
            btnHeaderDay.Text = Resources.Date_dd_;

            addNewBillingCycleGroup.Text = Resources.addNewBillingCycleGroup;
            addNewReadingtable.Text = Resources.addNewReadingtable;
            
            // The indexer throws if DayStatusColors lacks a Holiday or Weekend entry, so that
            // dictionary must be filled before Bind runs.
            _panelHolidays.BackColor = DayStatusColors[DayStatus.Holiday];
            _panelWeekendColor.BackColor = DayStatusColors[DayStatus.Weekend];

            // The combo calls this with its search parameters and gets the matching plans as
            // dropdown items.
            cboBillingPlan.DataSourceFn = p =>
            {
                return BillingPlanAPI.Instance.Search(p).ToDropDownItemModelList();
            };

            // Restricts every plan search to the current branch.
            cboBillingPlan.SearchParamFn = () => new BillingPlanSearch
            {
                BranchId = ShareAPI.Instance.Branch.Id
            };

            // The custom search dialog starts from the same branch-limited parameters and the
            // currently shown Model.
            cboBillingPlan.CustomSearchForm = () => new BillingPlanSearchDialog(cboBillingPlan.SearchParamFn.Invoke() as BillingPlanSearch, Model, "");

            // Dictionary.Add throws on an existing key, so these two lines succeed only once per
            // ColumnsForeColor instance.
            ColumnsForeColor.Add(NAColumnName, Color.DarkMagenta);
            ColumnsForeColor.Add(RemovedCycleColumnName, Color.Blue);
        }

        void InitEvent()
        {
            InitSocketEvent();

            cboBillingPlan.RegisterKeyArrowDown(dgv);
            _btnRefresh.RegisterKeyArrowDown(dgv);
            _btnExportExcel.RegisterKeyArrowDown(dgv);
            _chkIncludeNrRows.RegisterKeyArrowDown(dgv);

            cboBillingPlan.RegisterPrimaryInput();
            txtSearchBillingCycleGroup.RegisterEnglishInput();

            dgv.AllowRowNotFound = true;
            // Cell-level selection matches the grid's layout, where each cell carries its own
            // detail in its Tag.
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();

            dgv.CellContentDoubleClick += dgv_CellContentDoubleClick;
            dgv.MouseMove += new MouseEventHandler(dgv_MouseMove);
            dgv.MouseDown += new MouseEventHandler(dgv_MouseDown);
            dgv.DragOver += new System.Windows.Forms.DragEventHandler(dgv_DragOver);

            // The drop handler is attached only with the update right; without it a drag still
            // starts and auto-scrolls, but dropping changes nothing.
            if (ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_Update))
            {
                dgv.DragDrop += new System.Windows.Forms.DragEventHandler(dgv_DragDrop);
            }

            holidayToolTip.ToolTipTitle = Resources.Holiday;
            holidayToolTip.ShowAlways = true;
            holidayToolTip.IsBalloon = true;

            new ToolTip() { IsBalloon = true, ToolTipTitle = "Refresh", ShowAlways = true }.SetToolTip(_btnRefresh, "Refresh ទិន្នន័យដែលមានស្រាប់!!");
            new ToolTip() { IsBalloon = true, ToolTipTitle = "គណនាស្ថិតិឡើងវិញ", ShowAlways = true }.SetToolTip(_bntForceUpdate, "គណនាស្ថិតិឡើងវិញ សម្រាប់គ្រប់ក្រុមដុំស្រង់ទាំងអស់ក្នុងកាលវិភាគ");
            new ToolTip() { IsBalloon = true, ToolTipTitle = "បង្កើតកាលវិភាគស្រង់ជា Excel", ShowAlways = true }.SetToolTip(_btnExportExcel, "បង្កើតកាលវិភាគស្រង់ជា Excel");
            cboBillingPlan.SelectedIndexChanged += cboBillingPlan_SelectedIndexChanged;
            btnHeaderDay.Click += btnHeaderFormat_Clicked;
            btnHeaderDateMonth.Click += btnHeaderFormat_Clicked;

            txtSearchBillingCycleGroup.KeyDown += txtSearchBillingCycleGroup_KeyDown;

            // Runs last so the permission-driven Enabled and Visible values are the final state of
            // these controls.
            ApplyPermission();
        }

        async void txtSearchBillingCycleGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup, and blank text is ignored.
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(txtSearchBillingCycleGroup.Text))
                {
                    return;
                }

                // The column lookup runs through RunAsync; null means no column matched the typed
                // text.
                int? columnIndex = await this.RunAsync(() => dgv.ColumnIndex(txtSearchBillingCycleGroup.Text));

                if (columnIndex == null)
                {
                    // When nothing matches, a yes answer sends the user to the add-group entry
                    // instead of searching again.
                    if (MsgBox.ShowQuestion($"{Zentalia.Billing.Properties.Resources.DoYouWantToAddReadingTableInPlan}?", Text) == DialogResult.Yes)
                    {
                        // The group is added to the plan through the add-group entry of this page.
                        AddNewBillingCycleGroup_Click_1(addNewBillingCycleGroup, EventArgs.Empty);
                    }
                }
                else
                {
                    // Scrolls horizontally so the matched column becomes the first one displayed.
                    dgv.FirstDisplayedScrollingColumnIndex = columnIndex.Value;
                }
            }
        }

        private async void txtSearchBillingCycleGroup_QuickSearch(object sender, EventArgs e)
        {
        }

        void ApplyPermission()
        {
            // Add button and add-reading-table item share the insert right; update and remove
            // share the update right; export and the title link share the print right.
            btnAdd.Enabled = addNewReadingtable.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_Insert);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_Update);
            _btnExportExcel.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_PrintPage);
            _lblTitle.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BillingPlan_PrintPage);

            addNewBillingCycleGroup.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.BillingCycleGroup_Update);
        }

        void InitSocketEvent()
        {
            // The room name includes the branch id, so only progress for this branch's plans
            // arrives here; dgv.Invoke then runs the update on the thread that owns the grid, as
            // WinForms requires for touching controls.
            ShareAPI.Instance.Socket.ListenRoom<ProgressInfo>($"billing-plan-{ShareAPI.Instance.Branch.Id}", (info) =>
            {
                dgv.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // RefId is converted through its string form to int so it can be compared
                        // with plan ids.
                        var recId = info.RefId.ToString().ToInt();

                        // Messages for plans not waiting on a recalculation only refresh the
                        // progress label.
                        if (_forceUpdatePlan.Any(x => x.Id == recId))
                        {
                            // With no plan selected the comparison is against 0, so progress for
                            // other plans falls through to the label refresh.
                            if (recId == (Model?.Id ?? 0))
                            {
                                BillingPlan plan = _forceUpdatePlan.FirstOrDefault(x => x.Id == recId);

                                _lblUpdateStatisticProgressText.ForeColor = Color.Blue;
                                _lblUpdateStatisticProgressText.Text = info.Message ?? "";

                                // Progress 100 marks completion: the plan leaves the pending list,
                                // and if it is still the one shown, the grid reloads through the
                                // refresh handler before the title and progress label are rebuilt.
                                if (info.Progress == 100)
                                {
                                    _forceUpdatePlan.Remove(plan);

                                    if (recId == Model.Id)
                                    {
                                        _btnRefresh_Click(_btnRefresh, EventArgs.Empty);

                                        TitleText();
                                        _lblUpdateProgressText();
                                    }
                                }
                            }
                            else
                            {
                                _lblUpdateProgressText();
                            }
                        }
                        else
                        {
                            _lblUpdateProgressText();
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }));
            });
        }

        async void dgv_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) are ignored, as are clicks while the grid is running a
            // background task.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            if (dgv.Executing)
            {
                return;
            }

            // Cells with no BillingPlanDetail in their Tag do nothing on double-click.
            BillingPlanDetail detail = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag as BillingPlanDetail;
            if (detail != null)
            {
                await ShowBillingCycleInOnePlanDetail(detail);
            }
        }

        async Task ShowBillingCycleInOnePlanDetail(BillingPlanDetail detail)
        {
            // cycleGroup is null when the detail's group id is not among the loaded
            // BillingCycleGroups.
            var cycleGroup = await dgv.RunAsync(() => BillingCycleGroups.FirstOrDefault(x => x.Id == detail.BillingCycleGroupId), false);

            // Id 0 marks a detail not stored as active (DragDrop resets inactive ones to 0), so it
            // shows the group's cycles instead of the billing within the detail.
            if (detail.Id != 0)
            {
                BillingInPlanDetailDialog dialog = new BillingInPlanDetailDialog(detail, cycleGroup);

                dialog.ShowDialog();
            }
            else
            {
                BillingCycleInGroupDialog dialog = new BillingCycleInGroupDialog(cycleGroup);

                dialog.ShowDialog();
            }
        }

        async void cboBillingPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection only refreshes the title and leaves the grid untouched.
            if (cboBillingPlan.SelectedValue == null)
            {
                TitleText();
                return;
            }

            // SelectedValue must hold a boxed int; any other type makes this cast throw.
            var id = (int)cboBillingPlan.SelectedValue;

            txtSearchBillingCycleGroup.Text = string.Empty;

            // Id 0 means no plan: Model is dropped, the grid is emptied and the summary labels are
            // reset before the not-found row is shown.
            if (id == 0)
            {
                Model = null;

                dgv.Rows.Clear();
                dgv.Columns.Clear();

                TitleText();
                UndefinedGroupText();
                NotRunBillCycleGroupText();
                dgv.ShowRowNotFound();
                _lblUpdateStatisticProgressText.Text = string.Empty;

                return;
            }

            // A null result from Find leaves the previous Model and grid in place.
            var res = await dgv.RunAsync(() => BillingPlanAPI.Instance.Find(id), true);

            if (res != null)
            {
                Model = res;

                TitleText();
                _lblUpdateProgressText();

                InitColumnsAndHolidayDatas();
            }
        }

        async void dgv_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (Model == null)
                return;

            // A closed plan cannot be rearranged, so the drop is refused with a message.
            if (Model.IsClosed)
            {
                MsgBox.ShowInformation(Resources.CannotDragDropBecausePlanAlreadyClosed, ControlExt.GetTextDialog(GeneralProcess.Update, Resources.BillingPlan));
                return;
            }

            // Drag coordinates are in screen space and must be converted before HitTest.
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));

            columnIndexFromMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex;
            rowIndexFromMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (columnIndexFromMouseToDrop < 0 || rowIndexFromMouseToDrop < 0) return;

            if (e.Effect == DragDropEffects.Move)
            {
                // The grid is disabled so no further drag or click starts while the move is saved;
                // the returns below re-enable it.
                dgv.Enabled = false;

                // The source comes from the indices stored by MouseDown, not from the row passed
                // as drag data.
                DataGridViewCell cellMouseDown = dgv.Rows[rowIndexFromMouseDown].Cells[columnIndexFromMouseDown];

                var dropColumnName = dgv.Columns[columnIndexFromMouseToDrop].Name;
                var dragColumnName = dgv.Columns[columnIndexFromMouseDown].Name;

                if (cellMouseDown.Tag == null)
                {
                    dgv.Enabled = true;
                    return;
                }

                object movedCycleGroup = cellMouseDown.Tag;

                if (movedCycleGroup is BillingPlanDetail billingPlanDetail)
                {
                    // A detail whose billing has already started cannot be moved to another date.
                    if (billingPlanDetail.AnyStartedBilling)
                    {
                        MsgBox.ShowInformation(Zentalia.Billing.Properties.Resources.CanNotDragDropBillingPlanDetailBeacuseAlreadyHasBilling);

                        dgv.Enabled = true;

                        return;
                    }

                    // The detail's new date comes from the drop column's Tag; a column tagged
                    // DateTime.MinValue sets Active to false, and Ordering is taken from
                    // BillingPlanDetailAPI.Max.
                    var dropCol = dgv.Rows[rowIndexFromMouseToDrop].Cells[columnIndexFromMouseToDrop];

                    (billingPlanDetail as BillingPlanDetail).PlanDate = (DateTime)dgv.Columns[dropColumnName].Tag;
                    (billingPlanDetail as BillingPlanDetail).Active = (billingPlanDetail as BillingPlanDetail).PlanDate != DateTime.MinValue;
                    (billingPlanDetail as BillingPlanDetail).Ordering = await dgv.RunAsync(() => BillingPlanDetailAPI.Instance.Max(), true);
                    (billingPlanDetail as BillingPlanDetail).BillingPlanId = Model.Id;

                    // An Ordering of 0 is treated as a failed lookup and ends the drop without
                    // saving.
                    if ((billingPlanDetail as BillingPlanDetail).Ordering == 0)
                    {
                        dgv.Enabled = true;
                        return;
                    }

                    // The save result replaces the local detail; null means the save failed and
                    // the drop stops.
                    billingPlanDetail = await dgv.RunAsync(() => BillingPlanDetailAPI.Instance.CreateUpdateGroup(billingPlanDetail as BillingPlanDetail), true);

                    if (billingPlanDetail == null)
                    {
                        dgv.Enabled = true;
                        return;
                    }

                    // An inactive detail gets Id 0 so a later double-click opens the group dialog
                    // instead of the detail dialog.
                    if (!(billingPlanDetail as BillingPlanDetail).Active)
                    {
                        (billingPlanDetail as BillingPlanDetail).Id = 0;
                    }

                    if (!BillingPlanDetailsByDate.ContainsKey(dropColumnName))
                    {
                        BillingPlanDetailsByDate.Add(dropColumnName, new List<BillingPlanDetail>());
                    }

                    // The drop cell takes over from the source cell through MoveEmailStatus, using
                    // the saved detail.
                    await dgv.RunAsync(() => dropCol.MoveEmailStatus(cellMouseDown, detail: billingPlanDetail as BillingPlanDetail), true);

                    // Both the source and drop columns are refreshed, then the undefined and
                    // not-run group labels are recomputed.
                    await RefreshAfterDrop(dgv.Columns[columnIndexFromMouseDown].Name, dropColumnName);

                    UndefinedGroupText();
                    NotRunBillCycleGroupText();

                    dropCol.Selected = true;

                    dgv.Enabled = true;
                }
            }
        }

        void dgv_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Setting Move on every pass is what lets DragDrop act; the 200 ms sleep blocks the UI
            // thread on each event and so paces the one-step scrolling.
            e.Effect = DragDropEffects.Move;

            Thread.Sleep(200);

            #region Row
            //--> Scroll Up
            if (e.Y <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 65
                || e.Y <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 60
                || e.Y <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 55)
            {
                // The effective threshold is 65 px below the grid's top in screen space; returning
                // at row 0 also skips the column scrolling below.
                if (dgv.FirstDisplayedScrollingRowIndex == 0) return;

                dgv.FirstDisplayedScrollingRowIndex -= 1;
            }

            //--> Scroll Down
            if (e.Y >= this.PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y - 10
                || e.Y >= this.PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y - 15
                || e.Y >= this.PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y + 10)
            {
                // The effective threshold is 15 px above the grid's bottom; e.g. with the bottom
                // at screen y 700, a pointer at 686 scrolls down one row and one at 684 does not.
                dgv.FirstDisplayedScrollingRowIndex += 1;
            }
            #endregion

            #region Column
            //--> Scroll left
            if (e.X <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X + 5
                || e.X <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X
                || e.X <= this.PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X - 10)
            {
                // Scrolls left when the pointer is within 5 px of the grid's left edge; returning
                // at column 0 stops there.
                if (dgv.FirstDisplayedScrollingColumnIndex == 0) return;

                dgv.FirstDisplayedScrollingColumnIndex -= 1;
            }

            //--> Scroll right
            if (e.X >= this.PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).X - 10
                || e.X >= this.PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).X - 5)
            {
                // Scrolls right when the pointer is within 10 px of the grid's right edge.
                dgv.FirstDisplayedScrollingColumnIndex += 1;
            }
            #endregion
        }

        void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Header and empty cells return before a new drag box is set, and any exception in
                // this handler is swallowed.
                columnIndexFromMouseDown = dgv.HitTest(e.X, e.Y).ColumnIndex;
                rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;

                if (columnIndexFromMouseDown < 0 || rowIndexFromMouseDown < 0) return;
                if (dgv.Rows[rowIndexFromMouseDown].Cells[columnIndexFromMouseDown].Value == null) return;

                if (columnIndexFromMouseDown != -1)
                {
                    Size DragSize = new Size(60, 80);

                    // The box is 60 wide by 80 tall, centered on the press; e.g. a press at (100,
                    // 200) gives a box from (70, 160) to (130, 240).
                    dragBoxFromMouseDown = new Rectangle(new Point(e.X - (DragSize.Width / 2), e.Y - (DragSize.Height / 2)), DragSize);
                }
                else
                    dragBoxFromMouseDown = Rectangle.Empty;
            }
            catch { }
        }

        void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A drag starts only while the left button is held and the pointer has left the
                // armed box; exceptions are swallowed.
                if (((e.Button & MouseButtons.Left) == MouseButtons.Left) && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // The row is passed as drag data, but DragDrop uses the stored mouse-down
                    // indices to find the source cell.
                    dgv.DoDragDrop(dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);

                }
            }
            catch { }
        }

        #endregion
    }
}
