/*
 * A dialog that lists an installation's active meters and lets the user renumber and reorder their
 * positions, then sends the new positions to the installation API. On load, Read shows the
 * installation details, fetches the meters and fills the grid. InitEvent then wires the grid's
 * keyboard, drag-and-drop and cell-editing handlers. On save, InValid checks every row has a
 * position, Write builds the model's lines from the grid rows in their current order, and the API
 * call runs. The _needReloadModel flag ties a failed save to FormClosing, so the dialog still
 * reports OK when it is closed.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interfaces;
using Zentalia.Customer.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public class UpdateInstallationMeterPositionDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only when the save call fails; FormClosing then forces DialogResult.OK.
        /// </summary>
        private bool _needReloadModel = false;
        /// <summary>
        /// Grid row under the pointer at mouse-down, or -1 off the rows; it is both the row handed
        /// to DoDragDrop and the row removed on drop.
        /// </summary>
        private int _rowIndexFromMouseDown;
        private int _rowIndexOfItemUnderMouseToDrop;
        /// <summary>
        /// Drag threshold box centred on the mouse-down point. Rectangle.Empty means no drag can
        /// start from this press.
        /// </summary>
        private Rectangle _dragBoxFromMouseDown;
        private System.ComponentModel.IContainer components;
        private ExLabel lblMeter;
        private Zentalia.Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private ExDataGridView dgv;
        private TextBox txtInstallationLocation;
        private TextBox txtInstallation;
        private ExLabel lblInstallationLocation;
        private ExLabel lblInstallationNo;
        private ExLabel lblInstallationType;
        private TextBox txtInstallationType;
        private TextBox txtMeterPosition;
        private ExLabel lblMeterPosition;
        private Component.Components.ExLinkLabel btnResetPosition;
        private FlowLayoutPanel flowLayoutPanel2;
        private DataGridViewTextBoxColumn colInstallationMeterId;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colReadingCode;
        private DataGridViewTextBoxColumn colTariff;
        private DataGridViewTextBoxColumn colMeter_StartUseDate;
        private DataGridViewTextBoxColumn colLastReading;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewTextBoxColumn colMeterClass;
        private Component.Components.DataGridViewTextImageColumn colStatus;
        private DataGridViewTextBoxColumn colMeterPositionNumber;

        /// <summary>
        /// Request sent by Save. Write refills its lines on each attempt.
        /// </summary>
        public InstallationMeterPositionUpdateModel Model { get; set; } = new InstallationMeterPositionUpdateModel();

        /// <summary>
        /// The title joins the installation and meter resource texts, then lets the flag shape the
        /// text through GetTextDialog.
        /// </summary>
        public UpdateInstallationMeterPositionDialog(Installation installation, GeneralProcess flag)
        {
            InitializeComponent();

            this.Flag = flag;
            this.Installation = installation;
            this.Text = this.Flag.GetTextDialog(Zentalia.Domain.Resources.Installation + " [ " + Zentalia.Domain.Resources.Meter + " ]");
        }

        public GeneralProcess Flag { get; set; }

        public Installation Installation { get; set; }

        public List<InstallationMeterListModel> InstallationMeters { get; set; }

        public void Bind()
        {
        }

        /// <summary>
        /// Runs after Read from the Load handler. Read is async, so this wiring can happen before
        /// the meter rows arrive.
        /// </summary>
        public void InitEvent()
        {
            // dgv
            dgv.ReadOnly = false;
            // The grid starts read-only from the designer and is made editable here; each column's
            // own settings still decide which cells take input.
            dgv.AllowDrop = true;
            dgv.RegisterEnglishInput();
            dgv.EditColumnIcon(new DataGridViewColumn[] { colMeterPositionNumber });
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            lblMeter.ForeColor = System.Drawing.ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            dgv.KeyDown += dgv_KeyDown;
            dgv.DragDrop += dgv_DragDrop;
            dgv.DragOver += dgv_DragOver;
            dgv.MouseDown += dgv_MouseDown;
            dgv.MouseMove += dgv_MouseMove;

            TextBox _meterOrdering = null;
            // The grid reuses its editing TextBox between edits, so the decimal-only filter is
            // attached only the first time, or again after that control is disposed. This keeps
            // the filter from stacking on every edit.
            dgv.EditingControlShowing += (sender, e) =>
            {
                // Edits in any column other than the position number are left unfiltered.
                if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Index != colMeterPositionNumber.Index)
                {
                    return;
                }

                TextBox txtEdit = e.Control as TextBox;
                if (txtEdit != null)
                {
                    if (_meterOrdering == null || _meterOrdering.IsDisposed)
                    {
                        _meterOrdering = txtEdit;
                        _meterOrdering.InputDecimalOnly();
                    }
                }
            };
            colStatus.ImageList = Conts.InstallationMeterImageList;

            // column format
            colMeter_StartUseDate.FormatWith(string.Empty, DataGridViewContentAlignment.MiddleCenter, colReadingCode);
            colMultiplier.FormatWith(string.Empty, DataGridViewContentAlignment.MiddleRight, colLastReading, colMeterPositionNumber);

            FormClosing += updateInstallationMeterPositionDialog_FormClosing;
        }

        /// <summary>
        /// A save that failed but was followed by Close still returns OK to the caller.
        /// </summary>
        private void updateInstallationMeterPositionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Ctrl+Down and Ctrl+Up move the selected row. Handled stops the grid from also moving the
        /// current cell.
        /// </summary>
        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Down | Keys.Control))
            {
                moveRowDown();
                e.Handled = true;
                return;
            }
            if (e.KeyData == (Keys.Up | Keys.Control))
            {
                moveRowUp();
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// A drag starts only while the left button is held and the pointer has left the threshold
        /// box, so a plain click never starts one.
        /// </summary>
        private void dgv_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (_dragBoxFromMouseDown != Rectangle.Empty &&
                    !_dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    dgv.DoDragDrop(dgv.Rows[_rowIndexFromMouseDown], DragDropEffects.Move);
                }
            }
        }

        private void dgv_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 for headers and empty space, which clears the box and blocks
            // dragging.
            _rowIndexFromMouseDown = dgv.HitTest(e.X, e.Y).RowIndex;
            if (_rowIndexFromMouseDown != -1)
            {
                var dragSize = SystemInformation.DragSize;

                // The box is SystemInformation.DragSize wide and tall, centred on the press. For
                // example, a 4x4 drag size at (100,50) gives a box from (98,48).
                _dragBoxFromMouseDown = new Rectangle(
                    new Point(
                        e.X - (dragSize.Width / 2),
                        e.Y - (dragSize.Height / 2)),
                    dragSize);
            }
            else
            {
                _dragBoxFromMouseDown = Rectangle.Empty;
            }
        }

        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates come in screen space and are mapped to the grid's client space
            // before the hit test.
            Point clientPoint = dgv.PointToClient(new Point(e.X, e.Y));
            _rowIndexOfItemUnderMouseToDrop = dgv.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Effect == DragDropEffects.Move)
            {
                // A drop outside any row leaves the order unchanged.
                if (_rowIndexOfItemUnderMouseToDrop < 0)
                {
                    return;
                }

                // The source row is removed first, then the dragged row is inserted at the target
                // index of the shortened list. Dragging row 0 onto row 2 of A,B,C,D gives B,C,A,D.
                dgv.Rows.RemoveAt(_rowIndexFromMouseDown);
                dgv.Rows.Insert(_rowIndexOfItemUnderMouseToDrop, e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow);
                dgv.Rows[_rowIndexOfItemUnderMouseToDrop].Selected = true;
            }
        }

        /// <summary>
        /// Returns true when the grid is invalid, meaning at least one row has a blank position
        /// cell.
        /// </summary>
        public bool InValid()
        {
            // Error marks from an earlier attempt are cleared first, so only rows that are still
            // blank stay flagged.
            dgv.Rows.OfType<DataGridViewRow>().ToList().SelectMany(x => x.Cells.OfType<DataGridViewCell>()).ToList().ForEach(cell => cell.ErrorText = string.Empty);

            var dgvInValid =
                dgv.Rows.OfType<DataGridViewRow>()
                 .Where(x => string.IsNullOrEmpty(x.Cells[this.colMeterPositionNumber.Index].Value?.ToString()))
                 .ToList();
            if (dgvInValid.Any())
            {
                dgvInValid.ForEach(row => row.Cells[this.colMeterPositionNumber.Index].ErrorText = Zentalia.Domain.Resources.MsgPleaseInputData);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Fills the read-only header boxes, then loads the meter list and the meter-position
        /// lookup in one RunAsync call. If that call does not succeed, the grid stays empty.
        /// </summary>
        public async void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallationType.Text = Installation.InstallationTypeToString();
            Lookup meterPosition = null;

            var success = await this.RunAsync(() =>
            {
                InstallationMeters = InstallationAPI.Instance.InstallationMeterList(this.Installation.Id);
                meterPosition = LookupAPI.Instance.FindByValue(LookupType.MeterPosition, Installation.MeterPositionId);
                return true;
            });
            if (!success)
            {
                return;
            }

            if (InstallationMeters.Any())
            {
                addRowValue(InstallationMeters);
            }

            txtMeterPosition.Text = meterPosition?.ToString();
        }

        /// <summary>
        /// Only Active meters become rows. Reset depends on this, since it takes its starting
        /// number from the same active subset.
        /// </summary>
        private void addRowValue(List<InstallationMeterListModel> meters)
        {
            meters.Where(x => x.InstallationMeterStatus == InstallationMeterStatus.Active).ToList().ForEach(meter =>
            {
                int rowIndex = dgv.Rows.Add();
                var row = dgv.Rows[rowIndex];

                // The last-reading format is set per row from that meter's reading and decimal
                // digit counts.
                row.Cells[this.colLastReading.Index].Style.Format = Reading.GetEditingFormat(meter.ReadingDigit, meter.DecimalDigit, false);
                row.Cells[colInstallationMeterId.Index].Value = meter.Id;
                row.Cells[colMeterCode.Index].Value = meter.MeterSerial;
                row.Cells[colReadingCode.Index].Value = meter.RegisterCode;
                row.Cells[colMeterClass.Index].Value = meter.MeterClass;
                row.Cells[colLastReading.Index].Value = meter.LastReading;
                row.Cells[colStatus.Index].Value = meter.InstallationMeterStatus;
                row.Cells[colTariff.Index].Value = meter.Tariff ?? string.Empty;
                row.Cells[colMultiplier.Index].Value = meter.Multiplier.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Meter]);
                row.Cells[colMeterPositionNumber.Index].Value = meter.Position.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Meter]);
                row.Cells[colMeter_StartUseDate.Index].Value = meter.StartUseDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
            });
        }

        /// <summary>
        /// Swaps the selected row with the one above. The upper row is taken out and reinserted at
        /// the selected index. With the selection at 3, row 2 is removed, the selected row slides
        /// to 2, and the removed row goes back in at 3. Selection then follows to index 2.
        /// </summary>
        private void moveRowUp()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0)
            {
                return;
            }

            int currentIndex = dgv.SelectedCells[0].OwningRow.Index;

            if (currentIndex > 0)
            {
                DataGridViewRowCollection rows = dgv.Rows;
                DataGridViewRow row = rows[currentIndex - 1];

                rows.Remove(row);

                // Frozen is cleared before reinserting, because the grid keeps frozen rows grouped
                // at the top.
                row.Frozen = false;

                rows.Insert(currentIndex, row);

                dgv.ClearSelection();
                dgv.Rows[currentIndex - 1].Selected = true;
            }
        }

        /// <summary>
        /// Mirrors moveRowUp. The row below is removed and reinserted at the selected index, which
        /// pushes the selected row to currentIndex + 1. With the selection at 1, row 2 goes to 1
        /// and the selected row goes to 2.
        /// </summary>
        public void moveRowDown()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0)
            {
                return;
            }

            int rowCount = dgv.Rows.Count;
            int currentIndex = dgv.SelectedCells[0].OwningRow.Index;

            if (currentIndex != rowCount - 1)
            {
                DataGridViewRowCollection rows = dgv.Rows;
                DataGridViewRow row = rows[currentIndex + 1];

                rows.Remove(row);

                row.Frozen = false;

                rows.Insert(currentIndex, row);

                dgv.ClearSelection();
                dgv.Rows[currentIndex + 1].Selected = true;
            }
        }

        public void Write()
        {
            // EndEdit commits a position still being typed, so that value is read rather than the
            // old one.
            this.dgv.EndEdit();
            this.btnSave.Focus();

            this.Model.InstallationId = this.Installation.Id;
            this.Model.InstallationRowDate = this.Installation.RowDate;

            // lines, anew on each save: a save made again after a failed one sends each meter once
            this.Model.Lines.Clear();
            this.dgv.Rows.OfType<DataGridViewRow>().ToList().ForEach(row =>
            {
                Model.Lines.Add(new InstallationMeterPositionUpdateLine
                {
                    Position = Parse.ToInt(row.Cells[colMeterPositionNumber.Index].Value?.ToString()),
                    InstallationMeterId = Parse.ToInt(row.Cells[colInstallationMeterId.Index].Value?.ToString()),
                });
            });
            // Lines whose hidden id came out as 0 are dropped before sending.
            Model.Lines.RemoveAll(x => x.InstallationMeterId == 0);
        }

        /// <summary>
        /// The flow is validate, then Write, then check the line count, then call the API. A
        /// non-null result sets DialogResult, which closes the modal dialog with OK.
        /// </summary>
        public async void Save()
        {
            // In Detail mode the dialog is closed and nothing is validated or saved.
            if (this.Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (this.InValid())
            {
                return;
            }

            this.Write();

            if (this.Model.Lines.Count == 0)
            {
                MsgBox.ShowWarning(Resources.MsgNoMeterForUpdatePosition, this.Text);
                return;
            }

            var model = await this.btnSave.RunAsync(() =>
            {
                return InstallationAPI.Instance.UpdateInstallationMeterPosition(this.Model);
            }, onError: (Exception e) =>
            {
                // A failed call marks the dialog so that a later close still returns OK.
                this._needReloadModel = true;
            });
            if (model != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            this.ViewChangeLog();
        }

        /// <summary>
        /// Bind does nothing. Read runs before InitEvent, so the handlers are attached after the
        /// load starts.
        /// </summary>
        private void InstallationMeterDialog_Load(object sender, EventArgs e)
        {
            this.Bind();
            this.Read();
            this.InitEvent();
        }

        private void btnResetPosition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            resetInstallationMeterPosition();
        }

        /// <summary>
        /// Renumbers every row by its current grid index, starting from the lowest active position,
        /// or from 1 when that lowest position is 0. With a minimum of 3, three rows get 3, 4 and
        /// 5. With a minimum of 0, they get 1, 2 and 3.
        /// </summary>
        private void resetInstallationMeterPosition()
        {
            if (this.dgv.Rows.Count == 0)
            {
                return;
            }

            var dataGridViewRows = dgv.Rows.OfType<DataGridViewRow>().ToList();
            int minOrdering = 0;
            if (dataGridViewRows != null && dataGridViewRows.Any())
            {
                minOrdering = this.InstallationMeters.Where(x => x.InstallationMeterStatus == InstallationMeterStatus.Active).Min(x => x.Position);
                dataGridViewRows
                    .ForEach(row => row.Cells[this.colMeterPositionNumber.Index].Value = (minOrdering == 0 ? minOrdering + 1 : minOrdering) + row.Index);
            }
        }

        /// <summary>
        /// Ctrl+R resets the positions from anywhere in the dialog. The key still passes on to the
        /// base handling afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.R | Keys.Control))
            {
                this.resetInstallationMeterPosition();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and the grid. Column order here fixes each column's Index, which the
        /// row-filling and Write code use. The hidden id column carries the meter id that Write
        /// reads back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMeter = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.txtInstallationLocation = new System.Windows.Forms.TextBox();
            this.txtInstallation = new System.Windows.Forms.TextBox();
            this.lblInstallationLocation = new Zentalia.Component.ExLabel();
            this.lblInstallationNo = new Zentalia.Component.ExLabel();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.txtInstallationType = new System.Windows.Forms.TextBox();
            this.txtMeterPosition = new System.Windows.Forms.TextBox();
            this.lblMeterPosition = new Zentalia.Component.ExLabel();
            this.btnResetPosition = new Zentalia.Component.Components.ExLinkLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.colInstallationMeterId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReadingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTariff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeter_StartUseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastReading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeterClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
            this.colMeterPositionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.flowLayoutPanel2);
            this.container.Controls.Add(this.txtMeterPosition);
            this.container.Controls.Add(this.lblMeterPosition);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.txtInstallationType);
            this.container.Controls.Add(this.txtInstallationLocation);
            this.container.Controls.Add(this.txtInstallation);
            this.container.Controls.Add(this.lblInstallationLocation);
            this.container.Controls.Add(this.lblInstallationNo);
            this.container.Controls.Add(this.dgv);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.lblMeter);
            this.container.Size = new System.Drawing.Size(920, 599);
            this.container.Text = "container";
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.Location = new System.Drawing.Point(17, 99);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Required = false;
            this.lblMeter.Size = new System.Drawing.Size(73, 19);
            this.lblMeter.TabIndex = 338;
            this.lblMeter.Text = "នាឡិកាស្ទង់";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 562);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(918, 36);
            this.exPanel.TabIndex = 339;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(837, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(733, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.TopRight;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទូក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgv
            // 
            this.dgv.AllowEnterToNextCell = false;
            this.dgv.AllowRowNotFound = false;
            this.dgv.AllowRowNumber = false;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstallationMeterId,
            this.colMeterCode,
            this.colReadingCode,
            this.colTariff,
            this.colMeter_StartUseDate,
            this.colLastReading,
            this.colMultiplier,
            this.colMeterClass,
            this.colStatus,
            this.colMeterPositionNumber});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Executing = false;
            this.dgv.Location = new System.Drawing.Point(21, 121);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.Paging = null;
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 28;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(877, 419);
            this.dgv.TabIndex = 5;
            // 
            // txtInstallationLocation
            // 
            this.txtInstallationLocation.Location = new System.Drawing.Point(181, 58);
            this.txtInstallationLocation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationLocation.Name = "txtInstallationLocation";
            this.txtInstallationLocation.ReadOnly = true;
            this.txtInstallationLocation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationLocation.TabIndex = 1;
            this.txtInstallationLocation.TabStop = false;
            // 
            // txtInstallation
            // 
            this.txtInstallation.Location = new System.Drawing.Point(181, 27);
            this.txtInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallation.Name = "txtInstallation";
            this.txtInstallation.ReadOnly = true;
            this.txtInstallation.Size = new System.Drawing.Size(220, 27);
            this.txtInstallation.TabIndex = 0;
            this.txtInstallation.TabStop = false;
            // 
            // lblInstallationLocation
            // 
            this.lblInstallationLocation.AutoSize = true;
            this.lblInstallationLocation.Location = new System.Drawing.Point(17, 62);
            this.lblInstallationLocation.Name = "lblInstallationLocation";
            this.lblInstallationLocation.Required = false;
            this.lblInstallationLocation.Size = new System.Drawing.Size(80, 19);
            this.lblInstallationLocation.TabIndex = 346;
            this.lblInstallationLocation.Text = "ទីតាំងភ្ជាប់ចរន្ត";
            // 
            // lblInstallationNo
            // 
            this.lblInstallationNo.AutoSize = true;
            this.lblInstallationNo.Location = new System.Drawing.Point(17, 31);
            this.lblInstallationNo.Name = "lblInstallationNo";
            this.lblInstallationNo.Required = false;
            this.lblInstallationNo.Size = new System.Drawing.Size(104, 19);
            this.lblInstallationNo.TabIndex = 345;
            this.lblInstallationNo.Text = "ទីតាំងប្រើប្រាស់ចរន្ត";
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(521, 31);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = false;
            this.lblInstallationType.Size = new System.Drawing.Size(84, 19);
            this.lblInstallationType.TabIndex = 348;
            this.lblInstallationType.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // txtInstallationType
            // 
            this.txtInstallationType.Location = new System.Drawing.Point(678, 27);
            this.txtInstallationType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInstallationType.Name = "txtInstallationType";
            this.txtInstallationType.ReadOnly = true;
            this.txtInstallationType.Size = new System.Drawing.Size(220, 27);
            this.txtInstallationType.TabIndex = 2;
            this.txtInstallationType.TabStop = false;
            // 
            // txtMeterPosition
            // 
            this.txtMeterPosition.Location = new System.Drawing.Point(678, 58);
            this.txtMeterPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txtMeterPosition.Name = "txtMeterPosition";
            this.txtMeterPosition.ReadOnly = true;
            this.txtMeterPosition.Size = new System.Drawing.Size(220, 27);
            this.txtMeterPosition.TabIndex = 3;
            this.txtMeterPosition.TabStop = false;
            // 
            // lblMeterPosition
            // 
            this.lblMeterPosition.AutoSize = true;
            this.lblMeterPosition.Location = new System.Drawing.Point(521, 62);
            this.lblMeterPosition.Name = "lblMeterPosition";
            this.lblMeterPosition.Required = false;
            this.lblMeterPosition.Size = new System.Drawing.Size(76, 19);
            this.lblMeterPosition.TabIndex = 350;
            this.lblMeterPosition.Text = "ទីតាំងនាឡិកា";
            // 
            // btnResetPosition
            // 
            this.btnResetPosition.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.btnResetPosition.AutoSize = true;
            this.btnResetPosition.Location = new System.Drawing.Point(123, 0);
            this.btnResetPosition.Name = "btnResetPosition";
            this.btnResetPosition.ShortcutText = "R";
            this.btnResetPosition.ShowShortcutText = true;
            this.btnResetPosition.Size = new System.Drawing.Size(85, 19);
            this.btnResetPosition.TabIndex = 0;
            this.btnResetPosition.TabStop = true;
            this.btnResetPosition.Text = "កំណត់ឡើងវិញ";
            this.btnResetPosition.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnResetPosition_LinkClicked);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnResetPosition);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(687, 99);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(211, 19);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // colInstallationMeterId
            // 
            this.colInstallationMeterId.HeaderText = "InstallationMeterId";
            this.colInstallationMeterId.Name = "colInstallationMeterId";
            this.colInstallationMeterId.ReadOnly = true;
            this.colInstallationMeterId.Visible = false;
            // 
            // colMeterCode
            // 
            this.colMeterCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterCode.HeaderText = "នាឡិកាស្ទង់";
            this.colMeterCode.MinimumWidth = 120;
            this.colMeterCode.Name = "colMeterCode";
            this.colMeterCode.ReadOnly = true;
            this.colMeterCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMeterCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeterCode.Width = 120;
            // 
            // colReadingCode
            // 
            this.colReadingCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colReadingCode.HeaderText = "លេខស្រង់អំណាន";
            this.colReadingCode.Name = "colReadingCode";
            this.colReadingCode.ReadOnly = true;
            this.colReadingCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTariff
            // 
            this.colTariff.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTariff.FillWeight = 60F;
            this.colTariff.HeaderText = "តម្លៃ";
            this.colTariff.Name = "colTariff";
            this.colTariff.ReadOnly = true;
            this.colTariff.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTariff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMeter_StartUseDate
            // 
            this.colMeter_StartUseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeter_StartUseDate.HeaderText = "ថ្ងៃចាប់ផ្តើម";
            this.colMeter_StartUseDate.MinimumWidth = 100;
            this.colMeter_StartUseDate.Name = "colMeter_StartUseDate";
            this.colMeter_StartUseDate.ReadOnly = true;
            this.colMeter_StartUseDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colLastReading
            // 
            this.colLastReading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colLastReading.HeaderText = "អំណានចាប់ផ្តើម";
            this.colLastReading.MinimumWidth = 110;
            this.colLastReading.Name = "colLastReading";
            this.colLastReading.ReadOnly = true;
            this.colLastReading.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLastReading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLastReading.Width = 110;
            // 
            // colMultiplier
            // 
            this.colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMultiplier.HeaderText = "មេគុណ";
            this.colMultiplier.MinimumWidth = 70;
            this.colMultiplier.Name = "colMultiplier";
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMultiplier.Width = 70;
            // 
            // colMeterClass
            // 
            this.colMeterClass.HeaderText = "ថ្នាក់នាឡិកា";
            this.colMeterClass.Name = "colMeterClass";
            this.colMeterClass.ReadOnly = true;
            this.colMeterClass.Width = 70;
            // 
            // colStatus
            // 
            this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colStatus.HeaderText = "ស្ថានភាព";
            this.colStatus.MinimumWidth = 100;
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colMeterPositionNumber
            // 
            this.colMeterPositionNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colMeterPositionNumber.HeaderText = "លេខលំដាប់";
            this.colMeterPositionNumber.MinimumWidth = 100;
            this.colMeterPositionNumber.Name = "colMeterPositionNumber";
            this.colMeterPositionNumber.ReadOnly = true;
            // 
            // UpdateInstallationMeterPositionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "UpdateInstallationMeterPositionDialog";
            this.Text = "ទីតាំងប្រើប្រាស់ចរន្ត(IN)";
            this.Load += new System.EventHandler(this.InstallationMeterDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
