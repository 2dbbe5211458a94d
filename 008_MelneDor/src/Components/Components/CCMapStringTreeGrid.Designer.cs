using Component = Zentalia.Component;
namespace MelneDor.Components.Components
{
    partial class CCMapStringTreeGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topLeftPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSearch = new Zentalia.Component.ExTextbox();
            this._btnResetCurrentMapString = new Zentalia.Component.ExButtonLoading();
            this.dgvMapping = new Zentalia.Component.TreeGridView();
            this.topPanel.SuspendLayout();
            this.topLeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMapping)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topLeftPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.MaximumSize = new System.Drawing.Size(0, 35);
            this.topPanel.MinimumSize = new System.Drawing.Size(0, 35);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(200, 35);
            this.topPanel.TabIndex = 0;
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Controls.Add(this.txtSearch);
            this.topLeftPanel.Controls.Add(this._btnResetCurrentMapString);
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.topLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Size = new System.Drawing.Size(197, 35);
            this.topLeftPanel.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new System.Drawing.Point(1, 4);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(1, 4, 2, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Padding = new System.Windows.Forms.Padding(2, 3, 1, 4);
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.SearchMode = Zentalia.Component.ExTextbox.SearchModes.Delay;
            this.txtSearch.Size = new System.Drawing.Size(160, 27);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.QuickSearch += new System.EventHandler(this.txtSearch_QuickSearch);
            // 
            // _btnResetCurrentMapString
            // 
            this._btnResetCurrentMapString.DefaultImage = null;
            this._btnResetCurrentMapString.Enabled = false;
            this._btnResetCurrentMapString.Executing = false;
            this._btnResetCurrentMapString.Image = global::MelneDor.Properties.Resources.img_right_arrow;
            this._btnResetCurrentMapString.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._btnResetCurrentMapString.Location = new System.Drawing.Point(163, 4);
            this._btnResetCurrentMapString.Margin = new System.Windows.Forms.Padding(0, 4, 1, 4);
            this._btnResetCurrentMapString.Name = "_btnResetCurrentMapString";
            this._btnResetCurrentMapString.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this._btnResetCurrentMapString.ShortcutText = "";
            this._btnResetCurrentMapString.Size = new System.Drawing.Size(26, 27);
            this._btnResetCurrentMapString.TabIndex = 3;
            this._btnResetCurrentMapString.UseVisualStyleBackColor = true;
            this._btnResetCurrentMapString.Visible = false;
            this._btnResetCurrentMapString.Click += new System.EventHandler(this._btnResetCurrentMapString_Click);
            // 
            // dgvMapping
            // 
            this.dgvMapping.AllowUserToAddRows = false;
            this.dgvMapping.AllowUserToDeleteRows = false;
            this.dgvMapping.AllowUserToResizeColumns = false;
            this.dgvMapping.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMapping.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMapping.BackgroundColor = System.Drawing.Color.White;
            this.dgvMapping.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMapping.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMapping.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvMapping.ColumnHeadersHeight = 25;
            this.dgvMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMapping.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMapping.EnableHeadersVisualStyles = false;
            this.dgvMapping.Executing = false;
            this.dgvMapping.ImageList = null;
            this.dgvMapping.Location = new System.Drawing.Point(0, 35);
            this.dgvMapping.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMapping.MultiSelect = false;
            this.dgvMapping.Name = "dgvMapping";
            this.dgvMapping.RowHeadersVisible = false;
            this.dgvMapping.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dgvMapping.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMapping.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMapping.Size = new System.Drawing.Size(200, 28);
            this.dgvMapping.TabIndex = 1;
            // 
            // CCMapStringTreeGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dgvMapping);
            this.Controls.Add(this.topPanel);
            this.Name = "CCMapStringTreeGrid";
            this.Size = new System.Drawing.Size(200, 63);
            this.Load += new System.EventHandler(this.CCMapStringTreeGrid_Load);
            this.EnabledChanged += new System.EventHandler(this.CCMapStringTreeGrid_EnabledChanged);
            this.topPanel.ResumeLayout(false);
            this.topLeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMapping)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel topPanel;
        private Zentalia.Component.TreeGridView dgvMapping;
        private System.Windows.Forms.FlowLayoutPanel topLeftPanel;
        private Component.ExTextbox txtSearch;
        private Component.ExButtonLoading _btnResetCurrentMapString;
    }
}
