namespace MelneDor.Components.Components
{
    partial class StatusTransitionCondition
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
            this.topLeftFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAdd = new System.Windows.Forms.LinkLabel();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topLeftFlowPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topLeftFlowPanel
            // 
            this.topLeftFlowPanel.Controls.Add(this.lblAdd);
            this.topLeftFlowPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.topLeftFlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.topLeftFlowPanel.Location = new System.Drawing.Point(426, 1);
            this.topLeftFlowPanel.Margin = new System.Windows.Forms.Padding(1);
            this.topLeftFlowPanel.Name = "topLeftFlowPanel";
            this.topLeftFlowPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.topLeftFlowPanel.Size = new System.Drawing.Size(54, 25);
            this.topLeftFlowPanel.TabIndex = 0;
            // 
            // lblAdd
            // 
            this.lblAdd.AutoSize = true;
            this.lblAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAdd.Location = new System.Drawing.Point(14, 3);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(37, 19);
            this.lblAdd.TabIndex = 309;
            this.lblAdd.TabStop = true;
            this.lblAdd.Text = "បន្ថែម";
            this.lblAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAdd_LinkClicked);
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 27);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(1);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(2);
            this.mainPanel.Size = new System.Drawing.Size(481, 181);
            this.mainPanel.TabIndex = 1;
            // 
            // topPanel
            // 
            this.topPanel.AutoScroll = true;
            this.topPanel.Controls.Add(this.topLeftFlowPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Padding = new System.Windows.Forms.Padding(1);
            this.topPanel.Size = new System.Drawing.Size(481, 27);
            this.topPanel.TabIndex = 310;
            // 
            // StatusTransitionCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StatusTransitionCondition";
            this.Size = new System.Drawing.Size(481, 208);
            this.topLeftFlowPanel.ResumeLayout(false);
            this.topLeftFlowPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel topLeftFlowPanel;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.LinkLabel lblAdd;
        private System.Windows.Forms.Panel topPanel;
    }
}
