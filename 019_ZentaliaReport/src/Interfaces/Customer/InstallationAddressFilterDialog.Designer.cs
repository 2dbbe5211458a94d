namespace Zentalia.Report.Interfaces.Customer
{
    partial class InstallationAddressFilterDialog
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
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new Zentalia.Component.ExButtonLoading();
            this.cboVillage = new System.Windows.Forms.ComboBox();
            this.cboCommune = new System.Windows.Forms.ComboBox();
            this.cboDistrict = new System.Windows.Forms.ComboBox();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.lblStreet = new Zentalia.Component.ExLabel();
            this.lblCommuneVillage = new Zentalia.Component.ExLabel();
            this.lblProvinceDistrict = new Zentalia.Component.ExLabel();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboVillage);
            this.container.Controls.Add(this.cboCommune);
            this.container.Controls.Add(this.cboDistrict);
            this.container.Controls.Add(this.cboProvince);
            this.container.Controls.Add(this.lblStreet);
            this.container.Controls.Add(this.lblCommuneVillage);
            this.container.Controls.Add(this.lblProvinceDistrict);
            this.container.Controls.Add(this.txtStreet);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(443, 200);
            this.container.Text = "container";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(290, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 163);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(441, 36);
            this.exPanel.TabIndex = 9;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(437, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(342, 2);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.BottomRight;
            this.btnOK.ShortcutText = "";
            this.btnOK.Size = new System.Drawing.Size(93, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboVillage
            // 
            this.cboVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVillage.FormattingEnabled = true;
            this.cboVillage.Location = new System.Drawing.Point(263, 57);
            this.cboVillage.Margin = new System.Windows.Forms.Padding(2);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Size = new System.Drawing.Size(150, 27);
            this.cboVillage.TabIndex = 57;
            // 
            // cboCommune
            // 
            this.cboCommune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommune.FormattingEnabled = true;
            this.cboCommune.Location = new System.Drawing.Point(109, 57);
            this.cboCommune.Margin = new System.Windows.Forms.Padding(2);
            this.cboCommune.Name = "cboCommune";
            this.cboCommune.Size = new System.Drawing.Size(150, 27);
            this.cboCommune.TabIndex = 56;
            // 
            // cboDistrict
            // 
            this.cboDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistrict.FormattingEnabled = true;
            this.cboDistrict.Location = new System.Drawing.Point(263, 26);
            this.cboDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Size = new System.Drawing.Size(150, 27);
            this.cboDistrict.TabIndex = 55;
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.Location = new System.Drawing.Point(109, 26);
            this.cboProvince.Margin = new System.Windows.Forms.Padding(2);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(150, 27);
            this.cboProvince.TabIndex = 54;
            // 
            // lblStreet
            // 
            this.lblStreet.AutoSize = true;
            this.lblStreet.BackColor = System.Drawing.Color.Transparent;
            this.lblStreet.Location = new System.Drawing.Point(18, 92);
            this.lblStreet.Margin = new System.Windows.Forms.Padding(2);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Required = false;
            this.lblStreet.Size = new System.Drawing.Size(24, 19);
            this.lblStreet.TabIndex = 61;
            this.lblStreet.Text = "ផ្លូវ";
            // 
            // lblCommuneVillage
            // 
            this.lblCommuneVillage.AutoSize = true;
            this.lblCommuneVillage.BackColor = System.Drawing.Color.Transparent;
            this.lblCommuneVillage.Location = new System.Drawing.Point(18, 61);
            this.lblCommuneVillage.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommuneVillage.Name = "lblCommuneVillage";
            this.lblCommuneVillage.Required = true;
            this.lblCommuneVillage.Size = new System.Drawing.Size(49, 19);
            this.lblCommuneVillage.TabIndex = 59;
            this.lblCommuneVillage.Text = "ឃុំ / ភូមិ";
            // 
            // lblProvinceDistrict
            // 
            this.lblProvinceDistrict.AutoSize = true;
            this.lblProvinceDistrict.BackColor = System.Drawing.Color.Transparent;
            this.lblProvinceDistrict.Location = new System.Drawing.Point(18, 31);
            this.lblProvinceDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.lblProvinceDistrict.Name = "lblProvinceDistrict";
            this.lblProvinceDistrict.Required = true;
            this.lblProvinceDistrict.Size = new System.Drawing.Size(65, 19);
            this.lblProvinceDistrict.TabIndex = 60;
            this.lblProvinceDistrict.Text = "ខេត្ត / ស្រុក";
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(109, 88);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(2);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(304, 27);
            this.txtStreet.TabIndex = 58;
            // 
            // InstallationAddressFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 221);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "InstallationAddressFilterDialog";
            this.Text = "ស្វែងរកបន្ថែម";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallationAddressFilterDialog_FormClosing);
            this.Load += new System.EventHandler(this.InstallationAddressFilterDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Zentalia.Component.ExButtonLoading btnOK;
        private System.Windows.Forms.ComboBox cboVillage;
        private System.Windows.Forms.ComboBox cboCommune;
        private System.Windows.Forms.ComboBox cboDistrict;
        private System.Windows.Forms.ComboBox cboProvince;
        private Zentalia.Component.ExLabel lblStreet;
        private Zentalia.Component.ExLabel lblCommuneVillage;
        private Zentalia.Component.ExLabel lblProvinceDistrict;
        private System.Windows.Forms.TextBox txtStreet;
    }
}
