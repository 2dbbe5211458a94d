/*
 * Edits one customer type in a dialog: its connection type, name, ordering and note, plus a grid
 * of mapping codes that link it to synced customer types. On load, Bind gives both search combos
 * their lookup functions, ReadAsync copies Response into the controls and fills the grid, and
 * InitEvent then attaches input rules and grid handlers. Save validates through InValid, builds
 * Payload through Write and WriteDetals, checks the name for duplicates, then adds, updates or
 * deletes according to Flag. Mappings removed from the grid are held in DeletedCustomerTypes and
 * sent back with Active set to false.
 */
#region Using Directives

using Zentalia.Base;
using Zentalia.Base.Domain;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using DITCustomerTypeAPILogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.CustomerType, int, Zentalia.DI.Logics.CustomerTypeAPI, Zentalia.DI.Domain.Models.DTO.CustomerTypeUpdateDto, Zentalia.DI.Domain.Models.DTO.CustomerTypeViewDto>;
using DITCustomerConnectionTypeAPILogic = Zentalia.DI.Logics.DITBaseAPILogic<Zentalia.DI.Domain.Entities.CustomerConnectionType, int, Zentalia.DI.Logics.CustomerConnectionTypeAPI, Zentalia.DI.Domain.Models.DTO.CustomerConnectionTypeDto, Zentalia.DI.Domain.Models.DTO.CustomerConnectionTypeViewDto>;
using Validator = Zentalia.Component.Helpers.Validator;

