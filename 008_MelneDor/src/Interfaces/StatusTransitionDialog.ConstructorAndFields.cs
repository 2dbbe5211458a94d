/*
 * Part of the status-transition editor, covering several of its tab grids. Report sources are
 * picked in a combo cell, reordered by dragging and renumbered after every change. Stored ones
 * that are removed are kept inactive so the save can drop them. Branch-operation details live on
 * Model.TransitionBranchOperations and are edited through StatusTransitionBranchOperationDialog,
 * and the grid is rebuilt from Model after each change. External actions and station notifications
 * are reloaded from their APIs. The constructor only stores its inputs; the data is read once the
 * Load handler runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using DropDownItemModel = Zentalia.Domain.Models.DropDownItemModel;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog
    {
        /// <summary>
        /// Model, Service, Flag and ParallelTransitionAction are set before Load is hooked, so the
        /// Load handler can rely on them.
        /// </summary>
        public StatusTransitionDialog(StatusTransition model, Service service, GeneralProcess flag, ParallelTransitionAction parallelTransitionAction)
        {
            InitializeComponent();
            Model = model;
            Service = service;
            Flag = flag;
            ParallelTransitionAction = parallelTransitionAction;
            Text = Flag.GetTextDialog(Domain.Resources.StatusTransition);
            Load += StatusTransitionDialog_Load;
        }

        /// <summary>
        /// The enable property depends on this value: View and Remove make it false.
        /// </summary>
        public GeneralProcess Flag { get; set; }

        // Records looked up while the grids fill, kept so one id is fetched once.
        private readonly List<Station> _stations = new List<Station>();
        private readonly List<ServiceStatus> _serviceStatuses = new List<ServiceStatus>();
        private readonly List<StatusTransition> _transitions = new List<StatusTransition>();
        private readonly List<ConditionSetup> _conditionSetups = new List<ConditionSetup>();
        /// <summary>
        /// Holds only sources with an id above 0, already set to inactive. Rows that were never
        /// stored just leave the grid.
        /// </summary>
        private readonly List<StatusTransitionReportSource> _removedReportSources = new List<StatusTransitionReportSource>();
        private readonly Dictionary<int, string> configMetaDatas = new Dictionary<int, string>();

        private bool onLoad;
        private bool isDisplayFormLoaded;
        private bool resetInputForm;
        /// <summary>
        /// The rectangle, DragSize wide, centred on the mouse-down point, or Empty when the press
        /// missed a row. With a 4x4 size and a press at (100,50), it spans (98,48) to (102,52).
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// The row the drag started on. DgvReport_DragDrop removes the row at this index.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// The row under the pointer at drop time, or -1 when the drop is outside all rows.
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;

        // The editing combos of the grids, each wired once.
        private ExSearchCombo _cboStatusTransition;
        private ExSearchCombo _cboCondtionSetup;
        private ExSearchCombo cboMobileStatusTransition;
        private ExSearchCombo cboParallelStatusTransition;
        private ExSearchCombo _cboFromConfigs;
        private ExSearchCombo _cboWarningMessage;

        /// <summary>
        /// This is null when nothing is selected or the selected item is not a Form.
        /// </summary>
        private Domain.Models.Form _selectedForm => cboForm.SelectedObject?.ItemObject as Domain.Models.Form;

        /// <summary>
        /// True for every Flag except View and Remove.
        /// </summary>
        private bool enable => Flag != GeneralProcess.View && Flag != GeneralProcess.Remove;

        /// <summary>
        /// Reads a direct transition: the stored one, else the one its id finds.
        /// </summary>
        private DirectTransitionReader ShowDirectStatusTransitionDlg(StatusTransition _statusTransition) => new DirectTransitionReader(_statusTransition);

        private class DirectTransitionReader
        {
            private readonly StatusTransition statusTransition;
            public DirectTransitionReader(StatusTransition statusTransition) => this.statusTransition = statusTransition;
            /// <summary>
            /// A null or unsaved (Id 0) transition comes back unchanged. Otherwise it is fetched
            /// again synchronously, falling back to the given object when Find returns null.
            /// </summary>
            public StatusTransition ReadData() => statusTransition == null || statusTransition.Id == 0
                ? statusTransition
                : StatusTransitionAPI.Instance.Find(statusTransition.Id) ?? statusTransition;
        }

        /// <summary>
        /// Searches all notifications of the Service, then keeps those whose StatusTransitionId
        /// equals Model.Id. A null result counts as an empty list, so the grid is still cleared.
        /// </summary>
        private async Task initTransitionNotification()
        {
            var notifications = await dgvNotification.RunAsync(() => StatusTransitionNotificationAPI.Instance.Search(new StatusTransitionSearch { ServiceId = Service.Id }))
                ?? new List<StatusTransitionNotification>();
            dgvNotification.Rows.Clear();
            foreach (var notification in notifications.Where(x => x.StatusTransitionId == Model.Id))
            {
                var row = dgvNotification.Rows[dgvNotification.Rows.Add()];
                row.Tag = notification;
                row.Cells[colId_5.Name].Value = notification.Id;
                // A null StationNotifications list shows 0.
                row.Cells[colStationCount.Name].Value = notification.StationNotifications?.Count ?? 0;
            }
        }

        /// <summary>
        /// Flattens the details of every operation and sorts them by Priority. A null operation
        /// list or null Details counts as empty. For priorities 3, 1, 2 the rows show 1, 2, 3.
        /// </summary>
        private void renderBranchOperationGirdView()
        {
            dgvBranchOperations.Rows.Clear();
            var details = Model.TransitionBranchOperations?.SelectMany(x => x.Details ?? new List<StatusTransitionBranchOperationDetailOutface>())
                .OrderBy(x => x.Priority) ?? Enumerable.Empty<StatusTransitionBranchOperationDetailOutface>();
            foreach (var detail in details)
            {
                var row = dgvBranchOperations.Rows[dgvBranchOperations.Rows.Add()];
                row.Tag = detail;
                row.Cells[_colRowNo_3.Name].Value = branchOperationDescription(detail);
                row.Cells[colPriority.Name].Value = detail.Priority;
            }
        }

        /// <summary>
        /// Numbers the data rows 1..n in their current grid order, skipping the new-row
        /// placeholder. Every add, remove and drop calls this so colReportOrder matches the visible
        /// order.
        /// </summary>
        private void RefreshReportOrder()
        {
            var order = 1;
            foreach (var row in dgvReportSource.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                row.Cells[colReportOrder.Name].Value = order++;
            }
        }

        #region Report source
        /// <summary>
        /// DataGridView reuses its editing control between edits, so the handler is removed before
        /// it is added, keeping one subscription per combo.
        /// </summary>
        private void dgvReportSource_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ExSearchCombo cbo && dgvReportSource.CurrentCell?.ColumnIndex == colReportSourceName.Index)
            {
                cbo.SelectedIndexChanged -= cboReportSource_SelectedIndexChanged;
                cbo.SelectedIndexChanged += cboReportSource_SelectedIndexChanged;
            }
        }

        private void cboReportSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            var row = dgvReportSource.CurrentRow;
            if (row == null || !(sender is ExSearchCombo cbo) || !(cbo.SelectedObject?.ItemObject is ReportSource source)) return;
            // From here on the row's Tag is a ReportSource, not a StatusTransitionReportSource, so
            // removeReportSourceRow does not queue it.
            row.Tag = source;
            row.Cells[colReportSourceId.Name].Value = source.Id;
            // Checkbox cells that are null become false, and values already set are kept.
            row.Cells[colShowOnGeneralRequest.Name].Value = row.Cells[colShowOnGeneralRequest.Name].Value ?? false;
            row.Cells[colShowOnStatusTransition.Name].Value = row.Cells[colShowOnStatusTransition.Name].Value ?? false;
            row.Cells[colShowOnForm.Name].Value = row.Cells[colShowOnForm.Name].Value ?? false;
            row.Cells[colReportMove_.Name].Value = Properties.Resources.img_move_up_down;
            row.Cells[colRemoveCondition_.Name].Value = Properties.Resources.imgCloseItem;
            RefreshReportOrder();
        }

        private void dgvReportSource_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The new-row placeholder shows no move or remove image.
            if (e.RowIndex >= 0 && dgvReportSource.Rows[e.RowIndex].IsNewRow
                && (e.ColumnIndex == colReportMove_.Index || e.ColumnIndex == colRemoveCondition_.Index))
            {
                e.Value = null;
            }
        }

        private void dgvReportSource_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and every column except the remove image are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != colRemoveCondition_.Index) return;
            var row = dgvReportSource.Rows[e.RowIndex];
            if (row.IsNewRow) return;
            removeReportSourceRow(row);
        }

        private void removeReportSourceRow(DataGridViewRow row)
        {
            // A stored report source is sent back inactive with the save, so the server drops it.
            if (row.Tag is StatusTransitionReportSource source && source.Id > 0)
            {
                source.Active = false;
                _removedReportSources.Add(source);
            }
            dgvReportSource.Rows.Remove(row);
            RefreshReportOrder();
        }

        private void btnAdd_1_Click(object sender, EventArgs e)
        {
            var rowIndex = dgvReportSource.Rows.Count - (dgvReportSource.AllowUserToAddRows ? 1 : 0);
            // Putting the current cell in the name column makes the combo editing path, and its
            // SelectedIndexChanged wiring, apply.
            dgvReportSource.CurrentCell = dgvReportSource.Rows[Math.Max(rowIndex, 0)].Cells[colReportSourceName.Name];
            // BeginEdit(true) opens the cell editor with its content selected.
            dgvReportSource.BeginEdit(true);
        }

        private void btnRemove_1_Click(object sender, EventArgs e)
        {
            var row = dgvReportSource.CurrentRow;
            if (row == null || row.IsNewRow) return;
            removeReportSourceRow(row);
        }

        private void DgvReport_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only from the move column and never from the last row.
            if (dgvReportSource.CurrentCell == null
                || dgvReportSource.CurrentCell.ColumnIndex != colReportMove_.Index
                || dgvReportSource.CurrentCell.RowIndex == dgvReportSource.RowCount - 1)
            {
                return;
            }
            // The left button must be held and the pointer must have left the drag box, so a plain
            // click does not start a drag.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left
                && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
            {
                // The row itself is the drag payload, and DgvReport_DragDrop reads it back by
                // type.
                dgvReportSource.DoDragDrop(dgvReportSource.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
            }
        }

        private void DgvReport_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 over headers or empty space. That resets the drag box, so no drag
            // can begin.
            rowIndexFromMouseDown = dgvReportSource.HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown != -1)
            {
                var dragSize = SystemInformation.DragSize;
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
                dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void DgvReport_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the grid is offered as a move.
            e.Effect = DragDropEffects.Move;
        }

        private void DgvReport_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = dgvReportSource.PointToClient(new Point(e.X, e.Y));
            rowIndexOfItemUnderMouseToDrop = dgvReportSource.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (e.Effect == DragDropEffects.Move && e.Data.GetData(typeof(DataGridViewRow)) is DataGridViewRow rowToMove)
            {
                // The row is removed first, so newIndex is the count after removal and the drop
                // index is applied to the shortened list. Dragging B onto D in A B C D E gives A C
                // D B E.
                dgvReportSource.Rows.RemoveAt(rowIndexFromMouseDown);
                var newIndex = dgvReportSource.RowCount;
                // Drops outside rows or past the end insert at newIndex - 1, so the final row
                // stays last.
                if (rowIndexOfItemUnderMouseToDrop == -1 || rowIndexOfItemUnderMouseToDrop >= newIndex)
                    dgvReportSource.Rows.Insert(newIndex - 1, rowToMove);
                else
                    dgvReportSource.Rows.Insert(rowIndexOfItemUnderMouseToDrop, rowToMove);
                dgvReportSource.CurrentCell = rowToMove.Cells[colReportMove_.Name];
            }
            // Renumbering runs even when the drop is ignored.
            RefreshReportOrder();
        }
        #endregion

        #region External action
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvExternalAction.CurrentRow == null) return;
            // An empty id cell becomes 0. The full record is then fetched again by id, and the
            // handler stops when nothing comes back.
            int id = (int)(dgvExternalAction.CurrentRow.Cells[colStatusTransitonExternalActionId.Name].Value ?? 0);
            var model = await dgvExternalAction.RunAsync(() => StatusTransitionExternalActionAPI.Instance.Find(id, true));
            if (model == null) return;
            // The dialog is handed the transition with its Service attached.
            Model.Service = Service;
            var dig = new StatusTransitionExternalActionDialog(model, GeneralProcess.Update, Model);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await initExternalAction();
                // After reloading, the edited record is selected again by its id.
                dgvExternalAction.RowSelected(colStatusTransitonExternalActionId.Name, dig.Model.Id);
            }
        }

        private async void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvExternalAction.CurrentRow == null) return;
            int id = (int)(dgvExternalAction.CurrentRow.Cells[colStatusTransitonExternalActionId.Name].Value ?? 0);
            var model = await dgvExternalAction.RunAsync(() => StatusTransitionExternalActionAPI.Instance.Find(id, true));
            if (model == null) return;
            Model.Service = Service;
            // Removal happens inside the dialog, and the grid is reloaded only when it returns OK.
            if (new StatusTransitionExternalActionDialog(model, GeneralProcess.Remove, Model).ShowDialog() == DialogResult.OK)
            {
                await initExternalAction();
            }
        }
        #endregion

        private void btnExportAsExcel__Click(object sender, EventArgs e)
        {
            // The export task is discarded, so the click returns without waiting for the file.
            _ = dgv.ToExcelAsync(Text, Zentalia.Base.Logics.ShareAPI.Instance.FormalUserName);
        }

        #region Branch operation
        /// <summary>
        /// Guarantees the list exists and holds at least one operation. New details always go to
        /// the first one, which, when created here, takes Model.Id (0 while the transition is
        /// unsaved).
        /// </summary>
        private StatusTransitionBranchOperationOutface branchOperation()
        {
            Model.TransitionBranchOperations = Model.TransitionBranchOperations ?? new List<StatusTransitionBranchOperationOutface>();
            var operation = Model.TransitionBranchOperations.FirstOrDefault();
            if (operation == null)
            {
                operation = new StatusTransitionBranchOperationOutface { StatusTransitionId = Model.Id };
                Model.TransitionBranchOperations.Add(operation);
            }
            return operation;
        }

        private void btnAdd_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var operation = branchOperation();
            // The priority is one more than the current highest: 1 on an empty list, 5 after
            // priorities 1 and 4.
            var detail = new StatusTransitionBranchOperationDetailOutface
            {
                Active = true,
                BackToCurrentBranch = true,
                Priority = operation.Details.Select(x => x.Priority).DefaultIfEmpty(0).Max() + 1
            };
            if (new StatusTransitionBranchOperationDialog(detail, GeneralProcess.Add).ShowDialog() == DialogResult.OK)
            {
                // The detail joins the operation only on OK, so cancelling leaves Model unchanged.
                operation.Details.Add(detail);
                renderBranchOperationGirdView();
            }
        }

        private void btnUpdate_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog edits the detail in place. Re-rendering re-sorts it by its new priority.
            if (dgvBranchOperations.CurrentRow?.Tag is StatusTransitionBranchOperationDetailOutface detail
                && new StatusTransitionBranchOperationDialog(detail, GeneralProcess.Update).ShowDialog() == DialogResult.OK)
            {
                renderBranchOperationGirdView();
            }
        }

        private void btnRemove_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgvBranchOperations.CurrentRow?.Tag is StatusTransitionBranchOperationDetailOutface detail)
            {
                // The detail is removed from every operation's list, matched through List.Remove's
                // Equals. The change is only in Model until the transition is saved.
                Model.TransitionBranchOperations?.ForEach(x => x.Details?.Remove(detail));
                renderBranchOperationGirdView();
            }
        }

        private void dgvBranchOperations_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks are ignored. The update handler does not read its event
            // argument, so passing null is harmless.
            if (e.RowIndex >= 0) btnUpdate_3_LinkClicked(btnUpdate_3, null);
        }
        #endregion
    }
}
