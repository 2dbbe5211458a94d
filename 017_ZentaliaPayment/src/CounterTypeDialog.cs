/*
 * A WinForms dialog that adds, updates, removes or views a counter type: its name, its note and a
 * grid of linked debt-type lines. The constructor enables controls by flag and then calls Bind,
 * Read and InitEvent in turn. Bind gives the debt-type column its search source, Read fills the
 * fields and binds the grid to the model's line list through a BindingSource, and InitEvent wires
 * editing and the buttons. Saved lines removed in the grid are marked inactive and held aside;
 * Write puts them back into the model so the save carries them, and Save takes them out again if
 * the save does not go through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Payment;


public class CounterTypeDialog : ExDialog, IDialog<CounterType>
{
    /// <summary>
    /// Editing combo captured the first time the debt-type column is edited; it is replaced only
    /// once disposed, so its handler is attached once per control.
    /// </summary>
    private ExSearchCombo _cboDebtType;
    private System.ComponentModel.IContainer components;
    private ExPanel exPanel;
    private FlowLayoutPanel flowLayoutPanel3;
    private ExButtonLoading btnClose;
    private ExButtonLoading btnSave;
    private FlowLayoutPanel flowLayoutPanel2;
    private ExButtonLoading btnChangeLog;
    private TextBox txtNote;
    private TextBox txtName;
    private ExLabel lblNote;
    private ExLabel lblName;
    private ExDataGridView dgv;
    private ExLabel lblDebtType;
    private FlowLayoutPanel flInstallationAction;
    private LinkLabel btnRemove;
    private LinkLabel btnAdd;
    private DataGridViewTextBoxColumn colId;
    private DataGridViewTextBoxColumn colDebtTypeId;
    private ExSearchComboColumn colDebtType;

    /// <summary>
    /// Sits between the grid and the model's line list, so adding or removing through it or the
    /// grid changes that list.
    /// </summary>
    BindingSource _binding = new BindingSource();
    /// <summary>
    /// Saved lines (Id not 0) removed in the grid, already set Active = false, waiting for Write to
    /// re-add them.
    /// </summary>
    List<CounterTypeDebtType> _removedCounterTypeDebts = new List<CounterTypeDebtType>();
    /// <summary>
    /// Debt types loaded by Read, used only to show the names of the lines that already exist.
    /// </summary>
    List<DebtType> _debtTypes = new List<DebtType>();

    public CounterTypeDialog(CounterType model, GeneralProcess flag, IPage page)
    {
        InitializeComponent();
        Text = ControlExt.GetTextDialog(flag, Resources.CounterType);
        Flag = flag;
        Model = model;
        Page = page;

        // Only Remove and View lock the controls; every other flag leaves them editable.
        ControlExt.SetEnabled(this, flag != GeneralProcess.Remove && flag != GeneralProcess.View);
        Bind();
        Read();
        InitEvent();
    }

    public GeneralProcess Flag { get; set; }
    public CounterType Model { get; set; }
    public IPage Page { get; set; }

    public void Bind()
    {
        colDebtType.DataSourceFn = p => Base.Logics.ShareAPI.Instance.Search<DebtType>(p).ToDropDownItemModelList();
        colDebtType.SearchParamFn = () => new DebtTypeSearch();
    }

    public void InitEvent()
    {
        dgv.ReadOnly = Flag == GeneralProcess.Remove || Flag == GeneralProcess.View;
        // .NET ignores the designer's read-only column of a read-only grid; Mono keeps it. Lines are
        // added by the Add link: a bound grid's new row adds a blank line under Mono each time it is entered.
        colDebtType.ReadOnly = false;
        dgv.EditColumnIcon(colDebtType);
        dgv.EditMode = DataGridViewEditMode.EditOnEnter;
        dgv.EditingControlShowing += dgv_EditingControlShowing;

        txtNote.RegisterPrimaryInput();
        dgv.RegisterEnglishInputWith(txtName);
        txtName.RegisterKeyEnterNextControlWith(txtNote, btnAdd, btnRemove, dgv);

        btnClose.Click += delegate { Close(); };
        btnSave.Click += delegate { Save(); };
        btnChangeLog.Click += (sender, e) => ViewChangeLog();
    }


    /// <summary>
    /// The grid reuses one editing control, so the selection handler is attached to it once rather
    /// than on every edit.
    /// </summary>
    private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == colDebtType.Name)
        {
            if (e.Control is ExSearchCombo comboBox)
            {
                if (_cboDebtType == null || _cboDebtType.IsDisposed)
                {
                    _cboDebtType = comboBox;
                    _cboDebtType.SelectedIndexChanged += _cboDebtType_SelectedIndexChanged;
                }
            }
        }
    }

    /// <summary>
    /// A debt type already used by any line of the model is refused: a new line (Id 0) gets a
    /// warning and is dropped, while a saved line is left untouched. For example, with lines for
    /// types 3 and 5, picking 5 on a new line removes that line. Otherwise the line takes the
    /// type's id, its cell is locked and the id is copied to the hidden column.
    /// </summary>
    private void _cboDebtType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender is ExSearchCombo comboBox)
        {
            if (comboBox.SelectedValue == null)
            {
                return;
            }
            if (comboBox.SelectedObject?.ItemObject is DebtType dt)
            {
                var currentRow = dgv.CurrentRow;
                if (Model.CounterTypeDebtTypes.Any(x => x.DebtTypeId == dt.Id))
                {
                    if (currentRow.DataBoundItem is CounterTypeDebtType ctt3 && ctt3.Id == 0)
                    {
                        MsgBox.ShowWarning(string.Format(Resources.MsgFieldExists, colDebtType.HeaderText + " [" + dt.Name + "]"), Text);
                        _binding.Remove(ctt3);
                        _binding.EndEdit();
                    }
                    return;
                }
                if (currentRow.DataBoundItem is CounterTypeDebtType ctt)
                {
                    ctt.DebtTypeId = dt.Id;
                    currentRow.Cells[colDebtType.Name].ReadOnly = true;
                    currentRow.Cells[colDebtTypeId.Name].Value = ctt.DebtTypeId;
                }
            }
        }
    }

    /// <summary>
    /// Returns true when the input is invalid; the name is the only required field.
    /// </summary>
    public bool InValid()
    {
        if (!Validator.IsValidRequired(txtName, lblName.Text)) return true;
        return false;
    }

    /// <summary>
    /// The text fields are set at once, while the debt types are fetched in the background, each
    /// distinct id once, and ids that return nothing are skipped. If the background step returns
    /// false, the grid is never bound.
    /// </summary>
    public async void Read()
    {
        txtName.Text = Model.Name ?? string.Empty;
        txtNote.Text = Model.Note ?? string.Empty;
        _binding.DataSource = Model.CounterTypeDebtTypes ?? new List<CounterTypeDebtType>();
        if (!await this.RunAsync(() =>
        {
            foreach (var id in Model.CounterTypeDebtTypes.Select(x => x.DebtTypeId).Distinct())
            {
                var debtType = Base.Logics.ShareAPI.Instance.Find<DebtType>(id);
                if (debtType != null)
                {
                    _debtTypes.Add(debtType);
                }
            }

            return true;
        })) return;
        // Attached before the DataSource is set below, so the first reset fills each row whose
        // debt type was found: hidden ids, the shown type, and a locked cell. Rows whose type was
        // not found stay blank.
        dgv.DataBindingComplete += delegate (object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.Reset) return;

            foreach (var row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !x.IsNewRow))
            {
                if (row.DataBoundItem is CounterTypeDebtType ctt && ctt != null)
                {
                    var debtType = _debtTypes.FirstOrDefault(x => x.Id == ctt.DebtTypeId);
                    if (debtType != null)
                    {
                        row.Cells[colId.Name].Value = ctt.CounterTypeId;
                        row.Cells[colDebtTypeId.Name].Value = ctt.DebtTypeId;
                        row.Cells[colDebtType.Name].ReadOnly = true;
                        row.Cells[colDebtType.Name].Value = debtType;
                    }
                }
            }
        };
        dgv.AllowRowNotFound = false;
        // The designer's columns only: the grid would add one for each field of the lines.
        dgv.AutoGenerateColumns = false;
        dgv.DataSource = _binding;
    }

    /// <summary>
    /// Save runs in order: validate, commit the form into the model, check the name for duplicates,
    /// then call the API that matches the flag.
    /// </summary>
    public async void Save()
    {
        if (InValid()) return;
        if (Flag == GeneralProcess.View)
        {
            Close();
            return;
        }

        Write();
        // A null result stops the save; true marks the name as already in use.
        var isDup = await btnSave.RunAsync(() => Logics.CounterTypeAPI.Instance.IsExists(Model), false, false);
        // Unless the save goes on, Write's re-added removed rows are taken back out.
        if (isDup != false) _removedCounterTypeDebts.ForEach(x => Model.CounterTypeDebtTypes.Remove(x));
        if (!isDup.HasValue) return;
        if (isDup.HasValue && isDup.Value) { txtName.IsExists(txtName.Text); return; }


        var res = await btnSave.RunAsync(() =>
        {
            return Flag switch
            {
                GeneralProcess.Add => Logics.CounterTypeAPI.Instance.Add(Model),
                GeneralProcess.Update => Logics.CounterTypeAPI.Instance.Update(Model),
                GeneralProcess.Remove => Logics.CounterTypeAPI.Instance.Remove(Model),
                _ => null,
            };
        }, page: Page);
        // On success the model is replaced by the returned one and the dialog reports OK. On
        // failure the re-added lines are taken out again, so pressing Save a second time does not
        // add them twice.
        if (res != null)
        {
            Model = res;
            DialogResult = DialogResult.OK;
        }
        else
        {
            _removedCounterTypeDebts.ForEach(x =>
            {
                Model.CounterTypeDebtTypes.Remove(x);
            });
        }
    }

    public void ViewChangeLog()
    {
        Component.AuditTrailDialog.ShowChangeLog(Model);
    }

    /// <summary>
    /// EndEdit commits a cell still being edited before the model is read.
    /// </summary>
    public void Write()
    {
        Model.Name = txtName.Text;
        Model.Note = txtNote.Text;
        dgv.EndEdit();
        _binding.EndEdit();

        Model.CounterTypeDebtTypes.AddRange(_removedCounterTypeDebts);
        // Lines that were added but never given a debt type still have DebtTypeId 0 and are
        // dropped here.
        Model.CounterTypeDebtTypes.RemoveAll(x => x.DebtTypeId == 0);
    }

    /// <summary>
    /// Runs only when no cell is in edit mode. It adds a blank line, moves to its debt-type cell
    /// and opens the editor, so the user picks the type straight away.
    /// </summary>
    private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (dgv.CurrentCell?.IsInEditMode != true)
        {
            _binding.Add(new CounterTypeDebtType());
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells[colDebtType.Name];
            dgv.BeginEdit(true);
        }
    }

    /// <summary>
    /// Unsaved lines (Id 0) are just removed. Saved lines are flagged inactive and kept, so Write
    /// can send them with the save.
    /// </summary>
    private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (dgv?.SelectedRows?.Count > 0)
        {
            var row = dgv.SelectedRows[0];
            if (row.IsNewRow == false)
            {
                if (row.DataBoundItem is CounterTypeDebtType ctDebtType)
                {
                    if (ctDebtType.Id != 0)
                    {
                        var existCounterTypeDebt = Model.CounterTypeDebtTypes.FirstOrDefault(x => x.Id == ctDebtType.Id);
                        if (existCounterTypeDebt != null)
                        {
                            existCounterTypeDebt.Active = false;
                            _removedCounterTypeDebts.Add(existCounterTypeDebt);
                        }
                    }
                }
                dgv.Rows.Remove(row);
                dgv.EndEdit();
            }
        }

    }

    /// <summary>
    /// Disposes the designer's components before the base dialog.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The grid and its debt-type column start read-only and user row-adding is
    /// off, so InitEvent sets the editable state and lines come only from the Add link. The two id
    /// columns are hidden.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        this.exPanel = new ExPanel();
        this.flowLayoutPanel3 = new FlowLayoutPanel();
        this.btnClose = new ExButtonLoading();
        this.btnSave = new ExButtonLoading();
        this.flowLayoutPanel2 = new FlowLayoutPanel();
        this.btnChangeLog = new ExButtonLoading();
        this.txtName = new TextBox();
        this.txtNote = new TextBox();
        this.lblName = new ExLabel();
        this.lblNote = new ExLabel();
        this.dgv = new ExDataGridView();
        this.lblDebtType = new ExLabel();
        this.flInstallationAction = new FlowLayoutPanel();
        this.btnRemove = new LinkLabel();
        this.btnAdd = new LinkLabel();
        this.colId = new DataGridViewTextBoxColumn();
        this.colDebtTypeId = new DataGridViewTextBoxColumn();
        this.colDebtType = new ExSearchComboColumn();
        this.container.SuspendLayout();
        this.exPanel.SuspendLayout();
        this.flowLayoutPanel3.SuspendLayout();
        this.flowLayoutPanel2.SuspendLayout();
        ((ISupportInitialize)this.dgv).BeginInit();
        this.flInstallationAction.SuspendLayout();
        this.SuspendLayout();
        // 
        // container
        // 
        this.container.Controls.Add(this.flInstallationAction);
        this.container.Controls.Add(this.lblDebtType);
        this.container.Controls.Add(this.dgv);
        this.container.Controls.Add(this.lblNote);
        this.container.Controls.Add(this.lblName);
        this.container.Controls.Add(this.txtNote);
        this.container.Controls.Add(this.txtName);
        this.container.Controls.Add(this.exPanel);
        this.container.Size = new Size(412, 349);
        // 
        // exPanel
        // 
        this.exPanel.BackColor = Color.Transparent;
        this.exPanel.Controls.Add(this.flowLayoutPanel3);
        this.exPanel.Controls.Add(this.flowLayoutPanel2);
        this.exPanel.Dock = DockStyle.Bottom;
        this.exPanel.Location = new Point(1, 312);
        this.exPanel.Name = "exPanel";
        this.exPanel.Padding = new Padding(2);
        this.exPanel.Size = new Size(410, 36);
        this.exPanel.TabIndex = 8;
        // 
        // flowLayoutPanel3
        // 
        this.flowLayoutPanel3.Controls.Add(this.btnClose);
        this.flowLayoutPanel3.Controls.Add(this.btnSave);
        this.flowLayoutPanel3.Dock = DockStyle.Fill;
        this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
        this.flowLayoutPanel3.Location = new Point(138, 2);
        this.flowLayoutPanel3.Name = "flowLayoutPanel3";
        this.flowLayoutPanel3.Size = new Size(270, 32);
        this.flowLayoutPanel3.TabIndex = 0;
        // 
        // btnClose
        // 
        this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnClose.DefaultImage = null;
        this.btnClose.Executing = false;
        this.btnClose.Location = new Point(193, 3);
        this.btnClose.Margin = new Padding(2, 3, 2, 2);
        this.btnClose.Name = "btnClose";
        this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
        this.btnClose.ShortcutText = null;
        this.btnClose.Size = new Size(75, 27);
        this.btnClose.TabIndex = 1;
        this.btnClose.Text = "បិទ";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // btnSave
        // 
        this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnSave.DefaultImage = null;
        this.btnSave.Executing = false;
        this.btnSave.Location = new Point(89, 3);
        this.btnSave.Margin = new Padding(2);
        this.btnSave.Name = "btnSave";
        this.btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
        this.btnSave.ShortcutText = null;
        this.btnSave.Size = new Size(100, 27);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = "រក្សាទុក";
        this.btnSave.UseVisualStyleBackColor = true;
        // 
        // flowLayoutPanel2
        // 
        this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
        this.flowLayoutPanel2.Dock = DockStyle.Left;
        this.flowLayoutPanel2.Location = new Point(2, 2);
        this.flowLayoutPanel2.Name = "flowLayoutPanel2";
        this.flowLayoutPanel2.Size = new Size(136, 32);
        this.flowLayoutPanel2.TabIndex = 1;
        // 
        // btnChangeLog
        // 
        this.btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.btnChangeLog.DefaultImage = null;
        this.btnChangeLog.Executing = false;
        this.btnChangeLog.Location = new Point(2, 3);
        this.btnChangeLog.Margin = new Padding(2, 3, 2, 2);
        this.btnChangeLog.Name = "btnChangeLog";
        this.btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
        this.btnChangeLog.ShortcutText = null;
        this.btnChangeLog.Size = new Size(77, 27);
        this.btnChangeLog.TabIndex = 0;
        this.btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
        this.btnChangeLog.UseVisualStyleBackColor = true;
        // 
        // txtName
        // 
        this.txtName.Location = new Point(170, 27);
        this.txtName.Name = "txtName";
        this.txtName.Size = new Size(220, 27);
        this.txtName.TabIndex = 0;
        // 
        // txtNote
        // 
        this.txtNote.Location = new Point(170, 58);
        this.txtNote.Multiline = true;
        this.txtNote.Name = "txtNote";
        this.txtNote.Size = new Size(220, 59);
        this.txtNote.TabIndex = 1;
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new Point(17, 31);
        this.lblName.Name = "lblName";
        this.lblName.Required = true;
        this.lblName.Size = new Size(43, 19);
        this.lblName.TabIndex = 11;
        this.lblName.Text = "ឈ្មោះ";
        // 
        // lblNote
        // 
        this.lblNote.AutoSize = true;
        this.lblNote.Location = new Point(17, 61);
        this.lblNote.Name = "lblNote";
        this.lblNote.Required = false;
        this.lblNote.Size = new Size(80, 19);
        this.lblNote.TabIndex = 12;
        this.lblNote.Text = "សម្គាល់/ចំណាំ";
        // 
        // dgv
        // 
        this.dgv.AllowEnterToNextCell = false;
        this.dgv.AllowRowNotFound = true;
        this.dgv.AllowRowNumber = false;
        this.dgv.AllowUserToAddRows = false;
        this.dgv.AllowUserToDeleteRows = false;
        this.dgv.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
        this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.dgv.BackgroundColor = Color.White;
        this.dgv.BorderStyle = BorderStyle.Fixed3D;
        this.dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.colId,
            this.colDebtTypeId,
            this.colDebtType});
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = SystemColors.Window;
        dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
        dataGridViewCellStyle2.SelectionForeColor = Color.Black;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
        this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgv.EnableHeadersVisualStyles = false;
        this.dgv.Executing = false;
        this.dgv.Location = new Point(21, 146);
        this.dgv.MultiSelect = false;
        this.dgv.Name = "dgv";
        this.dgv.Paging = null;
        this.dgv.ReadOnly = true;
        this.dgv.RowHeadersVisible = false;
        this.dgv.RowTemplate.Height = 28;
        this.dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgv.Size = new Size(369, 140);
        this.dgv.TabIndex = 3;
        // 
        // lblDebtType
        // 
        this.lblDebtType.AutoSize = true;
        this.lblDebtType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblDebtType.ForeColor = Color.FromArgb(135, 90, 123);
        this.lblDebtType.Location = new Point(17, 124);
        this.lblDebtType.Name = "lblDebtType";
        this.lblDebtType.Required = false;
        this.lblDebtType.Size = new Size(89, 19);
        this.lblDebtType.TabIndex = 14;
        this.lblDebtType.Text = "ប្រភេទបំណុល";
        // 
        // flInstallationAction
        // 
        this.flInstallationAction.AutoSize = true;
        this.flInstallationAction.Controls.Add(this.btnRemove);
        this.flInstallationAction.Controls.Add(this.btnAdd);
        this.flInstallationAction.FlowDirection = FlowDirection.RightToLeft;
        this.flInstallationAction.Location = new Point(170, 123);
        this.flInstallationAction.Margin = new Padding(0);
        this.flInstallationAction.Name = "flInstallationAction";
        this.flInstallationAction.Padding = new Padding(0, 2, 0, 0);
        this.flInstallationAction.Size = new Size(224, 23);
        this.flInstallationAction.TabIndex = 2;
        // 
        // btnRemove
        // 
        this.btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.btnRemove.AutoSize = true;
        this.btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
        this.btnRemove.Location = new Point(195, 2);
        this.btnRemove.Margin = new Padding(0);
        this.btnRemove.Name = "btnRemove";
        this.btnRemove.Size = new Size(29, 19);
        this.btnRemove.TabIndex = 1;
        this.btnRemove.TabStop = true;
        this.btnRemove.Text = "លុប";
        this.btnRemove.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnRemove_LinkClicked);
        // 
        // btnAdd
        // 
        this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.btnAdd.AutoSize = true;
        this.btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
        this.btnAdd.Location = new Point(158, 2);
        this.btnAdd.Margin = new Padding(3, 0, 0, 0);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new Size(37, 19);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.TabStop = true;
        this.btnAdd.Text = "បន្ថែម";
        this.btnAdd.LinkClicked += new LinkLabelLinkClickedEventHandler(this.btnAdd_LinkClicked);
        // 
        // colId
        // 
        this.colId.HeaderText = "CounterTypeId";
        this.colId.Name = "colId";
        this.colId.ReadOnly = true;
        this.colId.Visible = false;
        // 
        // colDebtTypeId
        // 
        this.colDebtTypeId.HeaderText = "DebtTypeId";
        this.colDebtTypeId.Name = "colDebtTypeId";
        this.colDebtTypeId.ReadOnly = true;
        this.colDebtTypeId.Visible = false;
        // 
        // colDebtType
        // 
        this.colDebtType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.colDebtType.Choose = null;
        this.colDebtType.CustomSearchForm = null;
        this.colDebtType.DataSourceFn = null;
        this.colDebtType.HeaderText = "ប្រភេទបំណុល";
        this.colDebtType.Name = "colDebtType";
        this.colDebtType.ReadOnly = true;
        this.colDebtType.SearchParamFn = null;
        this.colDebtType.ShowAll = false;
        this.colDebtType.TextAll = null;
        // 
        // CounterTypeDialog
        // 
        this.AutoScaleDimensions = new SizeF(6F, 19F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(412, 370);
        this.Location = new Point(0, 0);
        this.MaximizeBox = false;
        this.Name = "CounterTypeDialog";
        this.Text = "CounterTypeDialog";
        this.container.ResumeLayout(false);
        this.container.PerformLayout();
        this.exPanel.ResumeLayout(false);
        this.flowLayoutPanel3.ResumeLayout(false);
        this.flowLayoutPanel2.ResumeLayout(false);
        ((ISupportInitialize)this.dgv).EndInit();
        this.flInstallationAction.ResumeLayout(false);
        this.flInstallationAction.PerformLayout();
        this.ResumeLayout(false);
    }
}
