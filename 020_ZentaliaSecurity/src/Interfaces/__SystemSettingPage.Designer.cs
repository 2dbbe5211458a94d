namespace Zentalia.Security.Interfaces
{
    partial class __SystemSettingPage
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            graPanel1 = new Zentalia.Component.GRAPanel();
            colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnSave = new Zentalia.Component.ExButtonLoading();
            panel1 = new System.Windows.Forms.Panel();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            cboReceiptNo = new Zentalia.Component.ExSearchCombo();
            lblReceiptNo = new Zentalia.Component.ExLabel();
            cboInvoiceNo = new Zentalia.Component.ExSearchCombo();
            lblInvoiceNo = new Zentalia.Component.ExLabel();
            cboInstallation = new Zentalia.Component.ExSearchCombo();
            lblInstallation = new Zentalia.Component.ExLabel();
            cboConsumer = new Zentalia.Component.ExSearchCombo();
            lblConsumer = new Zentalia.Component.ExLabel();
            cboCustomerCode = new Zentalia.Component.ExSearchCombo();
            lblCustomerCode = new Zentalia.Component.ExLabel();
            lblSequenceSetting = new Zentalia.Component.ExLabel();
            settingPanel = new Component.Components.ExPanel();
            graPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            settingPanel.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = System.Drawing.Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Component.Corners.All;
            graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new System.Windows.Forms.Padding(0);
            graPanel1.ImagePosition = Component.ImagePositions.Center;
            graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            graPanel1.Location = new System.Drawing.Point(0, 0);
            graPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new System.Drawing.Size(1212, 35);
            graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(925, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(925, 0);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(287, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new System.Drawing.Point(185, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = Component.ExButtonLoading.Aligment.BottomRight;
            btnSave.ShortcutText = "S";
            btnSave.Size = new System.Drawing.Size(100, 27);
            btnSave.TabIndex = 6;
            btnSave.Text = "យល់ព្រម";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += BtnSave_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(flowLayoutPanel3);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 625);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1212, 33);
            panel1.TabIndex = 15;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new System.Drawing.Point(925, 0);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(287, 33);
            flowLayoutPanel3.TabIndex = 2;
            // 
            // cboReceiptNo
            // 
            cboReceiptNo.BackColor = System.Drawing.Color.White;
            cboReceiptNo.Choose = "";
            cboReceiptNo.CustomSearchForm = null;
            cboReceiptNo.DataSourceFn = null;
            cboReceiptNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboReceiptNo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboReceiptNo.LoadAll = true;
            cboReceiptNo.Location = new System.Drawing.Point(159, 172);
            cboReceiptNo.Margin = new System.Windows.Forms.Padding(2);
            cboReceiptNo.Name = "cboReceiptNo";
            cboReceiptNo.SearchParamFn = null;
            cboReceiptNo.SelectedItems = null;
            cboReceiptNo.SelectedObject = null;
            cboReceiptNo.Size = new System.Drawing.Size(200, 27);
            cboReceiptNo.TabIndex = 60;
            cboReceiptNo.TextAll = "";
            // 
            // lblReceiptNo
            // 
            lblReceiptNo.AutoSize = true;
            lblReceiptNo.Location = new System.Drawing.Point(17, 176);
            lblReceiptNo.Margin = new System.Windows.Forms.Padding(2);
            lblReceiptNo.Name = "lblReceiptNo";
            lblReceiptNo.Required = true;
            lblReceiptNo.Size = new System.Drawing.Size(76, 19);
            lblReceiptNo.TabIndex = 65;
            lblReceiptNo.Text = "លេខបង្កាន់ដៃ";
            // 
            // cboInvoiceNo
            // 
            cboInvoiceNo.BackColor = System.Drawing.Color.White;
            cboInvoiceNo.Choose = "";
            cboInvoiceNo.CustomSearchForm = null;
            cboInvoiceNo.DataSourceFn = null;
            cboInvoiceNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInvoiceNo.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboInvoiceNo.LoadAll = true;
            cboInvoiceNo.Location = new System.Drawing.Point(159, 141);
            cboInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
            cboInvoiceNo.Name = "cboInvoiceNo";
            cboInvoiceNo.SearchParamFn = null;
            cboInvoiceNo.SelectedItems = null;
            cboInvoiceNo.SelectedObject = null;
            cboInvoiceNo.Size = new System.Drawing.Size(200, 27);
            cboInvoiceNo.TabIndex = 59;
            cboInvoiceNo.TextAll = "";
            // 
            // lblInvoiceNo
            // 
            lblInvoiceNo.AutoSize = true;
            lblInvoiceNo.Location = new System.Drawing.Point(17, 145);
            lblInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
            lblInvoiceNo.Name = "lblInvoiceNo";
            lblInvoiceNo.Required = true;
            lblInvoiceNo.Size = new System.Drawing.Size(80, 19);
            lblInvoiceNo.TabIndex = 64;
            lblInvoiceNo.Text = "លេខវិក្កយបត្រ";
            // 
            // cboInstallation
            // 
            cboInstallation.BackColor = System.Drawing.Color.White;
            cboInstallation.Choose = "";
            cboInstallation.CustomSearchForm = null;
            cboInstallation.DataSourceFn = null;
            cboInstallation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInstallation.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboInstallation.LoadAll = true;
            cboInstallation.Location = new System.Drawing.Point(159, 109);
            cboInstallation.Margin = new System.Windows.Forms.Padding(2);
            cboInstallation.Name = "cboInstallation";
            cboInstallation.SearchParamFn = null;
            cboInstallation.SelectedItems = null;
            cboInstallation.SelectedObject = null;
            cboInstallation.Size = new System.Drawing.Size(200, 27);
            cboInstallation.TabIndex = 58;
            cboInstallation.TextAll = "";
            // 
            // lblInstallation
            // 
            lblInstallation.AutoSize = true;
            lblInstallation.Location = new System.Drawing.Point(17, 113);
            lblInstallation.Margin = new System.Windows.Forms.Padding(2);
            lblInstallation.Name = "lblInstallation";
            lblInstallation.Required = true;
            lblInstallation.Size = new System.Drawing.Size(84, 19);
            lblInstallation.TabIndex = 63;
            lblInstallation.Text = "ទីតាំងប្រើប្រាស់";
            // 
            // cboConsumer
            // 
            cboConsumer.BackColor = System.Drawing.Color.White;
            cboConsumer.Choose = "";
            cboConsumer.CustomSearchForm = null;
            cboConsumer.DataSourceFn = null;
            cboConsumer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboConsumer.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboConsumer.LoadAll = true;
            cboConsumer.Location = new System.Drawing.Point(159, 78);
            cboConsumer.Margin = new System.Windows.Forms.Padding(2);
            cboConsumer.Name = "cboConsumer";
            cboConsumer.SearchParamFn = null;
            cboConsumer.SelectedItems = null;
            cboConsumer.SelectedObject = null;
            cboConsumer.Size = new System.Drawing.Size(200, 27);
            cboConsumer.TabIndex = 57;
            cboConsumer.TextAll = "";
            // 
            // lblConsumer
            // 
            lblConsumer.AutoSize = true;
            lblConsumer.Location = new System.Drawing.Point(17, 82);
            lblConsumer.Margin = new System.Windows.Forms.Padding(2);
            lblConsumer.Name = "lblConsumer";
            lblConsumer.Required = true;
            lblConsumer.Size = new System.Drawing.Size(89, 19);
            lblConsumer.TabIndex = 62;
            lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // cboCustomerCode
            // 
            cboCustomerCode.BackColor = System.Drawing.Color.White;
            cboCustomerCode.Choose = "";
            cboCustomerCode.CustomSearchForm = null;
            cboCustomerCode.DataSourceFn = null;
            cboCustomerCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCustomerCode.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCustomerCode.LoadAll = true;
            cboCustomerCode.Location = new System.Drawing.Point(159, 47);
            cboCustomerCode.Margin = new System.Windows.Forms.Padding(2);
            cboCustomerCode.Name = "cboCustomerCode";
            cboCustomerCode.SearchParamFn = null;
            cboCustomerCode.SelectedItems = null;
            cboCustomerCode.SelectedObject = null;
            cboCustomerCode.Size = new System.Drawing.Size(200, 27);
            cboCustomerCode.TabIndex = 56;
            cboCustomerCode.TextAll = "";
            // 
            // lblCustomerCode
            // 
            lblCustomerCode.AutoSize = true;
            lblCustomerCode.Location = new System.Drawing.Point(17, 51);
            lblCustomerCode.Margin = new System.Windows.Forms.Padding(2);
            lblCustomerCode.Name = "lblCustomerCode";
            lblCustomerCode.Required = true;
            lblCustomerCode.Size = new System.Drawing.Size(92, 19);
            lblCustomerCode.TabIndex = 61;
            lblCustomerCode.Text = "លេខកូដអតិថិជន";
            // 
            // lblSequenceSetting
            // 
            lblSequenceSetting.AutoSize = true;
            lblSequenceSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSequenceSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSequenceSetting.Location = new System.Drawing.Point(12, 14);
            lblSequenceSetting.Name = "lblSequenceSetting";
            lblSequenceSetting.Required = false;
            lblSequenceSetting.Size = new System.Drawing.Size(117, 19);
            lblSequenceSetting.TabIndex = 70;
            lblSequenceSetting.Text = "ការកំណត់លេងរៀង";
            // 
            // settingPanel
            // 
            settingPanel.BackColor = System.Drawing.Color.Transparent;
            settingPanel.Controls.Add(lblSequenceSetting);
            settingPanel.Controls.Add(lblCustomerCode);
            settingPanel.Controls.Add(cboCustomerCode);
            settingPanel.Controls.Add(cboReceiptNo);
            settingPanel.Controls.Add(lblConsumer);
            settingPanel.Controls.Add(lblReceiptNo);
            settingPanel.Controls.Add(cboConsumer);
            settingPanel.Controls.Add(cboInvoiceNo);
            settingPanel.Controls.Add(lblInstallation);
            settingPanel.Controls.Add(lblInvoiceNo);
            settingPanel.Controls.Add(cboInstallation);
            settingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            settingPanel.Location = new System.Drawing.Point(0, 35);
            settingPanel.Name = "settingPanel";
            settingPanel.Padding = new System.Windows.Forms.Padding(2);
            settingPanel.Size = new System.Drawing.Size(1212, 590);
            settingPanel.TabIndex = 71;
            // 
            // __SystemSettingPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1212, 658);
            Controls.Add(settingPanel);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "SystemSettingPage";
            Text = "LoginPage";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            settingPanel.ResumeLayout(false);
            settingPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.GRAPanel graPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Zentalia.Component.ExSearchCombo cboReceiptNo;
        private Zentalia.Component.ExLabel lblReceiptNo;
        private Zentalia.Component.ExSearchCombo cboInvoiceNo;
        private Zentalia.Component.ExLabel lblInvoiceNo;
        private Zentalia.Component.ExSearchCombo cboInstallation;
        private Zentalia.Component.ExLabel lblInstallation;
        private Zentalia.Component.ExSearchCombo cboConsumer;
        private Zentalia.Component.ExLabel lblConsumer;
        private Zentalia.Component.ExSearchCombo cboCustomerCode;
        private Zentalia.Component.ExLabel lblCustomerCode;
        private Zentalia.Component.ExLabel lblSequenceSetting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Component.Components.ExPanel settingPanel;
        private Zentalia.Component.ExButtonLoading btnSave;
    }
}
