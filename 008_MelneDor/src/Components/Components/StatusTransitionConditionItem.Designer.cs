namespace MelneDor.Components.Components {
    partial class StatusTransitionConditionItem {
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
            this.topPanel = new System.Windows.Forms.Panel();
            this.topRightPanel = new System.Windows.Forms.Panel();
            this.picRemove = new System.Windows.Forms.PictureBox();
            this.topCenterFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDescription_ = new System.Windows.Forms.Label();
            this.topLeftPanel = new System.Windows.Forms.Panel();
            this.txtSearchPropertyName = new Zentalia.Component.ExTextbox();
            this.centerPanel = new System.Windows.Forms.Panel();
            this.centerRightFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.centerLeftPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.rulerPanel = new System.Windows.Forms.Panel();
            this.multiItemBox = new MelneDor.Components.ExMultiItemBox();
            this.topPanel.SuspendLayout();
            this.topRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).BeginInit();
            this.topCenterFlowPanel.SuspendLayout();
            this.topLeftPanel.SuspendLayout();
            this.centerPanel.SuspendLayout();
            this.centerRightFlowPanel.SuspendLayout();
            this.centerLeftPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.White;
            this.topPanel.Controls.Add(this.topRightPanel);
            this.topPanel.Controls.Add(this.topCenterFlowPanel);
            this.topPanel.Controls.Add(this.topLeftPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(617, 33);
            this.topPanel.TabIndex = 315;
            // 
            // topRightPanel
            // 
            this.topRightPanel.Controls.Add(this.picRemove);
            this.topRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.topRightPanel.Location = new System.Drawing.Point(598, 0);
            this.topRightPanel.Name = "topRightPanel";
            this.topRightPanel.Size = new System.Drawing.Size(19, 33);
            this.topRightPanel.TabIndex = 317;
            // 
            // picRemove
            // 
            this.picRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRemove.Image = global::MelneDor.Properties.Resources.img_recycle_bin;
            this.picRemove.Location = new System.Drawing.Point(3, 3);
            this.picRemove.Name = "picRemove";
            this.picRemove.Size = new System.Drawing.Size(13, 18);
            this.picRemove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRemove.TabIndex = 8;
            this.picRemove.TabStop = false;
            // 
            // topCenterFlowPanel
            // 
            this.topCenterFlowPanel.Controls.Add(this.lblDescription_);
            this.topCenterFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topCenterFlowPanel.Location = new System.Drawing.Point(207, 0);
            this.topCenterFlowPanel.Name = "topCenterFlowPanel";
            this.topCenterFlowPanel.Size = new System.Drawing.Size(410, 33);
            this.topCenterFlowPanel.TabIndex = 3;
            // 
            // lblDescription_
            // 
            this.lblDescription_.AutoEllipsis = true;
            this.lblDescription_.AutoSize = true;
            this.lblDescription_.Location = new System.Drawing.Point(3, 8);
            this.lblDescription_.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblDescription_.Name = "lblDescription_";
            this.lblDescription_.Size = new System.Drawing.Size(186, 19);
            this.lblDescription_.TabIndex = 0;
            this.lblDescription_.Text = "ប្រភេទធាតុបញ្ចូល៖.............................";
            // 
            // topLeftPanel
            // 
            this.topLeftPanel.Controls.Add(this.txtSearchPropertyName);
            this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.topLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.topLeftPanel.Name = "topLeftPanel";
            this.topLeftPanel.Size = new System.Drawing.Size(207, 33);
            this.topLeftPanel.TabIndex = 4;
            // 
            // txtSearchPropertyName
            // 
            this.txtSearchPropertyName.BackColor = System.Drawing.Color.White;
            this.txtSearchPropertyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchPropertyName.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchPropertyName.Location = new System.Drawing.Point(4, 3);
            this.txtSearchPropertyName.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearchPropertyName.Name = "txtSearchPropertyName";
            this.txtSearchPropertyName.Padding = new System.Windows.Forms.Padding(2, 4, 1, 6);
            this.txtSearchPropertyName.PlaceHolderText = "ត្រូវបំពេញ";
            this.txtSearchPropertyName.SearchMode = Zentalia.Component.ExTextbox.SearchModes.SearchForeground;
            this.txtSearchPropertyName.Size = new System.Drawing.Size(200, 27);
            this.txtSearchPropertyName.TabIndex = 3;
            // 
            // centerPanel
            // 
            this.centerPanel.BackColor = System.Drawing.Color.White;
            this.centerPanel.Controls.Add(this.centerRightFlowPanel);
            this.centerPanel.Controls.Add(this.centerLeftPanel);
            this.centerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.centerPanel.Location = new System.Drawing.Point(1, 34);
            this.centerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.centerPanel.Name = "centerPanel";
            this.centerPanel.Size = new System.Drawing.Size(617, 32);
            this.centerPanel.TabIndex = 316;
            // 
            // centerRightFlowPanel
            // 
            this.centerRightFlowPanel.Controls.Add(this.textBox1);
            this.centerRightFlowPanel.Controls.Add(this.comboBox2);
            this.centerRightFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.centerRightFlowPanel.Location = new System.Drawing.Point(207, 0);
            this.centerRightFlowPanel.Name = "centerRightFlowPanel";
            this.centerRightFlowPanel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.centerRightFlowPanel.Size = new System.Drawing.Size(410, 32);
            this.centerRightFlowPanel.TabIndex = 315;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(2, 3);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 27);
            this.textBox1.TabIndex = 0;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(206, 3);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 27);
            this.comboBox2.TabIndex = 316;
            // 
            // centerLeftPanel
            // 
            this.centerLeftPanel.Controls.Add(this.comboBox1);
            this.centerLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.centerLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.centerLeftPanel.Name = "centerLeftPanel";
            this.centerLeftPanel.Size = new System.Drawing.Size(207, 32);
            this.centerLeftPanel.TabIndex = 316;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(4, 3);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 27);
            this.comboBox1.TabIndex = 315;
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.White;
            this.bottomPanel.Controls.Add(this.multiItemBox);
            this.bottomPanel.Controls.Add(this.rulerPanel);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(1, 66);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(617, 50);
            this.bottomPanel.TabIndex = 317;
            // 
            // rulerPanel
            // 
            this.rulerPanel.BackColor = System.Drawing.Color.Gray;
            this.rulerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rulerPanel.Location = new System.Drawing.Point(0, 49);
            this.rulerPanel.Name = "rulerPanel";
            this.rulerPanel.Size = new System.Drawing.Size(617, 1);
            this.rulerPanel.TabIndex = 316;
            this.rulerPanel.Visible = false;
            // 
            // multiItemBox
            // 
            this.multiItemBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.multiItemBox.BackColor = System.Drawing.Color.White;
            this.multiItemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiItemBox.Executing = false;
            this.multiItemBox.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.multiItemBox.Location = new System.Drawing.Point(4, 2);
            this.multiItemBox.Margin = new System.Windows.Forms.Padding(2);
            this.multiItemBox.MinimumSize = new System.Drawing.Size(200, 44);
            this.multiItemBox.MultiItem = true;
            this.multiItemBox.Name = "multiItemBox";
            this.multiItemBox.Padding = new System.Windows.Forms.Padding(1);
            this.multiItemBox.PlaceholderText = "";
            this.multiItemBox.ReadOnly = false;
            this.multiItemBox.Size = new System.Drawing.Size(609, 44);
            this.multiItemBox.TabIndex = 315;
            this.multiItemBox.Value = null;
            // 
            // StatusTransitionConditionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.centerPanel);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(414, 117);
            this.Name = "StatusTransitionConditionItem";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(619, 117);
            this.topPanel.ResumeLayout(false);
            this.topRightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).EndInit();
            this.topCenterFlowPanel.ResumeLayout(false);
            this.topCenterFlowPanel.PerformLayout();
            this.topLeftPanel.ResumeLayout(false);
            this.centerPanel.ResumeLayout(false);
            this.centerRightFlowPanel.ResumeLayout(false);
            this.centerRightFlowPanel.PerformLayout();
            this.centerLeftPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.FlowLayoutPanel topCenterFlowPanel;
        private System.Windows.Forms.Panel centerPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.FlowLayoutPanel centerRightFlowPanel;
        private System.Windows.Forms.Panel topLeftPanel;
        private Zentalia.Component.ExTextbox txtSearchPropertyName;
        private System.Windows.Forms.Panel centerLeftPanel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label lblDescription_;
        private System.Windows.Forms.Panel rulerPanel;
        private System.Windows.Forms.Panel topRightPanel;
        private System.Windows.Forms.PictureBox picRemove;
        private MelneDor.Components.ExMultiItemBox multiItemBox;
    }
}
