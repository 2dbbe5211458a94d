namespace Zentalia.Component
{
    partial class PointDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.addressPanel = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.lblAddress_2 = new System.Windows.Forms.CheckBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cboVillage = new System.Windows.Forms.ComboBox();
            this.cboCommune = new System.Windows.Forms.ComboBox();
            this.cboDistrict = new System.Windows.Forms.ComboBox();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.lblMapViewer_ = new ExLabel();
            this.txtLatitude = new PlaceholderTextBox();
            this.txtLongtitude = new PlaceholderTextBox();
            this.lblCommuneVillage = new ExLabel();
            this.lblProvinceDistrict = new ExLabel();
            this.lblGPSLocation = new ExLabel();
            this.mapsViewer = new System.Windows.Forms.WebBrowser();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.container.SuspendLayout();
            this.addressPanel.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.addressPanel);
            this.container.Controls.Add(this.mapsViewer);
            this.container.Size = new System.Drawing.Size(441, 264);
            this.container.Text = "container";
            // 
            // addressPanel
            // 
            this.addressPanel.BackColor = System.Drawing.Color.Transparent;
            this.addressPanel.Border = true;
            this.addressPanel.BorderColor = System.Drawing.Color.Transparent;
            this.addressPanel.Colors.Add(this.colorWithAlpha1);
            this.addressPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.addressPanel.Controls.Add(this.lblAddress_2);
            this.addressPanel.Controls.Add(this.txtAddress);
            this.addressPanel.Controls.Add(this.cboVillage);
            this.addressPanel.Controls.Add(this.cboCommune);
            this.addressPanel.Controls.Add(this.cboDistrict);
            this.addressPanel.Controls.Add(this.cboProvince);
            this.addressPanel.Controls.Add(this.lblMapViewer_);
            this.addressPanel.Controls.Add(this.txtLatitude);
            this.addressPanel.Controls.Add(this.txtLongtitude);
            this.addressPanel.Controls.Add(this.lblCommuneVillage);
            this.addressPanel.Controls.Add(this.lblProvinceDistrict);
            this.addressPanel.Controls.Add(this.lblGPSLocation);
            this.addressPanel.CornerRadius = 5;
            this.addressPanel.Corners = Corners.All;
            this.addressPanel.Gradient = false;
            this.addressPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.addressPanel.GradientOffset = 1F;
            this.addressPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.addressPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.addressPanel.Grayscale = false;
            this.addressPanel.Image = null;
            this.addressPanel.ImageAlpha = 75;
            this.addressPanel.ImagePadding = new System.Windows.Forms.Padding(5);
            this.addressPanel.ImagePosition = ImagePositions.BottomRight;
            this.addressPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.addressPanel.Location = new System.Drawing.Point(11, 3);
            this.addressPanel.Name = "addressPanel";
            this.addressPanel.Rounded = true;
            this.addressPanel.Size = new System.Drawing.Size(429, 224);
            this.addressPanel.TabIndex = 37;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 0;
            this.colorWithAlpha1.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha1.Parent = this.addressPanel;
            // 
            // lblAddress_2
            // 
            this.lblAddress_2.AutoSize = true;
            this.lblAddress_2.Location = new System.Drawing.Point(7, 119);
            this.lblAddress_2.Name = "lblAddress_2";
            this.lblAddress_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAddress_2.Size = new System.Drawing.Size(84, 23);
            this.lblAddress_2.TabIndex = 6;
            this.lblAddress_2.Text = "អាសយដ្ឋាន";
            this.lblAddress_2.UseVisualStyleBackColor = true;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(98, 117);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(304, 81);
            this.txtAddress.TabIndex = 7;
            // 
            // cboVillage
            // 
            this.cboVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVillage.FormattingEnabled = true;
            this.cboVillage.Location = new System.Drawing.Point(252, 55);
            this.cboVillage.Margin = new System.Windows.Forms.Padding(2);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Size = new System.Drawing.Size(150, 27);
            this.cboVillage.TabIndex = 3;
            // 
            // cboCommune
            // 
            this.cboCommune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommune.FormattingEnabled = true;
            this.cboCommune.Location = new System.Drawing.Point(98, 55);
            this.cboCommune.Margin = new System.Windows.Forms.Padding(2);
            this.cboCommune.Name = "cboCommune";
            this.cboCommune.Size = new System.Drawing.Size(150, 27);
            this.cboCommune.TabIndex = 2;
            // 
            // cboDistrict
            // 
            this.cboDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistrict.FormattingEnabled = true;
            this.cboDistrict.Location = new System.Drawing.Point(252, 24);
            this.cboDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Size = new System.Drawing.Size(150, 27);
            this.cboDistrict.TabIndex = 1;
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.Location = new System.Drawing.Point(98, 24);
            this.cboProvince.Margin = new System.Windows.Forms.Padding(2);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(150, 27);
            this.cboProvince.TabIndex = 0;
            // 
            // lblMapViewer_
            // 
            this.lblMapViewer_.BackColor = System.Drawing.Color.Transparent;
            this.lblMapViewer_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMapViewer_.Font = new System.Drawing.Font("Marlett", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMapViewer_.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMapViewer_.Image = Zentalia.Component.Properties.Resources.map_point;
            this.lblMapViewer_.Location = new System.Drawing.Point(404, 87);
            this.lblMapViewer_.Margin = new System.Windows.Forms.Padding(0, 0, 3, 4);
            this.lblMapViewer_.Name = "lblMapViewer_";
            this.lblMapViewer_.Required = false;
            this.lblMapViewer_.Size = new System.Drawing.Size(17, 24);
            this.lblMapViewer_.TabIndex = 48;
            this.lblMapViewer_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMapViewer_.Click += new System.EventHandler(this.lblMapViewer__Click);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(98, 86);
            this.txtLatitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.PlaceHolder = "រយៈទទឹង";
            this.txtLatitude.Size = new System.Drawing.Size(150, 27);
            this.txtLatitude.TabIndex = 4;
            this.txtLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLongtitude
            // 
            this.txtLongtitude.Location = new System.Drawing.Point(252, 86);
            this.txtLongtitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtLongtitude.Name = "txtLongtitude";
            this.txtLongtitude.PlaceHolder = "រយៈបណ្តោយ";
            this.txtLongtitude.Size = new System.Drawing.Size(150, 27);
            this.txtLongtitude.TabIndex = 5;
            this.txtLongtitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCommuneVillage
            // 
            this.lblCommuneVillage.AutoSize = true;
            this.lblCommuneVillage.BackColor = System.Drawing.Color.Transparent;
            this.lblCommuneVillage.Location = new System.Drawing.Point(7, 59);
            this.lblCommuneVillage.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommuneVillage.Name = "lblCommuneVillage";
            this.lblCommuneVillage.Required = true;
            this.lblCommuneVillage.Size = new System.Drawing.Size(49, 19);
            this.lblCommuneVillage.TabIndex = 49;
            this.lblCommuneVillage.Text = "ឃុំ / ភូមិ";
            // 
            // lblProvinceDistrict
            // 
            this.lblProvinceDistrict.AutoSize = true;
            this.lblProvinceDistrict.BackColor = System.Drawing.Color.Transparent;
            this.lblProvinceDistrict.Location = new System.Drawing.Point(7, 28);
            this.lblProvinceDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.lblProvinceDistrict.Name = "lblProvinceDistrict";
            this.lblProvinceDistrict.Required = true;
            this.lblProvinceDistrict.Size = new System.Drawing.Size(65, 19);
            this.lblProvinceDistrict.TabIndex = 50;
            this.lblProvinceDistrict.Text = "ខេត្ត / ស្រុក";
            // 
            // lblGPSLocation
            // 
            this.lblGPSLocation.AutoSize = true;
            this.lblGPSLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblGPSLocation.Location = new System.Drawing.Point(7, 90);
            this.lblGPSLocation.Margin = new System.Windows.Forms.Padding(2);
            this.lblGPSLocation.Name = "lblGPSLocation";
            this.lblGPSLocation.Required = false;
            this.lblGPSLocation.Size = new System.Drawing.Size(68, 19);
            this.lblGPSLocation.TabIndex = 51;
            this.lblGPSLocation.Text = "ទីតាំងផែនទី";
            // 
            // mapsViewer
            // 
            this.mapsViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapsViewer.Location = new System.Drawing.Point(1, 1);
            this.mapsViewer.Margin = new System.Windows.Forms.Padding(0);
            this.mapsViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.mapsViewer.Name = "mapsViewer";
            this.mapsViewer.ScriptErrorsSuppressed = true;
            this.mapsViewer.ScrollBarsEnabled = false;
            this.mapsViewer.Size = new System.Drawing.Size(438, 223);
            this.mapsViewer.TabIndex = 38;
            this.mapsViewer.Visible = false;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 227);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(439, 36);
            this.exPanel.TabIndex = 39;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(435, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(358, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Horizontal;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(254, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Horizontal;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PointDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 285);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "PointDialog";
            this.Text = "ទីតាំង";
            this.Load += new System.EventHandler(this.PointDialog_Load);
            this.SizeChanged += new System.EventHandler(this.PointDialog_SizeChanged);
            this.container.ResumeLayout(false);
            this.addressPanel.ResumeLayout(false);
            this.addressPanel.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GRAPanel addressPanel;
        private ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.ComboBox cboVillage;
        private System.Windows.Forms.ComboBox cboCommune;
        private System.Windows.Forms.ComboBox cboDistrict;
        private System.Windows.Forms.ComboBox cboProvince;
        private ExLabel lblMapViewer_;
        private PlaceholderTextBox txtLatitude;
        private PlaceholderTextBox txtLongtitude;
        private ExLabel lblCommuneVillage;
        private ExLabel lblProvinceDistrict;
        private ExLabel lblGPSLocation;
        private System.Windows.Forms.WebBrowser mapsViewer;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.CheckBox lblAddress_2;
    }
}
