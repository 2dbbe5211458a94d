namespace MelneDor.Components.Components
{
    partial class ExConsumerDebtTextBox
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
            this.components = new System.ComponentModel.Container();
            this.btnRefreshConsumerDebt = new System.Windows.Forms.PictureBox();
            this.exchangeRateToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtExhangeRatePanle = new System.Windows.Forms.Panel();
            this.txtConsumerDebt = new System.Windows.Forms.TextBox();
            this.exchangeRateContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnGetLatest = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGetLatestAll = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshConsumerDebt)).BeginInit();
            this.txtExhangeRatePanle.SuspendLayout();
            this.exchangeRateContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefreshConsumerDebt
            // 
            this.btnRefreshConsumerDebt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRefreshConsumerDebt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnRefreshConsumerDebt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshConsumerDebt.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefreshConsumerDebt.Image = global::MelneDor.Properties.Resources.imgRefreshLarge;
            this.btnRefreshConsumerDebt.Location = new System.Drawing.Point(230, 3);
            this.btnRefreshConsumerDebt.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshConsumerDebt.Name = "btnRefreshConsumerDebt";
            this.btnRefreshConsumerDebt.Size = new System.Drawing.Size(22, 23);
            this.btnRefreshConsumerDebt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefreshConsumerDebt.TabIndex = 2;
            this.btnRefreshConsumerDebt.TabStop = false;
            // 
            // exchangeRateToolTip
            // 
            this.exchangeRateToolTip.IsBalloon = true;
            this.exchangeRateToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtExhangeRatePanle
            // 
            this.txtExhangeRatePanle.Controls.Add(this.txtConsumerDebt);
            this.txtExhangeRatePanle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExhangeRatePanle.Location = new System.Drawing.Point(0, 3);
            this.txtExhangeRatePanle.Margin = new System.Windows.Forms.Padding(0);
            this.txtExhangeRatePanle.Name = "txtExhangeRatePanle";
            this.txtExhangeRatePanle.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtExhangeRatePanle.Size = new System.Drawing.Size(230, 23);
            this.txtExhangeRatePanle.TabIndex = 23;
            // 
            // txtConsumerDebt
            // 
            this.txtConsumerDebt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtConsumerDebt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtConsumerDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConsumerDebt.Font = new System.Drawing.Font("Khmer OS System", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConsumerDebt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConsumerDebt.Location = new System.Drawing.Point(0, 0);
            this.txtConsumerDebt.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.txtConsumerDebt.Name = "txtConsumerDebt";
            this.txtConsumerDebt.ReadOnly = true;
            this.txtConsumerDebt.Size = new System.Drawing.Size(227, 24);
            this.txtConsumerDebt.TabIndex = 0;
            this.txtConsumerDebt.TabStop = false;
            this.txtConsumerDebt.Text = "បណុលអតិថិជន";
            this.txtConsumerDebt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConsumerDebt.WordWrap = false;
            // 
            // exchangeRateContextMenuStrip
            // 
            this.exchangeRateContextMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchangeRateContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGetLatest,
            this.btnGetLatestAll});
            this.exchangeRateContextMenuStrip.Name = "exchangeRateContextMenuStrip";
            this.exchangeRateContextMenuStrip.ShowImageMargin = false;
            this.exchangeRateContextMenuStrip.Size = new System.Drawing.Size(186, 52);
            // 
            // btnGetLatest
            // 
            this.btnGetLatest.Image = global::MelneDor.Properties.Resources.imgHistory;
            this.btnGetLatest.Name = "btnGetLatest";
            this.btnGetLatest.Size = new System.Drawing.Size(185, 24);
            this.btnGetLatest.Text = "ទាញយកចុងក្រោយ";
            // 
            // btnGetLatestAll
            // 
            this.btnGetLatestAll.Image = global::MelneDor.Properties.Resources.riel;
            this.btnGetLatestAll.Name = "btnGetLatestAll";
            this.btnGetLatestAll.Size = new System.Drawing.Size(185, 24);
            this.btnGetLatestAll.Text = "ទាញយកចុងក្រោយទាំងអស់";
            // 
            // ExConsumerDebtTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtExhangeRatePanle);
            this.Controls.Add(this.btnRefreshConsumerDebt);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(250, 28);
            this.Name = "ExConsumerDebtTextBox";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.Size = new System.Drawing.Size(252, 28);
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshConsumerDebt)).EndInit();
            this.txtExhangeRatePanle.ResumeLayout(false);
            this.txtExhangeRatePanle.PerformLayout();
            this.exchangeRateContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox btnRefreshConsumerDebt;
        private System.Windows.Forms.ToolTip exchangeRateToolTip;
        private System.Windows.Forms.Panel txtExhangeRatePanle;
        private System.Windows.Forms.TextBox txtConsumerDebt;
        private System.Windows.Forms.ContextMenuStrip exchangeRateContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnGetLatest;
        private System.Windows.Forms.ToolStripMenuItem btnGetLatestAll;
    }
}
