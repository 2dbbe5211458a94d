/*
 * Shows two grids of parallel-action data: a flat list of the configured parallel actions with a
 * count of the requests for each, and a tree of requests with their parallel-action entries as
 * child rows. Callers set Requests and ParallelActionRequests, then call ShowInforamtion, which
 * runs Bind, Read and InitEvent in that order and then sets the lower label's caption. Bind has to
 * run before Read because Read looks up row images by key in dgvImageList, which only Bind fills.
 * Read dereferences both properties, so they must be set first.
 */
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Component = Zentalia.Component;

namespace MelneDor.Components
{
    public partial class ExShowParallelActionRequest : UserControl
    {
        public System.Collections.Generic.List<Request> Requests { get; set; }
        public ParallelActionRequestsOutface ParallelActionRequests { get; set; }
        /// <summary>
        /// Two background colours chosen by parent row index parity (index 0 gives White, index 1
        /// gives WhiteSmoke), so a request and its children share one band.
        /// </summary>
        Color[] _alternative = new[] { Color.White, Color.WhiteSmoke };
        public ExShowParallelActionRequest()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Applies runtime styling that the designer values do not cover, and loads the four keyed
        /// images used by Read.
        /// </summary>
        public void Bind()
        {
            // Both captions get the same colour, parsed from an HTML colour string.
            this.lblParallelTransitionAction.ForeColor = this.lblParallelTransitionAction_.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            // Parallel Action Config
            this.dgvParallelAction.AllowRowNotFound = true;
            // The count column shows whole numbers, right-aligned.
            this.colRequest_1.FormatWith(Component.Helpers.FormatHelper.Decimal[Component.Helpers.FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleRight);

            // Parallel Action Request Request
            this.dgvParallelActionRequests.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            this.dgvParallelActionRequests.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgvParallelActionRequests.RowTemplate.Height = 28;
            this.dgvParallelActionRequests.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvParallelActionRequests.ColumnHeadersHeight = 28;
            this.dgvParallelActionRequests.BackgroundColor = Color.White;
            this.dgvParallelActionRequests.ShowLines = false;
            this.dgvParallelActionRequests.ReadOnly = true;
            // Colour depth and size are set before any image is added.
            this.dgvImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.dgvImageList.ImageSize = new Size(14, 14);
            this.dgvImageList.Images.Add("folder", MelneDor.Properties.Resources.folder);
            this.dgvImageList.Images.Add("empty_file", MelneDor.Properties.Resources.empty_file);
            this.dgvImageList.Images.Add("split_call", MelneDor.Properties.Resources.split_call);
            this.dgvImageList.Images.Add("turn_down_right", MelneDor.Properties.Resources.turn_down_right);
            // The transparent colour matches the selection background.
            this.dgvImageList.TransparentColor = this.dgvParallelActionRequests.DefaultCellStyle.SelectionBackColor;
            this.colLastTransitionDate.FormatWith(Component.Helpers.FormatHelper.DateTime[Component.Helpers.FormatHelper.DateTimeType.ShortDateTime], DataGridViewContentAlignment.MiddleCenter);
        }

        /// <summary>
        /// Called by ShowInforamtion after Read; it gives the tree keyboard expand and collapse.
        /// </summary>
        private void InitEvent()
        {
            this.dgvParallelActionRequests.KeyDown += dgv_KeyDown;      
        }

        /// <summary>
        /// Fills the action grid from ParallelActions sorted by Order, then adds one tree node per
        /// request that has matching entries.
        /// </summary>
        public void Read()
        {
            // Parallel Action Config
            foreach (var parallelAction in ParallelActionRequests.ParallelActions.OrderBy(x => x.Order))
            {
                var row = this.dgvParallelAction.Rows[this.dgvParallelAction.Rows.Add()];
                row.Tag = parallelAction;
                row.Cells[this.colActionName.Name].Value = parallelAction.ActionName;
                row.Cells[this.colNote.Name].Value = parallelAction.Note;

                // Counts the entries whose ParallelActionId equals this action's Id. For example,
                // three matches give "3", and zero leaves the cell blank rather than showing "0".
                var counter = ParallelActionRequests.ParallelActionRequests.Where(x => x.ParallelActionId == parallelAction.Id).Count();
                row.Cells[this.colRequest_1.Name].Value = counter == 0 ? string.Empty :
                    counter.ToString();
            }
            this.dgvParallelActionRequests.ShowRowNotFound();

            // Parallel Action Requests
            foreach (var request in this.Requests)
            {
                // A request gets no node unless at least one entry shares its root request id.
                if (!this.ParallelActionRequests.ParallelActionRequests.Any(x => x.RootRequestId == request.GetRootRequestId())) continue;

                var rowParent = this.dgvParallelActionRequests.Nodes.Add();
                var color = _alternative[(rowParent.Index % 2)];
                // Every parent and child row is tagged with the whole Requests list, not with its
                // own item.
                rowParent.Tag = this.Requests;
                rowParent.Height = this.dgvParallelActionRequests.RowTemplate.Height;
                rowParent.DefaultCellStyle.BackColor = color;
                rowParent.Cells[this.colRequest.Name].Value = request.RequestNo;
                rowParent.Cells[this.colService.Name].Value = request.Service?.ToString() ?? string.Empty;
                rowParent.Cells[this.colParallelTransitionAction.Name].Value = request.ParallelTransitionAction?.ToString() ?? string.Empty;
                rowParent.Image = this.dgvImageList.Images["empty_file"];

                // Only the first child of each request shows the pending text in the request
                // column. With three children, the first shows Resources.PendingParallelAction and
                // the other two leave that cell empty.
                var showPending = true;
                foreach (var parallelAction in this.ParallelActionRequests.ParallelActionRequests.Where(x => x.RootRequestId == request.GetRootRequestId()))
                {
                    var rowChildren = rowParent.Nodes.Add();
                    rowChildren.Tag = this.Requests;
                    rowChildren.Height = this.dgvParallelActionRequests.RowTemplate.Height;
                    rowChildren.DefaultCellStyle.BackColor = color;
                    rowChildren.Image = this.dgvImageList.Images["turn_down_right"];
                    // Child cells are addressed by the column index found from each column's name.
                    rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colParallelTransitionAction.Name].Index].Value = parallelAction.ParallelAction;
                    rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colStation.Name].Index].Value = parallelAction.Station;
                    rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colStatus.Name].Index].Value = parallelAction.ServiceStatus;
                    rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colLastTransitionDate.Name].Index].Value = parallelAction.LastTransitionDateTime;
                    if (showPending)
                    {
                        rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colRequest.Name].Index].Value = Resources.PendingParallelAction;
                        showPending = false;
                    }
                    // The action cell's normal and selected text colours both come from
                    // Constants.RequestListColor, keyed by LastTransitionLogType, so the colour
                    // stays visible while the row is selected.
                    rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colParallelTransitionAction.Name].Index].Style.ForeColor = rowChildren.Cells[this.dgvParallelActionRequests.Columns[this.colParallelTransitionAction.Name].Index].Style.SelectionForeColor = Constants.RequestListColor[parallelAction.LastTransitionLogType];
                }
            }
            this.dgvParallelActionRequests.ShowRowNotFound();

            // Only the first top-level node is expanded, and only when there is at least one.
            if (this.dgvParallelActionRequests.Nodes?.Any() == true)
            {
                this.dgvParallelActionRequests.Nodes.FirstOrDefault().Expand();
            }
        }
        /// <summary>
        /// Single entry point for filling the control; in design mode it does nothing.
        /// </summary>
        public void ShowInforamtion()
        {
            if (this.DesignMode) return;
            this.Bind();
            this.Read();
            this.InitEvent();

            if(ParallelActionRequests.ParallelActionRequests.Any())
            {
                // Caption reads "{text} ({count} {word})", where count is the total number of
                // entries, not the number of request nodes. For example, four entries spread over
                // two requests give "(4 …)".
                this.lblParallelTransitionAction_.Text = string.Format("{0} ({1} {2})",
                    Resources.RequestWithProcessParallelAction, this.ParallelActionRequests.ParallelActionRequests.Count, MelneDor.Domain.Resources.Request);
            }
            else
            {
                // Falls back to an empty caption when the resource string is null.
                this.lblParallelTransitionAction_.Text = Resources.RequestWithProcessParallelAction ?? "";
            }
            
        }
        /// <summary>
        /// Right arrow expands and Left arrow collapses the current tree node; when no node is
        /// current, nothing happens.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                var row = this.dgvParallelActionRequests.CurrentNode;
                row?.Expand();
            }
            else if (e.KeyCode == Keys.Left)
            {
                var row = this.dgvParallelActionRequests.CurrentNode;
                row?.Collapse();
            }
        }

        /// <summary>
        /// Loading does no work; the control is filled only through ShowInforamtion.
        /// </summary>
        private void ExShowParallelActionRequest_Load(object sender, EventArgs e)
        {

        }
    }
}
