/*
 * Collects a branch and three numeric from/to ranges (capacity, the SOLRAZO check count and the IN
 * count) used to filter a transformer report. The constructor builds the controls, Bind fills them
 * from the combo's search source and from saved application settings, and InitEvent then wires the
 * handlers. Each edit to a range box is parsed and written straight back to the settings, which
 * are saved, so the last values reappear the next time the dialog opens. Pressing OK validates
 * every field and sets an OK result only when all of them pass.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Customer
{
    public class TransformerDetailFilterDialog : ExDialog, IDialog
    {
        public TransformerDetailFilterDialog()
        {
            InitializeComponent();
            // Bind must run before InitEvent, because setting the box texts after the TextChanged
            // handlers are attached would send every loaded value back through the handler and
            // save the settings during construction.
            Bind();
            InitEvent();
            Load += InterestLatePaymentFilterDialog_Load;
        }

        private void InterestLatePaymentFilterDialog_Load(object sender, EventArgs e)
        {
        }

        public GeneralProcess Flag { get; set; }


        public void Bind()
        {
            // The combo obtains its search parameters from SearchParamFn and passes them to this
            // function, which runs a Branch search and converts the results into drop-down items.
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // Preselects the branch currently held by ShareAPI, so the user does not have to pick
            // one in the usual case.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            // The "N0" format adds group separators and drops decimals by rounding. For example, a
            // stored 1500 is shown as "1,500" and 12.6 is shown as "13".
            txtCapacityFrom.Text = Properties.Settings.Default.TransformerReport_CapacityFrom.ToString("N0");
            txtCapacityTo.Text = Properties.Settings.Default.TransformerReport_CapacityTo.ToString("N0");

            txtSolrazoCheckFrom.Text = Properties.Settings.Default.TransformerReport_SolrazoCheckFrom.ToString("N0");
            txtSolrazoCheckTo.Text = Properties.Settings.Default.TransformerReport_SolrazoCheckTo.ToString("N0");

            txtInstallationFrom.Text = Properties.Settings.Default.TransformerReport_InstallationFrom.ToString("N0");
            txtInstallationTo.Text = Properties.Settings.Default.TransformerReport_InstallationTo.ToString("N0");
        }

        public void InitEvent()
        {
            lblBranch.ForeColor = lblInstallationFrom.ForeColor = lblInstallationTo.ForeColor =
               lblCapacityFrom.ForeColor = lblCapacityTo.ForeColor = lblSolrazoCheckFrom.ForeColor = lblSolrazoCheckTo.ForeColor = Color.FromArgb(135, 90, 123);

            // All six range boxes share one handler, which uses the sender's Name to decide which
            // setting to update.
            txtCapacityFrom.TextChanged += text_TextChanged;
            txtCapacityTo.TextChanged += text_TextChanged;
            txtSolrazoCheckFrom.TextChanged += text_TextChanged;
            txtSolrazoCheckTo.TextChanged += text_TextChanged;
            txtInstallationFrom.TextChanged += text_TextChanged;
            txtInstallationTo.TextChanged += text_TextChanged;

            txtCapacityFrom.RegisterDecimalSeparaterWith(txtCapacityTo,  txtSolrazoCheckFrom, txtSolrazoCheckTo,txtInstallationFrom, txtInstallationTo);

            // OK does not close the dialog directly. Save decides whether a result is set.
            btnOK.Click += (s, e) => Save();

        }

        private void text_TextChanged(object sender, EventArgs e)
        {

            // This matches the Name strings assigned in InitializeComponent. If a box is renamed
            // without updating these strings, that box silently stops being saved.
            if (((TextBox)sender).Name == "txtCapacityFrom")
            {
                // Commas are stripped first so that the grouped text shown by "N0" parses again.
                // For example, "1,500" becomes "1500" and then 1500.
                Properties.Settings.Default.TransformerReport_CapacityFrom = txtCapacityFrom.Text.Replace(",", "").ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtCapacityTo")
            {
                Properties.Settings.Default.TransformerReport_CapacityTo = txtCapacityTo.Text.Replace(",", "").ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtSolrazoCheckFrom")
            {
                Properties.Settings.Default.TransformerReport_SolrazoCheckFrom = txtSolrazoCheckFrom.Text.Replace(",", "").ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtSolrazoCheckTo")
            {
                Properties.Settings.Default.TransformerReport_SolrazoCheckTo = txtSolrazoCheckTo.Text.Replace(",", "").ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtInstallationFrom")
            {
                Properties.Settings.Default.TransformerReport_InstallationFrom = txtInstallationFrom.Text.Replace(",", "").ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtInstallationTo")
            {
                Properties.Settings.Default.TransformerReport_InstallationTo = txtInstallationTo.Text.Replace(",", "").ToDecimal();
            }

            // The settings are saved on every text change, not only when OK is pressed, so edits
            // persist even if the dialog is closed some other way.
            Properties.Settings.Default.Save();
        }

        public bool InValid()
        {

            // The non-short-circuit | evaluates every check even after an earlier one fails, so
            // all seven validations always run.
            if (!cboBranch.IsSelected() |
                !txtCapacityFrom.IsValidNumberic(true) |
                !txtCapacityTo.IsValidNumberic(true) |
                !txtSolrazoCheckFrom.IsValidNumberic(true) |
                !txtSolrazoCheckTo.IsValidNumberic(true) |
                !txtInstallationFrom.IsValidNumberic(true) |
                !txtInstallationTo.IsValidNumberic(true))
                {
                return true;
            }
            else
                return false;
        }

        public void Save()
        {
   

            if (InValid())
                return;

            // Setting DialogResult on a form shown modally closes it and returns OK to the caller.
            // When validation fails, the dialog stays open.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        public new void Read()
        {

        }

        public new void ViewChangeLog()
        {
        }

        public void Write()
        {

        }



        #region Windows Form Designer generated code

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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel3 = new FlowLayoutPanel();
            exPanel = new Zentalia.Component.Components.ExPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            btnOK = new ExButtonLoading();
            cboBranch = new ExSearchListCombo();
            lblBranch = new Label();
            lblCapacityFrom = new Label();
            txtCapacityFrom = new TextBox();
            txtCapacityTo = new TextBox();
            txtSolrazoCheckTo = new TextBox();
            txtSolrazoCheckFrom = new TextBox();
            lblSolrazoCheckFrom = new Label();
            lblCapacityTo = new Label();
            lblSolrazoCheckTo = new Label();
            lblInstallationTo = new Label();
            txtInstallationTo = new TextBox();
            txtInstallationFrom = new TextBox();
            lblInstallationFrom = new Label();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(lblInstallationTo);
            container.Controls.Add(txtInstallationFrom);
            container.Controls.Add(txtInstallationTo);
            container.Controls.Add(lblInstallationFrom);
            container.Controls.Add(lblSolrazoCheckTo);
            container.Controls.Add(lblCapacityTo);
            container.Controls.Add(txtSolrazoCheckFrom);
            container.Controls.Add(txtSolrazoCheckTo);
            container.Controls.Add(lblSolrazoCheckFrom);
            container.Controls.Add(txtCapacityFrom);
            container.Controls.Add(txtCapacityTo);
            container.Controls.Add(lblCapacityFrom);
            container.Controls.Add(lblBranch);
            container.Controls.Add(cboBranch);
            container.Controls.Add(exPanel);
            container.Size = new Size(345, 268);
            container.Text = "container";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(290, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel2);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 231);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(343, 36);
            exPanel.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnOK);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel2.Location = new Point(2, 2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(339, 32);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DefaultImage = null;
            btnOK.Executing = false;
            btnOK.Location = new Point(244, 2);
            btnOK.Margin = new Padding(2);
            btnOK.Name = "btnOK";
            btnOK.ShortcutAligment = ExButtonLoading.Aligment.Left;
            btnOK.ShortcutText = "";
            btnOK.Size = new Size(93, 27);
            btnOK.TabIndex = 0;
            btnOK.Text = "យល់ព្រម";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // cboBranch
            // 
            cboBranch.Choose = "";
            cboBranch.CustomSearchForm = null;
            cboBranch.DataSourceFn = null;
            cboBranch.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBranch.FormattingEnabled = true;
            cboBranch.IsGirdViewColumn = false;
            cboBranch.LoadAll = true;
            cboBranch.Location = new Point(22, 30);
            cboBranch.Margin = new Padding(2);
            cboBranch.Name = "cboBranch";
            cboBranch.SearchParamFn = null;
            cboBranch.SelectedItems = null;
            cboBranch.SelectedObject = null;
            cboBranch.Size = new Size(300, 27);
            cboBranch.TabIndex = 0;
            cboBranch.TextAll = "";
            // 
            // lblBranch
            // 
            lblBranch.AutoSize = true;
            lblBranch.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblBranch.Location = new Point(19, 12);
            lblBranch.Name = "lblBranch";
            lblBranch.Size = new Size(33, 18);
            lblBranch.TabIndex = 13;
            lblBranch.Text = "សាខា";
            // 
            // lblCapacityFrom
            // 
            lblCapacityFrom.AutoSize = true;
            lblCapacityFrom.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblCapacityFrom.Location = new Point(19, 59);
            lblCapacityFrom.Name = "lblCapacityFrom";
            lblCapacityFrom.Size = new Size(101, 18);
            lblCapacityFrom.TabIndex = 20;
            lblCapacityFrom.Text = "កម្លាំងចាប់ពី (KVA)";
            // 
            // txtCapacityFrom
            // 
            txtCapacityFrom.Location = new Point(22, 78);
            txtCapacityFrom.Margin = new Padding(2);
            txtCapacityFrom.Name = "txtCapacityFrom";
            txtCapacityFrom.Size = new Size(148, 27);
            txtCapacityFrom.TabIndex = 5;
            txtCapacityFrom.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCapacityTo
            // 
            txtCapacityTo.Location = new Point(174, 78);
            txtCapacityTo.Margin = new Padding(2);
            txtCapacityTo.Name = "txtCapacityTo";
            txtCapacityTo.Size = new Size(148, 27);
            txtCapacityTo.TabIndex = 6;
            txtCapacityTo.TextAlign = HorizontalAlignment.Right;
            // 
            // txtSolrazoCheckTo
            // 
            txtSolrazoCheckTo.Location = new Point(174, 126);
            txtSolrazoCheckTo.Margin = new Padding(2);
            txtSolrazoCheckTo.Name = "txtSolrazoCheckTo";
            txtSolrazoCheckTo.Size = new Size(148, 27);
            txtSolrazoCheckTo.TabIndex = 8;
            txtSolrazoCheckTo.TextAlign = HorizontalAlignment.Right;
            // 
            // txtSolrazoCheckFrom
            // 
            txtSolrazoCheckFrom.Location = new Point(22, 126);
            txtSolrazoCheckFrom.Margin = new Padding(2);
            txtSolrazoCheckFrom.Name = "txtSolrazoCheckFrom";
            txtSolrazoCheckFrom.Size = new Size(148, 27);
            txtSolrazoCheckFrom.TabIndex = 7;
            txtSolrazoCheckFrom.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSolrazoCheckFrom
            // 
            lblSolrazoCheckFrom.AutoSize = true;
            lblSolrazoCheckFrom.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblSolrazoCheckFrom.Location = new Point(19, 107);
            lblSolrazoCheckFrom.Name = "lblSolrazoCheckFrom";
            lblSolrazoCheckFrom.Size = new Size(128, 18);
            lblSolrazoCheckFrom.TabIndex = 23;
            lblSolrazoCheckFrom.Text = "ចំនួន SOLRAZO CHECK ចាប់ពី";
            // 
            // lblCapacityTo
            // 
            lblCapacityTo.AutoSize = true;
            lblCapacityTo.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblCapacityTo.Location = new Point(171, 59);
            lblCapacityTo.Name = "lblCapacityTo";
            lblCapacityTo.Size = new Size(93, 18);
            lblCapacityTo.TabIndex = 26;
            lblCapacityTo.Text = "កម្លាំងដល់ (KVA)";
            // 
            // lblSolrazoCheckTo
            // 
            lblSolrazoCheckTo.AutoSize = true;
            lblSolrazoCheckTo.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblSolrazoCheckTo.Location = new Point(171, 107);
            lblSolrazoCheckTo.Name = "lblSolrazoCheckTo";
            lblSolrazoCheckTo.Size = new Size(120, 18);
            lblSolrazoCheckTo.TabIndex = 27;
            lblSolrazoCheckTo.Text = "ចំនួន SOLRAZO CHECK ដល់";
            // 
            // lblInstallationTo
            // 
            lblInstallationTo.AutoSize = true;
            lblInstallationTo.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblInstallationTo.Location = new Point(171, 155);
            lblInstallationTo.Name = "lblInstallationTo";
            lblInstallationTo.Size = new Size(71, 18);
            lblInstallationTo.TabIndex = 31;
            lblInstallationTo.Text = "ចំនួន IN ដល់";
            // 
            // txtInstallationTo
            // 
            txtInstallationTo.Location = new Point(174, 174);
            txtInstallationTo.Margin = new Padding(2);
            txtInstallationTo.Name = "txtInstallationTo";
            txtInstallationTo.Size = new Size(148, 27);
            txtInstallationTo.TabIndex = 29;
            txtInstallationTo.TextAlign = HorizontalAlignment.Right;
            // 
            // txtInstallationFrom
            // 
            txtInstallationFrom.Location = new Point(22, 174);
            txtInstallationFrom.Margin = new Padding(2);
            txtInstallationFrom.Name = "txtInstallationFrom";
            txtInstallationFrom.Size = new Size(148, 27);
            txtInstallationFrom.TabIndex = 28;
            txtInstallationFrom.TextAlign = HorizontalAlignment.Right;
            // 
            // lblInstallationFrom
            // 
            lblInstallationFrom.AutoSize = true;
            lblInstallationFrom.Font = new Font("Khmer OS Siemreap", 7F, FontStyle.Bold);
            lblInstallationFrom.Location = new Point(19, 155);
            lblInstallationFrom.Name = "lblInstallationFrom";
            lblInstallationFrom.Size = new Size(79, 18);
            lblInstallationFrom.TabIndex = 30;
            lblInstallationFrom.Text = "ចំនួន IN ចាប់ពី";
            // 
            // TransformerDetailFilterDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(345, 289);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "TransformerDetailFilterDialog";
            Text = "ស្វែងរកបន្ថែម";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);

        }
        private FlowLayoutPanel flowLayoutPanel3;
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnOK;
        private Label lblBranch;
        private Label lblCapacityFrom;
        /// <summary>
        /// The branch combo and the range text boxes are public, so code outside the dialog can
        /// read the chosen filter values directly.
        /// </summary>
        public ExSearchListCombo cboBranch;
        private Label lblSolrazoCheckFrom;
        private Label lblSolrazoCheckTo;
        private Label lblCapacityTo;
        public TextBox txtCapacityTo;
        public TextBox txtCapacityFrom;
        public TextBox txtSolrazoCheckTo;
        public TextBox txtSolrazoCheckFrom;
        private Label lblInstallationTo;
        public TextBox txtInstallationTo;
        public TextBox txtInstallationFrom;
        private Label lblInstallationFrom;

        #endregion
    }
}
