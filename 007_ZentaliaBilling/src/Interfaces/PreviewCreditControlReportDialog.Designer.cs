namespace Zentalia.Billing.Interfaces
{
    partial class PreviewCreditControlReportDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.ExButtonLoading btnClose;
        private Component.ExButtonLoading btnView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flpLeft;
        private System.Windows.Forms.Label lblMsgRowNotFound;
        private System.Windows.Forms.ComboBox cboTemplate;
        private Component.ExReportViewer viewer;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Component.ExSearchCombo cboGroup;
        private System.Windows.Forms.ComboBox cboType;
        private Component.ExSearchCombo cboCustomerType;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            exPanel = new Component.Components.ExPanel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            btnClose = new Component.ExButtonLoading();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnView = new Component.ExButtonLoading();
            flpLeft = new System.Windows.Forms.FlowLayoutPanel();
            cboTemplate = new System.Windows.Forms.ComboBox();
            cboGroup = new Component.ExSearchCombo();
            cboType = new System.Windows.Forms.ComboBox();
            lblMsgRowNotFound = new System.Windows.Forms.Label();
            viewer = new Component.ExReportViewer();
            pnlTop = new System.Windows.Forms.Panel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            cboCustomerType = new Component.ExSearchCombo();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flpLeft.SuspendLayout();
            pnlTop.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblMsgRowNotFound);
            container.Controls.Add(viewer);
            container.Controls.Add(pnlTop);
            container.Controls.Add(exPanel);
            container.Size = new System.Drawing.Size(920, 599);
            container.Text = "container";
            // 
            // exPanel
            // 
            exPanel.BackColor = System.Drawing.Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            exPanel.Location = new System.Drawing.Point(1, 562);
            exPanel.Name = "exPanel";
            exPanel.Padding = new System.Windows.Forms.Padding(2);
            exPanel.Size = new System.Drawing.Size(918, 36);
            exPanel.TabIndex = 43;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(778, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new System.Drawing.Point(682, 3);
            btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            btnClose.ShortcutText = "Q";
            btnClose.Size = new System.Drawing.Size(94, 27);
            btnClose.TabIndex = 0;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // btnView
            // 
            btnView.DefaultImage = null;
            btnView.Executing = false;
            btnView.Location = new System.Drawing.Point(19, 3);
            btnView.Name = "btnView";
            btnView.ShortcutAligment = Component.ExButtonLoading.Aligment.Left;
            btnView.ShortcutText = "O";
            btnView.Size = new System.Drawing.Size(65, 29);
            btnView.TabIndex = 2;
            btnView.Text = "មើល";
            btnView.UseVisualStyleBackColor = true;
            // 
            // flpLeft
            // 
            flpLeft.Controls.Add(cboTemplate);
            flpLeft.Controls.Add(cboGroup);
            flpLeft.Controls.Add(cboCustomerType);
            flpLeft.Controls.Add(cboType);
            flpLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            flpLeft.Location = new System.Drawing.Point(0, 0);
            flpLeft.Name = "flpLeft";
            flpLeft.Size = new System.Drawing.Size(831, 36);
            flpLeft.TabIndex = 44;
            // 
            // cboTemplate
            // 
            cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTemplate.FormattingEnabled = true;
            cboTemplate.Location = new System.Drawing.Point(3, 4);
            cboTemplate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            cboTemplate.Name = "cboTemplate";
            cboTemplate.Size = new System.Drawing.Size(200, 27);
            cboTemplate.TabIndex = 0;
            // 
            // cboGroup
            // 
            cboGroup.Choose = "";
            cboGroup.CustomSearchForm = null;
            cboGroup.DataSourceFn = null;
            cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGroup.FormattingEnabled = true;
            cboGroup.IsGirdViewColumn = false;
            cboGroup.LoadAll = true;
            cboGroup.Location = new System.Drawing.Point(207, 4);
            cboGroup.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            cboGroup.Name = "cboGroup";
            cboGroup.SearchParamFn = null;
            cboGroup.SelectedItems = null;
            cboGroup.SelectedObject = null;
            cboGroup.Size = new System.Drawing.Size(200, 27);
            cboGroup.TabIndex = 1;
            cboGroup.TextAll = "";
            // 
            // cboType
            // 
            cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboType.FormattingEnabled = true;
            cboType.Location = new System.Drawing.Point(615, 4);
            cboType.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            cboType.Name = "cboType";
            cboType.Size = new System.Drawing.Size(200, 27);
            cboType.TabIndex = 3;
            cboType.Visible = false;
            // 
            // lblMsgRowNotFound
            // 
            lblMsgRowNotFound.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMsgRowNotFound.BackColor = System.Drawing.Color.Transparent;
            lblMsgRowNotFound.ForeColor = System.Drawing.Color.Silver;
            lblMsgRowNotFound.Location = new System.Drawing.Point(3, 121);
            lblMsgRowNotFound.Name = "lblMsgRowNotFound";
            lblMsgRowNotFound.Size = new System.Drawing.Size(912, 34);
            lblMsgRowNotFound.TabIndex = 45;
            lblMsgRowNotFound.Text = "មិនមានទិន្នន័យត្រូវបង្ហាញ";
            lblMsgRowNotFound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMsgRowNotFound.Visible = false;
            // 
            // viewer
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.Executing = false;
            viewer.IsNotDrillSubReport = true;
            viewer.Location = new System.Drawing.Point(1, 37);
            viewer.Name = "viewer";
            viewer.Size = new System.Drawing.Size(918, 525);
            viewer.TabIndex = 48;
            viewer.Viewer = Component.ExReportViewer.ViewerType.Default;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(flpLeft);
            pnlTop.Controls.Add(flowLayoutPanel4);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(1, 1);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(918, 36);
            pnlTop.TabIndex = 49;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(btnView);
            flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel4.Location = new System.Drawing.Point(831, 0);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(87, 36);
            flowLayoutPanel4.TabIndex = 45;
            // 
            // cboCustomerType
            // 
            cboCustomerType.Choose = "";
            cboCustomerType.CustomSearchForm = null;
            cboCustomerType.DataSourceFn = null;
            cboCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCustomerType.FormattingEnabled = true;
            cboCustomerType.IsGirdViewColumn = false;
            cboCustomerType.LoadAll = true;
            cboCustomerType.Location = new System.Drawing.Point(411, 4);
            cboCustomerType.Margin = new System.Windows.Forms.Padding(1, 4, 3, 0);
            cboCustomerType.Name = "cboCustomerType";
            cboCustomerType.SearchParamFn = null;
            cboCustomerType.SelectedItems = null;
            cboCustomerType.SelectedObject = null;
            cboCustomerType.Size = new System.Drawing.Size(200, 27);
            cboCustomerType.TabIndex = 2;
            cboCustomerType.TextAll = "";
            // 
            // PreviewCreditControlReportDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(920, 620);
            Location = new System.Drawing.Point(0, 0);
            Name = "PreviewCreditControlReportDialog";
            Text = "Preview Credit Control Report";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            container.ResumeLayout(false);
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flpLeft.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion
    }
}
