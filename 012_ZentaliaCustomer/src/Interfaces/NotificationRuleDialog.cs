/*
 * Edits one notification rule: its name, note, channel quantity and an ordered grid of channel
 * details. On load the dialog fetches every channel, fills the quantity choices and the grid's
 * dropdown source, and copies the model into the controls. Only then does it hook the grid's edit
 * events, and only for Add or Update. Each data row carries its NotificationRuleDetail in Tag, and
 * updateRow keeps the visible and hidden cells in step with that Tag. _selectedChannels holds the
 * channels used by rows, so the dropdown offers only unused ones. Save validates, writes the
 * controls back into Model, checks the name through the API and then adds, updates or removes the
 * rule.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Threading;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Model is the input to the dialog, and after a successful save it is replaced by the object
    /// the API returns.
    /// </summary>
    public class NotificationRuleDialog : ExDialog, IDialog<NotificationRule>
    {
        /// <summary>
        /// Passes false to SetEnabled for Remove and View, so those modes open with the inputs
        /// switched off. The title is built from the flag plus the rule resource text.
        /// </summary>
        public NotificationRuleDialog(NotificationRule model, GeneralProcess flag, IPage page)
        {
            InitializeComponent();
            Model = model;
            Page = page;
            Flag = flag;

            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = ControlExt.GetTextDialog(Flag, Properties.Resources.NotificationRule);
        }

        #region Property

        public NotificationRule Model { get; set; }
        public GeneralProcess Flag { get; set; }
        public IPage Page { get; set; }
        /// <summary>
        /// Holds every channel from the Load search; it is empty until then, so Bind and Read must
        /// run after it is filled.
        /// </summary>
        private List<Channel> _allChannels { get; set; } = new List<Channel>();

        /// <summary>
        /// Holds the channels currently referenced by grid rows. The dropdown excludes these ids,
        /// and updateRow can only show a channel name if its channel is in this list.
        /// </summary>
        private List<Channel> _selectedChannels { get; set; } = new List<Channel>();

        /// <summary>
        /// Holds saved details (Id not 0) that were removed from the grid, with Active set to
        /// false; Write puts them at the front of Model.Details so they still reach the API.
        /// </summary>
        private List<NotificationRuleDetail> _removedDetails { get; set; } = new List<NotificationRuleDetail>();
        #endregion

        #region Method

        /// <summary>
        /// Quantity choices run from 1 to the channel count, so 3 channels give 1, 2, 3, and zero
        /// channels give an empty list, because Enumerable.Range(1, 0) yields nothing.
        /// </summary>
        public void Bind()
        {
            var qtyChannelDatasource = Enumerable.Range(1, _allChannels.Count()).ToList();
            cboChannelQuantity.SetIntDatasource(qtyChannelDatasource);

            // This is evaluated each time the dropdown asks for items, so it reflects the current
            // selection. With channels 1, 2, 3 and channel 2 in use, it offers 1 and 3. A row's
            // own channel is in use too, so it is also left out of that row's list.
            colNotificationChanel.DataSourceFn = (p) =>
            {
                var selectedChannelIds = _selectedChannels.Select(x => x.Id).Distinct();
                return _allChannels.Where(x => !selectedChannelIds.Contains(x.Id)).Select(x => new DropDownItemModel
                {
                    Id = x.Id,
                    Name = x.Name,
                    Code = x.Name,
                    ItemObject = x
                }).ToList();
            };
            colNotificationChanel.SearchParamFn = () => new ChannelSearch();
        }

        /// <summary>
        /// The grid stays read-only unless the flag is Add or Update; only then are adding,
        /// deleting, edit-on-enter and the row and edit handlers switched on. Load calls this after
        /// Read, so the Clear and Add calls in Read do not trigger the renumbering or row-added
        /// handlers.
        /// </summary>
        public void InitEvent()
        {
            txtName.RegisterPrimaryInputWith(txtNote);
            dgv.RegisterEnglishInputWith(cboChannelQuantity);

            cboChannelQuantity.RegisterKeyEnterNextControlWith(txtName, txtNote);
            lblNotificationChanel.ForeColor = ColorTranslator.FromHtml(Resources.ColorPrimary);
            dgv.Enabled = true;
            dgv.ReadOnly = true;
            // Shows the ordering column as an integer, aligned right.
            colNotificationChanelOrdering.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Integer], DataGridViewContentAlignment.MiddleRight);
            if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
            {
                dgv.ReadOnly = false;
                // The designer marks its columns read-only while the grid is read-only, which Windows ignores and Mono keeps.
                foreach (DataGridViewColumn column in dgv.Columns) column.ReadOnly = false;
                dgv.AllowUserToAddRows = true;
                dgv.AllowUserToDeleteRows = true;
                dgv.EditMode = DataGridViewEditMode.EditOnEnter;
                dgv.EditColumnIcon(colNotificationChanel, colNotificationChanelOrdering);

                dgv.CellBeginEdit += dgv_CellBeginEdit;
                dgv.EditingControlShowing += dgv_EditingControlShowing;
                dgv.RowsAdded += dgv_RowsAdded;
                dgv.RowsRemoved += dgv_RowsRemoved;
            }
        }

        #region row drag drop for sorting

        /// <summary>
        /// Drag state: the cell under the mouse press, the drop target cell, and a 60 by 80 box
        /// around the press point. Leaving that box with the left button held starts the drag.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        private int columnIndexFromMouseDown;
        private int columnIndexFromMouseToDrop;
        private int rowIndexFromMouseDown;
        private int rowIndexFromMouseToDrop;
        /// <summary>
        /// Swaps the Order values of the dragged and target details, then moves the row. Dragging
        /// the row with Order 1 onto the row with Order 3 gives the dragged detail 3 and the target
        /// 1; all other rows keep their order.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
            rowIndexFromMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            columnIndexFromMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex;
            if (rowIndexFromMouseDown < 0 || columnIndexFromMouseDown < 0)
            {
                return;
            }
            // If drag drop row to out of dgv, then drop row to at the end of datasource
            if (rowIndexFromMouseToDrop < 0)
            {
                rowIndexFromMouseToDrop = dgv.Rows.Count - 1;
            }

            // A row with no detail in Tag, such as the new-row placeholder, cannot be dragged and
            // cannot be a drop target.
            var dragModel = dgv.Rows[rowIndexFromMouseDown].Tag as NotificationRuleDetail;
            if (dragModel == null)
            {
                return;
            }
            var dropModel = dgv.Rows[rowIndexFromMouseToDrop].Tag as NotificationRuleDetail;
            if (dropModel == null)
            {
                return;
            }
            // Change datasource order
            int oldOrder = dragModel.Order;
            int newOrder = dropModel.Order;
            dragModel.Order = newOrder;
            dropModel.Order = oldOrder;

            updateRow(dgv.Rows[rowIndexFromMouseDown], dragModel);
            updateRow(dgv.Rows[rowIndexFromMouseToDrop], dropModel);

            // Set before RemoveAt so dgv_RowsRemoved skips its renumbering. Otherwise it would
            // renumber the remaining rows 1 to n-1 and overwrite the swapped orders.
            removeRowWhenDrop = true;
            // Change Row Order
            DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;
            dgv.Rows.RemoveAt(rowIndexFromMouseDown);
            dgv.Rows.Insert(rowIndexFromMouseToDrop, rowToMove);

            dgv.CurrentRow.Selected = false;
            dgv.RowSelected(rowIndexFromMouseToDrop);
            removeRowWhenDrop = false;
        }
        /// <summary>
        /// Sets the move effect, then scrolls the grid by one row or column when the pointer nears
        /// an edge. Edges are computed by putting dgv.Location through the dialog's PointToScreen.
        /// Because the tests are ORed, the widest bound wins: within 65 px of the top edge, 15 px
        /// of the bottom edge, 5 px of the left edge and 10 px of the right edge.
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            // Help sleep 0.2 second for row to drag first 
            System.Threading.Thread.Sleep(200);

            // Scroll up vertical scrollbar
            if (e.Y <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 65 || e.Y <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 60 || e.Y <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).Y + 55)
            {
                // Returning here, when the grid is already at its first row, also skips the
                // horizontal checks below.
                if (dgv.FirstDisplayedScrollingRowIndex == 0)
                {
                    return;
                }
                dgv.FirstDisplayedScrollingRowIndex -= 1;
            }

            // Scroll down vertical scrollbar
            if (e.Y >= PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y - 10 || e.Y >= PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y - 15 || e.Y >= PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).Y + 10)
            {
                dgv.FirstDisplayedScrollingRowIndex += 1;
            }

            // Scroll left horizontal scrollbar
            if (e.X <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X + 5 || e.X <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X || e.X <= PointToScreen(new Point(dgv.Location.X, dgv.Location.Y)).X - 10)
            {
                if (dgv.FirstDisplayedScrollingColumnIndex == 0)
                {
                    return;
                }
                dgv.FirstDisplayedScrollingColumnIndex -= 1;
            }

            // Scroll right horizontal scrollbar
            if (e.X >= PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).X - 10 || e.X >= PointToScreen(new Point(dgv.Location.X + dgv.Width, dgv.Location.Y + dgv.Height)).X - 5)
            {
                dgv.FirstDisplayedScrollingColumnIndex += 1;
            }
        }

        /// <summary>
        /// Records the cell under the press. Presses on headers, outside cells or on an empty cell
        /// return early without building a new drag box.
        /// </summary>
        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                columnIndexFromMouseDown = dgv.HitTest(e.X, e.Y).ColumnIndex;
                rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;
                if (columnIndexFromMouseDown < 0 || rowIndexFromMouseDown < 0)
                {
                    return;
                }

                if (dgv.Rows[rowIndexFromMouseDown].Cells[columnIndexFromMouseDown].Value == null)
                {
                    return;
                }
                if (columnIndexFromMouseDown != -1)
                {
                    // Centres the box on the press point; a press at (100, 50) gives a box
                    // spanning x 70 to 130 and y 10 to 90.
                    Size dragSize = new Size(60, 80);
                    dragBoxFromMouseDown = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
                }
                else
                {
                    dragBoxFromMouseDown = Rectangle.Empty;
                }
            }
            catch { }
        }

        /// <summary>
        /// Starts a move drag of the pressed row once the left button is held and the pointer
        /// leaves the drag box.
        /// </summary>
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left && dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    dgv.DoDragDrop(dgv.Rows[rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Set when a row is added and cleared when a channel is chosen.
        /// </summary>
        private bool isGridViewRowChanged { get; set; }
        /// <summary>
        /// True only while dgv_DragDrop removes and reinserts a row.
        /// </summary>
        private bool removeRowWhenDrop { get; set; }

        /// <summary>
        /// Renumbers the remaining rows from 1 upward, following their current ordering cell
        /// values. For example, orders 1, 2, 4 become 1, 2, 3, and orders 2, 5 become 1, 2. Rows
        /// with no detail keep their place in the sort but take no number. Every non-new row needs
        /// a value in the ordering cell, since it is read with ToString.
        /// </summary>
        private void dgv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (!removeRowWhenDrop)
            {
                // Make ordering list number to start with 1 to end
                var allRows = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).OrderBy(x => x.Cells[colNotificationChanelOrdering.Name].Value.ToString().ToInt()).ToList();

                int sn = 1;
                foreach (DataGridViewRow row in allRows)
                {
                    var model = row.Tag as NotificationRuleDetail;
                    if (model == null)
                    {
                        continue;
                    }
                    model.Order = sn;
                    updateRow(row, model);
                    sn++;
                }
            }
        }

        /// <summary>
        /// Puts 0 in the placeholder row's ordering cell; cboChannel_SelectedIndexChanged treats 0
        /// as unset and replaces it with the highest order plus one.
        /// </summary>
        private void dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            isGridViewRowChanged = true;
            dgv.Rows[dgv.NewRowIndex].Cells[colNotificationChanelOrdering.Name].Value = 0;
        }

        /// <summary>
        /// Calls ChangeInput with English when a channel cell starts editing.
        /// </summary>
        private void dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == colNotificationChanel.Index)
            {
                this.ChangeInput(Component.UI.English);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so handlers are attached only when the control is
        /// first seen or after the stored one is disposed. This keeps them from being subscribed
        /// twice. cboChannel and txtOrdering keep the hooked controls.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colNotificationChanel.Name)
            {
                if (e.Control is ExSearchCombo combo)
                {
                    if (cboChannel == null || cboChannel.IsDisposed)
                    {
                        cboChannel = combo;
                        cboChannel.SelectedIndexChanged += cboChannel_SelectedIndexChanged;
                    }
                }
            }
            else if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colNotificationChanelOrdering.Name)
            {
                if (txtOrdering != null)
                {
                    txtOrdering = null;
                }
                if (e.Control is TextBox textBox)
                {
                    if (txtOrdering == null || txtOrdering.IsDisposed)
                    {
                        txtOrdering = textBox;

                        txtOrdering.InputDecimalOnly();
                        txtOrdering.TextChanged += txtOrdering_TextChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Merges rapid keystrokes in the ordering cell into one update, using the delay of 30
        /// passed to Debounce.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// After the debounce, copies a numeric order typed in the ordering cell into the current
        /// row's detail; text that is not numeric is ignored. Typing "1" then "2" quickly applies
        /// 12 once.
        /// </summary>
        private void txtOrdering_TextChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell.OwningColumn.Name == colNotificationChanelOrdering.Name)
            {
                var txtAmount = sender as TextBox;
                _debounce.Debounce(30, p =>
                {
                    if (string.IsNullOrEmpty(txtAmount.Text) || txtAmount.Text.IsNumeric())
                    {
                        var row = dgv.CurrentRow;
                        NotificationRuleDetail model = row?.Tag as NotificationRuleDetail;
                        if (model == null)
                        {
                            return;
                        }
                        // Empty text on a detail whose order is still 0 is refilled from the
                        // cell's edited value; any other text is kept as typed.
                        txtAmount.Text = (string.IsNullOrEmpty(txtAmount.Text) && model.Order == 0) ? row.Cells[colNotificationChanelOrdering.Name].EditedFormattedValue?.ToString() ?? string.Empty : txtAmount.Text;
                        var order = txtAmount.Text.ToInt();
                        if (order != model.Order)
                        {
                            model.Order = order;
                            row.Tag = model;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Creates a detail when the row has none, using Model.Id as RuleId, and sets its channel.
        /// An order of 0 is filled from the cell, or with the highest order plus one when the cell
        /// is empty or "0". For example, rows ordered 1 and 2 plus a new row give it 3.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ExSearchCombo;
            var row = dgv.CurrentRow;
            var item = combo?.SelectedObject?.ItemObject;
            if (item is Channel channel)
            {
                if (!_selectedChannels.Any(x => x.Id == channel.Id))
                {
                    // The channel must be in the list before updateRow runs, because updateRow
                    // builds the channel cell from this list.
                    _selectedChannels.Add(channel);
                }

                var detail = row.Tag != null ? row.Tag as NotificationRuleDetail : new NotificationRuleDetail
                {
                    RuleId = Model.Id
                };
                detail.ChannelId = channel.Id;
                if (detail.Order == 0)
                {
                    var orderCell = row.Cells[colNotificationChanelOrdering.Name];
                    if (string.IsNullOrEmpty(orderCell.Value?.ToString()) || orderCell.Value?.ToString() == "0")
                    {
                        detail.Order = getMaxOrdering() + 1;
                    }
                    else
                    {
                        detail.Order = orderCell.Value?.ToString().ToInt() ?? 0;
                    }
                }
                updateRow(row, detail);
                // Collects ChannelId cell values from real rows, counting a null as 0. Channels no
                // longer found in any row are then dropped, so a channel replaced in a row can be
                // picked again.
                var idsInused = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => (int)(x.Cells[colChannelId.Name].Value ?? 0));

                _selectedChannels.RemoveAll(x => !idsInused.Contains(x.Id));

                if (isGridViewRowChanged)
                {
                    isGridViewRowChanged = false;
                }
            }
        }
        /// <summary>
        /// Returns the largest ordering cell value across all rows, including the placeholder,
        /// which holds 0; empty cells count as 0, and with no rows the result is 0.
        /// </summary>
        private int getMaxOrdering()
        {
            if (dgv.Rows.Count == 0)
            {
                return 0;
            }
            return dgv.Rows.OfType<DataGridViewRow>().Max(x => x.Cells[colNotificationChanelOrdering.Name].Value?.ToString().ToInt() ?? 0);
        }
        /// <summary>
        /// Returns true when the form has errors. The non-short-circuit | runs both required
        /// checks, so both controls can show their messages.
        /// </summary>
        public bool InValid()
        {
            bool error = false;
            if (!txtName.IsValidRequired(lblName.Text) | !cboChannelQuantity.IsSelected())
            {
                error = true;
            }
            var channelCount = dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Tag != null).Count();
            if (cboChannelQuantity.SelectedValue != null)
            {
                // Relies on SetIntDatasource having given the combo int values. For example, a
                // quantity of 3 with 2 channel rows fails.
                var qty = (int)cboChannelQuantity.SelectedValue;
                cboChannelQuantity.HideValidation();
                if (qty > channelCount)
                {
                    cboChannelQuantity.ShowValidation(Properties.Resources.ChannelQuanityCannotBeBiggerThanSelectedChannel, TabAlignment.Bottom);
                    error = true;
                }
            }

            dgv.HideValidation();
            // With no channel rows the method returns at once and skips the ordering check.
            if (channelCount == 0)
            {
                dgv.ShowValidation(string.Format(Resources.MsgPleaseSelectValue_, lblNotificationChanel.Text));
                return true;
            }
            dgv.HideValidation();
            // Fewer distinct orders than channel rows means a duplicate; orders 1, 1, 2 give 2
            // distinct values for 3 rows.
            if (dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Tag != null).Select(x => ((NotificationRuleDetail)x.Tag).Order).Distinct().Count() < channelCount)
            {
                dgv.ShowValidation(Properties.Resources.DuplicateOrdering);
                return true;
            }
            return error;
        }

        /// <summary>
        /// Fills the text and quantity fields first. Inside RunAsync it then replaces null Details
        /// with an empty list and adds each distinct channel found in _allChannels to
        /// _selectedChannels. If that returns true, the grid is rebuilt sorted by Order. A detail
        /// whose channel is missing from _allChannels gets an empty channel cell.
        /// </summary>
        public async Task Read()
        {
            txtName.Text = Model.Name;
            txtNote.Text = Model.Note;
            cboChannelQuantity.SelectedValue = Model.ChannelQuantity;

            if (await this.RunAsync(() =>
            {
                Model.Details = Model.Details ?? new List<NotificationRuleDetail>();
                foreach (var id in Model.Details.Select(x => x.ChannelId).Distinct())
                {
                    var channel = _allChannels.FirstOrDefault(x => x.Id == id);
                    if (channel != null)
                    {
                        if (!_selectedChannels.Any(x => x.Id == channel.Id))
                        {
                            _selectedChannels.Add(channel);
                        }
                    }
                }
                return true;
            }, true))
            {

                dgv.Rows.Clear();
                foreach (var item in Model.Details.OrderBy(x => x.Order))
                {
                    var row = dgv.Rows[dgv.Rows.Add()];
                    updateRow(row, item);
                }
            }
            txtName.Focus();
        }

        /// <summary>
        /// Keeps a row in sync with its detail: Tag, the hidden Id and ChannelId cells, the
        /// ordering cell, and the channel cell as a one-item list taken from _selectedChannels.
        /// Other methods read ChannelId and ordering from these cells, so every change to a detail
        /// should pass through here.
        /// </summary>
        private void updateRow(DataGridViewRow row, NotificationRuleDetail detail)
        {
            row.Tag = detail;
            row.Cells[colId.Name].Value = detail.Id;

            row.Cells[colNotificationChanelOrdering.Name].Value = detail.Order;

            row.Cells[colNotificationChanel.Name].Value = _selectedChannels.Where(x => x.Id == detail.ChannelId).Select(x => new DropDownItemModel
            {
                Id = x.Id,
                Name = x.Name,
                Code = x.Name,
                ItemObject = x
            }).ToList();
            row.Cells[colChannelId.Name].Value = detail.ChannelId;
            row.Cells[colNotificationChanelOrdering.Name].Value = detail.Order;
        }

        /// <summary>
        /// Rebuilds Model.Details from scratch: removed details first, then each row's detail in
        /// current grid order. It needs a non-null Details list, which Read provides, and a
        /// selected quantity, which InValid checks.
        /// </summary>
        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Note = txtNote.Text;
            Model.ChannelQuantity = (int)cboChannelQuantity.SelectedValue;
            Model.Details.Clear();
            Model.Details.AddRange(_removedDetails);
            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow && x.Tag is NotificationRuleDetail))
            {
                if (row.Tag != null)
                {
                    var detail = row.Tag as NotificationRuleDetail;
                    if (detail != null)
                    {
                        Model.Details.Add(detail);
                    }
                }
            }
        }

        /// <summary>
        /// View only closes; every other flag runs validation, Write, the name-exists check and
        /// then the API call.
        /// </summary>
        public async void Save()
        {
            // View only closes; nothing is checked or saved.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }

            Write();
            // A null result stops the save; true marks the name field through IsExists and stops.
            var isExist = await btnSave.RunAsync(() => NotificationRuleAPI.Instance.IsExists(Model), false);
            if (isExist == null)
            {
                return;
            }
            if (isExist.Value)
            {
                txtName.IsExists(lblName.Text);
                return;
            }
            // The flag picks Add, Update or Remove; any other flag yields null, which leaves the
            // dialog open. A non-null result replaces Model and sets DialogResult to OK.
            var result = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return NotificationRuleAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return NotificationRuleAPI.Instance.Update(Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return NotificationRuleAPI.Instance.Remove(Model);
                }
                return null;
            }, true, page: Page);
            if (result != null)
            {
                Model = result;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            // Shows the change log for the current model.
            AuditTrailDialog.ShowChangeLog(Model);
        }


        private void btnOK_Click(object sender, EventArgs e)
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

        /// <summary>
        /// The order matters here. Channels load first, and a null search result becomes an empty
        /// list. Bind then uses the count, and Read resolves channel ids against the list.
        /// InitEvent runs last so that Read's row changes do not fire the edit handlers.
        /// </summary>
        private async void NotificationRuleDialog_Load(object sender, EventArgs e)
        {
            _allChannels = await this.RunAsync(() => ShareAPI.Instance.Search<Channel>(new ChannelSearch()) ?? new List<Channel>(), false);
            Bind();
            await Read();
            InitEvent();
        }

        /// <summary>
        /// Explicit interface method with an empty body; the async Read is the one Load calls.
        /// </summary>
        void IDialog.Read()
        {

        }

        /// <summary>
        /// Does nothing while the grid or dialog is executing, or while a cell is being edited.
        /// When only the placeholder row exists and no cell is current, the rows are cleared first.
        /// It then moves to the placeholder's channel cell and starts editing.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.Executing || Executing)
            {
                return;
            }
            if (dgv.CurrentCell?.IsInEditMode != true)
            {
                if (dgv.Rows.OfType<DataGridViewRow>().Count(x => x.IsNewRow) == 1 && dgv.CurrentCell == null)
                {
                    dgv.Rows.Clear();
                }
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells[colNotificationChanel.Name];
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Removes the first selected row and frees its channel. A saved detail is marked inactive
        /// and kept for Write; an unsaved one is dropped. The placeholder row is never removed, and
        /// removing a row fires the renumbering in dgv_RowsRemoved.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.Executing || Executing)
            {
                return;
            }
            if (dgv?.SelectedRows?.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                if (row.Tag != null)
                {
                    var detail = row.Tag as NotificationRuleDetail;
                    _selectedChannels.RemoveAll(x => x.Id == detail.ChannelId);
                    if (detail.Id != 0)
                    {
                        detail.Active = false;
                        _removedDetails.Add(detail);
                    }
                }
                if (!row.IsNewRow)
                {
                    dgv.Rows.Remove(row);
                    dgv.EndEdit();
                }
            }
        }
        #endregion

        #region dispose
        /// <summary>
        /// Disposes the designer's component container, then lets the base dialog dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. The grid starts read-only with adding and deleting off, and every
        /// column is read-only until InitEvent unlocks them for Add or Update. Other code finds
        /// cells by column Name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            txtName = new TextBox();
            lblName = new ExLabel();
            lblChannelQuantity = new ExLabel();
            cboChannelQuantity = new ComboBox();
            exPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            btnSave = new ExButtonLoading();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnChangeLog = new ExButtonLoading();
            lblNotificationChanel = new ExLabel();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colNotificationChanel = new ExSearchComboColumn();
            colChannelId = new DataGridViewTextBoxColumn();
            colNotificationChanelOrdering = new DataGridViewTextBoxColumn();
            txtNote = new TextBox();
            lblNote = new Label();
            btnAdd = new LinkLabel();
            btnRemove = new LinkLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(btnRemove);
            container.Controls.Add(btnAdd);
            container.Controls.Add(dgv);
            container.Controls.Add(lblNotificationChanel);
            container.Controls.Add(exPanel);
            container.Controls.Add(cboChannelQuantity);
            container.Controls.Add(lblChannelQuantity);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtName);
            container.Controls.Add(lblName);

            container.Size = new Size(440, 401);
            container.Text = "container";
            // 
            // txtName
            // 
            txtName.Location = new Point(166, 26);
            txtName.MaxLength = 200;
            txtName.Name = "txtName";
            txtName.Size = new Size(250, 27);
            txtName.TabIndex = 0;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(17, 30);
            lblName.Name = "lblName";
            lblName.Required = true;
            lblName.Size = new Size(43, 19);
            lblName.TabIndex = 0;
            lblName.Text = "ឈ្មោះ";
            // 
            // lblChannelQuantity
            // 
            lblChannelQuantity.AutoSize = true;
            lblChannelQuantity.Location = new Point(17, 63);
            lblChannelQuantity.Name = "lblChannelQuantity";
            lblChannelQuantity.Required = true;
            lblChannelQuantity.Size = new Size(105, 19);
            lblChannelQuantity.TabIndex = 2;
            lblChannelQuantity.Text = "ចំនួនបណ្តាញសង្គម";
            // 
            // cboChannelQuantity
            // 
            cboChannelQuantity.DropDownStyle = ComboBoxStyle.DropDownList;
            cboChannelQuantity.FormattingEnabled = true;
            cboChannelQuantity.Location = new Point(166, 59);
            cboChannelQuantity.Name = "cboChannelQuantity";
            cboChannelQuantity.Size = new Size(250, 27);
            cboChannelQuantity.TabIndex = 1;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 364);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(438, 36);
            exPanel.TabIndex = 22;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(298, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(221, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(117, 3);
            btnSave.Margin = new Padding(2, 2, 2, 2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnChangeLog);
            flowLayoutPanel2.Dock = DockStyle.Left;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(136, 32);
            flowLayoutPanel2.TabIndex = 1;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.TopRight;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // lblNotificationChanel
            // 
            lblNotificationChanel.AutoSize = true;
            lblNotificationChanel.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNotificationChanel.Location = new Point(17, 161);
            lblNotificationChanel.Name = "lblNotificationChanel";
            lblNotificationChanel.Required = true;
            lblNotificationChanel.Size = new Size(87, 19);
            lblNotificationChanel.TabIndex = 6;
            lblNotificationChanel.Text = "បណ្តាញសង្គម";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colNotificationChanel, colChannelId, colNotificationChanelOrdering });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new Point(21, 184);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(395, 155);
            dgv.TabIndex = 9;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colNotificationChanel
            // 
            colNotificationChanel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNotificationChanel.Choose = null;
            colNotificationChanel.CustomSearchForm = null;
            colNotificationChanel.DataSourceFn = null;
            colNotificationChanel.HeaderText = "បណ្តាញសង្គម";
            colNotificationChanel.Name = "colNotificationChanel";
            colNotificationChanel.ReadOnly = true;
            colNotificationChanel.Resizable = DataGridViewTriState.True;
            colNotificationChanel.SearchParamFn = null;
            colNotificationChanel.ShowAll = false;
            colNotificationChanel.TextAll = null;
            // 
            // colChannelId
            // 
            colChannelId.DataPropertyName = "ChannelId";
            colChannelId.HeaderText = "Channel ID";
            colChannelId.Name = "colChannelId";
            colChannelId.ReadOnly = true;
            colChannelId.Visible = false;
            // 
            // colNotificationChanelOrdering
            // 
            colNotificationChanelOrdering.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colNotificationChanelOrdering.HeaderText = "លំដាប់";
            colNotificationChanelOrdering.MinimumWidth = 100;
            colNotificationChanelOrdering.Name = "colNotificationChanelOrdering";
            colNotificationChanelOrdering.ReadOnly = true;
            //
            // txtNote
            // 
            txtNote.Location = new Point(166, 92);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(250, 56);
            txtNote.TabIndex = 2;
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.Location = new Point(17, 95);
            lblNote.Name = "lblNote";
            lblNote.Size = new Size(80, 19);
            lblNote.TabIndex = 4;
            lblNote.Text = "កំណត់ / ចំណាំ";
            // 
            // btnAdd
            // 
            btnAdd.AutoSize = true;
            btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            btnAdd.Location = new Point(344, 161);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(37, 19);
            btnAdd.TabIndex = 3;
            btnAdd.TabStop = true;
            btnAdd.Text = "បន្ថែម";
            btnAdd.LinkClicked += btnAdd_LinkClicked;
            // 
            // btnRemove
            // 
            btnRemove.AutoSize = true;
            btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            btnRemove.Location = new Point(387, 161);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new Size(29, 19);
            btnRemove.TabIndex = 4;
            btnRemove.TabStop = true;
            btnRemove.Text = "លុប";
            btnRemove.LinkClicked += btnRemove_LinkClicked;
            // 
            // NotificationRuleDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            ClientSize = new Size(440, 422);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "NotificationRuleDialog";
            Text = "លក្ខណ្ឌជូនដំណឹង";
            Load += NotificationRuleDialog_Load;
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// cboChannel and txtOrdering are not created here; dgv_EditingControlShowing assigns them
        /// from the grid's editing controls.
        /// </summary>
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private TextBox txtName;
        private ExLabel lblName;
        private ExSearchCombo cboChannel;
        private ExLabel lblNotificationChanel;
        private ExDataGridView dgv;
        private TextBox txtOrdering;
        private ComboBox cboChannelQuantity;
        private ExLabel lblChannelQuantity;
        private IContainer components;
        private TextBox txtNote;
        private Label lblNote;
        private LinkLabel btnRemove;
        private LinkLabel btnAdd;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private DataGridViewTextBoxColumn colId;
        private ExSearchComboColumn colNotificationChanel;
        private DataGridViewTextBoxColumn colChannelId;
        private DataGridViewTextBoxColumn colNotificationChanelOrdering;
    }
}