#endregion

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// Dialog whose mode is fixed by the GeneralProcess flag given at construction; Response
    /// carries the record in and, after a successful save, the server's returned view out.
    /// </summary>
    public class CustomerTypeDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Editing control of the mapping column. It is captured on the first edit so its
        /// SelectedIndexChanged handler is attached once, and it is replaced only after it has been
        /// disposed.
        /// </summary>
        private ExSearchCombo cboMapItem;

        /// <summary>
        /// Mappings from Response that were removed through btnRemove, already marked inactive;
        /// WriteDetals appends them after the grid rows.
        /// </summary>
        private List<CustomerTypeMappingDto> DeletedCustomerTypes = new List<CustomerTypeMappingDto>();

        public CustomerTypeDialog(CustomerTypeViewDto model, GeneralProcess flag)
        {
            InitializeComponent();
            Response = model;
            Flag = flag;
            // Remove and View disable input, so in those modes the dialog only shows the record.
            this.SetEnabled(flag != GeneralProcess.Remove && flag != GeneralProcess.View);
            Text = ControlExt.GetTextDialog(flag, Resources.CustomerType);

            colMapItem.HeaderText = DIResources.MapCode;
        }


        #region Prop

        /// <summary>
        /// Chooses which API call Save makes, and whether ReadAsync leaves an empty entry row in
        /// the grid.
        /// </summary>
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Source of the values ReadAsync shows; Save replaces it with the returned view.
        /// </summary>
        public CustomerTypeViewDto Response { get; set; }
        /// <summary>
        /// Rebuilt by Write on each Save, before both the duplicate check and the save call.
        /// </summary>
        private CustomerTypeUpdateDto Payload { get; set; }

        #endregion


        #region Event

        /// <summary>
        /// Order matters: the combos need their data functions from Bind before ReadAsync sets
        /// values, and the grid handlers and column read-only state are applied only after the rows
        /// are filled.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Bind();
            await ReadAsync();
            InitEvent();
        }

        public void Bind()
        {
            // Connection types come from the API, paged or searched through the query parameters
            // the combo passes in.
            cboCustomerConnectionType.DataSourceFn = p =>
            {
                var connectionTypes = DITCustomerConnectionTypeAPILogic.Instance.Query<CustomerConnectionTypeListModel>(p.ToQueryParam());
                return connectionTypes.ToDropDownItemModelList();
            };
            cboCustomerConnectionType.SearchParamFn = () => new BasicQuerySearchModel();

            colMapItem.DataSourceFn = p =>
            {
                var q = DITCustomerTypeAPILogic.Instance.SyncedCustomerTypeLists(p.ToQueryParam());
                return q.ToDropDownItemModelList();
            };
            // Adds one NotIn filter per other row that holds a code, so a synced type already
            // mapped elsewhere cannot be picked twice. For example, rows holding A and B while the
            // third row is edited exclude A and B, but the current row may keep its own code.
            colMapItem.SearchParamFn = () =>
            {
                BasicQuerySearchModel p = new BasicQuerySearchModel();
                foreach (DataGridViewRow item in dgv.Rows)
                {
                    if (item != dgv.CurrentRow)
                    {
                        string val = item.Cells[colMapCode.Name].Value?.ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            p.AddFilter(nameof(SyncedCustomerTypeListModel.Code), FilterOperator.NotIn, new[] { val });
                        }
                    }
                }
                return p;
            };
        }

        public void InitEvent()
        {
            ControlExt.RegisterPrimaryInputWith(txtName, txtNote);
            ControlExt.RegisterEnglishInput(txtOrdering);
            ControlExt.RegisterKeyEnterNextControlWith(cboCustomerConnectionType, txtName, txtOrdering, txtNote);
            ControlExt.RegisterEnglishInputColumns(dgv, colMapItem);

            colCustomerTypeOrdering.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The designer leaves every column read-only; the mapping's columns follow the grid.
            colMapItem.ReadOnly = colCustomerTypeOrdering.ReadOnly = dgv.ReadOnly;
            colDummy_.ReadOnly = true;

            colMapItem.HeaderText = DIResources.MapCode;

            dgv.CellEndEdit += Dgv_CellEndEdit;
            dgv.EditingControlShowing += Dgv_EditingControlShowing;
        }

        /// <summary>
        /// Returns true when any check fails. Every check runs instead of stopping at the first, so
        /// all errors show at once, and valid cells get their error text cleared so older messages
        /// disappear.
        /// </summary>
        public bool InValid()
        {
            bool isInValid = false;
            if (!(cboCustomerConnectionType.IsSelected()))
            {
                isInValid = true;
            }

            if (!(txtName.IsValidRequired(lblName.Text)))
            {
                isInValid = true;
            }

            // Only the trailing row is exempt when it has no code; an empty row anywhere else is
            // reported.
            foreach (DataGridViewRow row in dgv.Rows.OfType<DataGridViewRow>().Where(x => !IsLastRowAndEmptyRow(x)))
            {
                if (string.IsNullOrEmpty(row.Cells[colMapItem.Name].Value?.ToString()))
                {
                    row.Cells[colMapItem.Name].ErrorText = Resources.MsgPleaseInputData;
                    isInValid = true;
                }
                else
                {
                    row.Cells[colMapItem.Name].ErrorText = string.Empty;
                }
                if (string.IsNullOrEmpty(row.Cells[colCustomerTypeOrdering.Name].Value?.ToString()))
                {
                    row.Cells[colCustomerTypeOrdering.Name].ErrorText = string.Format(Resources.Table_CanNotBeEmptyPleaseInput_, colCustomerTypeOrdering.HeaderText);
                    isInValid = true;
                }
                else if (!Validator.IsValidDigit(row.Cells[colCustomerTypeOrdering.Name].Value?.ToString(), 10, 0))
                {
                    row.Cells[colCustomerTypeOrdering.Name].ErrorText = Resources.MsgPleaseInputInteger;
                    isInValid = true;
                }
                else
                {
                    row.Cells[colCustomerTypeOrdering.Name].ErrorText = string.Empty;
                }
            }
            return isInValid;
        }

        public async void Read()
        {
            await ReadAsync();
        }

        /// <summary>
        /// Fills the header fields first, then runs both lookups in one RunAsync call, then builds
        /// the grid from the active mappings.
        /// </summary>
        public async Task ReadAsync()
        {
            txtName.Text = Response.Name;
            txtOrdering.Value = Response.Ordering;
            txtNote.Text = Response.Note;

            var connectionTypes = new List<CustomerConnectionTypeListModel>();
            var syncedCustomerTypes = new List<SyncedCustomerTypeListModel>();
            // Runs inside RunAsync and fills the two local lists through the closure; the combo is
            // set only when RunAsync reports success.
            bool OkFunc()
            {
                // An id of zero or less means no connection type yet, so nothing is looked up.
                if (Response.CustomerConnectionTypeId > 0)
                {
                    connectionTypes = DITCustomerConnectionTypeAPILogic.Instance.FindQueryList<CustomerConnectionTypeListModel>(new[] { Response.CustomerConnectionTypeId });
                }
                if (Response?.MappingCodes?.Count > 0)
                {
                    // Duplicate codes are collapsed so one query with an Equal filter on the code
                    // array returns each synced type once.
                    var codes = Response.MappingCodes.Select(x => x.MapCode).Distinct().ToArray();
                    BasicQueryParam p = new BasicQueryParam();
                    p.AddFilter(nameof(SyncedCustomerTypeListModel.Code), FilterOperator.Equal, codes);
                    syncedCustomerTypes = DITCustomerTypeAPILogic.Instance.SyncedCustomerTypeLists(p)?.Result?.ToList();
                }
                return true;
            }
            if (await this.RunAsync(OkFunc))
            {
                cboCustomerConnectionType.SetValue(connectionTypes.ToDropDownItemModelList());
            }

            // Only active mappings are shown, sorted by Ordering; inactive ones stay in Response
            // but get no row.
            var maps = Response?.MappingCodes
                ?.Where(x => x.Active)
                .OrderBy(x => x.Ordering);
            if (maps != null && maps.Any())
            {
                foreach (var map in maps)
                {
                    var selectedItems = syncedCustomerTypes?.Where(x => x.Code == map.MapCode);
                    var dropDownItems = selectedItems.ToDropDownItemModelList();
                    var row = NewRow();

                    // The server id stays in the hidden colId so WriteDetals sends it back; rows
                    // added by the user have no id and go out as 0.
                    row.Cells[colId.Name].Value = map.Id;
                    row.Cells[colMapCode.Name].Value = map.MapCode;
                    // When a code has no matching synced type, the combo cell stays empty while
                    // colMapCode still holds the code, so InValid flags that row.
                    if (dropDownItems?.Count > 0)
                    {
                        row.Cells[colMapItem.Name].Value = dropDownItems;
                    }
                    row.Cells[colCustomerTypeOrdering.Name].Value = map.Ordering;
                }
            }

            // Edit modes get a trailing blank row for entry; View shows only existing mappings.
            if (Flag != GeneralProcess.View)
            {
                NewRow();
            }
        }

        public void Write()
        {
            // A dialog with no Response sends Id 0, and an empty connection type selection becomes
            // 0.
            Payload = new CustomerTypeUpdateDto()
            {
                Id = Response?.Id ?? 0,
                CustomerConnectionTypeId = (int)(cboCustomerConnectionType.SelectedValue ?? 0),
                Name = txtName.Text,
                Ordering = txtOrdering.Text.ToInt(),
                Note = txtNote.Text,
                MappingCodes = WriteDetals()

            };
        }

        /// <summary>
        /// Collects every grid row except the trailing blank one, each marked active. Missing ids
        /// and orderings become 0, and CustomerTypeId comes from Response.
        /// </summary>
        private List<CustomerTypeMappingDto> WriteDetals()
        {
            List<CustomerTypeMappingDto> detals = new List<CustomerTypeMappingDto>();

            foreach (DataGridViewRow item in dgv.Rows)
            {
                if (!IsLastRowAndEmptyRow(item))
                {
                    detals.Add(new CustomerTypeMappingDto()
                    {
                        Id = (item.Cells[colId.Name].Value?.ToString() ?? "0").ToInt(),
                        CustomerTypeId = Response?.Id ?? 0,
                        MapCode = item.Cells[colMapCode.Name].Value?.ToString() ?? "",
                        Ordering = (item.Cells[colCustomerTypeOrdering.Name].Value?.ToString() ?? "0").ToInt(),
                        Active = true
                    });
                }
            }

            // Removed rows are sent as inactive
            detals.AddRange(DeletedCustomerTypes);
            return detals;
        }

        /// <summary>
        /// View only closes. Other modes validate, write the payload, check for a duplicate name,
        /// then call the API that matches Flag.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Moving focus off the grid ends any cell edit in progress, so InValid reads the
            // committed values.
            btnSave.Focus();
            if (InValid())
            {
                return;
            }
            Write();

            // A null result from the check counts as not a duplicate.
            bool isDuplicate = (await btnSave.RunAsync(() => DITCustomerTypeAPILogic.Instance.IsExists(Response?.Id ?? 0, Payload)))?.IsDuplicate ?? false;
            if (isDuplicate)
            {
                txtName.IsExists(txtName.Text);
                return;
            }

            // Remove deletes by id, although the payload was still validated and written. Any
            // other flag returns null, which leaves the dialog open.
            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return DITCustomerTypeAPILogic.Instance.Add(Payload);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return DITCustomerTypeAPILogic.Instance.Update(Response.Id, Payload);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return DITCustomerTypeAPILogic.Instance.Delete(Response.Id);
                }

                return null;
            });

            // Only a non-null result closes the dialog with OK, and Response then holds the
            // server's view.
            if (result != null)
            {
                Response = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            DIAuditTrailDialog.ShowChangeLog(Response);
        }

        /// <summary>
        /// Appends a blank row. With focus, it moves the current cell to the mapping column; any
        /// exception from that move is swallowed, and the row is still returned.
        /// </summary>
        private DataGridViewRow NewRow(bool focus = false)
        {
            var row = dgv.Rows[dgv.Rows.Add()];
            if (focus)
            {
                try
                {
                    dgv.CurrentCell = row.Cells[colMapItem.Name];
                }
                catch (Exception)
                {
                }
            }
            return row;
        }

        /// <summary>
        /// Returns one more than the largest ordering in the grid, with blank cells counted as 0.
        /// For example, orderings 1 and 3 plus a blank row give max(1, 3, 0) + 1 = 4.
        /// </summary>
        private int NextOrdering()
        {
            if (dgv.RowCount == 0)
            {
                return 1;
            }
            return dgv.Rows.OfType<DataGridViewRow>().Max(x => (x.Cells[colCustomerTypeOrdering.Name].Value?.ToString() ?? "0").ToInt()) + 1;
        }

        /// <summary>
        /// A row is empty when its hidden code is blank. The code is set by ReadAsync or
        /// Cbo_SelectedIndexChanged, not by the combo cell value alone.
        /// </summary>
        private bool IsEmptyRow(DataGridViewRow row)
        {
            return string.IsNullOrEmpty(row.Cells[colMapCode.Name].Value?.ToString());
        }

        private bool IsLastRow(DataGridViewRow row)
        {
            return row.Index == dgv.RowCount - 1;
        }

        /// <summary>
        /// Identifies the trailing entry row that validation and WriteDetals skip.
        /// </summary>
        private bool IsLastRowAndEmptyRow(DataGridViewRow row)
        {
            return IsLastRow(row) && IsEmptyRow(row);
        }

        #endregion


        #region Gird Event

        /// <summary>
        /// After the mapping cell is edited, a row that now has a code gets the next ordering if it
        /// has none. If it was the last row, a new entry row is added and focused, so there is
        /// always a blank row at the end.
        /// </summary>
        private void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                // invalid row
                return;
            }
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colMapItem.Index)
            {
                if (!IsEmptyRow(row))
                {
                    if (string.IsNullOrEmpty(row.Cells[colCustomerTypeOrdering.Name].Value?.ToString()))
                    {
                        row.Cells[colCustomerTypeOrdering.Name].Value = NextOrdering();
                    }
                }
                if (!IsEmptyRow(row) && IsLastRow(row))
                {
                    NewRow(focus: true);
                }
            }
        }

        /// <summary>
        /// Captures the combo editing control of the mapping column so the code can be copied when
        /// the selection changes.
        /// </summary>
        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == -1 || dgv.CurrentCell.RowIndex == -1)
            {
                //Current Cell not Excist Return
                return;
            }

            if (dgv.CurrentCell.ColumnIndex == colMapItem.Index)
            {
                if (e.Control is ExSearchCombo item)
                {
                    if (cboMapItem == null || (cboMapItem?.IsDisposed ?? true))
                    {
                        cboMapItem = item;
                        cboMapItem.SelectedIndexChanged += Cbo_SelectedIndexChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen type's code into the hidden colMapCode. IsEmptyRow, the search filter
        /// and WriteDetals all read that column.
        /// </summary>
        private void Cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentCell == null || dgv.CurrentCell.ColumnIndex != colMapItem.Index)
            {
                return;
            }
            if (cboMapItem.SelectedItem is DropDownItemModel item)
            {
                if (item.ItemObject is SyncedCustomerTypeListModel model)
                {
                    dgv.CurrentRow.Cells[colMapCode.Name].Value = model.Code;
                }
            }
        }

        #endregion


        #region Button Event

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves to the existing last row instead of adding one; a row is created only when the
        /// grid has none.
        /// </summary>
        private void btnAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var lastRow = dgv.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => IsLastRow(x));
            if (lastRow == null)
            {
                NewRow(focus: true);
                return;
            }
            dgv.CurrentCell = lastRow.Cells[colMapItem.Name];
        }

        /// <summary>
        /// Rows with a server id are found in Response.MappingCodes, marked inactive and queued for
        /// WriteDetals. Rows without an id are just removed from the grid.
        /// </summary>
        private void btnRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgv.CurrentCell == null || dgv.CurrentCell.ColumnIndex == -1 || dgv.CurrentCell.RowIndex == -1)
            {
                //Current Cell not Excist Return
                return;
            }

            DataGridViewRow row = dgv.CurrentRow;
            int id = (row.Cells[colId.Name].Value?.ToString()).ToInt();
            if (id != 0)
            {
                var map = Response?.MappingCodes?.FirstOrDefault(x => x.Id == id);
                if (map != null)
                {
                    map.Active = false;
                    DeletedCustomerTypes.Add(map);
                }
            }
            dgv.Rows.Remove(row);
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion


        #region Designer

        private System.ComponentModel.IContainer components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnChangeLog;
        private ExButtonLoading btnClose;
        private TextBox txtName;
        private ExLabel lblName;
        private ExLabel lblNote;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private TextBox txtNote;
        private ExSearchCombo cboCustomerConnectionType;
        private ExLabel lblConnectionType;
        private ExDataGridView dgv;
        private ExLabel lblMapping;
        private FlowLayoutPanel flowLayoutPanel6;
        private ExLinkLabel btnRemove;
        private ExLinkLabel btnAdd;
        private Panel pnlMapping;
        private Panel panel2;
        private ExLabel lblCustomerTypeOrdering;
        private NumericUpDown txtOrdering;
        private DataGridViewTextBoxColumn colId;
        private ExSearchComboColumn colMapItem;
        private DataGridViewTextBoxColumn colCustomerTypeOrdering;
        private DataGridViewTextBoxColumn colMapCode;
        private DataGridViewTextBoxColumn colDummy_;

        /// <summary>
        /// Disposes designer components before the base dialog cleans up.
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
        /// Builds the layout: header fields on the container, the mapping grid inside pnlMapping,
        /// and the save, close and change log buttons in the bottom panel. The grid and all its
        /// columns start read-only, and InitEvent adjusts them after the data loads.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            btnSave = new ExButtonLoading();
            btnChangeLog = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            txtName = new TextBox();
            lblName = new ExLabel();
            lblNote = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtNote = new TextBox();
            cboCustomerConnectionType = new ExSearchCombo();
            lblConnectionType = new ExLabel();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colMapItem = new ExSearchComboColumn();
            colCustomerTypeOrdering = new DataGridViewTextBoxColumn();
            colMapCode = new DataGridViewTextBoxColumn();
            colDummy_ = new DataGridViewTextBoxColumn();
            lblMapping = new ExLabel();
            flowLayoutPanel6 = new FlowLayoutPanel();
            btnRemove = new ExLinkLabel();
            btnAdd = new ExLinkLabel();
            pnlMapping = new Panel();
            panel2 = new Panel();
            lblCustomerTypeOrdering = new ExLabel();
            txtOrdering = new NumericUpDown();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            flowLayoutPanel6.SuspendLayout();
            pnlMapping.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOrdering).BeginInit();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(txtOrdering);
            container.Controls.Add(lblCustomerTypeOrdering);
            container.Controls.Add(pnlMapping);
            container.Controls.Add(cboCustomerConnectionType);
            container.Controls.Add(lblConnectionType);
            container.Controls.Add(txtNote);
            container.Controls.Add(txtName);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblNote);
            container.Controls.Add(lblName);
            container.Size = new Size(760, 479);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(437, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnOK_Click;
            // 
            // btnChangeLog
            // 
            btnChangeLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnChangeLog.DefaultImage = null;
            btnChangeLog.Executing = false;
            btnChangeLog.Location = new Point(2, 3);
            btnChangeLog.Margin = new Padding(2, 3, 2, 2);
            btnChangeLog.Name = "btnChangeLog";
            btnChangeLog.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnChangeLog.ShortcutText = null;
            btnChangeLog.Size = new Size(77, 27);
            btnChangeLog.TabIndex = 0;
            btnChangeLog.Text = "ប្រវត្តិកែ\u200Bប្រែ";
            btnChangeLog.UseVisualStyleBackColor = true;
            btnChangeLog.Click += btnChangeLog_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(541, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // txtName
            // 
            txtName.Location = new Point(139, 58);
            txtName.Margin = new Padding(2);
            txtName.MaxLength = 50;
            txtName.Name = "txtName";
            txtName.Size = new Size(200, 27);
            txtName.TabIndex = 1;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.BackColor = Color.Transparent;
            lblName.Location = new Point(17, 62);
            lblName.Margin = new Padding(2);
            lblName.Name = "lblName";
            lblName.Required = true;
            lblName.Size = new Size(43, 19);
            lblName.TabIndex = 13;
            lblName.Text = "ឈ្មោះ";
            // 
            // lblNote
            // 
            lblNote.AutoSize = true;
            lblNote.BackColor = Color.Transparent;
            lblNote.Location = new Point(422, 31);
            lblNote.Margin = new Padding(2);
            lblNote.Name = "lblNote";
            lblNote.Required = false;
            lblNote.Size = new Size(41, 19);
            lblNote.TabIndex = 20;
            lblNote.Text = "ចំណាំ";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 442);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(758, 36);
            exPanel.TabIndex = 4;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(618, 32);
            flowLayoutPanel3.TabIndex = 0;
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
            // txtNote
            // 
            txtNote.Location = new Point(536, 27);
            txtNote.Margin = new Padding(2);
            txtNote.MaxLength = 1000;
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(200, 89);
            txtNote.TabIndex = 3;
            // 
            // cboCustomerConnectionType
            // 
            cboCustomerConnectionType.Choose = "";
            cboCustomerConnectionType.CustomSearchForm = null;
            cboCustomerConnectionType.DataSourceFn = null;
            cboCustomerConnectionType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCustomerConnectionType.ExtDataSourceFn = null;
            cboCustomerConnectionType.ExtSearchParamFn = null;
            cboCustomerConnectionType.FormattingEnabled = true;
            cboCustomerConnectionType.IsGirdViewColumn = false;
            cboCustomerConnectionType.LoadAll = true;
            cboCustomerConnectionType.Location = new Point(139, 27);
            cboCustomerConnectionType.Margin = new Padding(2);
            cboCustomerConnectionType.Name = "cboCustomerConnectionType";
            cboCustomerConnectionType.SearchParamFn = null;
            cboCustomerConnectionType.SelectedItems = null;
            cboCustomerConnectionType.SelectedObject = null;
            cboCustomerConnectionType.ShowAll = false;
            cboCustomerConnectionType.Size = new Size(200, 27);
            cboCustomerConnectionType.TabIndex = 0;
            cboCustomerConnectionType.TextAll = "";
            // 
            // lblConnectionType
            // 
            lblConnectionType.AutoSize = true;
            lblConnectionType.BackColor = Color.Transparent;
            lblConnectionType.Location = new Point(17, 31);
            lblConnectionType.Margin = new Padding(2);
            lblConnectionType.Name = "lblConnectionType";
            lblConnectionType.Required = true;
            lblConnectionType.Size = new Size(84, 19);
            lblConnectionType.TabIndex = 35;
            lblConnectionType.Text = "ប្រភេទភ្ជាប់ចរន្ត";
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colMapItem, colCustomerTypeOrdering, colMapCode, colDummy_ });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = defaultCellStyle;
            dgv.Dock = DockStyle.Fill;
            dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(1, 28);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowHeadersWidth = 51;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(713, 271);
            dgv.TabIndex = 1;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.MinimumWidth = 6;
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            colId.Width = 125;
            // 
            // colMapItem
            // 
            colMapItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colMapItem.Choose = null;
            colMapItem.CustomSearchForm = null;
            colMapItem.DataSourceFn = null;
            colMapItem.ExtDataSourceFn = null;
            colMapItem.ExtSearchParamFn = null;
            colMapItem.HeaderText = "MapItem";
            colMapItem.MinimumWidth = 150;
            colMapItem.Name = "colMapItem";
            colMapItem.ReadOnly = true;
            colMapItem.Resizable = DataGridViewTriState.True;
            colMapItem.SearchParamFn = null;
            colMapItem.ShowAll = false;
            colMapItem.SortMode = DataGridViewColumnSortMode.Automatic;
            colMapItem.TextAll = null;
            // 
            // colCustomerTypeOrdering
            // 
            colCustomerTypeOrdering.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCustomerTypeOrdering.HeaderText = "Ordering";
            colCustomerTypeOrdering.MinimumWidth = 100;
            colCustomerTypeOrdering.Name = "colCustomerTypeOrdering";
            colCustomerTypeOrdering.ReadOnly = true;
            // 
            // colMapCode
            // 
            colMapCode.HeaderText = "MapCode";
            colMapCode.Name = "colMapCode";
            colMapCode.ReadOnly = true;
            colMapCode.Visible = false;
            // 
            // colDummy_
            // 
            colDummy_.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDummy_.HeaderText = "";
            colDummy_.Name = "colDummy_";
            colDummy_.ReadOnly = true;
            // 
            // lblMapping
            // 
            lblMapping.AutoSize = true;
            lblMapping.Font = new Font("Khmer OS System", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMapping.ForeColor = Color.FromArgb(135, 90, 123);
            lblMapping.Location = new Point(3, 4);
            lblMapping.Name = "lblMapping";
            lblMapping.Required = true;
            lblMapping.Size = new Size(60, 19);
            lblMapping.TabIndex = 131;
            lblMapping.Text = "Mapping";
            // 
            // flowLayoutPanel6
            // 
            flowLayoutPanel6.Controls.Add(btnRemove);
            flowLayoutPanel6.Controls.Add(btnAdd);
            flowLayoutPanel6.Dock = DockStyle.Right;
            flowLayoutPanel6.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel6.Location = new Point(550, 0);
            flowLayoutPanel6.Margin = new Padding(0);
            flowLayoutPanel6.Name = "flowLayoutPanel6";
            flowLayoutPanel6.Padding = new Padding(0, 4, 0, 0);
            flowLayoutPanel6.Size = new Size(163, 27);
            flowLayoutPanel6.TabIndex = 0;
            // 
            // btnRemove
            // 
            btnRemove.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnRemove.LinkBehavior = LinkBehavior.HoverUnderline;
            btnRemove.Location = new Point(122, 4);
            btnRemove.Margin = new Padding(0, 0, 3, 0);
            btnRemove.Name = "btnRemove";
            btnRemove.RightSpace = 16;
            btnRemove.ShortcutText = "del";
            btnRemove.ShowShortcutText = false;
            btnRemove.Size = new Size(38, 19);
            btnRemove.TabIndex = 1;
            btnRemove.TabStop = true;
            btnRemove.Text = "លុប";
            btnRemove.LinkClicked += btnRemove_LinkClicked;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnAdd.AutoSize = true;
            btnAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            btnAdd.Location = new Point(82, 4);
            btnAdd.Margin = new Padding(3, 0, 0, 0);
            btnAdd.Name = "btnAdd";
            btnAdd.RightSpace = 10;
            btnAdd.ShortcutText = "N";
            btnAdd.ShowShortcutText = false;
            btnAdd.Size = new Size(40, 19);
            btnAdd.TabIndex = 0;
            btnAdd.TabStop = true;
            btnAdd.Text = "បន្ថែម";
            btnAdd.LinkClicked += btnAdd_LinkClicked;
            // 
            // pnlMapping
            // 
            pnlMapping.Controls.Add(dgv);
            pnlMapping.Controls.Add(panel2);
            pnlMapping.Location = new Point(21, 121);
            pnlMapping.Name = "pnlMapping";
            pnlMapping.Padding = new Padding(1);
            pnlMapping.Size = new Size(715, 300);
            pnlMapping.TabIndex = 4;
            // 
            // panel2
            // 
            panel2.Controls.Add(lblMapping);
            panel2.Controls.Add(flowLayoutPanel6);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(1, 1);
            panel2.Name = "panel2";
            panel2.Size = new Size(713, 27);
            panel2.TabIndex = 0;
            // 
            // lblCustomerTypeOrdering
            // 
            lblCustomerTypeOrdering.AutoSize = true;
            lblCustomerTypeOrdering.BackColor = Color.Transparent;
            lblCustomerTypeOrdering.Location = new Point(17, 93);
            lblCustomerTypeOrdering.Margin = new Padding(2);
            lblCustomerTypeOrdering.Name = "lblCustomerTypeOrdering";
            lblCustomerTypeOrdering.Required = true;
            lblCustomerTypeOrdering.Size = new Size(44, 19);
            lblCustomerTypeOrdering.TabIndex = 135;
            lblCustomerTypeOrdering.Text = "លំដាប់";
            // 
            // txtOrdering
            // 
            txtOrdering.Location = new Point(139, 89);
            txtOrdering.Margin = new Padding(2);
            txtOrdering.Maximum = 1000;
            txtOrdering.Name = "txtOrdering";
            txtOrdering.Size = new Size(200, 27);
            txtOrdering.TabIndex = 2;
            txtOrdering.TextAlign = HorizontalAlignment.Right;
            txtOrdering.Value = 1;
            // 
            // CustomerTypeDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 500);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "CustomerTypeDialog";
            Text = "ម៉ាស៊ីនភ្លើង";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            flowLayoutPanel6.ResumeLayout(false);
            flowLayoutPanel6.PerformLayout();
            pnlMapping.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtOrdering).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
