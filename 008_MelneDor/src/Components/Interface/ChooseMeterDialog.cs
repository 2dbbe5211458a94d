/*
 * A dialog for searching meters by text and status, paging through the results in a grid and
 * picking one, which it hands back through SelectedObject with DialogResult OK. Reload drives the
 * setup: Bind fills the status combo, InitEvent wires the handlers, then Search queries MeterAPI.
 * Search uses the caller's MeterSearch and refills its paging, text and status on every run.
 * Typing, changing the status, Enter, double-click, the Select button and Ctrl+S all lead to
 * either Search or meterSelected. A meter whose status is not Available needs a Yes to a
 * confirmation before it can be chosen.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Domain;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MeterSearch = MelneDor.Domain.SearchModels.MeterSearch;
using MeterStatus = MelneDor.Domain.Enums.MeterStatus;
using MelneDor.Domain.Helpers;

namespace MelneDor.Components.Interface
{
    public class ChooseMeterDialog : ExDialog, IPage, IDialog, ISearchForm
    {
        private ExDataGridView dgv;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExPaging paging;
        private FlowLayoutPanel flowLayoutPanel5;
        private ExButtonLoading btnSelect;
        private ComboBox cboMeterStatus;
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colMeterCode;
        private DataGridViewTextBoxColumn colCurrentCapacity;
        private DataGridViewTextBoxColumn colInstallation;
        private DataGridViewTextBoxColumn colMultiplier;
        private DataGridViewTextBoxColumn colReadingDigit;
        private DataGridViewTextBoxColumn colDecimalDigit;
        private DataGridViewTextImageColumn colMeterStatus;
        private ExButtonLoading btnAdd;
        private System.ComponentModel.IContainer components = null;

        public ChooseMeterDialog(MeterSearch meterSearch,string textSearch="")
        {
            InitializeComponent();
            MeterSearch = meterSearch;
            txtSearch.Text = textSearch;
            // This runs after InitializeComponent, so it replaces the designer's title.
            this.Text = Resources.Search + " " + Resources.Meter;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Reload calls this after Bind. Bind's change to SelectedValue therefore happens before
        /// the SelectedIndexChanged handler exists, so it does not start a search of its own.
        /// </summary>
        public void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.RegisterEnglishInputWith(cboMeterStatus);
            dgv.KeyDown += dgv_KeyDown;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // Changing the status goes through the same handler as typing, so either one restarts
            // the search.
            cboMeterStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            btnAdd.Enabled = false;
            // Applies the rate decimal format and right alignment to the multiplier column; the
            // two digit columns are passed with it.
            colMultiplier.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Rate], DataGridViewContentAlignment.MiddleRight, colReadingDigit, colDecimalDigit);
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // The pager is repaged before Search reads CurrentPage from it, so a new filter does
            // not reuse the old page number.
            paging.Repaging();
            await Search();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                meterSelected();
                e.Handled = true;
            }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            meterSelected();
        }

        private async void meterSelected()
        {
            if (dgv.SelectedRows.Count == 0)
                return;
            // Reads the status by column name, and an empty status stops the selection. Search
            // must keep projecting a MeterStatus property for this column's DataPropertyName.
            var meterStatus = (MeterStatus?)dgv.SelectedRows[0].Cells[colMeterStatus.Name].Value;
            if (meterStatus == null)
            {
                return;
            }
            bool canUserSelect = meterStatus == MeterStatus.Available;
            if (!canUserSelect)
            {
                var digResult = MsgBox.ShowQuestion(
                    string.Format(Properties.Resources.MeterStatusIsNot_DoYouWantToChooseIt,
                    MeterStatus.Available.Translate()),
                    string.Format(Properties.Resources.Select_, Zentalia.Domain.Resources.Meter),
                    false);
                canUserSelect = (digResult == DialogResult.Yes);
            }
            if (canUserSelect)
            {
                // A null Id becomes 0. The row is fetched again by id so the caller gets a full
                // MeterListModel rather than the grid's projected row.
                var id = (int)(dgv.SelectedRows[0].Cells[colId.Name].Value ?? 0);
                var search = new MeterSearch { ContainIds = new List<int> { id } };
                var selected = await btnSelect.RunAsync(() => MeterAPI.Instance.List<MeterListModel>(search));
                // The id filter is checked again on the result. DialogResult is set only when a
                // match comes back, so an empty reply leaves the dialog open.
                SelectedObject = selected.FirstOrDefault(x => x.Id == id);
                if (SelectedObject != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void Bind()
        {
            cboMeterStatus.SetDataSource<Domain.Enums.MeterStatus>(Zentalia.Domain.Resources.MeterStatus);
            // Available is the starting filter, which matches the value Search restores after each
            // query.
            cboMeterStatus.SelectedValue = MeterStatus.Available;
            colMeterStatus.ImageList = Conts.MeterImageList;
        }
        #region Component

        #region Implement

        public Zentalia.Base.Helpers.GeneralProcess Flag { get; set; }
        /// <summary>
        /// Holds the chosen MeterListModel, which the caller reads after an OK result.
        /// </summary>
        public object SelectedObject { get; set; }
        public MeterSearch MeterSearch
        {
            get; set;
        }
        public override async void Reload()
        {
            base.Reload();
            Bind();
            InitEvent();
            await Search();
        }
        public async Task Search()
        {
            // If the validator rejects the status combo, the grid and MeterSearch are left
            // unchanged.
            if (!Validator.IsSelected(cboMeterStatus))
            {
                return;
            }

            MeterSearch.Paging = new MelneDor.Domain.SearchModels.Paging { CurrentPage = paging.CurrentPage, IsPaging = paging.IsPaging, PageSize = paging.PageSize };
            MeterSearch.Search = txtSearch.Text;
            MeterSearch.MeterStatus = (MeterStatus?)cboMeterStatus.SelectedValue;
            // The anonymous projection's property names must match the columns' DataPropertyName
            // values (Id, Serial, Current, Customer…). An empty Customer is shown as "-".
            paging.ListModel = await dgv.RunAsync(() => MeterAPI.Instance.List<MeterListModel>(MeterSearch).Select(x => new { x.Id, x.Serial, x.Multiplier, x.ReadingDigit, x.Current, x.MeterStatus, x.DecimalDigit ,Customer=string.IsNullOrEmpty(x.Customer)?"-":x.Customer}).ToList());
            dgv.DataSource = paging.ListModel;
            // After the query, the shared MeterSearch is set back to Available, whatever status
            // was used for the search.
            MeterSearch.MeterStatus = MeterStatus.Available;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            meterSelected();
        }

        #region IPage
        /// <summary>
        /// These IPage members are empty because the dialog only searches and selects.
        /// </summary>
        public void AddNew(){}
        public void Edit(){}
        public void Remove(){}
        public void View(){}
        public void Read(){}
        public void Write(){}

        #endregion

        #region IDialog
        void IDialog.Bind()
        {
        }
        public bool InValid()
        {
            // Always reports valid.
            return false;
        }
        public void Save()
        {
        }
        public void ViewChangeLog()
        {
        }
        #endregion

        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S selects a meter, matching btnSelect's "S" shortcut text. The key is still
            // passed to the base handler afterwards.
            if (keyData == (Keys.S | Keys.Control))
                meterSelected();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Disposes the designer container before the base form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pager starts at page 1 with 25 rows per page and paging on. btnAdd is hidden here
        /// and disabled again in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            panel1 = new Panel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboMeterStatus = new ComboBox();
            flowLayoutPanel5 = new FlowLayoutPanel();
            btnAdd = new ExButtonLoading();
            btnSelect = new ExButtonLoading();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colMeterCode = new DataGridViewTextBoxColumn();
            colCurrentCapacity = new DataGridViewTextBoxColumn();
            colInstallation = new DataGridViewTextBoxColumn();
            colMultiplier = new DataGridViewTextBoxColumn();
            colReadingDigit = new DataGridViewTextBoxColumn();
            colDecimalDigit = new DataGridViewTextBoxColumn();
            colMeterStatus = new DataGridViewTextImageColumn();
            exPanel = new ExPanel();
            flowLayoutPanel4 = new FlowLayoutPanel();
            paging = new ExPaging();
            flowLayoutPanel3 = new FlowLayoutPanel();
            btnClose = new ExButtonLoading();
            container.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            exPanel.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(dgv);
            container.Controls.Add(exPanel);
            container.Controls.Add(panel1);
            container.Size = new Size(920, 599);
            container.Text = "container";
            // 
            // panel1
            // 
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Controls.Add(flowLayoutPanel5);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(918, 34);
            panel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboMeterStatus);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(689, 34);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(3, 3);
            txtSearch.Margin = new Padding(3, 3, 0, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new Size(200, 27);
            txtSearch.TabIndex = 0;
            // 
            // cboMeterStatus
            // 
            cboMeterStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMeterStatus.FormattingEnabled = true;
            cboMeterStatus.Location = new Point(206, 3);
            cboMeterStatus.Margin = new Padding(3, 3, 2, 3);
            cboMeterStatus.Name = "cboMeterStatus";
            cboMeterStatus.Size = new Size(200, 27);
            cboMeterStatus.TabIndex = 1;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(btnAdd);
            flowLayoutPanel5.Dock = DockStyle.Right;
            flowLayoutPanel5.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel5.Location = new Point(689, 0);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Padding = new Padding(0, 4, 4, 0);
            flowLayoutPanel5.Size = new Size(229, 34);
            flowLayoutPanel5.TabIndex = 1;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new Point(145, 4);
            btnAdd.Margin = new Padding(0);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdd.ShortcutText = "N";
            btnAdd.Size = new Size(80, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្តែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Visible = false;
            // 
            // btnSelect
            // 
            btnSelect.DefaultImage = null;
            btnSelect.Executing = false;
            btnSelect.Location = new Point(744, 3);
            btnSelect.Margin = new Padding(2, 3, 0, 0);
            btnSelect.Name = "btnSelect";
            btnSelect.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSelect.ShortcutText = "S";
            btnSelect.Size = new Size(91, 27);
            btnSelect.TabIndex = 0;
            btnSelect.Text = "ជ្រើសយក";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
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
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] { colId, colMeterCode, colCurrentCapacity, colInstallation, colMultiplier, colReadingDigit, colDecimalDigit, colMeterStatus });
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
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(1, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(918, 527);
            dgv.TabIndex = 1;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Resizable = DataGridViewTriState.True;
            colId.Visible = false;
            // 
            // colMeterCode
            // 
            colMeterCode.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colMeterCode.DataPropertyName = "Serial";
            colMeterCode.FillWeight = 30F;
            colMeterCode.HeaderText = "លេខកូដ";
            colMeterCode.MinimumWidth = 100;
            colMeterCode.Name = "colMeterCode";
            colMeterCode.ReadOnly = true;
            // 
            // colCurrentCapacity
            // 
            colCurrentCapacity.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colCurrentCapacity.DataPropertyName = "Current";
            colCurrentCapacity.FillWeight = 30F;
            colCurrentCapacity.HeaderText = "Current Capacity";
            colCurrentCapacity.MinimumWidth = 100;
            colCurrentCapacity.Name = "colCurrentCapacity";
            colCurrentCapacity.ReadOnly = true;
            // 
            // colInstallation
            // 
            colInstallation.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colInstallation.DataPropertyName = "Customer";
            colInstallation.FillWeight = 40F;
            colInstallation.HeaderText = "ទីតាំងប្រើប្រាស់";
            colInstallation.Name = "colInstallation";
            colInstallation.ReadOnly = true;
            // 
            // colMultiplier
            // 
            colMultiplier.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colMultiplier.DataPropertyName = "Multiplier";
            colMultiplier.HeaderText = "មេគុណ";
            colMultiplier.Name = "colMultiplier";
            colMultiplier.ReadOnly = true;
            colMultiplier.Width = 71;
            // 
            // colReadingDigit
            // 
            colReadingDigit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReadingDigit.DataPropertyName = "ReadingDigit";
            colReadingDigit.HeaderText = "ខ្ទង់អំណាន";
            colReadingDigit.MinimumWidth = 100;
            colReadingDigit.Name = "colReadingDigit";
            colReadingDigit.ReadOnly = true;
            // 
            // colDecimalDigit
            // 
            colDecimalDigit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDecimalDigit.DataPropertyName = "DecimalDigit";
            colDecimalDigit.HeaderText = "ខ្ទង់ទសភាគ";
            colDecimalDigit.MinimumWidth = 100;
            colDecimalDigit.Name = "colDecimalDigit";
            colDecimalDigit.ReadOnly = true;
            // 
            // colMeterStatus
            // 
            colMeterStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterStatus.DataPropertyName = "MeterStatus";
            colMeterStatus.HeaderText = "ស្ថានភាព";
            colMeterStatus.MinimumWidth = 180;
            colMeterStatus.Name = "colMeterStatus";
            colMeterStatus.ReadOnly = true;
            colMeterStatus.Resizable = DataGridViewTriState.True;
            colMeterStatus.Width = 180;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel4);
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(918, 36);
            exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(paging);
            flowLayoutPanel4.Dock = DockStyle.Left;
            flowLayoutPanel4.Location = new Point(2, 2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(559, 32);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // paging
            // 
            paging.Action = null;
            paging.Dock = DockStyle.Left;
            paging.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            paging.ListModel = null;
            paging.Location = new Point(3, 0);
            paging.Margin = new Padding(3, 0, 3, 4);
            paging.MinimumSize = new Size(320, 33);
            paging.Name = "paging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            paging.Paging = paging1;
            paging.ShowAllOption = true;
            paging.Size = new Size(320, 33);
            paging.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSelect);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(914, 32);
            flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(837, 3);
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
            // ChooseMeterDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 620);
            Location = new Point(0, 0);
            Name = "ChooseMeterDialog";
            this.Text = "ChooseBillingCycleDialog";
            container.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            exPanel.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
