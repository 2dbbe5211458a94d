using Component = Zentalia.Component;
namespace MelneDor.Interfaces
{
    partial class CCMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                if(MelneDor.Logics.CCShareValue.Instance.CCSocketClient != null)
                {
                    MelneDor.Logics.CCShareValue.Instance.CCSocketClient.Close();
                }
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
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.containerPanel = new Zentalia.Component.GRAPanel();
            this.graPanel3 = new Zentalia.Component.GRAPanel();
            this.pContainForm = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.pMenuHeader = new Zentalia.Component.ExTabItem();
            this.pBoder = new Zentalia.Component.GRAPanel();
            this.sidePanel = new Zentalia.Component.GRAPanel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.pLeftMenu = new Zentalia.Component.WPF.WPFSideBarPanel();
            this.imgCCSocketStatus = new System.Windows.Forms.PictureBox();
            this.pHeaderLeftMenu = new Zentalia.Component.ExTabItem();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.toolTipcc = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel.SuspendLayout();
            this.containerPanel.SuspendLayout();
            this.graPanel3.SuspendLayout();
            this.sidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCCSocketStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.SystemColors.Control;
            this.mainPanel.Border = true;
            this.mainPanel.BorderColor = System.Drawing.Color.Gray;
            this.mainPanel.Colors.Add(this.colorWithAlpha4);
            this.mainPanel.ContentPadding = new System.Windows.Forms.Padding(0, -1, 0, -1);
            this.mainPanel.Controls.Add(this.containerPanel);
            this.mainPanel.Controls.Add(this.sidePanel);
            this.mainPanel.CornerRadius = 1;
            this.mainPanel.Corners = Zentalia.Component.Corners.TopLeft;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Gradient = false;
            this.mainPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mainPanel.GradientOffset = 1F;
            this.mainPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.mainPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.mainPanel.Grayscale = false;
            this.mainPanel.Image = null;
            this.mainPanel.ImageAlpha = 75;
            this.mainPanel.ImagePadding = new System.Windows.Forms.Padding(5);
            this.mainPanel.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.mainPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.mainPanel.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Rounded = false;
            this.mainPanel.Size = new System.Drawing.Size(1370, 749);
            this.mainPanel.TabIndex = 3;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha4.Parent = this.mainPanel;
            // 
            // containerPanel
            // 
            this.containerPanel.BackColor = System.Drawing.Color.Transparent;
            this.containerPanel.Border = true;
            this.containerPanel.BorderColor = System.Drawing.Color.Transparent;
            this.containerPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.containerPanel.Controls.Add(this.graPanel3);
            this.containerPanel.CornerRadius = 5;
            this.containerPanel.Corners = Zentalia.Component.Corners.All;
            this.containerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerPanel.Gradient = true;
            this.containerPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.containerPanel.GradientOffset = 1F;
            this.containerPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.containerPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.containerPanel.Grayscale = false;
            this.containerPanel.Image = null;
            this.containerPanel.ImageAlpha = 75;
            this.containerPanel.ImagePadding = new System.Windows.Forms.Padding(5);
            this.containerPanel.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.containerPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.containerPanel.Location = new System.Drawing.Point(200, 0);
            this.containerPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.containerPanel.Name = "containerPanel";
            this.containerPanel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.containerPanel.Rounded = true;
            this.containerPanel.Size = new System.Drawing.Size(1170, 749);
            this.containerPanel.TabIndex = 1;
            // 
            // graPanel3
            // 
            this.graPanel3.BackColor = System.Drawing.Color.Transparent;
            this.graPanel3.Border = true;
            this.graPanel3.BorderColor = System.Drawing.Color.Gray;
            this.graPanel3.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel3.Controls.Add(this.pContainForm);
            this.graPanel3.Controls.Add(this.pMenuHeader);
            this.graPanel3.Controls.Add(this.pBoder);
            this.graPanel3.CornerRadius = 5;
            this.graPanel3.Corners = Zentalia.Component.Corners.All;
            this.graPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel3.Gradient = true;
            this.graPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel3.GradientOffset = 1F;
            this.graPanel3.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel3.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel3.Grayscale = false;
            this.graPanel3.Image = null;
            this.graPanel3.ImageAlpha = 75;
            this.graPanel3.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel3.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel3.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel3.Location = new System.Drawing.Point(3, 0);
            this.graPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.graPanel3.Name = "graPanel3";
            this.graPanel3.Rounded = true;
            this.graPanel3.Size = new System.Drawing.Size(1167, 749);
            this.graPanel3.TabIndex = 0;
            // 
            // pContainForm
            // 
            this.pContainForm.BackColor = System.Drawing.Color.Transparent;
            this.pContainForm.Border = true;
            this.pContainForm.BorderColor = System.Drawing.Color.Gray;
            this.pContainForm.Colors.Add(this.colorWithAlpha2);
            this.pContainForm.Colors.Add(this.colorWithAlpha3);
            this.pContainForm.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pContainForm.CornerRadius = 5;
            this.pContainForm.Corners = Zentalia.Component.Corners.BottomLeft | Zentalia.Component.Corners.BottomRight;
            this.pContainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContainForm.Gradient = true;
            this.pContainForm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pContainForm.GradientOffset = 0F;
            this.pContainForm.GradientSize = new System.Drawing.Size(0, 0);
            this.pContainForm.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pContainForm.Grayscale = false;
            this.pContainForm.Image = null;
            this.pContainForm.ImageAlpha = 75;
            this.pContainForm.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pContainForm.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.pContainForm.ImageSize = new System.Drawing.Size(48, 48);
            this.pContainForm.Location = new System.Drawing.Point(0, 22);
            this.pContainForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pContainForm.Name = "pContainForm";
            this.pContainForm.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pContainForm.Rounded = true;
            this.pContainForm.Size = new System.Drawing.Size(1167, 727);
            this.pContainForm.TabIndex = 1;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha2.Parent = this.pContainForm;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha3.Parent = this.pContainForm;
            // 
            // pMenuHeader
            // 
            this.pMenuHeader.BackColor = System.Drawing.Color.Transparent;
            this.pMenuHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMenuHeader.Image = global::MelneDor.Properties.Resources.imgCustomerCare;
            this.pMenuHeader.IsTitle = true;
            this.pMenuHeader.Location = new System.Drawing.Point(0, 0);
            this.pMenuHeader.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pMenuHeader.Name = "pMenuHeader";
            this.pMenuHeader.Selected = false;
            this.pMenuHeader.Size = new System.Drawing.Size(1167, 22);
            this.pMenuHeader.TabIndex = 0;
            this.pMenuHeader.Text = "ម៊ឺនុយ";
            this.pMenuHeader.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBoder
            // 
            this.pBoder.BackColor = System.Drawing.Color.Transparent;
            this.pBoder.Border = true;
            this.pBoder.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pBoder.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pBoder.CornerRadius = 2;
            this.pBoder.Corners = Zentalia.Component.Corners.All;
            this.pBoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBoder.Gradient = true;
            this.pBoder.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pBoder.GradientOffset = 1F;
            this.pBoder.GradientSize = new System.Drawing.Size(0, 0);
            this.pBoder.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pBoder.Grayscale = false;
            this.pBoder.Image = null;
            this.pBoder.ImageAlpha = 75;
            this.pBoder.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pBoder.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.pBoder.ImageSize = new System.Drawing.Size(48, 48);
            this.pBoder.Location = new System.Drawing.Point(0, 0);
            this.pBoder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pBoder.Name = "pBoder";
            this.pBoder.Rounded = true;
            this.pBoder.Size = new System.Drawing.Size(1167, 749);
            this.pBoder.TabIndex = 2;
            // 
            // sidePanel
            // 
            this.sidePanel.BackColor = System.Drawing.Color.Transparent;
            this.sidePanel.Border = true;
            this.sidePanel.BorderColor = System.Drawing.Color.Black;
            this.sidePanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.sidePanel.Controls.Add(this.elementHost1);
            this.sidePanel.Controls.Add(this.imgCCSocketStatus);
            this.sidePanel.Controls.Add(this.pHeaderLeftMenu);
            this.sidePanel.CornerRadius = 5;
            this.sidePanel.Corners = Zentalia.Component.Corners.All;
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel.Gradient = true;
            this.sidePanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.sidePanel.GradientOffset = 1F;
            this.sidePanel.GradientSize = new System.Drawing.Size(0, 0);
            this.sidePanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.sidePanel.Grayscale = false;
            this.sidePanel.Image = null;
            this.sidePanel.ImageAlpha = 75;
            this.sidePanel.ImagePadding = new System.Windows.Forms.Padding(5);
            this.sidePanel.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.sidePanel.ImageSize = new System.Drawing.Size(48, 48);
            this.sidePanel.Location = new System.Drawing.Point(0, 0);
            this.sidePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Rounded = true;
            this.sidePanel.Size = new System.Drawing.Size(200, 749);
            this.sidePanel.TabIndex = 0;
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.LightGray;
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 22);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(200, 727);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.pLeftMenu;
            // 
            // imgCCSocketStatus
            // 
            this.imgCCSocketStatus.BackgroundImage = global::MelneDor.Properties.Resources.tab_middle;
            this.imgCCSocketStatus.Location = new System.Drawing.Point(176, 0);
            this.imgCCSocketStatus.Name = "imgCCSocketStatus";
            this.imgCCSocketStatus.Size = new System.Drawing.Size(20, 22);
            this.imgCCSocketStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgCCSocketStatus.TabIndex = 0;
            this.imgCCSocketStatus.TabStop = false;
            // 
            // pHeaderLeftMenu
            // 
            this.pHeaderLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.pHeaderLeftMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeaderLeftMenu.Image = global::MelneDor.Properties.Resources.imgCustomerCare;
            this.pHeaderLeftMenu.IsTitle = true;
            this.pHeaderLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.pHeaderLeftMenu.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pHeaderLeftMenu.Name = "pHeaderLeftMenu";
            this.pHeaderLeftMenu.Selected = false;
            this.pHeaderLeftMenu.Size = new System.Drawing.Size(200, 22);
            this.pHeaderLeftMenu.TabIndex = 0;
            this.pHeaderLeftMenu.Text = "សេវាកម្មថែទាំអតិថិជន";
            this.pHeaderLeftMenu.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.LightGray;
            this.colorWithAlpha1.Parent = null;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar.Maximum = 10000;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(1370, 2);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 0;
            this.progressBar.Value = 9999;
            this.progressBar.Visible = false;
            // 
            // CCMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 749);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.mainPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CCMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CCMainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CCMainForm_Load);
            this.mainPanel.ResumeLayout(false);
            this.containerPanel.ResumeLayout(false);
            this.graPanel3.ResumeLayout(false);
            this.sidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCCSocketStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        private Component.GRAPanel mainPanel;
        private Component.GRAPanel containerPanel;
        private Component.GRAPanel graPanel3;
        private Component.GRAPanel pContainForm;
        private Component.ExTabItem pMenuHeader;
        private Component.GRAPanel pBoder;
        private Component.GRAPanel sidePanel;
        private Component.ExTabItem pHeaderLeftMenu;
        private Component.ColorWithAlpha colorWithAlpha2;
        private Component.ColorWithAlpha colorWithAlpha3;
        private Component.ColorWithAlpha colorWithAlpha1;
        private Component.ColorWithAlpha colorWithAlpha4;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.PictureBox imgCCSocketStatus;
        private System.Windows.Forms.ToolTip toolTipcc;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Component.WPF.WPFSideBarPanel pLeftMenu;
    }
}
