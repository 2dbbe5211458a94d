namespace MelneDor.Interfaces
{
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using Zentalia.Component;
    using Zentalia.Component.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using System.Windows.Forms;

    partial class ComboBoxDialog : ExDialog, IDialog
    {
        private void BtnRemove_4_Click(object sender, EventArgs e)
        {
            var row = this.dgvFilterData.CurrentNode;
            if (row == null || row.Index == -1)
            {
                return;
            }

            _removedCustomValues = _removedCustomValues ?? new List<ControlTypeCustomValueOuface>();
            if (row.Nodes.Any() && row.Cells[colMainItem.Name].Value != null)
            {
                var ids = row.Nodes.Select(n => Parse.ToInt(n.Cells[dgvFilterData.Columns[this.colId_4.Name].Index].Value?.ToString())).ToList();
                this._removedCustomValues.AddRange(this.Model.ControlTypeCustomValues.Where(x => ids.Contains(x.Id)).ToList());

                row.Nodes.Clear();
                dgvFilterData.Nodes.Remove(row);
                var i = 1;
                foreach (TreeGridNode node in this.dgvFilterData.Nodes)
                {
                    node.Cells[this._colRowNo_4.Name].Value = i++;
                }
            }
            else if (row.Cells[dgvFilterData.Columns[this.colShowItem.Name].Index].Value != null)
            {
                this._removedCustomValues.AddRange(this.Model.ControlTypeCustomValues.Where(x => Parse.ToInt(row.Cells[dgvFilterData.Columns[this.colId_4.Name].Index].Value?.ToString()) == x.Id).ToList());
                var nodeCollction = row.Parent.Nodes;
                row.Parent.Nodes.Remove(row);
                foreach (TreeGridNode node in nodeCollction)
                {
                    if (node != null)
                    {
                        node.Cells[dgvFilterData.Columns[this._colRowNo_4.Name].Index].Value = node.RowIndex - node.Parent.RowIndex;
                    }
                }
            }
        }

        private void btnExpandCollapse__Click(object sender, EventArgs e)
        {
            if (dgvFilterData.Executing)
            {
                return;
            }

            if (dgvFilterData.Nodes?.Any() == false)
            {
                return;
            }

            var listNode = dgvFilterData.Nodes.OfType<TreeGridNode>().ToList();
            if (listNode.Any(x => x.IsExpanded))
            {
                listNode.ForEach(node =>
                {
                    if (node == null)
                        return;
                    node.Collapse();
                });
            }
            else
            {
                listNode.ForEach(request =>
                {
                    if (request == null)
                        return;
                    request.Expand();
                });
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.M))
            {
                btnExpandCollapse__Click(this.dgvFilterData, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabStation = new System.Windows.Forms.TabPage();
            this.tabFilterData = new System.Windows.Forms.TabPage();
            this.lblName = new Zentalia.Component.ExLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDescription = new Zentalia.Component.ExLabel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkCanInputValue = new System.Windows.Forms.CheckBox();
            this.dgv = new Zentalia.Component.ExDataGridView();
            this.colNo_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDefaultValue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._colSetting = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStation = new Zentalia.Component.ExDataGridView();
            this.colId_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStation = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pnlStation = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd_2 = new System.Windows.Forms.LinkLabel();
            this.btnRemove_2 = new System.Windows.Forms.LinkLabel();
            this.pnlFilterData = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFilterData = new Zentalia.Component.ExLabel();
            this.cboFilterData = new Zentalia.Component.ExSearchCombo();
            this.btnAdd_4 = new Zentalia.Component.ExButtonLoading();
            this.btnRemove_4 = new Zentalia.Component.ExButtonLoading();
            this.btnExpandCollapse_ = new Zentalia.Component.ExButtonLoading();
            this.dgvFilterData = new Zentalia.Component.TreeGridView();
            this._colRowNo_4 = new Zentalia.Component.TreeGridColumn();
            this.colMainItem = new Zentalia.Component.ExSearchComboColumn();
            this.colShowItem = new Zentalia.Component.ExSearchComboColumn();
            this.colShowItemValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colId_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsDefault_4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.container.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.tabMain);
            this.container.Controls.Add(this.pnlBottom);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabGeneral);
            this.tabMain.Controls.Add(this.tabStation);
            this.tabMain.Controls.Add(this.tabFilterData);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.TabMain_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.dgv);
            this.tabGeneral.Controls.Add(this.chkCanInputValue);
            this.tabGeneral.Controls.Add(this.txtDescription);
            this.tabGeneral.Controls.Add(this.lblDescription);
            this.tabGeneral.Controls.Add(this.txtName);
            this.tabGeneral.Controls.Add(this.lblName);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = MelneDor.Domain.Resources.ControlType;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 13);
            this.lblName.Name = "lblName";
            this.lblName.Required = true;
            this.lblName.Text = Zentalia.Domain.Resources.Name;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 25);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(10, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = Zentalia.Domain.Resources.Description;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(110, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 25);
            // 
            // chkCanInputValue
            // 
            this.chkCanInputValue.AutoSize = true;
            this.chkCanInputValue.Location = new System.Drawing.Point(420, 43);
            this.chkCanInputValue.Name = "chkCanInputValue";
            this.chkCanInputValue.Text = "Can input value";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = true;
            this.dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNo_, this.colItem, this.colValue, this.colDefaultValue, this._colSetting, this.colRowIndex });
            this.dgv.Location = new System.Drawing.Point(10, 75);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(590, 300);
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellContentClick);
            this.dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellEndEdit);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellValueChanged);
            // 
            // colNo_
            // 
            this.colNo_.HeaderText = "ល.រ";
            this.colNo_.Name = "colNo_";
            this.colNo_.ReadOnly = true;
            this.colNo_.Width = 50;
            // 
            // colItem
            // 
            this.colItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Width = 120;
            // 
            // colDefaultValue
            // 
            this.colDefaultValue.HeaderText = "Default";
            this.colDefaultValue.Name = "colDefaultValue";
            this.colDefaultValue.Width = 60;
            // 
            // _colSetting
            // 
            this._colSetting.DefaultCellStyle.NullValue = null;
            this._colSetting.HeaderText = "";
            this._colSetting.Name = "_colSetting";
            this._colSetting.ReadOnly = true;
            this._colSetting.Width = 30;
            // 
            // colRowIndex
            // 
            this.colRowIndex.Name = "colRowIndex";
            this.colRowIndex.Visible = false;
            // 
            // tabStation
            // 
            this.tabStation.Controls.Add(this.dgvStation);
            this.tabStation.Controls.Add(this.pnlStation);
            this.tabStation.Name = "tabStation";
            this.tabStation.Text = "Station";
            // 
            // pnlStation
            // 
            this.pnlStation.Controls.Add(this.btnAdd_2);
            this.pnlStation.Controls.Add(this.btnRemove_2);
            this.pnlStation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStation.Height = 28;
            this.pnlStation.Name = "pnlStation";
            // 
            // btnAdd_2
            // 
            this.btnAdd_2.AutoSize = true;
            this.btnAdd_2.Name = "btnAdd_2";
            this.btnAdd_2.Text = Zentalia.Domain.Resources.Add;
            this.btnAdd_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAdd_2_LinkClicked);
            // 
            // btnRemove_2
            // 
            this.btnRemove_2.AutoSize = true;
            this.btnRemove_2.Name = "btnRemove_2";
            this.btnRemove_2.Text = Zentalia.Domain.Resources.Remove;
            this.btnRemove_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnRemove_2_LinkClicked);
            // 
            // dgvStation
            // 
            this.dgvStation.AllowUserToAddRows = false;
            this.dgvStation.BackgroundColor = System.Drawing.Color.White;
            this.dgvStation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId_3, this.colStation });
            this.dgvStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStation.Name = "dgvStation";
            this.dgvStation.RowHeadersVisible = false;
            // 
            // colId_3
            // 
            this.colId_3.Name = "colId_3";
            this.colId_3.Visible = false;
            // 
            // colStation
            // 
            this.colStation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStation.HeaderText = "Station";
            this.colStation.Name = "colStation";
            // 
            // tabFilterData
            // 
            this.tabFilterData.Controls.Add(this.dgvFilterData);
            this.tabFilterData.Controls.Add(this.pnlFilterData);
            this.tabFilterData.Name = "tabFilterData";
            this.tabFilterData.Text = "Filter Data";
            // 
            // pnlFilterData
            // 
            this.pnlFilterData.Controls.Add(this.lblFilterData);
            this.pnlFilterData.Controls.Add(this.cboFilterData);
            this.pnlFilterData.Controls.Add(this.btnAdd_4);
            this.pnlFilterData.Controls.Add(this.btnRemove_4);
            this.pnlFilterData.Controls.Add(this.btnExpandCollapse_);
            this.pnlFilterData.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilterData.Height = 34;
            this.pnlFilterData.Name = "pnlFilterData";
            // 
            // lblFilterData
            // 
            this.lblFilterData.AutoSize = true;
            this.lblFilterData.Name = "lblFilterData";
            this.lblFilterData.Text = MelneDor.Domain.Resources.ControlType;
            // 
            // cboFilterData
            // 
            this.cboFilterData.Name = "cboFilterData";
            this.cboFilterData.Size = new System.Drawing.Size(250, 25);
            // 
            // btnAdd_4
            // 
            this.btnAdd_4.Name = "btnAdd_4";
            this.btnAdd_4.Size = new System.Drawing.Size(80, 27);
            this.btnAdd_4.Text = Zentalia.Domain.Resources.Add;
            this.btnAdd_4.Click += new System.EventHandler(this.BtnAdd_4_Click);
            // 
            // btnRemove_4
            // 
            this.btnRemove_4.Name = "btnRemove_4";
            this.btnRemove_4.Size = new System.Drawing.Size(80, 27);
            this.btnRemove_4.Text = Zentalia.Domain.Resources.Remove;
            this.btnRemove_4.Click += new System.EventHandler(this.BtnRemove_4_Click);
            // 
            // btnExpandCollapse_
            // 
            this.btnExpandCollapse_.Name = "btnExpandCollapse_";
            this.btnExpandCollapse_.Size = new System.Drawing.Size(30, 27);
            this.btnExpandCollapse_.Text = "±";
            this.btnExpandCollapse_.Click += new System.EventHandler(this.btnExpandCollapse__Click);
            // 
            // dgvFilterData
            // 
            this.dgvFilterData.BackgroundColor = System.Drawing.Color.White;
            this.dgvFilterData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._colRowNo_4, this.colMainItem, this.colShowItem, this.colShowItemValue, this.colId_4, this.colIsDefault_4 });
            this.dgvFilterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilterData.Name = "dgvFilterData";
            this.dgvFilterData.RowHeadersVisible = false;
            this.dgvFilterData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFilterData_CellClick);
            this.dgvFilterData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFilterData_CellValueChanged);
            this.dgvFilterData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvFilterData_EditingControlShowing);
            // 
            // _colRowNo_4
            // 
            this._colRowNo_4.HeaderText = "ល.រ";
            this._colRowNo_4.Name = "_colRowNo_4";
            this._colRowNo_4.ReadOnly = true;
            this._colRowNo_4.Width = 70;
            // 
            // colMainItem
            // 
            this.colMainItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMainItem.HeaderText = "Main Item";
            this.colMainItem.Name = "colMainItem";
            // 
            // colShowItem
            // 
            this.colShowItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colShowItem.HeaderText = "Show Item";
            this.colShowItem.Name = "colShowItem";
            // 
            // colShowItemValue
            // 
            this.colShowItemValue.HeaderText = "Value";
            this.colShowItemValue.Name = "colShowItemValue";
            this.colShowItemValue.ReadOnly = true;
            // 
            // colId_4
            // 
            this.colId_4.Name = "colId_4";
            this.colId_4.Visible = false;
            // 
            // colIsDefault_4
            // 
            this.colIsDefault_4.HeaderText = "Default";
            this.colIsDefault_4.Name = "colIsDefault_4";
            this.colIsDefault_4.ReadOnly = true;
            this.colIsDefault_4.Width = 60;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlBottom.Height = 40;
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Text = Zentalia.Domain.Resources.Close;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = Zentalia.Domain.Resources.Save;
            // 
            // ComboBoxDialog
            // 
            this.ClientSize = new System.Drawing.Size(620, 470);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Name = "ComboBoxDialog";
            this.container.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabStation;
        private System.Windows.Forms.TabPage tabFilterData;
        private Zentalia.Component.ExLabel lblName;
        private System.Windows.Forms.TextBox txtName;
        private Zentalia.Component.ExLabel lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.CheckBox chkCanInputValue;
        private Zentalia.Component.ExDataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo_;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDefaultValue;
        private System.Windows.Forms.DataGridViewImageColumn _colSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRowIndex;
        private Zentalia.Component.ExDataGridView dgvStation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_3;
        private System.Windows.Forms.DataGridViewComboBoxColumn colStation;
        private System.Windows.Forms.FlowLayoutPanel pnlStation;
        private System.Windows.Forms.LinkLabel btnAdd_2;
        private System.Windows.Forms.LinkLabel btnRemove_2;
        private System.Windows.Forms.FlowLayoutPanel pnlFilterData;
        private Zentalia.Component.ExLabel lblFilterData;
        private Zentalia.Component.ExSearchCombo cboFilterData;
        private Zentalia.Component.ExButtonLoading btnAdd_4;
        private Zentalia.Component.ExButtonLoading btnRemove_4;
        private Zentalia.Component.ExButtonLoading btnExpandCollapse_;
        private Zentalia.Component.TreeGridView dgvFilterData;
        private Zentalia.Component.TreeGridColumn _colRowNo_4;
        private Zentalia.Component.ExSearchComboColumn colMainItem;
        private Zentalia.Component.ExSearchComboColumn colShowItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShowItemValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId_4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDefault_4;
        private System.Windows.Forms.FlowLayoutPanel pnlBottom;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;

        #endregion

    }
}
