/*
 * Shows the installations of one billing cycle in a grid so their reading and printing positions,
 * box codes and marks can be changed, and so marked installations can be moved to another cycle or
 * feeder. The cycle is fetched once into a snapshot, and later searches filter that snapshot
 * locally. Grid rows are rebuilt from the search result, the marked list or the pending box code
 * list, depending on the current view. Every position edit, whether typed, copied or renumbered
 * after a sort or drag, goes through the two compare methods, which keep diff lists against the
 * first-loaded positions. Save sends those diffs and the box code edits in one batch request;
 * split and feeder changes open other dialogs and then reload everything.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataFile = Zentalia.Domain.Resources;

namespace Zentalia.Billing.Interfaces
{
    public partial class ReArrangeInstallations : ExDialog, IDialog
    {
        /// <summary>
        /// The list the search-result view draws, in display order. Sorting and renumbering replace
        /// it with a reordered list, and LoadInstallationIntoGridView adds rows in exactly this
        /// order, so its order is the order the grid shows.
        /// </summary>
        public List<InstallationListModel> InstallationListModels { get; set; } = new List<InstallationListModel>();
        /// <summary>
        /// Snapshot of the cycle as first loaded from the server. Search filters run against it
        /// locally, and the position compare methods diff against a copy of its first values. While it is empty,
        /// the next InitInstallations fetches from the server again, so clearing it forces a
        /// reload.
        /// </summary>
        private List<InstallationListModel> _firstInstallationList { get; set; } = new List<InstallationListModel>();
        /// <summary>
        /// Positions as first loaded, kept apart from the snapshot objects that the grid rows edit.
        /// </summary>
        private List<InstallationListModel> _originalPositions = new List<InstallationListModel>();
        /// <summary>
        /// Mark column built in code, not in the designer. addCheckboxHeader inserts it at index 0,
        /// ahead of the designer columns, and Bind skips it when it makes the other visible columns
        /// read-only.
        /// </summary>
        private DataGridViewCheckBoxColumn _colMark = new DataGridViewCheckBoxColumn();
        /// <summary>
        /// Header cell that draws the mark-all box. Its click handler marks or clears every row,
        /// but does nothing while _isCheckFromChkAll is false.
        /// </summary>
        DatagridViewCheckBoxHeaderCell _chkMarkAll = new DatagridViewCheckBoxHeaderCell();
        /// <summary>
        /// The editing TextBox last shown for a cell. Its Name is set to the column name so that
        /// textBox_TextChanged can tell which position it edits.
        /// </summary>
        private TextBox textBox;
        /// <summary>
        /// Model behind the row whose position cell is being typed into; textBox_TextChanged writes
        /// the parsed number into it.
        /// </summary>
        private InstallationListModel _curInstallation;
        /// <summary>
        /// Area around the mouse-down point. A drag starts only when the mouse leaves it while the
        /// left button is held; Rectangle.Empty means the press was not on a row.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Cell hit by the last mouse-down, recorded in every mode. DragDrop moves nothing when
        /// either the row or the column index is negative, as happens on a header or on the blank
        /// area.
        /// </summary>
        private int columnIndexFromMouseDown;
        /// <summary>
        /// Cell under the drop point, filled by dgv_DragDrop. A drop below the last row becomes the
        /// last row index.
        /// </summary>
        private int columnIndexFromMouseToDrop;
        private int rowIndexFromMouseDown;
        private int rowIndexFromMouseToDrop;
        /// <summary>
        /// Which list LoadInstallationIntoGridView draws. InitInstallations resets it to
        /// SearchResult, and the two count links toggle it.
        /// </summary>
        private ShowInstallation _showInstallation = ShowInstallation.SearchResult;
        /// <summary>
        /// One dispatcher shared by both position editors, so a burst of keystrokes ends in a
        /// single position update after the delay passed to Debounce.
        /// </summary>
        DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Distinct transformer and feeder codes collected on the first fetch. The Load handler
        /// feeds them, sorted, into the two filter combo boxes.
        /// </summary>
        List<string> _transformerCodes = new List<string>();
        List<string> _feederCodes = new List<string>();
        /// <summary>
        /// Marked installations, unique by Id. The list survives searches and view switches, and
        /// LoadInstallationIntoGridView re-marks any row whose Id is in it.
        /// </summary>
        List<InstallationListModel> _checkedInstallations = new List<InstallationListModel>();
        /// <summary>
        /// Pending box code edits, one per Id. Entries are new objects carrying only Id and
        /// BoxCode, so the grid fills their other columns from the snapshot.
        /// </summary>
        List<InstallationListModel> _updateBoxCodeInstallations = new List<InstallationListModel>();
        /// <summary>
        /// Pending position changes, at most one per installation, and only for installations whose
        /// position now differs from _originalPositions. Write hands these lists to the save
        /// request unchanged.
        /// </summary>
        List<ReArrangeInstallationReadingPosition> _installationUpdateReadingPositions { get; set; } = new List<ReArrangeInstallationReadingPosition>();
        List<ReArrangeInstallationPrintingPosition> _installationUpdatePrintingPosition { get; set; } = new List<ReArrangeInstallationPrintingPosition>();

        /// <summary>
        /// When false, the mark-all header's click handler does nothing. Code clears it while it
        /// sets the header's Checked state, so that syncing the header after one row changes does
        /// not rewrite every row.
        /// </summary>
        bool _isCheckFromChkAll = true;

        /// <summary>
        /// Order matters here. Model is set before Bind, which reads its BillingStatus to enable
        /// the editing controls. Bind runs before InitEvent, which reads btnSave.Enabled to decide
        /// whether the position columns get an edit icon. No rows are loaded here; the Load handler
        /// does the first fetch.
        /// </summary>
        public ReArrangeInstallations(BillingCycle model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Text = $"{Resources.ArrangeInstallation}ក្នុង{Domain.Resources.BillingCycle}: {model.ToString()}";
            Model = model;
            Bind();
            Read();
            InitEvent();
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Entity for this superclass to use
        /// </summary>
        public BillingCycle Model { set; get; }

        /// <summary>
        /// Navigation param flag to process add, edit or remove on single item
        /// </summary>
        public GeneralProcess Flag { set; get; }

        /// <summary>
        /// Set to true after a successful save and after a split or feeder change reloads the
        /// cycle.
        /// </summary>
        public bool IsModelChanged { set; get; }
        /// <summary>
        /// Bind all combobox source
        /// @params: optional
        /// @return void
        /// </summary>
        public void Bind()
        {
            // The grid is made writable as a whole so the mark column can be toggled; the next
            // lines then make each other visible column read-only.
            dgvInstallation.ReadOnly = false;
            addCheckboxHeader();
            dgvInstallation.Columns.OfType<DataGridViewColumn>().Where(x => x.Visible && x.Name != _colMark.Name).ToList().ForEach(x => x.ReadOnly = true);
            installationInBillingToolTip.ToolTipTitle = Resources.InstallationInBilling;
            installationInBillingToolTip.SetToolTip(dayOfMonthTipPictureBox, Resources.InstallationInBillingChangeBillingCycleDescription);
            // The status filter is given InstallationStatus.Active and InstallationStatus.Drafted.
            // Its selected value reaches searchInstallations as an exact-match filter.
            cboInstallationStatus.SetDataSource<InstallationStatus>(Domain.Resources.Status, InstallationStatus.Active, InstallationStatus.Drafted);
            bindFeederCombobox(-1);
            colStatus.ImageList = Conts.InstallationImageList;
            // Position cells without a value display 0 instead of a blank.
            colReadingPosition.DefaultCellStyle.NullValue = colPrintingPosition.DefaultCellStyle.NullValue = 0;
            // Every reordering, copy and save control follows one rule: the cycle must be Active
            // and the user must hold BILLING_CYCLE_INSTALLATION_UPDATE. InitEvent later reads
            // btnSave.Enabled from here, and Save checks the Active status again itself.
            btnSave.Enabled = chkDragDropPrintingPosition.Enabled = chkDragDropReadingPosition.Enabled = btnResetPosition.Enabled = btnArrange.Enabled = btnCopy.Enabled = Model.BillingStatus == BillingStatus.Active && ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_CYCLE_INSTALLATION_UPDATE);
        }

        /// <summary>
        /// Update all resource form here
        /// @params: optional
        /// @return void
        /// </summary>
        private void updateResource()
        {
            // The labels name the F1 and F2 keys, which ProcessCmdKey maps to toggling the two
            // drag modes.
            chkDragDropReadingPosition.Text = Resources.DragDropReadingPosition + " (F1)";
            chkDragDropPrintingPosition.Text = Resources.DragDropPrintingPosition + " (F2)";
            btnCopy.Text = Domain.Resources.Copy + " (គ្រប់ IN)";
            btnReArrangeBoxThenReadPosition.Text = Resources.ReArrangeBoxThenReadPosition;
            btnReArrangeBoxThenPrintPosition.Text = Resources.ReArrangeBoxThenPrintPosition;
            btnReArrangeTransformerThenBoxThenReadPosition.Text = Resources.ReArrangeTransformerThenFeederThenBoxThenReadPosition;
            btnReArrangeTransformerThenBoxThenPrintPostion.Text = Resources.ReArrangeTransformerThenFeederThenBoxThenPrintPostion;

            btnReadingToPrinting.Text = Resources.ReadingToPrinting;
            btnPrintingToReading.Text = Resources.PrintingToReading;
        }
        private void bindFeederCombobox(int transformerId)
        {
        }
        public void InitEvent()
        {
            LinkLabel _lblSelectInstallationTooptip = lblSelectedInstallation;
            ToolTip _toolTipSelectInstallation = new ToolTip
            {
                IsBalloon = true,
                ToolTipTitle = Resources.ShowSelectedInstallation,
                ShowAlways = true
            };
            _toolTipSelectInstallation.SetToolTip(_lblSelectInstallationTooptip, Resources.ShowSelectedInstallationDescription);

            LinkLabel _lblDescriptionCount = lblCountUpdateBoxInstallation;
            ToolTip _toolTipDescriptionCount = new ToolTip
            {
                IsBalloon = true,
                ToolTipTitle = Resources.ShowInstallationChangedBoxCode,
                ShowAlways = true
            };
            _toolTipDescriptionCount.SetToolTip(_lblDescriptionCount, Resources.ShowInstallationChangeBoxCodeDescription);

            //Begin Edit
            dgvInstallation.ReadOnly = false;
            // EditOnEnter opens an editor as soon as a cell becomes current. That is what raises
            // EditingControlShowing for the position and box code columns.
            dgvInstallation.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvInstallation.EditColumnIcon(colBoxCode);
            dgvInstallation.ChangeCursor(Cursors.Hand, _colResetBoxCode);
            // The position columns get the edit icon only when Bind enabled editing; the box code
            // column gets it in every case.
            if (btnSave.Enabled)
            {
                dgvInstallation.EditColumnIcon(colReadingPosition, colPrintingPosition);
            }

            dgvInstallation.CellValueChanged += dgvInstallation_CellValueChanged;
            dgvInstallation.CellContentClick += dgvInstallation_CellContentClick;
            dgvInstallation.RowStateChanged += dgvInstallation_RowStateChanged;
            dgvInstallation.KeyDown += dgvInstallation_KeyDown;
            dgvInstallation.CellBeginEdit += dgvInstallation_CellBeginEdit;
            dgvInstallation.EditingControlShowing += dgvInstallation_EditingControlShowing;
            dgvInstallation.CellEndEdit += dgvInstallation_CellEndEdit;
            //End Edit
            //Begin Drag and Drop
            dgvInstallation.MultiSelect = true;
            dgvInstallation.AllowDrop = true;
            dgvInstallation.MouseMove += dgv_MouseMove;
            dgvInstallation.MouseDown += dgv_MouseDown;
            dgvInstallation.DragOver += dgv_DragOver;
            dgvInstallation.DragDrop += dgv_DragDrop;
            //End Drag and Drop
            cboFeeder.SelectedIndexChanged += cboFeeder_SelectedIndexChanged;
            cboTransformer.SelectedIndexChanged += cboTransformer_SelectedIndexChanged;

            // A status change and a quick search both rebuild the list through InitInstallations,
            // which filters the snapshot once it exists.
            cboInstallationStatus.SelectedIndexChanged += installationTxtSearch_QuickSearch;
            installationTxtSearch.QuickSearch += installationTxtSearch_QuickSearch;
            chkDragDropReadingPosition.CheckedChanged += chkDragDropReadingPosition_CheckedChanged;
            chkDragDropPrintingPosition.CheckedChanged += chkDragDropPrintingPosition_CheckedChanged;
        }
        private void dgvInstallation_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == colReadingPosition.Index || e.Column.Index == colPrintingPosition.Index)
            {
                object valueA = e.CellValue1;
                object valueB = e.CellValue2;
            }
        }
        /// <summary>
        /// The grid reuses its editing control across cells, so each time it is shown its Name is
        /// set to the current column name; textBox_TextChanged depends on that name.
        /// </summary>
        private void dgvInstallation_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Rows without an InstallationListModel tag get no editing hookup.
            if (!(dgvInstallation.CurrentRow.Tag is InstallationListModel _installation)) return;
            if (dgvInstallation.Columns[dgvInstallation.CurrentCell.ColumnIndex].Name == colReadingPosition.Name)
            {
                if (textBox != null)
                {
                    textBox = null;
                }
                // For a position column, both the control and the row's model are kept, so typed
                // digits can be applied to that model.
                if (e.Control is TextBox txtReadingPosition)
                {
                    textBox = txtReadingPosition;
                    _curInstallation = _installation;
                    textBox.Name = colReadingPosition.Name;
                    textBox.RegisterInputNumberOnly(false);
                    textBox.TextChanged += textBox_TextChanged;
                }
            }
            else if (dgvInstallation.Columns[dgvInstallation.CurrentCell.ColumnIndex].Name == colPrintingPosition.Name)
            {
                if (textBox != null)
                {
                    textBox = null;
                }
                if (e.Control is TextBox txtPrintingPosition)
                {
                    textBox = txtPrintingPosition;
                    _curInstallation = _installation;
                    textBox.Name = colPrintingPosition.Name;
                    textBox.RegisterInputNumberOnly(false);
                    textBox.TextChanged += textBox_TextChanged;
                }
            }
            else
            {
                if (textBox != null)
                {
                    textBox = null;
                }
                // Other columns, such as box code, get a KeyPress handler that leaves every key
                // unhandled.
                if (e.Control is TextBox txt)
                {
                    textBox = txt;
                    textBox.Name = dgvInstallation.Columns[dgvInstallation.CurrentCell.ColumnIndex].Name;
                    textBox.KeyPress += new KeyPressEventHandler(txtTotalAmount_KeyPress);
                    textBox.TextChanged -= textBox_TextChangedBlankEvent;
                }
            }


        }
        private void txtTotalAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
        }
        private void textBox_TextChangedBlankEvent(object sender, EventArgs e)
        {
            //blank
        }
        /// <summary>
        /// Example: the original reading position is 5 and the user types 1 and then 2. After the
        /// debounce the model holds 12 and one diff entry {Id, 12} is recorded; typing 5 again
        /// removes that entry. The cell is then overwritten with the model's value.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (_curInstallation != null)
            {
                TextBox textPosition = sender as TextBox;
                _debounce.Debounce(30, p =>
                {
                    // Null text is parsed as an empty string.
                    int position = Parse.ToInt(textPosition.Text ?? "");
                    if (textPosition.Name == colReadingPosition.Name)
                    {
                        compareReadingPosition(_curInstallation, position);
                        dgvInstallation.CurrentRow.Cells[colReadingPosition.Index].Value = _curInstallation.ReadingPosition;
                    }
                    else if (textPosition.Name == colPrintingPosition.Name)
                    {
                        comparePrintingPosition(_curInstallation, position);
                        dgvInstallation.CurrentRow.Cells[colPrintingPosition.Index].Value = _curInstallation.PrintingPosition;
                    }
                });
            }
        }
        /// <summary>
        /// When a position cell is left, its value is replaced by Parse.ToInt of its text. The cell
        /// then holds an int, like the cells that LoadInstallationIntoGridView fills, instead of
        /// the typed string.
        /// </summary>
        private void dgvInstallation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow _dgvRow = dgvInstallation.Rows[e.RowIndex];
                if (_dgvRow.Tag is InstallationListModel)
                {
                    if (e.ColumnIndex == colReadingPosition.Index)
                    {
                        _dgvRow.Cells[colReadingPosition.Name].Value = Parse.ToInt((_dgvRow.Cells[colReadingPosition.Name].Value ?? "").ToString());
                    }
                    if (e.ColumnIndex == colPrintingPosition.Index)
                    {
                        _dgvRow.Cells[colPrintingPosition.Name].Value = Parse.ToInt((_dgvRow.Cells[colPrintingPosition.Name].Value ?? "").ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Before a position editor opens, the input is switched to UI.English through ChangeInput.
        /// </summary>
        private void dgvInstallation_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colReadingPosition.Index || e.ColumnIndex == colPrintingPosition.Index)
            {
                this.ChangeInput(UI.English);
            }
        }
        /// <summary>
        /// Space toggles the current row's mark only while the grid itself has focus; a null mark
        /// counts as unmarked. Ctrl+A checks the mark-all header.
        /// </summary>
        private void dgvInstallation_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvInstallation.Focused && dgvInstallation.CurrentRow != null && dgvInstallation.CurrentRow.Index != -1 && e.KeyData == Keys.Space)
            {
                var val = (bool?)dgvInstallation.CurrentRow.Cells[_colMark.Index].Value ?? false;
                dgvInstallation.CurrentRow.Cells[_colMark.Index].Value = !val;
            }
            else if (e.KeyData == (Keys.Control | Keys.A))
            {
                _chkMarkAll.Checked = true;
            }
        }
        /// <summary>
        /// Printing drag mode. The reading mode is switched off first, which runs its own handler
        /// and reloads the grid. Then the reading column and the reading menu items are hidden,
        /// only one row can be selected, and rows are sorted ascending by printing position so the
        /// drag starts from the current order.
        /// </summary>
        private void chkDragDropPrintingPosition_CheckedChanged(object sender, EventArgs e)
        {
            // While the grid is busy, a toggle changes only the checkbox state; no columns or rows
            // are touched.
            if (dgvInstallation.Executing) return;
            if (chkDragDropPrintingPosition.Checked)
            {
                chkDragDropReadingPosition.Checked = false;
                colReadingPosition.Visible = btnReArrangeReadingPosition.Visible = btnReArrangeBoxThenReadPosition.Visible = false;
                checkCheckbox(colPrintingPosition);
                dgvInstallation.MultiSelect = false;
                dgvInstallation.Sort(colPrintingPosition, ListSortDirection.Ascending);

            }
            else
            {
                // Leaving the mode brings back multi-select and the hidden reading controls, then
                // reloads rows with header sorting on again.
                dgvInstallation.MultiSelect = true;
                colReadingPosition.Visible = btnReArrangeReadingPosition.Visible = btnReArrangeBoxThenReadPosition.Visible = true;

                unChecked(colPrintingPosition);
            }
        }
        /// <summary>
        /// Reading drag mode, the mirror of the printing handler. It hides the printing column and
        /// menu items and sorts ascending by reading position.
        /// </summary>
        private void chkDragDropReadingPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing) return;
            if (chkDragDropReadingPosition.Checked)
            {
                chkDragDropPrintingPosition.Checked = false;
                colPrintingPosition.Visible = btnReArrangePrintingPosition.Visible = btnReArrangeBoxThenPrintPosition.Visible = false;
                dgvInstallation.MultiSelect = false;
                checkCheckbox(colReadingPosition);
                dgvInstallation.Sort(colReadingPosition, ListSortDirection.Ascending);

            }
            else
            {
                dgvInstallation.MultiSelect = true;
                colPrintingPosition.Visible = btnReArrangePrintingPosition.Visible = btnReArrangeBoxThenPrintPosition.Visible = true;
                unChecked(colReadingPosition);
            }
        }
        /// <summary>
        /// Each column's current width becomes its minimum, and sorting becomes programmatic, so
        /// clicking a header cannot reorder rows during a drag. The dragged column shows the
        /// switch-arrows icon, and rows are rebuilt so that each position cell's ReadOnly state
        /// matches the new mode.
        /// </summary>
        private void checkCheckbox(DataGridViewColumn column)
        {
            dgvInstallation.Columns.OfType<DataGridViewColumn>().ToList().ForEach(x =>
            {
                x.MinimumWidth = x.Width;
                x.SortMode = DataGridViewColumnSortMode.Programmatic;
            });
            dgvInstallation.EditColumnIcon(Resources.switch_vertical_orientation_arrows, column);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// Header sorting goes back to automatic, the column's drag icon is replaced by the normal
        /// edit icon, and the rows are rebuilt.
        /// </summary>
        private void unChecked(DataGridViewColumn column)
        {
            dgvInstallation.Columns.OfType<DataGridViewColumn>().ToList().ForEach(x => { x.SortMode = DataGridViewColumnSortMode.Automatic; });
            dgvInstallation.RemoveEditColumnIcon(column);
            dgvInstallation.EditColumnIcon(column);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// In either drag mode, selection changes are ignored. Otherwise, whenever more than one
        /// row is selected, every selected row that is not marked gets marked; deselecting never
        /// unmarks a row.
        /// </summary>
        private void dgvInstallation_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (chkDragDropPrintingPosition.Checked || chkDragDropReadingPosition.Checked)
            {
                return;
            }
            if (dgvInstallation.SelectedRows.Count > 1)
            {
                dgvInstallation.SelectedRows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                {
                    var isSelected = x.Selected;
                    if (!((bool?)x.Cells[_colMark.Index].Value ?? false) && isSelected)
                    {
                        x.Cells[_colMark.Index].Value = true;
                    }
                });
            }
        }

        /// <summary>
        /// A drop only moves the grid row; no position value changes. The new order takes effect
        /// when the user renumbers from the reset menu, which numbers rows in grid order.
        /// </summary>
        private async void dgv_DragDrop(object sender, DragEventArgs e)
        {
            Point _clientPoint = dgvInstallation.PointToClient(new Point(e.X, e.Y));
            rowIndexFromMouseToDrop = dgvInstallation.HitTest(_clientPoint.X, _clientPoint.Y).RowIndex;
            columnIndexFromMouseToDrop = dgvInstallation.HitTest(_clientPoint.X, _clientPoint.Y).ColumnIndex;
            if (rowIndexFromMouseDown < 0 || columnIndexFromMouseDown < 0) return;
            // HitTest gives -1 below the last row, so such a drop moves the row to the end.
            if (rowIndexFromMouseToDrop < 0)
            {
                rowIndexFromMouseToDrop = dgvInstallation.Rows.Count - 1;
            }

            if (!(dgvInstallation.Rows[rowIndexFromMouseDown].Tag is InstallationListModel)) return;
            if (!(dgvInstallation.Rows[rowIndexFromMouseToDrop].Tag is InstallationListModel)) return;

            if (chkDragDropReadingPosition.Checked || chkDragDropPrintingPosition.Checked)
            {
                // The row passed to DoDragDrop in dgv_MouseMove is read back, removed from its old
                // index, inserted at the drop index and selected there.
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
                dgvInstallation.Rows.RemoveAt(rowIndexFromMouseDown);
                dgvInstallation.Rows.Insert(rowIndexFromMouseToDrop, rowToMove);
                dgvInstallation.CurrentRow.Selected = false;
                dgvInstallation.RowSelected(rowIndexFromMouseToDrop);
            }
        }
        /// <summary>
        /// Auto-scroll while dragging. Each DragOver event sleeps 200 ms, then scrolls up one row
        /// when the cursor is within 65 pixels below the grid's top edge (as mapped through the
        /// form's PointToScreen), and down one row when the cursor is within 15 pixels of the
        /// bottom edge or below it.
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            if (chkDragDropPrintingPosition.Checked || chkDragDropReadingPosition.Checked)
            {
                e.Effect = DragDropEffects.Move;
                Thread.Sleep(200);
                if (e.Y <= PointToScreen(new Point(dgvInstallation.Location.X, dgvInstallation.Location.Y)).Y + 65 || e.Y <= PointToScreen(new Point(dgvInstallation.Location.X, dgvInstallation.Location.Y)).Y + 60 || e.Y <= PointToScreen(new Point(dgvInstallation.Location.X, dgvInstallation.Location.Y)).Y + 55)
                {
                    // At the first row there is nothing above, so upward scrolling stops.
                    if (dgvInstallation.FirstDisplayedScrollingRowIndex == 0) return;
                    dgvInstallation.FirstDisplayedScrollingRowIndex = --dgvInstallation.FirstDisplayedScrollingRowIndex;
                }
                if (e.Y >= PointToScreen(new Point(dgvInstallation.Location.X + dgvInstallation.Width, dgvInstallation.Location.Y + dgvInstallation.Height)).Y - 10 || e.Y >= PointToScreen(new Point(dgvInstallation.Location.X + dgvInstallation.Width, dgvInstallation.Location.Y + dgvInstallation.Height)).Y - 15 || e.Y >= PointToScreen(new Point(dgvInstallation.Location.X + dgvInstallation.Width, dgvInstallation.Location.Y + dgvInstallation.Height)).Y + 10)
                {
                    dgvInstallation.FirstDisplayedScrollingRowIndex = ++dgvInstallation.FirstDisplayedScrollingRowIndex;
                }
            }
        }
        /// <summary>
        /// Records the pressed cell in every mode; outside the drag modes the drag box keeps its
        /// last value. Exceptions raised here are swallowed.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                columnIndexFromMouseDown = dgvInstallation.HitTest(e.X, e.Y).ColumnIndex;
                rowIndexFromMouseDown = dgvInstallation.HitTest(e.X, e.Y).RowIndex;
                if (chkDragDropPrintingPosition.Checked || chkDragDropReadingPosition.Checked)
                {

                    if (rowIndexFromMouseDown != -1)
                    {
                        Size _dragSize = SystemInformation.DragSize;
                        // The drag box is SystemInformation.DragSize centred on the press. For
                        // example, a 4x4 drag size pressed at (100, 50) gives the rectangle from
                        // (98, 48) to (102, 52).
                        dragBoxFromMouseDown = new Rectangle(new Point(e.X - (_dragSize.Width / 2), e.Y - (_dragSize.Height / 2)), _dragSize);
                    }
                    else
                    {
                        dragBoxFromMouseDown = Rectangle.Empty;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The drag starts once the left button is held and the mouse has left the drag box. The
        /// row at the mouse-down index is the payload.
        /// </summary>
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (chkDragDropPrintingPosition.Checked || chkDragDropReadingPosition.Checked)
                {
                    if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                    {
                        if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                        {
                            dgvInstallation.DoDragDrop(dgvInstallation.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Search box, transformer and feeder changes all rerun InitInstallations.
        /// </summary>
        private async void installationTxtSearch_QuickSearch(object sender, EventArgs e)
        {
            _ = await InitInstallations();
        }
        private async void cboTransformer_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ = await InitInstallations();
        }
        private async void cboFeeder_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ = await InitInstallations();
        }
        /// <summary>
        /// Creates a fresh header cell on each call and puts the mark column at index 0. A click on
        /// the header marks or clears every row and deselects them. Each cell change passes through
        /// CellValueChanged, which keeps _checkedInstallations in step.
        /// </summary>
        private void addCheckboxHeader()
        {
            _chkMarkAll = new DatagridViewCheckBoxHeaderCell();
            _colMark.Width = 30;
            _colMark.Resizable = DataGridViewTriState.False;
            _colMark.ReadOnly = false;
            _colMark.HeaderCell = _chkMarkAll;
            dgvInstallation.Columns.Insert(0, _colMark);

            _chkMarkAll.OnCheckBoxClicked += delegate (bool state)
            {
                // Code that sets the header clears _isCheckFromChkAll first, so those changes are
                // ignored here.
                if (!_isCheckFromChkAll) return;
                installationTxtSearch.Focus();
                dgvInstallation.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                {
                    x.Cells[_colMark.Name].Value = state;
                    x.Selected = false;
                });
                dgvInstallation.Focus();
            };
        }
        /// <summary>
        /// CommitEdit pushes a checkbox click into the cell at once, so CellValueChanged runs on
        /// the click and not only when the cell is left.
        /// </summary>
        private void dgvInstallation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvInstallation.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvInstallation.Rows[e.RowIndex];
            if (row.Tag is InstallationListModel installation)
            {
                // The reset icon works only in the pending box code view. The old box code is
                // written back into the box code cell, and Tab moves on so the edit ends.
                // CellValueChanged then finds the value equal to the snapshot's box code, drops
                // the pending entry and removes the row from this view.
                if (e.ColumnIndex == _colResetBoxCode.Index && _showInstallation == ShowInstallation.UpdateBoxCodeInstallations)
                {
                    dgvInstallation.CurrentCell = row.Cells[colBoxCode.Index];
                    dgvInstallation.CurrentCell.Value = (string)row.Cells[colOldBoxCode.Index].Value;
                    SendKeys.Send("{tab}");

                }
                if (dgvInstallation.Rows.Count == 0) dgvInstallation.ShowRowNotFound();
            }
        }
        private void dgvInstallation_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                var row = dgvInstallation.Rows[e.RowIndex];
                var tag = row.Tag;
                if (tag is InstallationListModel installation)
                {

                    if (e.ColumnIndex == _colMark.Index)
                    {
                        // _isCheckFromChkAll is cleared so that setting the header below does not
                        // mark or clear all rows.
                        _isCheckFromChkAll = false;
                        if ((bool?)row.Cells[_colMark.Name].Value ?? false)
                        {
                            if (!_checkedInstallations.Any(x => x.Id == installation.Id))
                            {
                                _checkedInstallations.Add(installation);
                            }
                        }
                        else if (_checkedInstallations.Any(x => x.Id == installation.Id))
                        {
                            int _index = _checkedInstallations.FindIndex(0, x => x.Id == installation.Id);
                            _checkedInstallations.RemoveAt(_index);
                        }
                        // The header follows the rows: it is checked when every row is marked and
                        // unchecked otherwise. For example, 3 marked of 3 rows checks it;
                        // unmarking one gives 2 of 3 and clears it.
                        int _totalMarked = dgvInstallation.Rows.OfType<DataGridViewRow>().Where(x => (bool?)x.Cells[_colMark.Index].Value ?? false).Count();
                        if (_totalMarked == dgvInstallation.Rows.Count)
                        {
                            _chkMarkAll.Checked = true;
                        }
                        else if (_totalMarked < dgvInstallation.Rows.Count)
                        {
                            _chkMarkAll.Checked = false;
                        }
                        // The count is taken from _checkedInstallations, so it also includes
                        // marked installations that the current filter hides.
                        lblSelectedInstallation.Text = string.Format(Resources.TotalInstallations_, _checkedInstallations.Count.ToString());
                        enableBtnSplitBillingCycle();
                        enableBtnChangeFeeder();
                        _isCheckFromChkAll = true;
                    }

                    // A box code edit is compared with the Tag's BoxCode, which is the snapshot
                    // value. A different value adds or updates the single pending entry for that
                    // Id. A value equal to the original removes the entry and, in the pending
                    // view, its row as well.
                    if (e.ColumnIndex == colBoxCode.Index)
                    {
                        string _newBoxCode = (string)row.Cells[colBoxCode.Name].Value;
                        if (_newBoxCode != installation.BoxCode)
                        {
                            if (!_updateBoxCodeInstallations.Any(x => x.Id == installation.Id))
                            {
                                _updateBoxCodeInstallations.Add(new InstallationListModel { Id = installation.Id, BoxCode = _newBoxCode });
                            }
                            else
                            {
                                _updateBoxCodeInstallations.FirstOrDefault(x => x.Id == installation.Id).BoxCode = _newBoxCode;
                            }
                        }
                        else if (_updateBoxCodeInstallations.Any(x => x.Id == installation.Id))
                        {
                            int _index = _updateBoxCodeInstallations.FindIndex(0, x => x.Id == installation.Id);
                            _updateBoxCodeInstallations.RemoveAt(_index);
                            if (_showInstallation == ShowInstallation.UpdateBoxCodeInstallations)
                            {
                                dgvInstallation.Rows.RemoveAt(e.RowIndex);
                            }
                        }
                        lblCountUpdateBoxInstallation.Text = string.Format(Resources.TotalInstallationUpdateBoxCode_, _updateBoxCodeInstallations.Count.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Splitting needs BILLING_CYCLE_SPLIT and at least one mark; the cycle status is not
        /// checked here.
        /// </summary>
        private void enableBtnSplitBillingCycle()
        {
            if (ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_CYCLE_SPLIT))
            {
                btnSplitBillingCycle.Enabled = _checkedInstallations.Any();
            }
            else
            {
                btnSplitBillingCycle.Enabled = false;
            }
        }
        /// <summary>
        /// Changing the feeder needs an Active cycle, BILLING_CYCLE_INSTALLATION_BATCH_CHANGE and
        /// at least one mark.
        /// </summary>
        private void enableBtnChangeFeeder()
        {
            if (Model.BillingStatus == BillingStatus.Active && ShareAPI.Instance.IsAuthorized(AuthKey.BILLING_CYCLE_INSTALLATION_BATCH_CHANGE))
            {
                btnChangeFeeder.Enabled = _checkedInstallations.Any();
            }
            else
            {
                btnChangeFeeder.Enabled = false;
            }
        }

        #region " Fieleds "
        /// <summary>
        /// Reports the form as valid in every case; Save runs its own checks.
        /// </summary>
        public bool InValid()
        {
            return false;
        }
        #endregion
        #region " Functions "
        public async void Read()
        {
        }
        #endregion
        #region" Methods "
        /// <summary>
        /// Set values back to entity after Add or Edit flag
        /// @params: optional
        /// @optional call by method this.Save()
        /// </summary>
        public InstallationUpdateReadingAndPrintingPosition UpdateReadingAndPrintingPositions { get; set; }
        /// <summary>
        /// Builds the save request. Each pending box code becomes a BulkUpdateInstallationBoxCode
        /// item, and the two position diff lists are assigned by reference, so the request holds
        /// exactly the entries present when Save runs.
        /// </summary>
        public void Write()
        {
            UpdateReadingAndPrintingPositions = new InstallationUpdateReadingAndPrintingPosition();
            List<BulkUpdateInstallationBoxCode> boxCodes = new List<BulkUpdateInstallationBoxCode>();
            _updateBoxCodeInstallations.ForEach(x =>
            {
                var _boxCode = new BulkUpdateInstallationBoxCode
                {
                    InstallationId = x.Id,
                    BoxCode = x.BoxCode
                };
                boxCodes.Add(_boxCode);
            });

            UpdateReadingAndPrintingPositions.ReArrangeInstallationReadingPositions = _installationUpdateReadingPositions;
            UpdateReadingAndPrintingPositions.ReArrangeInstallationPrintingPositions = _installationUpdatePrintingPosition;
            UpdateReadingAndPrintingPositions.BulkUpdateInstallationsBoxCode = boxCodes;
        }
        /// <summary>
        /// Save this current form latest data
        /// @params: optional
        /// @optional call by method button btnSave
        /// @optional call by method this.BtnOk_Click(object sender, EventArgs e)
        /// @return void
        /// </summary>
        public async void Save()
        {
            // A cycle that is not Active is refused with a message before anything else happens.
            if (Model.BillingStatus != BillingStatus.Active)
            {
                MsgBox.ShowInformation(Resources.BillingCycleNotInSatatusToReArrangeIN);
                return;
            }
            // A busy grid, an empty grid or a disabled Save button ends the call without a
            // message.
            if (dgvInstallation.Executing | dgvInstallation.Rows.Count == 0 | !btnSave.Enabled) return;
            // Write runs first so that UpdateReadingAndPrintingPositions is filled before the
            // batch call. The form is then marked changed and closed with OK, unless the batch
            // call fails, which leaves the form open with the edits.
            if (!await dgvInstallation.RunAsync(() =>
            {
                //=======================
                Write();
                //=======================
                return true;
            }, true)) return;
            if (await dgvInstallation.RunAsync(() =>
            {
                return InstallationAPI.Instance.BatchUpdateReadingAndPrintingPosition(UpdateReadingAndPrintingPositions);
            }, true) == null) return;
            IsModelChanged = true;
            DialogResult = DialogResult.OK;
        }
        public void ViewChangeLog()
        {
            //blank
        }
        #endregion
        #region " Events "
        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
        #endregion
        /// <summary>
        /// Rebuilds the search-result view. The first call, made while the snapshot is empty,
        /// fetches every installation of the cycle without paging and ignores the filters. Later
        /// calls only filter the snapshot. The result is sorted by reading position and drawn, and
        /// the method returns 0 on every path.
        /// </summary>
        private async Task<int> InitInstallations()
        {
            // The view is reset to SearchResult even when the busy check below returns early.
            _showInstallation = ShowInstallation.SearchResult;
            if (dgvInstallation.Executing) return 0;
            dgvInstallation.Rows.Clear();
            // Filter values are read from the controls here, before RunAsync, and reach the lambda
            // as locals.
            string textSearch = installationTxtSearch.Text;
            string transformer = (string)(cboTransformer.SelectedValue ?? string.Empty);
            string feeder = (string)(cboFeeder.SelectedValue ?? string.Empty);
            // A null selection means no status filter.
            InstallationStatus? status = (InstallationStatus?)(cboInstallationStatus.SelectedValue ?? null);
            bool onlyNotInBilling = chkInstallationNotInBilling.Checked;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                if (!_firstInstallationList.Any())
                {
                    var _filter = new BillingCycleInstallationSearch
                    {
                        BillingCycleId = Model.Id,
                        Paging = new Paging { IsPaging = false }
                    };
                    // Paging is off so the whole cycle arrives in one response; the snapshot must
                    // be complete because every later search runs against it.
                    return BillingCycleAPI.Instance.BillingCycleInstallationsList(_filter);
                }
                else
                {
                    return searchInstallations(textSearch, transformer, feeder, status, onlyNotInBilling);
                }
            }, true);
            enableBtnSplitBillingCycle();
            enableBtnChangeFeeder();

            // An empty result shows the not-found row and leaves the drag modes and the snapshot
            // as they are.
            if (InstallationListModels?.Any() == false)
            {
                dgvInstallation.ShowRowNotFound();
                return 0;
            }
            if (InstallationListModels?.Any() == true)
            {
                // Sorting by reading position gives every reload the same starting order, and on
                // the first fetch the snapshot is copied in that order.
                InstallationListModels = InstallationListModels.OrderBy(x => x.ReadingPosition).ToList();
            }
            // Only on the first fetch. The snapshot is a field-by-field copy, so the server
            // objects now in InstallationListModels and the snapshot objects that become row tags
            // are different instances. Later searches return the snapshot objects themselves. The
            // transformer and feeder codes for the filters are gathered here too.
            if (!_firstInstallationList.Any()) await dgvInstallation.RunAsync(() =>
            {
                _firstInstallationList = InstallationListModels.Select(x => new InstallationListModel
                {
                    Id = x.Id,
                    Code = x.Code,
                    Customer = x.Customer,
                    Status = x.Status,
                    CustomerType = x.CustomerType,
                    InstallationType = x.InstallationType,
                    Transformer = x.Transformer,
                    Feeder = x.Feeder,
                    BoxCode = x.BoxCode,
                    ReadingPosition = x.ReadingPosition,
                    PrintingPosition = x.PrintingPosition,
                    AddressText = x.AddressText,
                    InstallationMeterSerials = x.InstallationMeterSerials,
                    IsInBilling = x.IsInBilling,
                    TransformerId = x.TransformerId,
                    FeederId = x.FeederId
                }).ToList();
                _originalPositions = _firstInstallationList.Select(x => new InstallationListModel
                {
                    Id = x.Id,
                    ReadingPosition = x.ReadingPosition,
                    PrintingPosition = x.PrintingPosition
                }).ToList();
                _transformerCodes = InstallationListModels.Select(x => x.Transformer).Distinct().ToList();
                _feederCodes = InstallationListModels.Select(x => x.Feeder).Distinct().ToList();
                return true;
            }, true);
            // If a drag mode is on, unchecking it runs its handler, which rebuilds the grid
            // itself. The grid is loaded directly here only when neither mode is on.
            if (chkDragDropReadingPosition.Checked) { chkDragDropReadingPosition.Checked = false; }
            else if (chkDragDropPrintingPosition.Checked) { chkDragDropPrintingPosition.Checked = false; }
            else
            {
                LoadInstallationIntoGridView();
            }
            dgvInstallation.ShowRowNotFound();
            return 0;
        }

        /// <summary>
        /// Filters combine with AND over the snapshot. Text matches as a lowercase substring of the
        /// meter serials and the code joined by a space; for example, "ab1" matches code "AB12".
        /// Transformer and feeder must match exactly, and an empty value skips that filter. With no
        /// filters set, the snapshot list itself is returned.
        /// </summary>
        private List<InstallationListModel> searchInstallations(string textSearch, string transformer, string feeder, InstallationStatus? status, bool notInBillingOnly)
        {
            var filteredList = _firstInstallationList;
            if (notInBillingOnly) filteredList = filteredList.Where(x => !x.IsInBilling).ToList();
            if (!string.IsNullOrEmpty(textSearch)) filteredList = filteredList.Where(x => (x.InstallationMeterSerials + " " + x.Code).ToLower().Trim().Contains(textSearch.ToLower())).ToList();
            if (!string.IsNullOrEmpty(transformer)) filteredList = filteredList.Where(x => x.Transformer == transformer).ToList();
            if (!string.IsNullOrEmpty(feeder)) filteredList = filteredList.Where(x => x.Feeder == feeder).ToList();
            if (status.HasValue) filteredList = filteredList.Where(x => x.Status == status).ToList();
            return filteredList;
        }
        /// <summary>
        /// Adds one row per entry of the list chosen by _showInstallation, in list order. Callers
        /// clear the rows first.
        /// </summary>
        private void LoadInstallationIntoGridView()
        {
            List<InstallationListModel> _installationList = new List<InstallationListModel>();
            colOldBoxCode.Visible = false;
            _colResetBoxCode.Visible = false;
            // The visited state of the two links shows which view is active. The old box code and
            // reset columns appear only in the pending box code view.
            if (_showInstallation == ShowInstallation.CheckedInstallations)
            {
                lblSelectedInstallation.LinkVisited = true;
                lblCountUpdateBoxInstallation.LinkVisited = false;
                _installationList = _checkedInstallations;
            }
            else if (_showInstallation == ShowInstallation.UpdateBoxCodeInstallations)
            {
                lblSelectedInstallation.LinkVisited = false;
                lblCountUpdateBoxInstallation.LinkVisited = true;
                colOldBoxCode.Visible = _colResetBoxCode.Visible = true;
                _installationList = _updateBoxCodeInstallations;
            }
            else
            {
                lblSelectedInstallation.LinkVisited = false;
                lblCountUpdateBoxInstallation.LinkVisited = false;
                _installationList = InstallationListModels;
            }
            // An empty list stops here. Without this check the header would end up checked, since
            // 0 marked rows equals 0 rows.
            if (_installationList == null || !_installationList.Any())
            {
                dgvInstallation.Rows.Clear();
                dgvInstallation.ShowRowNotFound();
                return;
            }
            int _checkedCount = 0;
            foreach (var installation in _installationList)
            {
                int row = dgvInstallation.Rows.Add();
                // Snapshot entry with the same Id. Pending box code entries carry only Id and
                // BoxCode, so most columns below fall back to this entry when the row's own value
                // is empty, and the positions fall back to it when they are 0.
                InstallationListModel oldInstallationItem = _firstInstallationList.FirstOrDefault(x => x.Id == installation.Id);
                dgvInstallation.Rows[row].Cells[colId.Name].Value = installation.Id;
                dgvInstallation.Rows[row].Cells[_colMark.Name].ReadOnly = false;
                bool isCheckInSelectedInstallation = _checkedInstallations.Any(x => x.Id == installation.Id);
                dgvInstallation.Rows[row].Cells[_colMark.Name].Value = isCheckInSelectedInstallation;
                // Position cells are read-only when the cycle is not Active, and also in the
                // column currently being ordered by drag.
                dgvInstallation.Rows[row].Cells[colReadingPosition.Name].ReadOnly = Model.BillingStatus == BillingStatus.Active ? chkDragDropReadingPosition.Checked : true;
                dgvInstallation.Rows[row].Cells[colPrintingPosition.Name].ReadOnly = Model.BillingStatus == BillingStatus.Active ? chkDragDropPrintingPosition.Checked : true;
                dgvInstallation.Rows[row].Cells[colShort_InstallationNo.Name].Value = !string.IsNullOrEmpty(installation.Code) ? installation.Code : oldInstallationItem?.Code ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colCustomer.Name].Value = !string.IsNullOrEmpty(installation.Customer) ? installation.Customer : oldInstallationItem?.Customer ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colStatus.Name].Value = installation.Status == InstallationStatus.None ? oldInstallationItem.Status : installation.Status;
                dgvInstallation.Rows[row].Cells[colCustomerType.Name].Value = !string.IsNullOrEmpty(installation.CustomerType) ? installation.CustomerType ?? string.Empty : oldInstallationItem?.CustomerType ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colInstallationType.Name].Value = !string.IsNullOrEmpty(installation.InstallationType) ? installation.InstallationType : oldInstallationItem?.InstallationType ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colTransformer.Name].Value = !string.IsNullOrEmpty(installation.Transformer) ? installation.Transformer : oldInstallationItem?.Transformer ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colFeeder.Name].Value = !string.IsNullOrEmpty(installation.Feeder) ? installation.Feeder : oldInstallationItem?.Feeder ?? string.Empty;
                // A pending box code edit takes precedence over the model's own box code.
                dgvInstallation.Rows[row].Cells[colBoxCode.Name].Value = (_updateBoxCodeInstallations.FirstOrDefault(x => x.Id == installation.Id)?.BoxCode) ?? installation?.BoxCode ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colBoxCode.Name].ReadOnly = false;
                dgvInstallation.Rows[row].Cells[colOldBoxCode.Name].Value = oldInstallationItem?.BoxCode ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colReadingPosition.Name].Value = installation.ReadingPosition == 0 ? oldInstallationItem?.ReadingPosition ?? 0 : installation.ReadingPosition;
                dgvInstallation.Rows[row].Cells[colPrintingPosition.Name].Value = installation.PrintingPosition == 0 ? oldInstallationItem?.PrintingPosition ?? 0 : installation.PrintingPosition;
                dgvInstallation.Rows[row].Cells[colAddress.Name].Value = !string.IsNullOrEmpty(installation.AddressText) ? installation.AddressText : oldInstallationItem?.AddressText ?? string.Empty;
                dgvInstallation.Rows[row].Cells[colMeter.Name].Value = !string.IsNullOrEmpty(installation.InstallationMeterSerials) ? installation.InstallationMeterSerials : oldInstallationItem?.InstallationMeterSerials ?? string.Empty;
                // Installations flagged IsInBilling show their code in the legend panel's colour,
                // which the designer sets to red.
                var textColor = installation.IsInBilling ? panelIsInBillingColor.BackColor : Color.Black;
                dgvInstallation.Rows[row].Cells[colShort_InstallationNo.Name].Style.ForeColor = textColor;
                dgvInstallation.Rows[row].Cells[colShort_InstallationNo.Name].Style.SelectionForeColor = textColor;
                // The tag is the snapshot entry when one exists, so edits made through a row
                // change the snapshot object that all views share.
                dgvInstallation.Rows[row].Tag = oldInstallationItem ?? installation;
                if (isCheckInSelectedInstallation) _checkedCount++;
            }
            // The header is synced without running its mark-all handler.
            _isCheckFromChkAll = false;
            _chkMarkAll.Checked = _checkedCount == dgvInstallation.Rows.Count;
            _isCheckFromChkAll = true;
            dgvInstallation.ShowRowNotFound();
        }


        /// <summary>
        /// The filter combos are filled only after the first fetch, because that fetch collects the
        /// transformer and feeder codes.
        /// </summary>
        private async void ReArrangeInstallations_Load(object sender, EventArgs e)
        {
            updateResource();
            lblSelectedInstallation.Text = string.Format(Resources.TotalInstallations_, 0.ToString());
            lblCountUpdateBoxInstallation.Text = string.Format(Resources.TotalInstallationUpdateBoxCode_, 0.ToString());
            _ = await InitInstallations();
            cboTransformer.SetDataSource(_transformerCodes.OrderBy(x => x), Domain.Resources.Transformer);
            cboFeeder.SetDataSource(_feederCodes.OrderBy(x => x), Domain.Resources.Feeder);
        }
        /// <summary>
        /// If any marked installation is IsInBilling, the whole split is refused with a warning.
        /// Otherwise the marked installations are copied together with any pending box code, passed
        /// to BillingCycleChangeInstallationDialog, and the form reloads on OK.
        /// </summary>
        private async void BtnSplitBillingCycle_Click(object sender, EventArgs e)
        {
            if (!btnSplitBillingCycle.Enabled || !btnSplitBillingCycle.Visible || dgvInstallation.Executing) return;

            List<InstallationListModel> _installationList = new List<InstallationListModel>();
            if (_checkedInstallations.Any(x => x.IsInBilling))
            {
                MsgBox.ShowWarning(Resources.InstallationInBillingWillNotChangeBillingCycle, Text);
                return;
            }
            _installationList = await dgvInstallation.RunAsync(() =>
            {
                return _checkedInstallations.Where(x => !x.IsInBilling)
                .Select(x => new InstallationListModel
                {
                    Id = x.Id,
                    Code = x.Code,
                    Customer = x.Customer,
                    Status = x.Status,
                    CustomerType = x.CustomerType,
                    InstallationType = x.InstallationType,
                    Transformer = x.Transformer,
                    Feeder = x.Feeder,
                    BoxCode = (_updateBoxCodeInstallations.FirstOrDefault(u => u.Id == x.Id)?.BoxCode) ?? x?.BoxCode ?? string.Empty,
                    ReadingPosition = x.ReadingPosition,
                    PrintingPosition = x.PrintingPosition,
                    AddressText = x.AddressText,
                    InstallationMeterSerials = x.InstallationMeterSerials
                }).ToList();
            }, false);
            // With nothing to pass, no dialog is opened.
            if (!_installationList.Any()) return;
            BillingCycleChangeInstallationDialog form = new BillingCycleChangeInstallationDialog(Model, _installationList, null);
            if (form.ShowDialog() == DialogResult.OK)
            {
                await RefreshForm();
            }
        }
        /// <summary>
        /// Runs after installations were moved or re-fed. It drops them from the snapshot, the
        /// pending box code edits and the marks, and drops all pending position edits, since the
        /// reload shows the stored positions. It then clears the snapshot so the cycle is
        /// fetched again, and re-reads the cycle itself.
        /// </summary>
        private async Task RefreshForm()
        {
            _firstInstallationList.RemoveAll(x => _checkedInstallations.Any(c => c.Id == x.Id));
            if (_updateBoxCodeInstallations.Any())
            {
                _updateBoxCodeInstallations.RemoveAll(x => _checkedInstallations.Any(c => c.Id == x.Id));
            }
            _checkedInstallations.Clear();
            _installationUpdateReadingPositions.Clear();
            _installationUpdatePrintingPosition.Clear();
            _checkedInstallations = _checkedInstallations ?? new List<InstallationListModel>();
            _updateBoxCodeInstallations = _updateBoxCodeInstallations ?? new List<InstallationListModel>();
            lblSelectedInstallation.Text = string.Format(Resources.TotalInstallations_, _checkedInstallations.Count.ToString());
            lblCountUpdateBoxInstallation.Text = string.Format(Resources.TotalInstallationUpdateBoxCode_, _updateBoxCodeInstallations.Count.ToString());
            _firstInstallationList.Clear();
            _ = await InitInstallations();
            Model = await dgvInstallation.RunAsync(() => { return BillingCycleAPI.Instance.Find(Model.Id); }, false);
            IsModelChanged = true;
        }
        /// <summary>
        /// Form-level shortcuts call the click handlers directly, and each handler checks its own
        /// button's Enabled state. The key is always passed on to the base method afterwards, so
        /// grid and menu shortcuts still see it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.M))
            {
                BtnSplitBillingCycle_Click(btnSplitBillingCycle, EventArgs.Empty);
            }
            if (keyData == (Keys.Control | Keys.R))
            {
                BtnReArrange_Click(btnResetPosition, EventArgs.Empty);
            }
            if (keyData == (Keys.Control | Keys.O))
            {
                BtnArrange_Click(btnArrange, EventArgs.Empty);
            }
            // F1 and F2 toggle the drag modes only when the grid is idle, has rows and the
            // checkbox is enabled.
            if (keyData == (Keys.F1))
            {
                if (!dgvInstallation.Executing && dgvInstallation.Rows.Count != 0 && chkDragDropReadingPosition.Enabled)
                {
                    chkDragDropReadingPosition.Checked = !chkDragDropReadingPosition.Checked;
                }
            }
            if (keyData == (Keys.F2))
            {
                if (!dgvInstallation.Executing && dgvInstallation.Rows.Count != 0 && chkDragDropPrintingPosition.Enabled)
                {
                    chkDragDropPrintingPosition.Checked = !chkDragDropPrintingPosition.Checked;
                }
            }
            if (keyData == (Keys.Control | Keys.C))
            {
                BtnCopy_Click(btnCopy, EventArgs.Empty);
            }
            if (keyData == (Keys.Control | Keys.U))
            {
                btnUpdate_Click(btnChangeFeeder, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Opens the renumber menu with its bottom edge on the button's top edge. The offset -(menu
        /// height + button height) plus the added button height leaves -(menu height); with a
        /// 52-pixel menu, the menu opens 52 pixels above the button.
        /// </summary>
        private void BtnReArrange_Click(object sender, EventArgs e)
        {
            if (!btnResetPosition.Enabled || !btnResetPosition.Visible) return;
            Point getInstallationReadingPointToBottommenu = Point.Add(btnResetPosition.PointToScreen(new Point(0, -(resetPositionMenus.Height + btnResetPosition.Height))), new Size(0, btnResetPosition.Height));
            resetPositionMenus.Show(getInstallationReadingPointToBottommenu);
        }
        /// <summary>
        /// Sets the model's reading position and keeps at most one diff entry per Id. For example,
        /// with an original of 5, a new value of 8 records {Id, 8}, and going back to 5 removes the
        /// entry. The original is looked up by Id in _originalPositions, so the installation must
        /// belong to the loaded cycle.
        /// </summary>
        private void compareReadingPosition(InstallationListModel installation, int newReadingPosition)
        {
            var _oldReadingPosition = _originalPositions.FirstOrDefault(y => y.Id == installation.Id).ReadingPosition;
            installation.ReadingPosition = newReadingPosition;
            if (installation.ReadingPosition == _oldReadingPosition)
            {
                _installationUpdateReadingPositions.RemoveAll(r => r.InstallationId == installation.Id);
                return;
            }
            if (installation.ReadingPosition != _oldReadingPosition)
            {
                _installationUpdateReadingPositions.RemoveAll(r => r.InstallationId == installation.Id);
                _installationUpdateReadingPositions.Add(new ReArrangeInstallationReadingPosition { InstallationId = installation.Id, ReadingPosition = installation.ReadingPosition });
            }

        }
        /// <summary>
        /// Numbers the rows 1, 2, 3 and so on in the order they appear in the grid, whichever sort
        /// or drag produced that order. For example, grid order C, A, B with positions 7, 2, 4
        /// becomes C=1, A=2, B=3. The row tags then become InstallationListModels, so the reload
        /// keeps this order.
        /// </summary>
        private async Task reArrangeReadingPosition()
        {
            int startReading = 1;
            List<InstallationListModel> rowInstallations = dgvInstallation.Rows.OfType<DataGridViewRow>().Where(x => x.Tag is InstallationListModel).Select(x => x.Tag as InstallationListModel).ToList();
            await dgvInstallation.RunAsync(() =>
            {
                rowInstallations.ForEach(x =>
                {
                    compareReadingPosition(x, startReading);
                    startReading++;
                });
                InstallationListModels = rowInstallations;
                return 0;
            }, false);
        }
        /// <summary>
        /// After renumbering, the grid is rebuilt and the first row is selected.
        /// </summary>
        private async void BtnReArrangeReadingPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            await reArrangeReadingPosition();
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
            dgvInstallation.RowSelected(0);
        }
        /// <summary>
        /// Follows the same rule as compareReadingPosition, for printing positions and the printing
        /// diff list.
        /// </summary>
        private void comparePrintingPosition(InstallationListModel installation, int newPrintingPosition)
        {
            var _oldPrintingPosition = _originalPositions.FirstOrDefault(y => y.Id == installation.Id).PrintingPosition;
            installation.PrintingPosition = newPrintingPosition;
            if (installation.PrintingPosition == _oldPrintingPosition)
            {
                _installationUpdatePrintingPosition.RemoveAll(r => r.InstallationId == installation.Id);
                return;
            }
            if (installation.PrintingPosition != _oldPrintingPosition)
            {
                _installationUpdatePrintingPosition.RemoveAll(r => r.InstallationId == installation.Id);
                _installationUpdatePrintingPosition.Add(new ReArrangeInstallationPrintingPosition { InstallationId = installation.Id, PrintingPosition = installation.PrintingPosition });
            }


        }
        /// <summary>
        /// Printing version of the reading renumber: rows are numbered from 1 in grid order.
        /// </summary>
        private async Task reArrangePrintingPosition()
        {
            int startPrinting = 1;
            List<InstallationListModel> rowInstallations = dgvInstallation.Rows.OfType<DataGridViewRow>().Where(x => x.Tag is InstallationListModel).Select(x => x.Tag as InstallationListModel).ToList();
            await dgvInstallation.RunAsync(() =>
            {
                rowInstallations.ForEach(x =>
                {
                    comparePrintingPosition(x, startPrinting);
                    startPrinting++;
                });
                InstallationListModels = rowInstallations;
                return 0;
            }, false);
        }
        private async void BtnReArrangePrintingPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            await reArrangePrintingPosition();
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
            dgvInstallation.RowSelected(0);
        }
        /// <summary>
        /// Opens the copy menu above the button, positioned the same way as the renumber menu.
        /// </summary>
        private void BtnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled || !btnCopy.Visible) return;
            Point getInstallationReadingPointToBottommenu = Point.Add(btnCopy.PointToScreen(new Point(0, -(copyContextMenuStrip.Height + btnCopy.Height))), new Size(0, btnCopy.Height));
            copyContextMenuStrip.Show(getInstallationReadingPointToBottommenu);
        }
        /// <summary>
        /// Copies each listed installation's reading position into its printing position through
        /// comparePrintingPosition. It covers every installation in InstallationListModels, not
        /// only the marked ones. For example, reading 4 with an original printing position of 9
        /// records a printing entry {Id, 4}.
        /// </summary>
        private async void BtnReadingToPrinting_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            await dgvInstallation.RunAsync(() =>
            {
                InstallationListModels.ForEach(x =>
                {
                    comparePrintingPosition(x, x.ReadingPosition);
                });
                return 0;
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// Reverse copy: each printing position becomes the reading position, and the reading diff
        /// list is updated.
        /// </summary>
        private async void BtnPrintingToReading_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            await dgvInstallation.RunAsync(() =>
            {
                InstallationListModels.ForEach(x =>
                {
                    compareReadingPosition(x, x.PrintingPosition);
                });
                return 0;
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// Opens the sort menu, placed from the reset button and shifted by btnArrange.Left so that
        /// it opens about above the arrange button. It also does nothing when the reset button is
        /// both disabled and hidden.
        /// </summary>
        private void BtnArrange_Click(object sender, EventArgs e)
        {
            if (!btnArrange.Enabled) return;
            if ((!btnResetPosition.Enabled && !btnResetPosition.Visible)) return;
            Point getInstallationReadingPointToBottommenu = Point.Add(btnResetPosition.PointToScreen(new Point(btnArrange.Left, -(reArrangeMenuStrip.Height + btnResetPosition.Height))), new Size(0, btnArrange.Height));
            reArrangeMenuStrip.Show(getInstallationReadingPointToBottommenu);
        }
        /// <summary>
        /// Arrange first by box code then by reading position
        /// </summary>
        private async void btnReArrangeBoxCodeAndReadPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            // These sorts reorder InstallationListModels only; positions stay unchanged until the
            // user renumbers. LINQ OrderBy is stable, so rows whose keys are all equal keep their
            // earlier order. For example, two rows in box "B1" with reading positions 3 and 1 end
            // up with 1 first.
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.BoxCode).ThenBy(x => x.ReadingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        private async void BtnReArrangeBoxCodeAndPrintPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.BoxCode).ThenBy(x => x.PrintingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// The keys are transformer, then feeder, then box code, then reading position; the
        /// printing variant below uses printing position as the last key.
        /// </summary>
        private async void btnReArrangeTransformerThenBoxThenReadPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).ThenBy(x => x.ReadingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        private async void btnReArrangeTransformerThenBoxThenPrintPostion_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.Transformer).ThenBy(x => x.Feeder).ThenBy(x => x.BoxCode).ThenBy(x => x.PrintingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// Sorts by reading position only. Rows with equal positions keep their current order.
        /// </summary>
        private async void btnSortReadingPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.ReadingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }
        private async void btnSortPrintPosition_Click(object sender, EventArgs e)
        {
            if (dgvInstallation.Executing || dgvInstallation.Rows.Count == 0) return;
            InstallationListModels = await dgvInstallation.RunAsync(() =>
            {
                return InstallationListModels.OrderBy(x => x.PrintingPosition).ToList();
            }, false);
            dgvInstallation.Rows.Clear();
            LoadInstallationIntoGridView();
        }

        /// <summary>
        /// Toggles between the marked list and the last search result without fetching again; from
        /// any other view it switches to the marked list.
        /// </summary>
        private void lblSelectedInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvInstallation.Rows.Clear();
            _showInstallation = _showInstallation == ShowInstallation.CheckedInstallations ? ShowInstallation.SearchResult : ShowInstallation.CheckedInstallations;
            LoadInstallationIntoGridView();
        }
        /// <summary>
        /// Toggles between the pending box code list and the last search result; from any other
        /// view it switches to the pending list.
        /// </summary>
        private void lblCountUpdateBoxInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dgvInstallation.Rows.Clear();
            _showInstallation = _showInstallation == ShowInstallation.UpdateBoxCodeInstallations ? ShowInstallation.SearchResult : ShowInstallation.UpdateBoxCodeInstallations;
            LoadInstallationIntoGridView();
        }

        /// <summary>
        /// Clicking the help icon applies the same tooltip title and text that Bind set.
        /// </summary>
        private void dayOfMonthTipPictureBox_Click(object sender, EventArgs e)
        {
            installationInBillingToolTip.ToolTipTitle = Resources.InstallationInBilling;
            installationInBillingToolTip.SetToolTip(dayOfMonthTipPictureBox, Resources.InstallationInBillingChangeBillingCycleDescription);
        }

        /// <summary>
        /// The not-in-billing filter reruns the search; it takes effect once the snapshot exists.
        /// </summary>
        private async void chkInstallationNotInBilling_CheckedChanged(object sender, EventArgs e)
        {
            _ = await InitInstallations();
        }

        /// <summary>
        /// The marked list itself, not a copy, is passed to InstallationBatchChangeFeederDialog. On
        /// OK, RefreshForm drops those installations and reloads.
        /// </summary>
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!btnChangeFeeder.Enabled || btnSave.Executing || dgvInstallation.Executing) return;

            if (!_checkedInstallations.Any())
            {
                MsgBox.ShowInformation(Resources.NoSelectedInstallations, Text);
                return;
            }
            InstallationBatchChangeFeederDialog form = new InstallationBatchChangeFeederDialog(Model, _checkedInstallations);
            if (form.ShowDialog() == DialogResult.OK)
            {
                await RefreshForm();
            }
        }

        /// <summary>
        /// The three views that LoadInstallationIntoGridView can draw.
        /// </summary>
        private enum ShowInstallation
        {
            SearchResult = 1,
            CheckedInstallations = 2,
            UpdateBoxCodeInstallations = 3
        }
    }
}
