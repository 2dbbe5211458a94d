using System.Drawing;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    partial class BondChargeDialog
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
            this.cboCustomerClass = new Zentalia.Component.ExSearchCombo();
            this.lblCustomerClass = new Zentalia.Component.ExLabel();
            this.label7 = new Zentalia.Component.ExLabel();
            this.cboInstallationType = new Zentalia.Component.ExSearchCombo();
            this.cboConectionAccount = new Zentalia.Component.ExSearchCombo();
            this.cboBondAccount = new Zentalia.Component.ExSearchCombo();
            this.dtpEffectiveFromDate = new System.Windows.Forms.DateTimePicker();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtInstallationAmount = new System.Windows.Forms.TextBox();
            this.txtBondAmount = new System.Windows.Forms.TextBox();
            this.lblInstallationType = new Zentalia.Component.ExLabel();
            this.lblAccountItem = new Zentalia.Component.ExLabel();
            this.lblAccountItem_1 = new Zentalia.Component.ExLabel();
            this.lblInstallationAmount = new Zentalia.Component.ExLabel();
            this.lblBondAmount = new Zentalia.Component.ExLabel();
            this.lblEffectiveFromDate = new Zentalia.Component.ExLabel();
            this.lblNote = new Zentalia.Component.ExLabel();
            this.label2 = new Zentalia.Component.ExLabel();
            this.label3 = new Zentalia.Component.ExLabel();
            this.label4 = new Zentalia.Component.ExLabel();
            this.label5 = new Zentalia.Component.ExLabel();
            this.label6 = new Zentalia.Component.ExLabel();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.lblEffectiveToDate = new Zentalia.Component.ExLabel();
            this.lblInstallationAmount_1 = new Zentalia.Component.ExLabel();
            this.lblBond = new Zentalia.Component.ExLabel();
            this.dtpEffectiveToDate = new System.Windows.Forms.DateTimePicker();
            this.lblBondAmountRead_ = new Zentalia.Component.ExLabel();
            this.lblInstallationAmount_ = new Zentalia.Component.ExLabel();
            this.cboCompany = new Zentalia.Component.ExSearchCombo();
            this.lblCompany = new Zentalia.Component.ExLabel();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new Zentalia.Component.ExButtonLoading();
            this.btnSave = new Zentalia.Component.ExButtonLoading();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnChangeLog = new Zentalia.Component.ExButtonLoading();
            this.panelBond = new System.Windows.Forms.Panel();
            this.lblCurrency_ = new Zentalia.Component.ExLabel();
            this.panelInstallationAmount = new System.Windows.Forms.Panel();
            this.lblCurrency1_ = new Zentalia.Component.ExLabel();
            this.cboCurrency = new Zentalia.Component.ExSearchCombo();
            this.lblCurrency = new Zentalia.Component.ExLabel();
            this.container.SuspendLayout();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelBond.SuspendLayout();
            this.panelInstallationAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.cboCurrency);
            this.container.Controls.Add(this.lblCurrency);
            this.container.Controls.Add(this.panelInstallationAmount);
            this.container.Controls.Add(this.panelBond);
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.cboCompany);
            this.container.Controls.Add(this.lblCompany);
            this.container.Controls.Add(this.lblInstallationAmount_);
            this.container.Controls.Add(this.lblBondAmountRead_);
            this.container.Controls.Add(this.dtpEffectiveToDate);
            this.container.Controls.Add(this.lblBond);
            this.container.Controls.Add(this.lblInstallationAmount_1);
            this.container.Controls.Add(this.lblEffectiveToDate);
            this.container.Controls.Add(this.cboCustomerClass);
            this.container.Controls.Add(this.lblCustomerClass);
            this.container.Controls.Add(this.cboInstallationType);
            this.container.Controls.Add(this.lblInstallationType);
            this.container.Controls.Add(this.cboConectionAccount);
            this.container.Controls.Add(this.dtpEffectiveFromDate);
            this.container.Controls.Add(this.txtNote);
            this.container.Controls.Add(this.lblNote);
            this.container.Controls.Add(this.lblAccountItem);
            this.container.Controls.Add(this.lblEffectiveFromDate);
            this.container.Controls.Add(this.lblInstallationAmount);
            this.container.Controls.Add(this.cboBondAccount);
            this.container.Controls.Add(this.lblAccountItem_1);
            this.container.Controls.Add(this.lblBondAmount);
            this.container.Controls.Add(this.label6);
            this.container.Controls.Add(this.label5);
            this.container.Controls.Add(this.label4);
            this.container.Controls.Add(this.label3);
            this.container.Controls.Add(this.label2);
            this.container.Controls.Add(this.label7);
            this.container.Size = new System.Drawing.Size(700, 452);
            this.container.Text = "container";
            // 
            // cboCustomerClass
            // 
            this.cboCustomerClass.Choose = "";
            this.cboCustomerClass.CustomSearchForm = null;
            this.cboCustomerClass.DataSourceFn = null;
            this.cboCustomerClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCustomerClass.FormattingEnabled = true;
            this.cboCustomerClass.LoadAll = true;
            this.cboCustomerClass.Location = new System.Drawing.Point(140, 58);
            this.cboCustomerClass.Name = "cboCustomerClass";
            this.cboCustomerClass.SearchParamFn = null;
            this.cboCustomerClass.SelectedItems = null;
            this.cboCustomerClass.SelectedObject = null;
            this.cboCustomerClass.Size = new System.Drawing.Size(200, 27);
            this.cboCustomerClass.TabIndex = 1;
            this.cboCustomerClass.TextAll = "";
            // 
            // lblCustomerClass
            // 
            this.lblCustomerClass.AutoSize = true;
            this.lblCustomerClass.Location = new System.Drawing.Point(17, 62);
            this.lblCustomerClass.Name = "lblCustomerClass";
            this.lblCustomerClass.Required = true;
            this.lblCustomerClass.Size = new System.Drawing.Size(72, 19);
            this.lblCustomerClass.TabIndex = 25;
            this.lblCustomerClass.Text = "ថ្នាក់អតិថិជន";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(-44, 249);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label7.Name = "label7";
            this.label7.Required = false;
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "*";
            // 
            // cboInstallationType
            // 
            this.cboInstallationType.Choose = "";
            this.cboInstallationType.CustomSearchForm = null;
            this.cboInstallationType.DataSourceFn = null;
            this.cboInstallationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInstallationType.FormattingEnabled = true;
            this.cboInstallationType.LoadAll = true;
            this.cboInstallationType.Location = new System.Drawing.Point(140, 89);
            this.cboInstallationType.Name = "cboInstallationType";
            this.cboInstallationType.SearchParamFn = null;
            this.cboInstallationType.SelectedItems = null;
            this.cboInstallationType.SelectedObject = null;
            this.cboInstallationType.Size = new System.Drawing.Size(200, 27);
            this.cboInstallationType.TabIndex = 2;
            this.cboInstallationType.TextAll = "";
            // 
            // cboConectionAccount
            // 
            this.cboConectionAccount.Choose = "";
            this.cboConectionAccount.CustomSearchForm = null;
            this.cboConectionAccount.DataSourceFn = null;
            this.cboConectionAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConectionAccount.FormattingEnabled = true;
            this.cboConectionAccount.LoadAll = true;
            this.cboConectionAccount.Location = new System.Drawing.Point(476, 180);
            this.cboConectionAccount.Name = "cboConectionAccount";
            this.cboConectionAccount.SearchParamFn = null;
            this.cboConectionAccount.SelectedItems = null;
            this.cboConectionAccount.SelectedObject = null;
            this.cboConectionAccount.Size = new System.Drawing.Size(200, 27);
            this.cboConectionAccount.TabIndex = 9;
            this.cboConectionAccount.TextAll = "";
            // 
            // cboBondAccount
            // 
            this.cboBondAccount.Choose = "";
            this.cboBondAccount.CustomSearchForm = null;
            this.cboBondAccount.DataSourceFn = null;
            this.cboBondAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBondAccount.FormattingEnabled = true;
            this.cboBondAccount.LoadAll = true;
            this.cboBondAccount.Location = new System.Drawing.Point(140, 180);
            this.cboBondAccount.Name = "cboBondAccount";
            this.cboBondAccount.SearchParamFn = null;
            this.cboBondAccount.SelectedItems = null;
            this.cboBondAccount.SelectedObject = null;
            this.cboBondAccount.Size = new System.Drawing.Size(200, 27);
            this.cboBondAccount.TabIndex = 7;
            this.cboBondAccount.TextAll = "";
            // 
            // dtpEffectiveFromDate
            // 
            this.dtpEffectiveFromDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveFromDate.Location = new System.Drawing.Point(476, 58);
            this.dtpEffectiveFromDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpEffectiveFromDate.Name = "dtpEffectiveFromDate";
            this.dtpEffectiveFromDate.Size = new System.Drawing.Size(200, 27);
            this.dtpEffectiveFromDate.TabIndex = 4;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(140, 211);
            this.txtNote.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(536, 127);
            this.txtNote.TabIndex = 10;
            // 
            // txtInstallationAmount
            // 
            this.txtInstallationAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstallationAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInstallationAmount.Location = new System.Drawing.Point(0, 3);
            this.txtInstallationAmount.Name = "txtInstallationAmount";
            this.txtInstallationAmount.Size = new System.Drawing.Size(164, 20);
            this.txtInstallationAmount.TabIndex = 0;
            this.txtInstallationAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBondAmount
            // 
            this.txtBondAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBondAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBondAmount.Location = new System.Drawing.Point(0, 3);
            this.txtBondAmount.Name = "txtBondAmount";
            this.txtBondAmount.Size = new System.Drawing.Size(164, 20);
            this.txtBondAmount.TabIndex = 0;
            this.txtBondAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInstallationType
            // 
            this.lblInstallationType.AutoSize = true;
            this.lblInstallationType.Location = new System.Drawing.Point(17, 93);
            this.lblInstallationType.Name = "lblInstallationType";
            this.lblInstallationType.Required = true;
            this.lblInstallationType.Size = new System.Drawing.Size(96, 19);
            this.lblInstallationType.TabIndex = 45;
            this.lblInstallationType.Text = "ប្រភេទបប្រើប្រាស់";
            // 
            // lblAccountItem
            // 
            this.lblAccountItem.AutoSize = true;
            this.lblAccountItem.Location = new System.Drawing.Point(365, 184);
            this.lblAccountItem.Name = "lblAccountItem";
            this.lblAccountItem.Required = true;
            this.lblAccountItem.Size = new System.Drawing.Size(45, 19);
            this.lblAccountItem.TabIndex = 46;
            this.lblAccountItem.Text = "គណនី";
            // 
            // lblAccountItem_1
            // 
            this.lblAccountItem_1.AutoSize = true;
            this.lblAccountItem_1.Location = new System.Drawing.Point(17, 184);
            this.lblAccountItem_1.Name = "lblAccountItem_1";
            this.lblAccountItem_1.Required = true;
            this.lblAccountItem_1.Size = new System.Drawing.Size(45, 19);
            this.lblAccountItem_1.TabIndex = 47;
            this.lblAccountItem_1.Text = "គណនី";
            // 
            // lblInstallationAmount
            // 
            this.lblInstallationAmount.AutoSize = true;
            this.lblInstallationAmount.Location = new System.Drawing.Point(365, 153);
            this.lblInstallationAmount.Name = "lblInstallationAmount";
            this.lblInstallationAmount.Required = true;
            this.lblInstallationAmount.Size = new System.Drawing.Size(64, 19);
            this.lblInstallationAmount.TabIndex = 48;
            this.lblInstallationAmount.Text = "ថ្លៃភ្ជាប់ចរន្ត";
            // 
            // lblBondAmount
            // 
            this.lblBondAmount.AutoSize = true;
            this.lblBondAmount.Location = new System.Drawing.Point(17, 153);
            this.lblBondAmount.Name = "lblBondAmount";
            this.lblBondAmount.Required = true;
            this.lblBondAmount.Size = new System.Drawing.Size(68, 19);
            this.lblBondAmount.TabIndex = 49;
            this.lblBondAmount.Text = "ទឹកប្រាក់កក់";
            // 
            // lblEffectiveFromDate
            // 
            this.lblEffectiveFromDate.AutoSize = true;
            this.lblEffectiveFromDate.Location = new System.Drawing.Point(365, 62);
            this.lblEffectiveFromDate.Name = "lblEffectiveFromDate";
            this.lblEffectiveFromDate.Required = false;
            this.lblEffectiveFromDate.Size = new System.Drawing.Size(40, 19);
            this.lblEffectiveFromDate.TabIndex = 50;
            this.lblEffectiveFromDate.Text = "ចាប់ពី";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(17, 214);
            this.lblNote.Name = "lblNote";
            this.lblNote.Required = false;
            this.lblNote.Size = new System.Drawing.Size(74, 19);
            this.lblNote.TabIndex = 51;
            this.lblNote.Text = "កំណត់ចំណាំ";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(-44, 280);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label2.Name = "label2";
            this.label2.Required = false;
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(-44, 311);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label3.Name = "label3";
            this.label3.Required = false;
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(-44, 342);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label4.Name = "label4";
            this.label4.Required = false;
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(-44, 373);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label5.Name = "label5";
            this.label5.Required = false;
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "*";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(-44, 404);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label6.Name = "label6";
            this.label6.Required = false;
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 57;
            this.label6.Text = "*";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha2.Parent = null;
            // 
            // lblEffectiveToDate
            // 
            this.lblEffectiveToDate.AutoSize = true;
            this.lblEffectiveToDate.Location = new System.Drawing.Point(365, 93);
            this.lblEffectiveToDate.Name = "lblEffectiveToDate";
            this.lblEffectiveToDate.Required = false;
            this.lblEffectiveToDate.Size = new System.Drawing.Size(32, 19);
            this.lblEffectiveToDate.TabIndex = 66;
            this.lblEffectiveToDate.Text = "ដល់";
            // 
            // lblInstallationAmount_1
            // 
            this.lblInstallationAmount_1.AutoSize = true;
            this.lblInstallationAmount_1.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationAmount_1.Location = new System.Drawing.Point(472, 127);
            this.lblInstallationAmount_1.Name = "lblInstallationAmount_1";
            this.lblInstallationAmount_1.Required = false;
            this.lblInstallationAmount_1.Size = new System.Drawing.Size(71, 19);
            this.lblInstallationAmount_1.TabIndex = 67;
            this.lblInstallationAmount_1.Text = "ថ្លៃភ្ជាប់ចរន្ត";
            // 
            // lblBond
            // 
            this.lblBond.AutoSize = true;
            this.lblBond.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBond.Location = new System.Drawing.Point(136, 127);
            this.lblBond.Name = "lblBond";
            this.lblBond.Required = false;
            this.lblBond.Size = new System.Drawing.Size(57, 19);
            this.lblBond.TabIndex = 68;
            this.lblBond.Text = "ប្រាក់កក់";
            // 
            // dtpEffectiveToDate
            // 
            this.dtpEffectiveToDate.Checked = false;
            this.dtpEffectiveToDate.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEffectiveToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveToDate.Location = new System.Drawing.Point(476, 89);
            this.dtpEffectiveToDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpEffectiveToDate.Name = "dtpEffectiveToDate";
            this.dtpEffectiveToDate.Size = new System.Drawing.Size(200, 27);
            this.dtpEffectiveToDate.TabIndex = 5;
            // 
            // lblBondAmountRead_
            // 
            this.lblBondAmountRead_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBondAmountRead_.Location = new System.Drawing.Point(140, 345);
            this.lblBondAmountRead_.Name = "lblBondAmountRead_";
            this.lblBondAmountRead_.Required = false;
            this.lblBondAmountRead_.Size = new System.Drawing.Size(536, 19);
            this.lblBondAmountRead_.TabIndex = 69;
            this.lblBondAmountRead_.Text = "ប្រាក់កក់";
            this.lblBondAmountRead_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInstallationAmount_
            // 
            this.lblInstallationAmount_.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallationAmount_.Location = new System.Drawing.Point(140, 369);
            this.lblInstallationAmount_.Name = "lblInstallationAmount_";
            this.lblInstallationAmount_.Required = false;
            this.lblInstallationAmount_.Size = new System.Drawing.Size(536, 19);
            this.lblInstallationAmount_.TabIndex = 70;
            this.lblInstallationAmount_.Text = "ថ្លៃភ្ជាប់ចរន្ត";
            this.lblInstallationAmount_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCompany
            // 
            this.cboCompany.Choose = "";
            this.cboCompany.CustomSearchForm = null;
            this.cboCompany.DataSourceFn = null;
            this.cboCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompany.FormattingEnabled = true;
            this.cboCompany.LoadAll = true;
            this.cboCompany.Location = new System.Drawing.Point(140, 27);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.SearchParamFn = null;
            this.cboCompany.SelectedItems = null;
            this.cboCompany.SelectedObject = null;
            this.cboCompany.Size = new System.Drawing.Size(200, 27);
            this.cboCompany.TabIndex = 0;
            this.cboCompany.TextAll = "";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(17, 31);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Required = true;
            this.lblCompany.Size = new System.Drawing.Size(52, 19);
            this.lblCompany.TabIndex = 72;
            this.lblCompany.Text = "ក្រុមហ៊ុន";
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Controls.Add(this.flowLayoutPanel2);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 415);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.exPanel.Size = new System.Drawing.Size(698, 36);
            this.exPanel.TabIndex = 74;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnSave);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(138, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(558, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(481, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.DefaultImage = null;
            this.btnSave.Executing = false;
            this.btnSave.Location = new System.Drawing.Point(377, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnSave.ShortcutText = null;
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "រក្សាទុក";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnChangeLog);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 32);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // btnChangeLog
            // 
            this.btnChangeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeLog.DefaultImage = null;
            this.btnChangeLog.Executing = false;
            this.btnChangeLog.Location = new System.Drawing.Point(2, 3);
            this.btnChangeLog.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnChangeLog.Name = "btnChangeLog";
            this.btnChangeLog.ShortcutAligment = Zentalia.Component.ExButtonLoading.Aligment.Center;
            this.btnChangeLog.ShortcutText = null;
            this.btnChangeLog.Size = new System.Drawing.Size(77, 27);
            this.btnChangeLog.TabIndex = 6;
            this.btnChangeLog.Text = "ប្រវត្តិកែ​ប្រែ";
            this.btnChangeLog.UseVisualStyleBackColor = true;
            this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
            // 
            // panelBond
            // 
            this.panelBond.BackColor = System.Drawing.SystemColors.Window;
            this.panelBond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBond.Controls.Add(this.txtBondAmount);
            this.panelBond.Controls.Add(this.lblCurrency_);
            this.panelBond.Location = new System.Drawing.Point(140, 149);
            this.panelBond.Name = "panelBond";
            this.panelBond.Padding = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.panelBond.Size = new System.Drawing.Size(200, 27);
            this.panelBond.TabIndex = 6;
            // 
            // lblCurrency_
            // 
            this.lblCurrency_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency_.Location = new System.Drawing.Point(164, 3);
            this.lblCurrency_.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency_.Name = "lblCurrency_";
            this.lblCurrency_.Required = false;
            this.lblCurrency_.Size = new System.Drawing.Size(32, 22);
            this.lblCurrency_.TabIndex = 77;
            this.lblCurrency_.Text = "KHR";
            this.lblCurrency_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelInstallationAmount
            // 
            this.panelInstallationAmount.BackColor = System.Drawing.SystemColors.Window;
            this.panelInstallationAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInstallationAmount.Controls.Add(this.txtInstallationAmount);
            this.panelInstallationAmount.Controls.Add(this.lblCurrency1_);
            this.panelInstallationAmount.Location = new System.Drawing.Point(476, 149);
            this.panelInstallationAmount.Name = "panelInstallationAmount";
            this.panelInstallationAmount.Padding = new System.Windows.Forms.Padding(0, 3, 2, 0);
            this.panelInstallationAmount.Size = new System.Drawing.Size(200, 27);
            this.panelInstallationAmount.TabIndex = 8;
            // 
            // lblCurrency1_
            // 
            this.lblCurrency1_.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCurrency1_.Location = new System.Drawing.Point(164, 3);
            this.lblCurrency1_.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrency1_.Name = "lblCurrency1_";
            this.lblCurrency1_.Required = false;
            this.lblCurrency1_.Size = new System.Drawing.Size(32, 22);
            this.lblCurrency1_.TabIndex = 78;
            this.lblCurrency1_.Text = "KHR";
            this.lblCurrency1_.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Choose = "";
            this.cboCurrency.CustomSearchForm = null;
            this.cboCurrency.DataSourceFn = null;
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.LoadAll = true;
            this.cboCurrency.Location = new System.Drawing.Point(476, 27);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.SearchParamFn = null;
            this.cboCurrency.SelectedItems = null;
            this.cboCurrency.SelectedObject = null;
            this.cboCurrency.Size = new System.Drawing.Size(200, 27);
            this.cboCurrency.TabIndex = 3;
            this.cboCurrency.TextAll = "";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(365, 31);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Required = true;
            this.lblCurrency.Size = new System.Drawing.Size(61, 19);
            this.lblCurrency.TabIndex = 76;
            this.lblCurrency.Text = "រូបិយបណ្ណ";
            // 
            // BondChargeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.ClientSize = new System.Drawing.Size(700, 473);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "BondChargeDialog";
            this.Text = "Bond Charge";
            this.Load += new System.EventHandler(this.BondChargeDialog_Load);
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panelBond.ResumeLayout(false);
            this.panelBond.PerformLayout();
            this.panelInstallationAmount.ResumeLayout(false);
            this.panelInstallationAmount.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ExSearchCombo cboCustomerClass;
        private ExLabel lblCustomerClass;
        private ExLabel label7;
        private ExSearchCombo cboBondAccount;
        private ExSearchCombo cboConectionAccount;
        private ExSearchCombo cboInstallationType;
        private DateTimePicker dtpEffectiveFromDate;
        private TextBox txtBondAmount;
        private TextBox txtInstallationAmount;
        private TextBox txtNote;
        private ExLabel lblInstallationType;
        private ExLabel lblAccountItem_1;
        private ExLabel lblAccountItem;
        private ExLabel lblInstallationAmount;
        private ExLabel lblEffectiveFromDate;
        private ExLabel lblBondAmount;
        private ExLabel lblNote;
        private ExLabel label6;
        private ExLabel label5;
        private ExLabel label4;
        private ExLabel label3;
        private ExLabel label2;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ExLabel lblEffectiveToDate;
        private ExLabel lblBond;
        private ExLabel lblInstallationAmount_1;
        private DateTimePicker dtpEffectiveToDate;
        private ExLabel lblBondAmountRead_;
        private ExLabel lblInstallationAmount_;
        private ExSearchCombo cboCompany;
        private ExLabel lblCompany;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnChangeLog;
        private Zentalia.Component.DebounceDispatcher _debounce = new Zentalia.Component.DebounceDispatcher();
        private Panel panelInstallationAmount;
        private Panel panelBond;
        private ExLabel lblCurrency1_;
        private ExLabel lblCurrency_;
        private ExSearchCombo cboCurrency;
        private ExLabel lblCurrency;
    }
}
