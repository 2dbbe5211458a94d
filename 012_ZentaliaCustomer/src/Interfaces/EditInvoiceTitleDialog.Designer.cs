namespace Zentalia.Customer.Interfaces
{
    partial class EditInvoiceTitleDialog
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
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.txtConsumer = new System.Windows.Forms.TextBox();
            this.txtDueDate = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.txtCreateBy = new System.Windows.Forms.TextBox();
            this.txtInvoiceDate = new System.Windows.Forms.TextBox();
            this.lblInvoiceNo = new Zentalia.Component.ExLabel();
            this.lblTotalAmount = new Zentalia.Component.ExLabel();
            this.lblTransaction = new Zentalia.Component.ExLabel();
            this.lblCreateBy = new Zentalia.Component.ExLabel();
            this.lblInvoiceDate = new Zentalia.Component.ExLabel();
            this.lblConsumer = new Zentalia.Component.ExLabel();
            this.lblDueDate = new Zentalia.Component.ExLabel();
            this.lblRefNo = new Zentalia.Component.ExLabel();
            this.txtInvoiceType = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.panelTotal = new System.Windows.Forms.Panel();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblCurrency_ = new System.Windows.Forms.Label();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.panelTotal);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.txtInvoiceType);
            this.container.Controls.Add(this.lblRefNo);
            this.container.Controls.Add(this.lblDueDate);
            this.container.Controls.Add(this.lblConsumer);
            this.container.Controls.Add(this.lblInvoiceDate);
            this.container.Controls.Add(this.lblCreateBy);
            this.container.Controls.Add(this.lblTransaction);
            this.container.Controls.Add(this.lblTotalAmount);
            this.container.Controls.Add(this.lblInvoiceNo);
            this.container.Controls.Add(this.txtInvoiceDate);
            this.container.Controls.Add(this.txtCreateBy);
            this.container.Controls.Add(this.txtInvoiceNo);
            this.container.Controls.Add(this.txtRefNo);
            this.container.Controls.Add(this.txtDueDate);
            this.container.Controls.Add(this.txtConsumer);
            this.container.Controls.Add(this.exPanel);
            this.container.Size = new System.Drawing.Size(728, 448);
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 411);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(726, 36);
            this.exPanel.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(722, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(645, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(541, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Right;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // txtConsumer
            // 
            this.txtConsumer.Location = new System.Drawing.Point(136, 27);
            this.txtConsumer.Margin = new System.Windows.Forms.Padding(2);
            this.txtConsumer.Name = "txtConsumer";
            this.txtConsumer.ReadOnly = true;
            this.txtConsumer.Size = new System.Drawing.Size(200, 27);
            this.txtConsumer.TabIndex = 0;
            this.txtConsumer.TabStop = false;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Location = new System.Drawing.Point(504, 89);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.ReadOnly = true;
            this.txtDueDate.Size = new System.Drawing.Size(200, 27);
            this.txtDueDate.TabIndex = 6;
            this.txtDueDate.TabStop = false;
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(504, 58);
            this.txtRefNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(200, 27);
            this.txtRefNo.TabIndex = 5;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(504, 27);
            this.txtInvoiceNo.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(200, 27);
            this.txtInvoiceNo.TabIndex = 4;
            this.txtInvoiceNo.TabStop = false;
            // 
            // txtCreateBy
            // 
            this.txtCreateBy.Location = new System.Drawing.Point(136, 89);
            this.txtCreateBy.Margin = new System.Windows.Forms.Padding(2);
            this.txtCreateBy.Name = "txtCreateBy";
            this.txtCreateBy.ReadOnly = true;
            this.txtCreateBy.Size = new System.Drawing.Size(200, 27);
            this.txtCreateBy.TabIndex = 2;
            this.txtCreateBy.TabStop = false;
            // 
            // txtInvoiceDate
            // 
            this.txtInvoiceDate.Location = new System.Drawing.Point(136, 58);
            this.txtInvoiceDate.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceDate.Name = "txtInvoiceDate";
            this.txtInvoiceDate.ReadOnly = true;
            this.txtInvoiceDate.Size = new System.Drawing.Size(200, 27);
            this.txtInvoiceDate.TabIndex = 1;
            this.txtInvoiceDate.TabStop = false;
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.AutoSize = true;
            this.lblInvoiceNo.Location = new System.Drawing.Point(375, 31);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Required = false;
            this.lblInvoiceNo.Size = new System.Drawing.Size(80, 19);
            this.lblInvoiceNo.TabIndex = 30;
            this.lblInvoiceNo.Text = "លេខវិក្កយបត្រ";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(375, 124);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Required = false;
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 19);
            this.lblTotalAmount.TabIndex = 31;
            this.lblTotalAmount.Text = "ទឹកប្រាក់សរុប";
            // 
            // lblTransaction
            // 
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Location = new System.Drawing.Point(17, 124);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Required = false;
            this.lblTransaction.Size = new System.Drawing.Size(88, 19);
            this.lblTransaction.TabIndex = 32;
            this.lblTransaction.Text = "ប្រភេទវិក្កយបត្រ";
            // 
            // lblCreateBy
            // 
            this.lblCreateBy.AutoSize = true;
            this.lblCreateBy.Location = new System.Drawing.Point(17, 93);
            this.lblCreateBy.Name = "lblCreateBy";
            this.lblCreateBy.Required = false;
            this.lblCreateBy.Size = new System.Drawing.Size(52, 19);
            this.lblCreateBy.TabIndex = 33;
            this.lblCreateBy.Text = "ធ្វើដោយ";
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.AutoSize = true;
            this.lblInvoiceDate.Location = new System.Drawing.Point(17, 62);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Required = false;
            this.lblInvoiceDate.Size = new System.Drawing.Size(48, 19);
            this.lblInvoiceDate.TabIndex = 34;
            this.lblInvoiceDate.Text = "ថ្ងៃចេញ";
            // 
            // lblConsumer
            // 
            this.lblConsumer.AutoSize = true;
            this.lblConsumer.Location = new System.Drawing.Point(17, 31);
            this.lblConsumer.Name = "lblConsumer";
            this.lblConsumer.Required = false;
            this.lblConsumer.Size = new System.Drawing.Size(89, 19);
            this.lblConsumer.TabIndex = 35;
            this.lblConsumer.Text = "គណនីប្រើប្រាស់";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.Location = new System.Drawing.Point(375, 93);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Required = false;
            this.lblDueDate.Size = new System.Drawing.Size(113, 19);
            this.lblDueDate.TabIndex = 36;
            this.lblDueDate.Text = "ថ្ងៃផុតកំណត់បង់ប្រាក់";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(375, 62);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Required = true;
            this.lblRefNo.Size = new System.Drawing.Size(65, 19);
            this.lblRefNo.TabIndex = 37;
            this.lblRefNo.Text = "លេខយោង";
            // 
            // txtInvoiceType
            // 
            this.txtInvoiceType.Location = new System.Drawing.Point(136, 120);
            this.txtInvoiceType.Margin = new System.Windows.Forms.Padding(2);
            this.txtInvoiceType.Name = "txtInvoiceType";
            this.txtInvoiceType.ReadOnly = true;
            this.txtInvoiceType.Size = new System.Drawing.Size(200, 27);
            this.txtInvoiceType.TabIndex = 3;
            this.txtInvoiceType.TabStop = false;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(136, 151);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(568, 229);
            this.txtNote.TabIndex = 8;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 154);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = true;
            this.lblNote.Size = new System.Drawing.Size(80, 19);
            this.lblNote.TabIndex = 41;
            this.lblNote.Text = "ចំណាំ/សម្គាល់";
            // 
            // panelTotal
            // 
            this.panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotal.Controls.Add(this.txtTotalAmount);
            this.panelTotal.Controls.Add(this.lblCurrency_);
            this.panelTotal.Location = new System.Drawing.Point(504, 120);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.panelTotal.Size = new System.Drawing.Size(200, 27);
            this.panelTotal.TabIndex = 42;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmount.Location = new System.Drawing.Point(0, 3);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(195, 19);
            this.txtTotalAmount.TabIndex = 0;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.AutoSize = true;
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(195, 3);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Size = new System.Drawing.Size(0, 19);
            this.lblCurrency_.TabIndex = 0;
            // 
            // EditInvoiceTitleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 469);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "EditInvoiceTitleDialog";
            this.Text = "EditInvoiceTitleDialog";
            this.Load += new System.EventHandler(this.EditInvoiceTitleDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panelTotal.ResumeLayout(false);
            this.panelTotal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Zentalia.Component.ExButtonLoading btnClose;
        private Zentalia.Component.ExButtonLoading btnSave;
        private System.Windows.Forms.TextBox txtInvoiceDate;
        private System.Windows.Forms.TextBox txtCreateBy;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.TextBox txtDueDate;
        private System.Windows.Forms.TextBox txtConsumer;
        private System.Windows.Forms.TextBox txtInvoiceType;
        private Zentalia.Component.ExLabel lblRefNo;
        private Zentalia.Component.ExLabel lblDueDate;
        private Zentalia.Component.ExLabel lblConsumer;
        private Zentalia.Component.ExLabel lblInvoiceDate;
        private Zentalia.Component.ExLabel lblCreateBy;
        private Zentalia.Component.ExLabel lblTransaction;
        private Zentalia.Component.ExLabel lblTotalAmount;
        private Zentalia.Component.ExLabel lblInvoiceNo;
        private System.Windows.Forms.TextBox txtNote;
        private Zentalia.Component.ExLabel lblNote;
        private System.Windows.Forms.Panel panelTotal;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblCurrency_;
    }
}
