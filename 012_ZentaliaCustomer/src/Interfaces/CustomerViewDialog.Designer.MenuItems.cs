/*
 * Sets up the dialog's menu items and context menus with icons, shortcut keys, Khmer captions and
 * hidden defaults, then sizes the form, hooks its Load handler and resumes the suspended layouts.
 */
using RestSharp;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Formatting = Newtonsoft.Json.Formatting;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Zentalia.Domain.Models.Customer>, IDialog
    {
        /// <summary>
        /// Status and billing items start hidden and the form starts at Opacity 0, so nothing in
        /// this method makes them visible.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerViewDialog));
            btnBondCertificate.Image = Resources.img_dolla_outline;
            btnBondCertificate.Name = "btnBondCertificate";
            btnBondCertificate.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            btnBondCertificate.Size = new System.Drawing.Size(261, 24);
            btnBondCertificate.Text = "បញ្ជាក់ប្រាក់កក់";
            //
            // btnCloseDebt
            //
            btnCloseDebt.Image = Resources.img_close_debt;
            btnCloseDebt.Name = "btnCloseDebt";
            btnCloseDebt.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            btnCloseDebt.Size = new System.Drawing.Size(261, 24);
            btnCloseDebt.Text = "កំណត់បិទបញ្ជីបំណុលអតិថិជន";
            //
            // btnPaymentHistory
            //
            this.btnPaymentHistory.BackColor = System.Drawing.Color.White;
            this.btnPaymentHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnPaymentHistory.Image")));
            this.btnPaymentHistory.Name = "btnPaymentHistory";
            this.btnPaymentHistory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.btnPaymentHistory.Size = new System.Drawing.Size(261, 24);
            this.btnPaymentHistory.Text = "ប្រវត្តិបំណុល";
            //
            // editingSeparator
            //
            editingSeparator.Name = "editingSeparator";
            editingSeparator.Size = new System.Drawing.Size(258, 6);
            editingSeparator.Visible = false;
            //
            // btnUpdateLocation
            //
            btnUpdateLocation.BackColor = System.Drawing.Color.White;
            btnUpdateLocation.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateLocation.Image")));
            btnUpdateLocation.Name = "btnUpdateLocation";
            btnUpdateLocation.Size = new System.Drawing.Size(261, 24);
            btnUpdateLocation.Text = "កែប្រែទីតាំងប្រើប្រាស់";
            btnUpdateLocation.Visible = false;
            //
            // btnUpdateInstallationType
            //
            btnUpdateInstallationType.BackColor = System.Drawing.Color.White;
            btnUpdateInstallationType.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateInstallationType.Image")));
            btnUpdateInstallationType.Name = "btnUpdateInstallationType";
            btnUpdateInstallationType.Size = new System.Drawing.Size(261, 24);
            btnUpdateInstallationType.Text = "កែប្រែប្រភេទប្រើប្រាស់";
            btnUpdateInstallationType.Visible = false;
            //
            // btnTransferIN
            //
            btnTransferIN.Image = Resources.img_change_customer;
            btnTransferIN.Name = "btnTransferIN";
            btnTransferIN.Size = new Size(261, 24);
            btnTransferIN.Text = "ប្តូរអតិថិជន";
            btnTransferIN.Visible = false;
            btnChangeBranch.Image = Resources.img_up_down;
            btnChangeBranch.Name = "btnChangeBranch";
            btnChangeBranch.Size = new Size(261, 24);
            btnChangeBranch.Text = "ប្តូរសាខា";
            //
            // billingSeparator
            //
            billingSeparator.Name = "billingSeparator";
            billingSeparator.Size = new System.Drawing.Size(258, 6);
            billingSeparator.Visible = false;
            //
            // btnInstallationLockBilling
            //
            btnInstallationLockBilling.Image = Resources.img_in_out;
            btnInstallationLockBilling.Name = "btnInstallationLockBilling";
            btnInstallationLockBilling.Size = new System.Drawing.Size(261, 24);
            btnInstallationLockBilling.Text = "បញ្ចូលក្នុងវគ្គស្រង់";
            btnInstallationLockBilling.Visible = false;
            btnInstallationUnlockBilling.Image = Resources.img_in_out;
            btnInstallationUnlockBilling.Name = "btnInstallationUnlockBilling";
            btnInstallationUnlockBilling.Size = new System.Drawing.Size(261, 24);
            btnInstallationUnlockBilling.Text = "ដកចេញពីវគ្គស្រង់";
            btnInstallationUnlockBilling.Visible = false;

            //
            // statusSeparator
            //
            statusSeparator.Name = "statusSeparator";
            statusSeparator.Size = new System.Drawing.Size(258, 6);
            statusSeparator.Visible = false;

            //
            // btnSuspend
            //
            this.btnSuspend.BackColor = System.Drawing.Color.White;
            this.btnSuspend.Image = ((System.Drawing.Image)(resources.GetObject("btnSuspend.Image")));
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(261, 24);
            this.btnSuspend.Text = "ផ្អាក";
            this.btnSuspend.Visible = false;
            //
            // btnResume
            //
            this.btnResume.BackColor = System.Drawing.Color.White;
            this.btnResume.Image = ((System.Drawing.Image)(resources.GetObject("btnResume.Image")));
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new System.Drawing.Size(261, 24);
            this.btnResume.Text = "បន្តចរន្ត";
            this.btnResume.Visible = false;
            //
            // btnDisConnect
            //
            this.btnDisConnect.BackColor = System.Drawing.Color.White;
            this.btnDisConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnDisConnect.Image")));
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Size = new System.Drawing.Size(261, 24);
            this.btnDisConnect.Text = "ផ្តាច់ចរន្ត";
            this.btnDisConnect.Visible = false;
            //
            // btnReConnect
            //
            this.btnReConnect.BackColor = System.Drawing.Color.White;
            this.btnReConnect.Image = global::Zentalia.Customer.Properties.Resources.img_resume;
            this.btnReConnect.Name = "btnReConnect";
            this.btnReConnect.Size = new System.Drawing.Size(261, 24);
            this.btnReConnect.Text = "ភ្ជាប់ឡើងវិញ";
            this.btnReConnect.Visible = false;
            //
            // btnRemove
            //
            this.btnRemove.BackColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::Zentalia.Customer.Properties.Resources.img_recycle_bin;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(261, 24);
            this.btnRemove.Text = "លុប";
            this.btnRemove.Visible = false;
            //
            // btnRecover
            //
            this.btnRecover.Image = global::Zentalia.Customer.Properties.Resources.img_resume;
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Size = new System.Drawing.Size(261, 24);
            this.btnRecover.Text = "ប្រើឡើងវិញ";
            this.btnRecover.Visible = false;
            //
            // btnTerminated
            //
            this.btnTerminated.BackColor = System.Drawing.Color.White;
            this.btnTerminated.Image = global::Zentalia.Customer.Properties.Resources.block;
            this.btnTerminated.Name = "btnTerminated";
            this.btnTerminated.Size = new System.Drawing.Size(261, 24);
            this.btnTerminated.Text = "បញ្ឈប់";
            this.btnTerminated.Visible = false;
            //
            // btnReuse
            //
            this.btnReuse.Image = global::Zentalia.Customer.Properties.Resources.img_resume;
            this.btnReuse.Name = "btnReuse";
            this.btnReuse.Size = new System.Drawing.Size(261, 24);
            this.btnReuse.Text = "ប្រើឡើងវិញ";
            this.btnReuse.Visible = false;
            //
            // cmsBondAction
            //
            this.cmsBondAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.cmsBondAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintBond,
            this.btnReverseRefundBond});
            this.cmsBondAction.Name = "cmsBondAction";
            this.cmsBondAction.Size = new System.Drawing.Size(117, 52);
            //
            // btnPrintBond
            //
            this.btnPrintBond.Image = global::Zentalia.Customer.Properties.Resources.img_printer;
            this.btnPrintBond.Name = "btnPrintBond";
            this.btnPrintBond.Size = new System.Drawing.Size(116, 24);
            this.btnPrintBond.Text = "បោះពុម្ភ";
            // 
            // btnReverseRefundBond
            // 
            this.btnReverseRefundBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReverseRefundBond.Image = global::Zentalia.Customer.Properties.Resources.img_recycle_bin;
            this.btnReverseRefundBond.Name = "btnReverseRefundBond";
            this.btnReverseRefundBond.Size = new System.Drawing.Size(116, 24);
            this.btnReverseRefundBond.Text = "លុប";
            //
            // cmsInstallationMeter
            //
            this.cmsInstallationMeter.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsInstallationMeter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdateInstallationMeter,
            this.btnUpdateInstallationMeterPosition});
            this.cmsInstallationMeter.Name = "cmsInstallationMeter";
            this.cmsInstallationMeter.Size = new System.Drawing.Size(205, 52);
            //
            // btnUpdateInstallationMeter
            //
            this.btnUpdateInstallationMeter.Image = global::Zentalia.Customer.Properties.Resources.img_meter_bw;
            this.btnUpdateInstallationMeter.Name = "btnUpdateInstallationMeter";
            this.btnUpdateInstallationMeter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.btnUpdateInstallationMeter.Size = new System.Drawing.Size(204, 24);
            this.btnUpdateInstallationMeter.Text = "ព័ត៌មាននាឡិកាស្ទង់";
            //
            // btnUpdateInstallationMeterPosition
            //
            this.btnUpdateInstallationMeterPosition.Image = global::Zentalia.Customer.Properties.Resources.img_numeric;
            this.btnUpdateInstallationMeterPosition.Name = "btnUpdateInstallationMeterPosition";
            this.btnUpdateInstallationMeterPosition.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.btnUpdateInstallationMeterPosition.Size = new System.Drawing.Size(204, 24);
            this.btnUpdateInstallationMeterPosition.Text = "លេខលំដាប់";
            //
            // cmsConsumerAction
            //
            this.cmsConsumerAction.BackColor = System.Drawing.Color.White;
            this.cmsConsumerAction.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsConsumerAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnReSyncToPaymentGateway});
            this.cmsConsumerAction.Name = "cmsAction";
            this.cmsConsumerAction.Size = new System.Drawing.Size(221, 28);
            //
            // btnReSyncToPaymentGateway
            //
            this.btnReSyncToPaymentGateway.Image = global::Zentalia.Customer.Properties.Resources.img_upload;
            this.btnReSyncToPaymentGateway.Name = "btnReSyncToPaymentGateway";
            this.btnReSyncToPaymentGateway.Size = new System.Drawing.Size(220, 24);
            this.btnReSyncToPaymentGateway.Text = "បញ្ជូនទៅកាន់ការទូទាត់ Online";
            //
            // cmsDigitalBillSetting
            //
            this.cmsDigitalBillSetting.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsDigitalBillSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.__btnDConsumerSetting,
            this.btnBillAsModel});
            this.cmsDigitalBillSetting.Name = "cmsDigitalBillSetting";
            this.cmsDigitalBillSetting.Size = new System.Drawing.Size(199, 52);
            //
            // __btnDConsumerSetting
            //
            this.__btnDConsumerSetting.Image = global::Zentalia.Customer.Properties.Resources.img_setting;
            this.__btnDConsumerSetting.Name = "__btnDConsumerSetting";
            this.__btnDConsumerSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.__btnDConsumerSetting.Size = new System.Drawing.Size(198, 24);
            this.__btnDConsumerSetting.Text = "វិក្កយបត្រឌីជីថល";
            //
            // btnBillAsModel
            //
            this.btnBillAsModel.Image = global::Zentalia.Customer.Properties.Resources.img_json_file;
            this.btnBillAsModel.Name = "btnBillAsModel";
            this.btnBillAsModel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.btnBillAsModel.Size = new System.Drawing.Size(198, 24);
            this.btnBillAsModel.Text = "ទិន្នន័យវិក្កយបត្រ";

            // 
            // CustomerViewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(920, 620);
            this.Location = new Point(0, 0);
            this.Name = "CustomerViewDialog";
            this.Opacity = 0D;
            this.Text = "កែប្រែអតិថិជន";
            this.Load += new System.EventHandler(this.CustomerViewDialog_Load);
            this.Controls.SetChildIndex(this.container, 0);
            this.container.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabCustomerInformation.ResumeLayout(false);
            this.tabCustomerInformation.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgEmailTip)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipPhone)).EndInit();
            this.tabInstallationInformation.ResumeLayout(false);
            this.fplAction.ResumeLayout(false);
            this.tabInstallationDetail.ResumeLayout(false);
            this.tabInvoice.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtInvoiceHistory)).EndInit();
            ((System.Windows.Forms.Control)(this.panelTotal)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelTotal)).PerformLayout();
            this.flFimalBalance.ResumeLayout(false);
            this.flFimalBalance.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.cmsCreateBill.ResumeLayout(false);
            this.tabBond.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceBond)).EndInit();
            ((System.Windows.Forms.Control)(this.exPanelTotalBond)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.exPanelTotalBond)).PerformLayout();
            this.flpInstallationAmount.ResumeLayout(false);
            this.flpInstallationAmount.PerformLayout();
            this.flpBondAmount.ResumeLayout(false);
            this.flpBondAmount.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            this.flpBond.ResumeLayout(false);
            this.tabUsageHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtUsageHistory)).EndInit();
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.tabMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeter)).EndInit();
            this.panelInstallationMeter.ResumeLayout(false);
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel12.ResumeLayout(false);
            this.tabFixedCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFixedCharge)).EndInit();
            this.panel8.ResumeLayout(false);
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel13.ResumeLayout(false);
            this.tabDocument.ResumeLayout(false);
            this.tabDigitalBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumerActivities)).EndInit();
            this.panel7.ResumeLayout(false);
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.panelInstallation.ResumeLayout(false);
            this.panelInstallation.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabConsumerInformation.ResumeLayout(false);
            this.tabConsumerInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumer)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBond)).EndInit();
            ((System.Windows.Forms.Control)(this.exPanel)).ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.cmsAction.ResumeLayout(false);
            this.cmsInstallationAction.ResumeLayout(false);
            this.cmsBondAction.ResumeLayout(false);
            this.cmsInstallationMeter.ResumeLayout(false);
            this.cmsConsumerAction.ResumeLayout(false);
            this.cmsDigitalBillSetting.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
