namespace MelneDor.Components.Components {
    partial class TextBoxExtend {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.txtTextBox = new System.Windows.Forms.TextBox();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.chkPrefix = new System.Windows.Forms.CheckBox();
            this.chkSuffix = new System.Windows.Forms.CheckBox();
            this.lblTmpWidth = new System.Windows.Forms.Label();
            this.tootip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblPrefix
            // 
            this.lblPrefix.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrefix.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblPrefix.Location = new System.Drawing.Point(0, 3);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(37, 21);
            this.lblPrefix.TabIndex = 0;
            this.lblPrefix.Text = "Prefix";
            this.lblPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrefix.Visible = false;
            // 
            // txtTextBox
            // 
            this.txtTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTextBox.Location = new System.Drawing.Point(37, 3);
            this.txtTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.txtTextBox.Name = "txtTextBox";
            this.txtTextBox.Size = new System.Drawing.Size(96, 20);
            this.txtTextBox.TabIndex = 1;
            // 
            // lblSuffix
            // 
            this.lblSuffix.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSuffix.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblSuffix.Location = new System.Drawing.Point(133, 3);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(37, 21);
            this.lblSuffix.TabIndex = 2;
            this.lblSuffix.Text = "Suffix";
            this.lblSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSuffix.Visible = false;
            // 
            // chkPrefix
            // 
            this.chkPrefix.AutoSize = true;
            this.chkPrefix.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPrefix.Location = new System.Drawing.Point(170, 3);
            this.chkPrefix.Name = "chkPrefix";
            this.chkPrefix.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.chkPrefix.Size = new System.Drawing.Size(15, 21);
            this.chkPrefix.TabIndex = 3;
            this.chkPrefix.TabStop = false;
            this.tootip.SetToolTip(this.chkPrefix, "បន្ថែមអក្សរខាងមុខ (Prefix)");
            this.chkPrefix.UseVisualStyleBackColor = true;
            this.chkPrefix.Visible = false;
            // 
            // chkSuffix
            // 
            this.chkSuffix.AutoSize = true;
            this.chkSuffix.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkSuffix.Location = new System.Drawing.Point(185, 3);
            this.chkSuffix.Name = "chkSuffix";
            this.chkSuffix.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.chkSuffix.Size = new System.Drawing.Size(15, 21);
            this.chkSuffix.TabIndex = 4;
            this.chkSuffix.TabStop = false;
            this.tootip.SetToolTip(this.chkSuffix, "បន្ថែមអក្សរខាងក្រោយ (Suffix)");
            this.chkSuffix.UseVisualStyleBackColor = true;
            this.chkSuffix.Visible = false;
            // 
            // lblTmpWidth
            // 
            this.lblTmpWidth.AutoSize = true;
            this.lblTmpWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTmpWidth.Location = new System.Drawing.Point(0, -30);
            this.lblTmpWidth.Name = "lblTmpWidth";
            this.lblTmpWidth.Size = new System.Drawing.Size(57, 19);
            this.lblTmpWidth.TabIndex = 6;
            this.lblTmpWidth.Text = "TmpWidth";
            this.lblTmpWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTmpWidth.Visible = false;
            // 
            // TextBoxExtend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtTextBox);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.lblTmpWidth);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.chkPrefix);
            this.Controls.Add(this.chkSuffix);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TextBoxExtend";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Size = new System.Drawing.Size(200, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.TextBox txtTextBox;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.CheckBox chkPrefix;
        private System.Windows.Forms.CheckBox chkSuffix;
        private System.Windows.Forms.Label lblTmpWidth;
        private System.Windows.Forms.ToolTip tootip;
    }
}
