namespace MelneDor.Components
{
    partial class ExTagItem
    {
        private System.ComponentModel.IContainer components = null;

        private Zentalia.Component.GRAPanel roundPanel1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha1;
        private Zentalia.Component.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.PictureBox btnOpr;
        private System.Windows.Forms.Label _lblTagName;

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
            this.roundPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.btnOpr = new System.Windows.Forms.PictureBox();
            this._lblTagName = new System.Windows.Forms.Label();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpr)).BeginInit();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.AutoSize = true;
            this.roundPanel1.BackColor = System.Drawing.Color.Transparent;
            this.roundPanel1.Border = true;
            this.roundPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.roundPanel1.Colors.Add(this.colorWithAlpha1);
            this.roundPanel1.Colors.Add(this.colorWithAlpha2);
            this.roundPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.roundPanel1.Controls.Add(this.btnOpr);
            this.roundPanel1.Controls.Add(this._lblTagName);
            this.roundPanel1.CornerRadius = 6;
            this.roundPanel1.Corners = Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight | Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
            this.roundPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundPanel1.Gradient = true;
            this.roundPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.roundPanel1.GradientOffset = 1F;
            this.roundPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.roundPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.roundPanel1.Grayscale = false;
            this.roundPanel1.Image = null;
            this.roundPanel1.ImageAlpha = 75;
            this.roundPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.roundPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.roundPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.roundPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Rounded = true;
            this.roundPanel1.Size = new System.Drawing.Size(128, 25);
            this.roundPanel1.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.LightGray;
            this.colorWithAlpha1.Parent = this.roundPanel1;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.LightGray;
            this.colorWithAlpha2.Parent = this.roundPanel1;
            // 
            // btnOpr
            // 
            this.btnOpr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpr.Image = global::MelneDor.Properties.Resources.imgTagRemove;
            this.btnOpr.Location = new System.Drawing.Point(6, 7);
            this.btnOpr.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btnOpr.Name = "btnOpr";
            this.btnOpr.Size = new System.Drawing.Size(9, 9);
            this.btnOpr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnOpr.TabIndex = 93;
            this.btnOpr.TabStop = false;
            this.btnOpr.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // _lblTagName
            // 
            this._lblTagName.AutoSize = true;
            this._lblTagName.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this._lblTagName.ForeColor = System.Drawing.Color.Black;
            this._lblTagName.Location = new System.Drawing.Point(22, 2);
            this._lblTagName.Margin = new System.Windows.Forms.Padding(1);
            this._lblTagName.Name = "_lblTagName";
            this._lblTagName.Size = new System.Drawing.Size(70, 19);
            this._lblTagName.TabIndex = 92;
            this._lblTagName.Text = "សាមសុង S9";
            this._lblTagName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExTagItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.roundPanel1);
            this.Font = new System.Drawing.Font("Khmer Kep", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "ExTagItem";
            this.Size = new System.Drawing.Size(128, 25);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
