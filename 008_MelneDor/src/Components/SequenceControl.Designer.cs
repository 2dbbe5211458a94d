namespace MelneDor.Components
{
    partial class SequenceControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtDisplay_ = new System.Windows.Forms.TextBox();
            this.lblReset_ = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDisplay_
            // 
            this.txtDisplay_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisplay_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDisplay_.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.txtDisplay_.Location = new System.Drawing.Point(2, 3);
            this.txtDisplay_.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDisplay_.Name = "txtDisplay_";
            this.txtDisplay_.ReadOnly = true;
            this.txtDisplay_.Size = new System.Drawing.Size(176, 20);
            this.txtDisplay_.TabIndex = 0;
            // 
            // lblReset_
            // 
            this.lblReset_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReset_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblReset_.Image = Properties.Resources.imgRefreshSequence;
            this.lblReset_.Location = new System.Drawing.Point(178, 0);
            this.lblReset_.Name = "lblReset_";
            this.lblReset_.Size = new System.Drawing.Size(20, 27);
            this.lblReset_.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDisplay_);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 3, 0, 0);
            this.panel1.Size = new System.Drawing.Size(178, 27);
            this.panel1.TabIndex = 2;
            // 
            // SequenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblReset_);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SequenceControl";
            this.Size = new System.Drawing.Size(198, 27);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox txtDisplay_;
        private System.Windows.Forms.Label lblReset_;
        private System.Windows.Forms.Panel panel1;
    }
}
