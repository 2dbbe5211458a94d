using Zentalia.Component;

namespace Zentalia.Security.Interfaces
{
    partial class SwitchBranchDialog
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
            this.pBranchList = new System.Windows.Forms.Panel();
            this._label = new System.Windows.Forms.Label();
            this._lblCollapseExpand = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.container.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.pBranchList);
            this.container.Controls.Add(this.panel1);
            this.container.Margin = new System.Windows.Forms.Padding(1);
            this.container.Padding = new System.Windows.Forms.Padding(0);
            this.container.Size = new System.Drawing.Size(440, 399);
            this.container.Text = "container";
            // 
            // pBranchList
            // 
            this.pBranchList.AutoScroll = true;
            this.pBranchList.Location = new System.Drawing.Point(1, 30);
            this.pBranchList.Margin = new System.Windows.Forms.Padding(1);
            this.pBranchList.Name = "pBranchList";
            this.pBranchList.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pBranchList.Size = new System.Drawing.Size(438, 368);
            this.pBranchList.TabIndex = 0;
            // 
            // _label
            // 
            this._label.Dock = System.Windows.Forms.DockStyle.Left;
            this._label.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(90)))), ((int)(((byte)(123)))));
            this._label.Location = new System.Drawing.Point(6, 0);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(141, 30);
            this._label.TabIndex = 1;
            this._label.Text = "បញ្ជីក្រុមហ៊ុន / សាខា";
            this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblCollapseExpand
            // 
            this._lblCollapseExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this._lblCollapseExpand.Location = new System.Drawing.Point(405, 0);
            this._lblCollapseExpand.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this._lblCollapseExpand.Name = "_lblCollapseExpand";
            this._lblCollapseExpand.Size = new System.Drawing.Size(29, 30);
            this._lblCollapseExpand.TabIndex = 2;
            this._lblCollapseExpand.Text = "1";
            this._lblCollapseExpand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._lblCollapseExpand);
            this.panel1.Controls.Add(this._label);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(438, 30);
            this.panel1.TabIndex = 1;
            // 
            // SwitchBranchDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 420);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwitchBranchDialog";
            this.Text = "ប្តូរសាខា";
            this.Load += new System.EventHandler(this.SwitchBranchDialog_Load);
            this.container.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pBranchList;
        private System.Windows.Forms.Label _lblCollapseExpand;
        private System.Windows.Forms.Label _label;
        private System.Windows.Forms.Panel panel1;
    }
}
