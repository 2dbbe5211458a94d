namespace MelneDor.Interfaces
{
    partial class PreviewForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnl = new System.Windows.Forms.Panel();
            this.container.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.pnl);
            this.container.Location = new System.Drawing.Point(0, 42);
            this.container.Size = new System.Drawing.Size(243, 125);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 167);
            this.bottomPanel.Size = new System.Drawing.Size(243, 36);
            // 
            // pnlInformationHeader
            // 
            this.pnlInformationHeader.Size = new System.Drawing.Size(243, 10);
            // 
            // pnl
            // 
            this.pnl.AutoScroll = true;
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(243, 125);
            this.pnl.TabIndex = 1;
            this.pnl.Visible = false;
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 203);
            this.Name = "PreviewForm";
            this.Text = "ផ្ទាំងប្រើប្រាស់";
            this.container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnl;
    }
}
