/*
 * Shows billing cycles that are waiting to start, grouped in a tree grid, and sends their date
 * ranges to BillingAPI.StartBilling. The constructor stores the billing list and the schedule
 * list. The Load handler, PrintInvoiceDialog_Load, builds one group row per GroupId and GroupName,
 * with one child row per billing. Each child is tagged with its BillingListModel and takes its
 * dates from the schedule entry with the same BillingCycleId. The update link opens
 * BillingCycleDialog and either patches one schedule entry and its row, or prunes both lists and
 * rebuilds the tree. On OK, Save validates the rows, copies grid dates back into the schedule list
 * through Write, calls the API and closes with OK when bills come back.
 */
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public class StartBillingDialog : ExDialog, IDialog
    {
        private System.ComponentModel.IContainer components;
        private Zentalia.Component.TreeGridView dgv;
        private Zentalia.Component.ExButtonLoading btnOK;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.Label lblDescription;
        private Zentalia.Component.TreeGridColumn colBillingCycle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation;
        private Zentalia.Component.Components.DataGridViewTextImageColumn colStatus;
        private Zentalia.Component.CalendarColumn colFromDate;
        private Zentalia.Component.CalendarColumn colToDate;
        private System.Windows.Forms.DataGridViewLinkColumn _colUpdate;

        #region Constructor.       
        /// <summary>
        /// The constructor replaces both lists. BillingListModels feeds the tree and the summary,
        /// while BillingScheduleListModels supplies the dates for each cycle and is what Save sends
        /// to the API.
        /// </summary>
        public List<BillingListModel> BillingListModels { get; set; } = new List<BillingListModel>();
        public List<BillingSchedulingModel> BillingScheduleListModels { get; set; } = new List<BillingSchedulingModel>();
        private Dictionary<int, BillingCycle> BillingCycleGroup = new Dictionary<int, BillingCycle>();
        private bool _isRunning { get; set; }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Set to true whenever the update link changes a cycle's next date, and never reset in
        /// this class; it is read by whoever opened the dialog.
        /// </summary>
        public bool SearchAfterClose { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// Holds the bills returned by StartBilling; a non-empty result is what closes the dialog
        /// with OK.
        /// </summary>
        public List<Domain.Models.Billing> UpdatedBills { get; set; } = new List<Domain.Models.Billing>();

        /// <summary>
        /// Group rows pick a colour by their Index modulo 2, and children copy their parent's
        /// colour, so groups at index 0, 1 and 2 show White, WhiteSmoke and White.
        /// </summary>
        private System.Drawing.Color[] _alternative = new System.Drawing.Color[]
        {
            Color.White,
            Color.WhiteSmoke
        };
        public StartBillingDialog(List<BillingListModel> billingListModels, List<BillingSchedulingModel> billingSchedulingModels, IPage page)
        {
            // InitializeComponent must run first because Bind and InitEvent work on the controls
            // it creates; the grid itself is filled later, when Load fires.
            InitializeComponent();
            // Replaces the designer's title with the resource text, or with an empty string when
            // the resource is null.
            Text = Domain.Resources.StartBillingCycle ?? "";

            BillingListModels = billingListModels;
            BillingScheduleListModels = billingSchedulingModels;
            Page = page;

            Bind();
            InitEvent();
        }

        public void Bind()
        {
            // Lets the status column draw an image for the billing.Status value stored in each
            // child row.
            colStatus.ImageList = Conts.BillingStatusImageList;
        }

        public void InitEvent()
        {
            dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

            // This row height is also copied to every group and child node as they are built.
            dgv.RowTemplate.Height = 28;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 28;
            dgv.BackgroundColor = Color.White;
            dgv.ReadOnly = true;
            // Dates show in the US short date-time format, centred, and installation totals show
            // rounded to whole numbers.
            dgv.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.EnUSShortDateTime], DataGridViewContentAlignment.MiddleCenter, colFromDate, colToDate);
            colTotalInstallation.Format(FormatHelper.Decimal[FormatHelper.DecimalType.Round0], DataGridViewContentAlignment.MiddleRight);
            dgv.CellEndEdit += dgv_CellEndEdit;
            btnOK.Click += btnOk_Clicked;
            dgv.CellContentClick += dgv_CellContentClick;
        }

        private async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, which has no row to look up.
            if (e.RowIndex == -1) return;

            var row = dgv.Rows[e.RowIndex];

            if (row is TreeGridNode node)
            {
                if (e.ColumnIndex == _colUpdate.Index)
                {
                    var tag = dgv.Rows[e.RowIndex].Tag;

                    // Only child rows carry a BillingListModel tag, so clicks on group rows do
                    // nothing.
                    if (tag is BillingListModel billing)
                    {
                        // The cycle is loaded fresh through BillingCycleAPI; if it is not found,
                        // nothing happens.
                        var cycle = await dgv.RunAsync(() =>
                        {
                            return BillingCycleAPI.Instance.Find(billing.BillingCycleId);
                        });

                        if (cycle != null)
                        {
                            var dialog = new BillingCycleDialog(cycle, true);
                            dialog.ShowDialog();
                            if (dialog.Model == null) return;

                            // A missing dialog model leaves the grid untouched.
                            // Nothing changes unless the cycle's stored next date differs
                            // from the one the dialog returns.
                            if (cycle.NextDate != dialog.Model.NextDate)
                            {
                                // When the new next date matches this row's ToDate, only one
                                // schedule entry is patched. For example, with a next date of 31
                                // Jan, a row ToDate of 28 Feb and a dialog result of 28 Feb, the
                                // entry whose ToDate is 31 Jan becomes 28 Feb and the row's ToDate
                                // cell is rewritten.
                                if (dialog.Model.NextDate == billing.ToDate)
                                {
                                    MsgBox.ShowWarning(string.Format(
                                        Properties.Resources.BillingCycle_UpdateNextDateFrom_To_,
                                        cycle.ToString(),
                                        cycle.NextDate.ToShortDateString(),
                                        dialog.Model.NextDate.ToShortDateString()), this.Text);

                                    SearchAfterClose = true;
                                    // The entry is found by the cycle id together with the old
                                    // next date as its ToDate.
                                    var targetCycleModel = BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == cycle.Id && x.ToDate == cycle.NextDate);
                                    targetCycleModel.ToDate = dialog.Model.NextDate;

                                    node.Cells[dgv.Columns[colToDate.Name].Index].Value = dialog.Model.NextDate;

                                    // Returning here keeps the second check below from also
                                    // pruning and rebuilding.
                                    return;
                                }
                            }

                            // Any other change drops every schedule and billing entry of this
                            // cycle whose ToDate is the old next date. It then clears the tree and
                            // rebuilds it from the pruned lists.
                            if (cycle.NextDate != dialog.Model.NextDate)
                            {
                                MsgBox.ShowWarning(string.Format(
                                        Properties.Resources.BillingCycle_UpdateNextDateFrom_To_,
                                        cycle.ToString(),
                                        cycle.NextDate.ToShortDateString(),
                                        dialog.Model.NextDate.ToShortDateString()), this.Text);

                                SearchAfterClose = true;
                                BillingScheduleListModels.RemoveAll(x => x.BillingCycleId == cycle.Id && x.ToDate == cycle.NextDate);
                                BillingListModels.RemoveAll(x => x.BillingCycleId == cycle.Id && x.ToDate == cycle.NextDate);
                                dgv.Nodes.Clear();
                                // Reusing the Load handler also recomputes the summary label, and
                                // it re-enables OK only if rows remain.
                                PrintInvoiceDialog_Load(this, EventArgs.Empty);
                            }
                        }
                    }
                }
            }
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the edited row is re-checked when either date cell changes; both cells must
            // hold DateTime values for the unboxing casts.
            if (e.ColumnIndex == colFromDate.Index || e.ColumnIndex == colToDate.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                DateTime fromDate = (DateTime)row.Cells[colFromDate.Name].Value;
                DateTime toDate = (DateTime)row.Cells[colToDate.Name].Value;

                // The error is cleared first, so a row that has been corrected loses its mark.
                row.Cells[colToDate.Name].ErrorText = string.Empty;

                // Only the date parts are compared, so the same day with a later start time still
                // passes.
                if (fromDate.Date > toDate.Date)
                {
                    row.Cells[colToDate.Name].ErrorText = string.Format(
                            Domain.Resources._ValueMustBeBiggerThanOrEqual_, Domain.Resources.FromDate, Domain.Resources.ToDate);

                }
            }
        }
        #endregion

        #region Interfaces
        /// <summary>
        /// Does nothing; the grid is filled by the Load handler instead.
        /// </summary>
        public void Read()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Write()
        {
            // Level 1 rows and untagged rows are group rows, so only billing child rows are read.
            var nodes = dgv.Rows.Cast<TreeGridNode>().Where(x => x.Level != 1 && x.Tag is BillingListModel);

            foreach (var node in nodes)
            {
                // colId holds the BillingCycleId set in newChildNode; rows with id 0 are skipped.
                var id = (int)node.Cells[colId.Name].Value;
                if (id != 0)
                {
                    var fromDate = (DateTime)node.Cells[colFromDate.Name].Value;
                    var toDate = (DateTime)node.Cells[colToDate.Name].Value;

                    // Dates go to the first schedule entry with that cycle id, so if one cycle has
                    // two entries, only the first changes.
                    BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == id).FromDate = fromDate;
                    BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == id).ToDate = toDate;
                }
            }
        }

        /// <summary>
        /// Returns true when at least one row is invalid. Every row is checked, so each bad row
        /// gets its own error text, not just the first.
        /// </summary>
        public bool InValid()
        {
            bool result = false;

            var nodes = dgv.Rows.Cast<TreeGridNode>().Where(x => x.Level != 1 && x.Tag is BillingListModel);
            foreach (var node in nodes)
            {
                DateTime fromDate = (DateTime)node.Cells[colFromDate.Name].Value;
                DateTime toDate = (DateTime)node.Cells[colToDate.Name].Value;

                node.Cells[colToDate.Name].ErrorText = string.Empty;
                // For example, a from date of 10 Mar with a to date of 9 Mar marks the row, while
                // from and to both on 10 Mar pass.
                if (fromDate.Date > toDate.Date)
                {
                    node.Cells[colToDate.Name].ErrorText = string.Format(
                            Domain.Resources._ValueMustBeBiggerThanOrEqual_, Domain.Resources.FromDate, Domain.Resources.ToDate); ;
                    result = true;
                }
            }

            return result;
        }

        public async void Save()
        {
            // A second OK press is ignored while the grid reports that it is executing.
            if (dgv.Executing) return;

            if (InValid())
            {
                MsgBox.ShowWarning(string.Format(Domain.Resources.MsgPleaseVerifyDataInTable_, string.Empty), this.Text);
                return;
            }

            // Update value from grid to list model before save
            Write();

            // The schedule list sent here already carries the grid dates that Write copied in.
            UpdatedBills = await dgv.RunAsync(() => BillingAPI.Instance.StartBilling(BillingScheduleListModels), Page);

            // A null or empty result leaves the dialog open with no DialogResult set; setting OK
            // on a modal form closes it.
            if (UpdatedBills != null)
            {
                if ((UpdatedBills ?? new List<Domain.Models.Billing>()).Any())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }


        public void ViewChangeLog()
        {

        }
        #endregion

        private void btnOk_Clicked(object sender, EventArgs e)
        {
            // Save is async void, so this handler returns before the API call ends.
            Save();
        }

        private void PrintInvoiceDialog_Load(object sender, EventArgs e)
        {
            // OK stays disabled until the tree is built, and stays disabled if there is nothing to
            // show.
            btnOK.Enabled = false;
            BillingListModels = BillingListModels ?? new List<BillingListModel>();
            // For example, the entries (G1, cycle A, 10), (G1, B, 5) and (G2, A, 3) give 2 groups,
            // 2 distinct cycle names and a total of 18.
            var totalGroup = BillingListModels.Select(x => x.GroupId).Distinct().Count();
            var totalBillingCycle = BillingListModels.Select(x => x.BillingCycleName).Distinct().Count();
            var totalInstallation = BillingListModels.Sum(x => x.TotalInstallation).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Round0]);

            lblDescription.Text = String.Format(Properties.Resources.TotalBillingCycleGroup_TotalBillingCycle_TotalInstallation_, totalGroup, totalBillingCycle, totalInstallation);

            if (!BillingListModels.Any())
            {
                dgv.ShowRowNotFound();
                return;
            }

            // Groups key on both GroupId and GroupName, so one id under two names gives two group
            // rows.
            var groupVouchers = from b in BillingListModels
                                group b by new { b.GroupId, b.GroupName } into g
                                select new
                                {
                                    GroupId = g.Key.GroupId,
                                    GroupName = g.Key.GroupName,
                                    Billings = from x in g select x
                                };

            foreach (var g in groupVouchers)
            {
                var nodeGroup = dgv.Nodes.Add();
                Color backColor = _alternative[nodeGroup.Index % 2];
                nodeGroup.Image = Conts.Billing.Images["BillingCycleGroup"];
                nodeGroup.Height = dgv.RowTemplate.Height;
                nodeGroup.DefaultCellStyle.BackColor = backColor;
                nodeGroup.Cells[colGroupId.Name].Value = g.GroupId;
                nodeGroup.Cells[colBillingCycle.Name].Value = g.GroupName;
                // The group total sums every billing with this GroupId, whatever its GroupName.
                nodeGroup.Cells[colTotalInstallation.Name].Value = BillingListModels.Where(x => x.GroupId == g.GroupId).Sum(x => x.TotalInstallation);
                
                nodeGroup.Cells[colFromDate.Name].ReadOnly = true;
                nodeGroup.Cells[colToDate.Name].ReadOnly = true;
                nodeGroup.Cells[colToDate.Name].ReadOnly = true;
                nodeGroup.Cells[colTotalInstallation.Name].ReadOnly = true;

                // Children are appended in list order, and newChildNode leaves the last one added
                // selected.
                foreach (var x in g.Billings)
                {
                    var node = newChildNode(nodeGroup, null, x);
                }
            }

            btnOK.Enabled = true;
        }

        /// <summary>
        /// With a followNode, the new row is inserted right after it among the parent's children;
        /// with null, it is appended at the end.
        /// </summary>
        private TreeGridNode newChildNode(TreeGridNode parent, TreeGridNode followNode, BillingListModel billing)
        {
            var childNode = new TreeGridNode();
            if (followNode != null)
            {
                var insertIndex = parent.Nodes.IndexOf(followNode);
                parent.Nodes.Insert(insertIndex + 1, childNode);
            }
            else
            {
                childNode = parent.Nodes.Add();
            }

            childNode.Height = dgv.RowTemplate.Height;         
            childNode.DefaultCellStyle.BackColor = parent.DefaultCellStyle.BackColor;
            // The link handler, Write and InValid all use this Tag to tell billing rows from group
            // rows.
            childNode.Tag = billing;
            childNode.Image = Conts.Billing.Images["BillingCycle"];
            // colId keeps the cycle id that Write matches against the schedule list.
            childNode.Cells[dgv.Columns[colId.Name].Index].Value = billing.BillingCycleId;
            childNode.Cells[dgv.Columns[colBillingCycle.Name].Index].Value = billing.BillingCycleName ?? "";
            // The cast drops the fraction, so 12.7 shows as 12.
            childNode.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value = (int)billing.TotalInstallation;
            childNode.Cells[dgv.Columns[colStatus.Name].Index].Value = PrintInvoiceProcess.Ready;
            // A schedule FromDate equal to Consts.MIN_DATE is shown as the current date and time
            // instead.
            childNode.Cells[dgv.Columns[colFromDate.Name].Index].Value = BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == billing.BillingCycleId).FromDate == Consts.MIN_DATE ? DateTime.Now : BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == billing.BillingCycleId).FromDate;
            childNode.Cells[dgv.Columns[colFromDate.Name].Index].ReadOnly = true;
            childNode.Cells[dgv.Columns[colToDate.Name].Index].Value = BillingScheduleListModels.FirstOrDefault(x => x.BillingCycleId == billing.BillingCycleId).ToDate;
            childNode.Cells[dgv.Columns[colStatus.Name].Index].Value = billing.Status;
            childNode.Cells[dgv.Columns[_colUpdate.Name].Index].Value = Domain.Resources.Update;
            // Rows whose truncated count is 0, such as 0.6, are drawn in red whether selected or
            // not.
            if ((int)billing.TotalInstallation == 0)
            {
                childNode.DefaultCellStyle.ForeColor = Color.Red;
                childNode.DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            // Collapsing and then expanding the parent makes the new child visible before it is
            // scrolled to and selected.
            parent.Collapse();
            parent.Expand();
            dgv.FirstDisplayedScrollingRowIndex = childNode.RowIndex;
            dgv.Rows[childNode.RowIndex].Selected = true;

            // Setting CurrentCell on the billing cycle column moves the grid's focus cell to the
            // new row.
            dgv.CurrentCell = dgv[dgv.Columns[colBillingCycle.Name].Index, childNode.RowIndex];
            return childNode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree grid fills the container above a bottom panel that holds the
        /// summary label and the buttons. colGroupId and colId stay hidden and carry ids, btnClose
        /// is wired to btnClose_Click, and Load is hooked to PrintInvoiceDialog_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.dgv = new Zentalia.Component.TreeGridView();
            this.colBillingCycle = new Zentalia.Component.TreeGridColumn();
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colFromDate = new Zentalia.Component.CalendarColumn();
            this.colToDate = new Zentalia.Component.CalendarColumn();
            this._colUpdate = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.container.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.exPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(900, 599);
            this.container.Text = "container";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblDescription);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(704, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoEllipsis = true;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 7);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(13, 19);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "-";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(706, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(190, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(113, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(3, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnOK.ShortcutText = "S";
            this.btnOK.Size = new System.Drawing.Size(108, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(898, 36);
            this.exPanel.TabIndex = 42;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBillingCycle,
            this.colGroupId,
            this.colId,
            this.colTotalInstallation,
            this.colStatus,
            this.colFromDate,
            this.colToDate,
            this._colUpdate});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.ImageList = null;
            this.dgv.Location = new System.Drawing.Point(1, 1);
            this.dgv.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(898, 561);
            this.dgv.TabIndex = 43;
            // 
            // colBillingCycle
            // 
            this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBillingCycle.DataPropertyName = "BillingCycle";
            this.colBillingCycle.DefaultNodeImage = null;
            this.colBillingCycle.HeaderText = "ដុំស្រង់";
            this.colBillingCycle.Name = "colBillingCycle";
            this.colBillingCycle.ReadOnly = true;
            this.colBillingCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colGroupId
            // 
            this.colGroupId.HeaderText = "GroupId";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            this.colGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupId.Visible = false;
            // 
            // colId
            // 
            this.colId.HeaderText = "colid";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colId.Visible = false;
            // 
            // colTotalInstallation
            // 
            this.colTotalInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTotalInstallation.HeaderText = "ចំនួនទីតាំងភ្ជាប់ចរន្ត";
            this.colTotalInstallation.Name = "colTotalInstallation";
            this.colTotalInstallation.ReadOnly = true;
            this.colTotalInstallation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTotalInstallation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalInstallation.Width = 107;
            // 
            // colStatus
            // 
            this.colStatus.FillWeight = 150F;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 150;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStatus.Width = 150;
            // 
            // colFromDate
            // 
            this.colFromDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colFromDate.HeaderText = "ចាប់ពី";
            this.colFromDate.MinimumWidth = 100;
            this.colFromDate.Name = "colFromDate";
            this.colFromDate.ReadOnly = true;
            this.colFromDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colToDate
            // 
            this.colToDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colToDate.HeaderText = "ដល់";
            this.colToDate.MinimumWidth = 100;
            this.colToDate.Name = "colToDate";
            this.colToDate.ReadOnly = true;
            this.colToDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _colUpdate
            // 
            this._colUpdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._colUpdate.HeaderText = "";
            this._colUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._colUpdate.Name = "_colUpdate";
            this._colUpdate.ReadOnly = true;
            this._colUpdate.Text = "កែប្រែ";
            this._colUpdate.Width = 5;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // StartBillingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "StartBillingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Billing Cycle";
            this.Load += new System.EventHandler(this.PrintInvoiceDialog_Load);
            this.container.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.exPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
