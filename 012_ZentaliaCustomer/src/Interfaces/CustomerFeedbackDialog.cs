/*
 * Shows one customer's feedback records in a paged grid that can be filtered by text,
 * installation, feedback type and status, and opens FeedbackDialog to add, edit, remove or view a
 * record. The constructor builds the controls, fills the filter combos and wires events. After
 * that, a quick search or any combo change calls Search, which queries FeedbackAPI and rebinds the
 * grid. Clicking the check image closes a record directly. After each action, the grid is searched
 * again and the affected record is reselected. _curCustomer is set once and limits every query and
 * every new record to that customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    public class CustomerFeedbackDialog : ExDialog, IPage, IDialog
    {
        /// <summary>
        /// Assigned only in the constructor; the title, the installation filter, AddNew defaults
        /// and every Search read it.
        /// </summary>
        private Domain.Models.Customer _curCustomer;
        private IContainer components;
        private ExDataGridView dgv;
        private Component.Components.ExPanel bottomPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExPaging pagination;
        private GRAPanel topPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ExSearchCombo cboInstallation;
        private ExSearchCombo cboFeedbackType;
        private ComboBox cboFeedbackStatus;
        private DateTimePicker dtpRecordDate;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExButtonLoading btnAdd;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn colCaseNo;
        private DataGridViewTextBoxColumn colInstallation;
        private DataGridViewTextBoxColumn colFeedbackType;
        private DataGridViewTextBoxColumn colStatus;
        private DataGridViewTextBoxColumn _colStatusValue;
        private DataGridViewTextBoxColumn colRecordDate;
        private DataGridViewTextBoxColumn colSolveDate;
        private DataGridViewTextBoxColumn colNote;
        private DataGridViewImageColumn _colSolved;

        /// <summary>
        /// Holds the freshly fetched record that Edit, Remove or View passes to FeedbackDialog.
        /// </summary>
        public Feedback Model { get; set; }

        /// <summary>
        /// _0Initialize, _1Edit, _2Delete or _3View
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// DrawRowColor looks up each row's StatusValue with the indexer, so every status value the
        /// list returns must be a key here.
        /// </summary>
        private Dictionary<int, Color> _statusColors = Conts.FeedbackStatusForeColor;

        /// <summary>
        /// Bind runs before InitEvent, so filling the combos cannot yet fire the
        /// SelectedIndexChanged handlers that start a Search.
        /// </summary>
        public CustomerFeedbackDialog(Domain.Models.Customer Customer)
        {
            InitializeComponent();
            _curCustomer = Customer;
            Text = Resources.Feedback + ": " + _curCustomer.Code + " - " + _curCustomer.Name;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Configures grid display, formats both date columns with the culture's short date
        /// pattern, and connects every filter control to the same search handler.
        /// </summary>
        private void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            dgv.AllowRowNumber = true;
            colRecordDate.FormatWith(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern, DataGridViewContentAlignment.MiddleLeft, colSolveDate);
            dgv.ChangeCursor(Cursors.Hand, _colSolved);
            // Setting NullValue to null makes rows without the check image show an empty cell
            // instead of the grid's default missing-image picture.
            _colSolved.DefaultCellStyle.NullValue = null;
            _colSolved.ToolTipText = "ចុចទីនេះដើម្បីបញ្ជាក់ថា មតិត្រលប់ត្រូវបានដោះស្រាយ";
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            cboInstallation.SelectedIndexChanged += txtSearch_QuickSearch;
            cboFeedbackType.SelectedIndexChanged += txtSearch_QuickSearch;
            cboFeedbackStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            dgv.CellClick += dgv_CellClick;

            // Ctrl+A in ProcessCmdKey checks the add permission again on its own, so it does not
            // depend on btnAdd.Enabled.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.FeedBackAdd);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.FeedBackUpdate);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.FeedBackRemove);
        }

        /// <summary>
        /// Handles clicks on the solved-image column. It fetches the current record, sets status 99
        /// with the current user and time as closer, saves it through Update, then reloads the grid
        /// and reselects the saved record.
        /// </summary>
        private async void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks. A non-null Value means Search placed the check
            // image, which it does only for StatusValue 2.
            if (e.RowIndex >= 0 && e.ColumnIndex == _colSolved.Index
                && dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                var id = (int)dgv.Rows[e.RowIndex].Cells[Id.Name].Value;
                if (id != 0)
                {
                    var feedbackObj = await dgv.RunAsync(() => FeedbackAPI.Instance.Find(id));

                    if (feedbackObj != null)
                    {
                        feedbackObj.FeedbackStatusId = 99;
                        feedbackObj.CloseBy = ShareAPI.Instance.FormalUserName;
                        feedbackObj.CloseDate = DateTime.Now;
                        feedbackObj = await dgv.RunAsync(() => FeedbackAPI.Instance.Update(feedbackObj));

                        await Search();
                        dgv.RowSelected(feedbackObj);
                    }
                }
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid opens the selected row in View mode.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            View();
        }

        /// <summary>
        /// The installation and type combos get query functions instead of fixed lists. Type items
        /// are limited to top-level entries (ParentId 0) both by the search parameters and by the
        /// Where filter. Installations are limited to the current branch and this customer.
        /// </summary>
        private void Bind()
        {
            cboFeedbackStatus.SetLookUpDataSource(LookupAPI.Instance.Search(new LookupSearch()
            {
                LookupGroupId = LookupType.TaskStatus
            }), Resources.Status, true);
            cboFeedbackType.TextAll = Resources.FeedbackType;
            cboFeedbackType.DataSourceFn = p => FeedbackTypeAPI.Instance.Search(p)
                .Where(x => x.ParentId == 0).ToDropDownItemModelList();
            cboFeedbackType.SearchParamFn = () => new FeedbackTypeSearch()
            {
                ParentId = 0
            };

            cboInstallation.TextAll = Resources.Installation;
            cboInstallation.DataSourceFn = p => InstallationAPI.Instance.Search(p)
                                                 .ToDropDownItemModelList();
            cboInstallation.SearchParamFn = () => new InstallationSearch()
            {
                BranchId = ShareAPI.Instance.Branch.Id,
                CustomerId = _curCustomer.Id
            };
        }

        /// <summary>
        /// Pre-fills the new record from the current filters. A combo with no selection has a null
        /// SelectedValue, which the (int?) cast and ?? turn into 0.
        /// </summary>
        public async void AddNew()
        {
            var dialog = new FeedbackDialog(new Feedback
            {
                CustomerId = _curCustomer.Id,
                Customer = this._curCustomer,
                InstallationId = (int?)cboInstallation.SelectedValue ?? 0,
                RecordDate = DateTime.Now,
                RecordBy = ShareAPI.Instance.FormalUserName,
                FeedbackTypeId = (int?)cboFeedbackType.SelectedValue ?? 0
            }, GeneralProcess.Add, false);
            // The grid is refreshed only when the dialog returns OK with a model, and the new
            // record is then selected.
            if (dialog.ShowDialog() == DialogResult.OK && dialog.Model != null)
            {
                await Search();
                dgv.RowSelected(dialog.Model);
            }
        }

        /// <summary>
        /// The Id comes from the hidden Id column of the single selected row, because the grid
        /// allows one full-row selection. A null Find result ends the edit without opening a
        /// dialog.
        /// </summary>
        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            Model = await btnUpdate.RunAsync(() => FeedbackAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }

            var dig = new FeedbackDialog(Model, GeneralProcess.Update, false);

            if (dig.ShowDialog() == DialogResult.OK && dig.Model != null)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Declared async void, so callers of Reload cannot wait for the search to finish.
        /// </summary>
        public override async void Reload()
        {
            await Search();
        }

        /// <summary>
        /// The server is asked whether the row can be removed before the record is fetched. If it
        /// cannot, a warning is shown and no dialog opens.
        /// </summary>
        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            var canRemove = await btnRemove.RunAsync(() => FeedbackAPI.Instance.CanRemove(id));
            if (canRemove == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove, Resources.Feedback));
                return;
            }
            Model = await btnRemove.RunAsync(() => FeedbackAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }
            var dig = new FeedbackDialog(Model, GeneralProcess.Remove, false);

            if (dig.ShowDialog() == DialogResult.OK && dig.Model != null)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Both search combos must report a selection, or nothing is queried. The single |
        /// evaluates both IsSelected calls even when the first one already fails.
        /// </summary>
        public async Task Search()
        {
            if (
                !cboInstallation.IsSelected(TabAlignment.Right)
                | !cboFeedbackType.IsSelected(TabAlignment.Right))
            {
                return;
            }

            // An empty installation or type selection becomes -1, not the 0 that AddNew uses. The
            // status filter is parsed from the text of the selected value.
            var search = new FeedbackSearch()
            {
                Search = txtSearch.Text,
                InstallationId = (int?)cboInstallation.SelectedValue ?? -1,
                FeedbackType = (int?)cboFeedbackType.SelectedValue ?? -1,
                FeedbackStatus = Parse.ToInt(cboFeedbackStatus.SelectedValue.ToString()),
                CustomerId = _curCustomer.Id,
                Paging = pagination.Paging,
            };

            // The anonymous property names match the columns' DataPropertyName values. For
            // example, Type "A" with SubType "B" gives "A - B", and an empty SubType gives "A "
            // with a trailing space. A CloseDate at or before MIN_DATE shows "-". Records are
            // sorted by CaseNo, descending.
            pagination.ListModel = await dgv.RunAsync(() =>
                FeedbackAPI.Instance.List<FeedbackListModel>(search)
                .OrderByDescending(x => x.CaseNo)
                .Select(x => new
                {
                    x.Id,
                    x.CaseNo,
                    Type = x.Type + " " + (string.IsNullOrEmpty(x.SubType) ? string.Empty : "- " + x.SubType),
                    x.Installation,
                    x.Customer,
                    Status = x.StatusString,
                    x.Note,
                    x.RecordDate,
                    CloseDate = x.CloseDate <= Consts.MIN_DATE ? "-" : x.CloseDate.ToShortDateString(),
                    _colSolved = x.StatusValue == 2 ? Properties.Resources.check_box_1_ : null,
                    StatusValue = x.StatusValue,
                }).ToList());
            // DrawRowColor has to run after binding because it reads the rows the new data source
            // creates.
            dgv.DataSource = pagination.ListModel;
            DrawRowColor();
        }

        /// <summary>
        /// Colours each row's Status cell from the hidden StatusValue column. The selection fore
        /// colour is set too, so the colour stays visible on the selected row.
        /// </summary>
        private void DrawRowColor()
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var col = (int)row.Cells[_colStatusValue.Name].Value;
                var cell = row.Cells[colStatus.Name];
                cell.Style.SelectionForeColor = cell.Style.ForeColor = _statusColors[col];
            }
        }

        /// <summary>
        /// Uses btnUpdate to show loading while the record is fetched, as Edit does. The grid is
        /// searched again only if the dialog returns OK with a model.
        /// </summary>
        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            var id = (int)dgv.SelectedRows[0].Cells[Id.Name].Value;
            Model = await btnUpdate.RunAsync(() => FeedbackAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }

            var dig = new FeedbackDialog(Model, GeneralProcess.View, false);

            if (dig.ShowDialog() == DialogResult.OK && dig.Model != null)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        #region private methods
        /// <summary>
        /// Shared by the text box quick search and the SelectedIndexChanged event of all three
        /// combos.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            await Search();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+A starts an add when the user may add, and the key is still passed to the base handler.
            if (keyData == (Keys.Control | Keys.A) && ShareAPI.Instance.IsAuthorized(AuthKey.FeedBackAdd))
            {
                BtnAdd_Click(btnAdd, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region IDialog
        /// <summary>
        /// The IDialog members are empty here; listing is done by Search and per-record work by
        /// FeedbackDialog.
        /// </summary>
        public void Read()
        {
        }

        /// <summary>
        /// The explicit IDialog.InitEvent and IDialog.Bind are separate from the private methods
        /// with the same names, so calling them through the interface does not wire events or
        /// rebind.
        /// </summary>
        void IDialog.InitEvent()
        {
        }

        public void Write()
        {
        }

        void IDialog.Bind()
        {
        }

        /// <summary>
        /// Always false, so this dialog never reports itself as invalid.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

        public void Save()
        {
        }

        public void ViewChangeLog()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column DataPropertyName values must match the property names built in Search. Paging
        /// starts at page 1 with 25 rows. The grid is read-only with single full-row selection, and
        /// dtpRecordDate is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dgv = new ExDataGridView();
            Id = new DataGridViewTextBoxColumn();
            colCaseNo = new DataGridViewTextBoxColumn();
            colInstallation = new DataGridViewTextBoxColumn();
            colFeedbackType = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            _colStatusValue = new DataGridViewTextBoxColumn();
            colRecordDate = new DataGridViewTextBoxColumn();
            colSolveDate = new DataGridViewTextBoxColumn();
            colNote = new DataGridViewTextBoxColumn();
            _colSolved = new DataGridViewImageColumn();
            bottomPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            flowLayoutPanel5 = new FlowLayoutPanel();
            pagination = new ExPaging();
            topPanel = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            colorWithAlpha2 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboInstallation = new ExSearchCombo();
            cboFeedbackType = new ExSearchCombo();
            cboFeedbackStatus = new ComboBox();
            dtpRecordDate = new DateTimePicker();
            flowLayoutPanel4 = new FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            ((System.ComponentModel.ISupportInitialize)(dgv)).BeginInit();
            container.SuspendLayout();
            bottomPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            topPanel.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(topPanel);
            container.Controls.Add(bottomPanel);
            container.Size = new Size(952, 599);
            container.Text = "container";
            // 
            // dgv
            // 
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.WhiteSmoke };
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { Id, colCaseNo, colInstallation, colFeedbackType, colStatus, _colStatusValue, colRecordDate, colSolveDate, colNote, _colSolved });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new Point(1, 36);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(950, 526);
            dgv.TabIndex = 24;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            Id.Visible = false;
            // 
            // colCaseNo
            // 
            colCaseNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCaseNo.DataPropertyName = "CaseNo";
            colCaseNo.HeaderText = "លេខ";
            colCaseNo.Name = "colCaseNo";
            colCaseNo.ReadOnly = true;
            colCaseNo.Width = 58;
            // 
            // colInstallation
            // 
            colInstallation.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colInstallation.DataPropertyName = "Installation";
            colInstallation.FillWeight = 20F;
            colInstallation.HeaderText = "Installation";
            colInstallation.MinimumWidth = 170;
            colInstallation.Name = "colInstallation";
            colInstallation.ReadOnly = true;
            colInstallation.Width = 170;
            // 
            // colFeedbackType
            // 
            colFeedbackType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colFeedbackType.DataPropertyName = "Type";
            colFeedbackType.HeaderText = "Type";
            colFeedbackType.MinimumWidth = 100;
            colFeedbackType.Name = "colFeedbackType";
            colFeedbackType.ReadOnly = true;
            // 
            // colStatus
            // 
            colStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStatus.DataPropertyName = "Status";
            colStatus.HeaderText = "Status";
            colStatus.MinimumWidth = 50;
            colStatus.Name = "colStatus";
            colStatus.ReadOnly = true;
            colStatus.Width = 64;
            // 
            // _colStatusValue
            // 
            _colStatusValue.DataPropertyName = "StatusValue";
            _colStatusValue.HeaderText = "StatusValue";
            _colStatusValue.Name = "_colStatusValue";
            _colStatusValue.ReadOnly = true;
            _colStatusValue.Visible = false;
            // 
            // colRecordDate
            // 
            colRecordDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colRecordDate.DataPropertyName = "RecordDate";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colRecordDate.DefaultCellStyle = dataGridViewCellStyle3;
            colRecordDate.HeaderText = "Record Date";
            colRecordDate.MinimumWidth = 100;
            colRecordDate.Name = "colRecordDate";
            colRecordDate.ReadOnly = true;
            // 
            // colSolveDate
            // 
            colSolveDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colSolveDate.DataPropertyName = "CloseDate";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSolveDate.DefaultCellStyle = dataGridViewCellStyle4;
            colSolveDate.HeaderText = "Close Date";
            colSolveDate.MinimumWidth = 100;
            colSolveDate.Name = "colSolveDate";
            colSolveDate.ReadOnly = true;
            // 
            // colNote
            // 
            colNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colNote.DataPropertyName = "Note";
            colNote.FillWeight = 60F;
            colNote.HeaderText = "កំណត់/ចំណាំ";
            colNote.Name = "colNote";
            colNote.ReadOnly = true;
            // 
            // _colSolved
            // 
            _colSolved.DataPropertyName = "_colSolved";
            _colSolved.HeaderText = "";
            _colSolved.MinimumWidth = 20;
            _colSolved.Name = "_colSolved";
            _colSolved.ReadOnly = true;
            _colSolved.Width = 20;
            // 
            // bottomPanel
            // 
            bottomPanel.BackColor = Color.Transparent;
            bottomPanel.Controls.Add(flowLayoutPanel3);
            bottomPanel.Controls.Add(flowLayoutPanel5);
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(1, 562);
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Padding = new Padding(2);
            bottomPanel.Size = new Size(950, 36);
            bottomPanel.TabIndex = 25;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(318, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(630, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Executing = false;
            btnClose.Location = new Point(553, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 5;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += BtnClose_Click;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(pagination);
            flowLayoutPanel5.Dock = DockStyle.Left;
            flowLayoutPanel5.Location = new Point(2, 2);
            flowLayoutPanel5.Margin = new Padding(0);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new Size(316, 32);
            flowLayoutPanel5.TabIndex = 0;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Left;
            pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pagination.ListModel = null;
            pagination.Location = new Point(0, 0);
            pagination.Margin = new Padding(0);
            pagination.MinimumSize = new Size(380, 33);
            pagination.Name = "pagination";
            pagination.Paging = new Paging
            {
                CurrentPage = 1,
                IsPaging = true,
                PageSize = 25
            };
            pagination.ShowAllOption = false;
            pagination.Size = new Size(380, 33);
            pagination.TabIndex = 1;
            // 
            // topPanel
            // 
            topPanel.BackColor = Color.Transparent;
            topPanel.Border = false;
            topPanel.BorderColor = SystemColors.ActiveBorder;
            topPanel.Colors.Add(colorWithAlpha1);
            topPanel.Colors.Add(colorWithAlpha2);
            topPanel.ContentPadding = new Padding(0);
            topPanel.Controls.Add(flowLayoutPanel2);
            topPanel.Controls.Add(flowLayoutPanel4);
            topPanel.CornerRadius = 3;
            topPanel.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            topPanel.Dock = DockStyle.Top;
            topPanel.Gradient = false;
            topPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            topPanel.GradientOffset = 1F;
            topPanel.GradientSize = new Size(0, 0);
            topPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            topPanel.Grayscale = false;
            topPanel.Image = null;
            topPanel.ImageAlpha = 75;
            topPanel.ImagePadding = new Padding(0);
            topPanel.ImagePosition = Component.ImagePositions.TopCenter;
            topPanel.ImageSize = new Size(48, 48);
            topPanel.Location = new Point(1, 1);
            topPanel.Margin = new Padding(3, 4, 3, 4);
            topPanel.Name = "topPanel";
            topPanel.Rounded = true;
            topPanel.Size = new Size(950, 35);
            topPanel.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = topPanel;
            // 
            // colorWithAlpha2
            // 
            colorWithAlpha2.Alpha = 255;
            colorWithAlpha2.Color = SystemColors.ControlLight;
            colorWithAlpha2.Parent = topPanel;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboInstallation);
            flowLayoutPanel2.Controls.Add(cboFeedbackType);
            flowLayoutPanel2.Controls.Add(cboFeedbackStatus);
            flowLayoutPanel2.Controls.Add(dtpRecordDate);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(663, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.Text;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // cboInstallation
            // 
            cboInstallation.BackColor = Color.White;
            cboInstallation.Choose = "";
            cboInstallation.CustomSearchForm = null;
            cboInstallation.DataSourceFn = null;
            cboInstallation.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInstallation.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboInstallation.LoadAll = true;
            cboInstallation.Location = new Point(167, 4);
            cboInstallation.Margin = new Padding(0, 4, 3, 3);
            cboInstallation.Name = "cboInstallation";
            cboInstallation.SearchParamFn = null;
            cboInstallation.SelectedItems = null;
            cboInstallation.SelectedObject = null;
            cboInstallation.Size = new Size(160, 27);
            cboInstallation.TabIndex = 1;
            cboInstallation.TextAll = "";
            // 
            // cboFeedbackType
            // 
            cboFeedbackType.BackColor = Color.White;
            cboFeedbackType.Choose = "";
            cboFeedbackType.CustomSearchForm = null;
            cboFeedbackType.DataSourceFn = null;
            cboFeedbackType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFeedbackType.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboFeedbackType.LoadAll = true;
            cboFeedbackType.Location = new Point(330, 4);
            cboFeedbackType.Margin = new Padding(0, 4, 3, 3);
            cboFeedbackType.Name = "cboFeedbackType";
            cboFeedbackType.SearchParamFn = null;
            cboFeedbackType.SelectedItems = null;
            cboFeedbackType.SelectedObject = null;
            cboFeedbackType.Size = new Size(160, 27);
            cboFeedbackType.TabIndex = 2;
            cboFeedbackType.TextAll = "";
            // 
            // cboFeedbackStatus
            // 
            cboFeedbackStatus.BackColor = Color.White;
            cboFeedbackStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFeedbackStatus.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboFeedbackStatus.Location = new Point(493, 4);
            cboFeedbackStatus.Margin = new Padding(0, 4, 3, 3);
            cboFeedbackStatus.Name = "cboFeedbackStatus";
            cboFeedbackStatus.Size = new Size(160, 27);
            cboFeedbackStatus.TabIndex = 3;
            // 
            // dtpRecordDate
            // 
            dtpRecordDate.Format = DateTimePickerFormat.Short;
            dtpRecordDate.Location = new Point(0, 38);
            dtpRecordDate.Margin = new Padding(0, 4, 3, 0);
            dtpRecordDate.Name = "dtpRecordDate";
            dtpRecordDate.Size = new Size(104, 27);
            dtpRecordDate.TabIndex = 4;
            dtpRecordDate.Visible = false;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(btnRemove);
            flowLayoutPanel4.Controls.Add(btnUpdate);
            flowLayoutPanel4.Controls.Add(btnAdd);
            flowLayoutPanel4.Dock = DockStyle.Right;
            flowLayoutPanel4.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new Point(663, 0);
            flowLayoutPanel4.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(287, 35);
            flowLayoutPanel4.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.Executing = false;
            btnRemove.Location = new Point(193, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new Size(90, 27);
            btnRemove.TabIndex = 2;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += BtnRemove_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.Executing = false;
            btnUpdate.Location = new Point(101, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new Size(90, 27);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += BtnUpdate_Click;
            // 
            // btnAdd
            // 
            btnAdd.Executing = false;
            btnAdd.Location = new Point(9, 4);
            btnAdd.Margin = new Padding(0, 4, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdd.ShortcutText = null;
            btnAdd.Size = new Size(90, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្ថែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += BtnAdd_Click;
            // 
            // CustomerFeedbackDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            ClientSize = new Size(952, 620);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "CustomerFeedbackDialog";
            Opacity = 0D;
            Text = "មតិយោបលអតិថិជន";
            container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgv)).EndInit();
            bottomPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            topPanel.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
