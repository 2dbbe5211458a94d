using System.Drawing;

namespace Zentalia.Component
{
    partial class ExReportGroup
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
            this.container = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.reportContainer = new System.Windows.Forms.Panel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.container.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.BackColor = System.Drawing.Color.Transparent;
            this.container.Border = true;
            this.container.BorderColor = System.Drawing.Color.Transparent;
            this.container.Colors.Add(this.colorWithAlpha1);
            this.container.Colors.Add(this.colorWithAlpha2);
            this.container.ContentPadding = new System.Windows.Forms.Padding(0);
            this.container.Controls.Add(this.reportContainer);
            this.container.Controls.Add(this.headerPanel);
            this.container.CornerRadius = 5;
            this.container.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight) 
            | Zentalia.Component.Corners.TopLeft) 
            | Zentalia.Component.Corners.TopRight)));
            this.container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.container.Gradient = true;
            this.container.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.container.GradientOffset = 1F;
            this.container.GradientSize = new System.Drawing.Size(0, 0);
            this.container.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.container.Grayscale = false;
            this.container.Image = null;
            this.container.ImageAlpha = ((short)(75));
            this.container.ImagePadding = new System.Windows.Forms.Padding(5);
            this.container.ImagePosition = Zentalia.Component.ImagePositions.BottomRight;
            this.container.ImageSize = new System.Drawing.Size(48, 48);
            this.container.Location = new System.Drawing.Point(0, 0);
            this.container.Name = "container";
            this.container.Rounded = true;
            this.container.Size = new System.Drawing.Size(355, 66);
            this.container.TabIndex = 0;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = ((byte)(255));
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            this.colorWithAlpha1.Parent = this.container;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = ((byte)(255));
            this.colorWithAlpha2.Color = System.Drawing.Color.White;
            this.colorWithAlpha2.Parent = this.container;
            // 
            // reportContainer
            // 
            this.reportContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportContainer.Location = new System.Drawing.Point(0, 33);
            this.reportContainer.Name = "reportContainer";
            this.reportContainer.Padding = new System.Windows.Forms.Padding(8, 5, 8, 0);
            this.reportContainer.Size = new System.Drawing.Size(355, 33);
            this.reportContainer.TabIndex = 1;
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.lblTitle);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.headerPanel.Size = new System.Drawing.Size(355, 33);
            this.headerPanel.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Khmer OS System", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(349, 33);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "របាយការណ៌";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = ((byte)(255));
            this.colorWithAlpha3.Color = System.Drawing.Color.White;
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = ((byte)(255));
            this.colorWithAlpha4.Color = System.Drawing.Color.White;
            this.colorWithAlpha4.Parent = null;
            // 
            // ExReportGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.container);
            this.Name = "ExReportGroup";
            this.Size = new System.Drawing.Size(355, 66);
            this.container.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Zentalia.Component.GRAPanel container;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private System.Windows.Forms.Panel reportContainer;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label lblTitle;
    }
}
