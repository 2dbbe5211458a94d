/*
 * A search-and-pick dialog for meter types. Reload wires the events and runs the first Search,
 * which copies the pager state and search text into the shared MeterTypeSearch, fetches a page of
 * list models, projects them to grid rows and binds the pager and the grid. Enter, double-click,
 * the select button or Ctrl+S loads the full MeterType for the highlighted row and, if one comes
 * back, stores it in Model and SelectedObject and ends the dialog with OK. The add button, or
 * Ctrl+N when it is enabled, opens MeterTypeDialog on a new record and returns the created model
 * the same way. Most of the interface members are empty.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Meter.Logics;
using Zentalia.Domain.Enums;

namespace Zentalia.Meter.Interfaces
{
    public class ChooseMeterTypeDialog : ExDialog, IPage, IDialog, ISearchForm
    {
        IContainer components;
        ExDataGridView dgv;
        Panel panel1;
        FlowLayoutPanel flowLayoutPanel2;
        ExTextbox txtSearch;
        ExPanel exPanel;
        FlowLayoutPanel flowLayoutPanel3;
        ExButtonLoading btnClose;
        FlowLayoutPanel flowLayoutPanel4;
        ExPaging paging;
        FlowLayoutPanel flowLayoutPanel5;
        ExButtonLoading btnSelect;
        ExButtonLoading btnAdd;
        DataGridViewTextBoxColumn colId;
        DataGridViewTextBoxColumn colName;
        DataGridViewTextBoxColumn colMeterModel;
        DataGridViewTextBoxColumn colPhase;
        DataGridViewTextBoxColumn colCommType;
        DataGridViewTextBoxColumn colMultiplier;
        DataGridViewTextBoxColumn colReadingDigit;
        DataGridViewCheckBoxColumn colDigital;

        public ChooseMeterTypeDialog(MeterTypeSearch meterTypeSearch, string textSearch = "")
        {
            InitializeComponent();
            MeterTypeSearch = meterTypeSearch;
            txtSearch.Text = textSearch;

            this.Text = Resources.Search + " " + Resources.MeterType;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Called from Reload before the first Search. The add button stays enabled only when the
        /// current user holds the meter-config add permission.
        /// </summary>
        public void InitEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);

            dgv.KeyDown += dgv_KeyDown;
            dgv.CellDoubleClick += dgv_CellDoubleClick;
            txtSearch.QuickSearch += txtSearch_QuickSearch;

            colMultiplier.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.Multiplier],
                DataGridViewContentAlignment.MiddleRight, colReadingDigit);

            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.MST_METER_CONFIG_ADD);
        }

        /// <summary>
        /// Repaging runs before Search, so Search reads the pager state after it has changed.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            paging.Repaging();

            await Search();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) meterTypeSelected();
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            meterTypeSelected();
        }

        /// <summary>
        /// Returns without doing anything when no row is selected. If Find returns null,
        /// DialogResult is not set and the dialog stays open.
        /// </summary>
        private async void meterTypeSelected()
        {
            if (dgv.SelectedRows.Count == 0) return;

            // The cell value is unboxed as an int and falls back to 0 when the cell is null. This
            // works because the hidden Id column is bound to the integer Id of each projected row.
            int id = (int)(dgv.SelectedRows[0].Cells[colId.Name].Value ?? 0);
            // The lookup runs through the select button's RunAsync even when it is triggered by a
            // key or a double-click.
            this.SelectedObject = this.Model = await btnSelect.RunAsync<MeterType>(() => ShareAPI.Instance.Find<MeterType>(id));
            if (this.Model != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        // Properties
        public MeterType Model { get; set; }
        public Zentalia.Base.Helpers.GeneralProcess Flag { get; set; }
        public object SelectedObject { get; set; }
        public MeterTypeSearch MeterTypeSearch { get; set; }

        // Functions
        public override async void Reload()
        {
            base.Reload();
            this.InitEvent();

            await this.Search();
        }

        /// <summary>
        /// MeterTypeSearch comes from the constructor and must not be null. The anonymous
        /// projection keeps only the fields whose names match the columns' DataPropertyName values,
        /// so the grid binds them by name.
        /// </summary>
        public async Task Search()
        {
            this.MeterTypeSearch.Paging = paging.Paging;
            this.MeterTypeSearch.Search = txtSearch.Text;
            paging.ListModel = await dgv.RunAsync(() => TBaseAPILogic<MeterType, int, MeterTypeAPI>.Instance
                .List<MeterTypeListModel>(this.MeterTypeSearch).Select(x => new
                {
                    x.Id,
                    x.Name,
                    x.MeterModel,
                    x.Phase,
                    x.CommType,
                    x.Multiplier,
                    x.ReadingDigit,
                    x.Digital
                }).ToList());

            dgv.DataSource = paging.ListModel;
        }

        // Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            meterTypeSelected();
        }

        public void AddNew()
        {
        }

        public void Edit()
        {
        }

        public void Remove()
        {
        }

        public void View()
        {
        }

        public void Read()
        {
        }

        public void Write()
        {
        }

        void IDialog.Bind()
        {
        }

        /// <summary>
        /// Always returns false.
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

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A new record starts with multiplier 1, an empty register list, the current company's
            // id and an empty serial format.
            var dialog = new MeterTypeDialog(new MeterType()
            {
                Multiplier = 1m,
                MeterTypeRegisters = new List<MeterTypeRegister>(),
                CompanyId = ShareAPI.Instance.Company.Id,
                SerialFormat = string.Empty
            }, default(Zentalia.Base.Helpers.GeneralProcess), this);

            // The created model is taken only when the child dialog returns OK and its Model is
            // not null. Otherwise this dialog stays open.
            if (dialog.ShowDialog() == DialogResult.OK
                && dialog.Model != null)
            {
                this.SelectedObject = this.Model = dialog.Model;
                DialogResult = DialogResult.OK;
            }
        }

        // Hotkeys
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Neither shortcut marks the key as handled, so both always fall through to the base
            // handler.
            if (keyData == (Keys.S | Keys.Control))
            {
                this.meterTypeSelected();
            }
            else if (keyData == (Keys.N | Keys.Control) && this.btnAdd.Enabled)
            {
                this.btnAdd_Click(this.btnAdd, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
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
        /// Lays out a top bar with the search box and the add button, the grid filling the middle,
        /// and a bottom bar with the pager and the close and select buttons. The pager starts at
        /// page 1 with 25 rows per page and offers a show-all option.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            panel1 = new System.Windows.Forms.Panel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            txtSearch = new Zentalia.Component.ExTextbox();
            flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            btnAdd = new Zentalia.Component.ExButtonLoading();
            btnSelect = new Zentalia.Component.ExButtonLoading();
            dgv = new Zentalia.Component.ExDataGridView();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            paging = new Zentalia.Component.ExPaging();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new Zentalia.Component.ExButtonLoading();
            colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMeterModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPhase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCommType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReadingDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDigital = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            container.Size = new System.Drawing.Size(920, 599);
            container.Text = "container";
            // 
            // panel1
            // 
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Controls.Add(flowLayoutPanel5);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(918, 34);
            panel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(689, 34);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.White;
            txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSearch.Location = new System.Drawing.Point(3, 3);
            txtSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Dispatch;
            txtSearch.Size = new System.Drawing.Size(200, 27);
            txtSearch.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(btnAdd);
            flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel5.Location = new System.Drawing.Point(689, 0);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 4, 4, 0);
            flowLayoutPanel5.Size = new System.Drawing.Size(229, 34);
            flowLayoutPanel5.TabIndex = 1;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new System.Drawing.Point(145, 4);
            btnAdd.Margin = new System.Windows.Forms.Padding(0);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            btnAdd.ShortcutText = "N";
            btnAdd.Size = new System.Drawing.Size(80, 27);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "បន្តែម";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnSelect
            // 
            btnSelect.DefaultImage = null;
            btnSelect.Executing = false;
            btnSelect.Location = new System.Drawing.Point(744, 3);
            btnSelect.Margin = new System.Windows.Forms.Padding(2, 3, 0, 0);
            btnSelect.Name = "btnSelect";
            btnSelect.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            btnSelect.ShortcutText = "S";
            btnSelect.Size = new System.Drawing.Size(91, 27);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = System.Drawing.Color.White;
            dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colId, colName, colMeterModel, colPhase, colCommType, colMultiplier, colReadingDigit, colDigital });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.Location = new System.Drawing.Point(1, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new System.Drawing.Size(918, 527);
            dgv.TabIndex = 1;
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel4);
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(918, 36);
            exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(paging);
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(559, 32);
            flowLayoutPanel4.TabIndex = 0;
            // 
            // paging
            // 
            paging.Action = null;
            paging.Dock = System.Windows.Forms.DockStyle.Left;
            paging.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            paging.ListModel = null;
            paging.Location = new System.Drawing.Point(3, 0);
            paging.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            paging.MinimumSize = new System.Drawing.Size(320, 33);
            paging.Name = "paging";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            paging.Paging = paging1;
            paging.ShowAllOption = true;
            paging.Size = new System.Drawing.Size(320, 33);
            paging.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSelect);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(914, 32);
            flowLayoutPanel3.TabIndex = 1;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(837, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            btnClose.ShortcutText = null;
            btnClose.Size = new System.Drawing.Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colId.Visible = false;
            // 
            // colName
            // 
            colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colName.DataPropertyName = "Name";
            colName.FillWeight = 30F;
            colName.HeaderText = "ឈ្មោះ";
            colName.MinimumWidth = 100;
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colMeterModel
            // 
            colMeterModel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colMeterModel.DataPropertyName = "MeterModel";
            colMeterModel.HeaderText = "ម៉ូឌែល";
            colMeterModel.Name = "colMeterModel";
            colMeterModel.ReadOnly = true;
            colMeterModel.Width = 66;
            // 
            // colPhase
            // 
            colPhase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colPhase.DataPropertyName = "Phase";
            colPhase.HeaderText = "ហ្វា";
            colPhase.Name = "colPhase";
            colPhase.ReadOnly = true;
            colPhase.Width = 51;
            // 
            // colCommType
            // 
            colCommType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCommType.DataPropertyName = "CommType";
            colCommType.HeaderText = "ប្រភេទ Comm";
            colCommType.Name = "colCommType";
            colCommType.ReadOnly = true;
            colCommType.Width = 98;
            // 
            // colMultiplier
            // 
            colMultiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            colMultiplier.DataPropertyName = "Multiplier";
            colMultiplier.HeaderText = "មេគុណ";
            colMultiplier.Name = "colMultiplier";
            colMultiplier.ReadOnly = true;
            colMultiplier.Width = 71;
            // 
            // colReadingDigit
            // 
            colReadingDigit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            colReadingDigit.DataPropertyName = "ReadingDigit";
            colReadingDigit.HeaderText = "ខ្ទង់អំណាន";
            colReadingDigit.MinimumWidth = 100;
            colReadingDigit.Name = "colReadingDigit";
            colReadingDigit.ReadOnly = true;
            // 
            // colDigital
            // 
            colDigital.DataPropertyName = "Digital";
            colDigital.HeaderText = "ឌីជីថល";
            colDigital.Name = "colDigital";
            colDigital.ReadOnly = true;
            colDigital.Width = 70;
            // 
            // ChooseMeterTypeDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(920, 620);
            Location = new System.Drawing.Point(0, 0);
            Name = "ChooseMeterTypeDialog";
            Text = "ស្វែងរកប្រភេទនាឡិកាស្ទង់";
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
