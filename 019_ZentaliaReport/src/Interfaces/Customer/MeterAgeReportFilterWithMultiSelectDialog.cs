/*
 * Collects the meter-age report filters: seven search combos and a from/to year pair. Bind sets
 * each combo's search and data source and resets it to an all entry, so the constructor must run
 * InitializeComponent first. The caller reads the choices through the public properties after OK,
 * and OK closes the dialog only when the year range is in order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Report.Interfaces.Customer
{
    /// <summary>
    /// The advance filter of MeterAgeReportPage: multi-select branch, transformer, feeder,
    /// connection type, customer type, meter type and communication type, and the range of meter
    /// years. Every combo starts at its all entry; the Selected* values are the chosen ids as the
    /// report server reads them (a list of { Id }).
    /// </summary>
    public class MeterAgeReportFilterWithMultiSelectDialog : ExDialog
    {
        public ExSearchListCombo cboBranch;
        public ExSearchListCombo cboTransformer;
        public ExSearchListCombo cboFeeder;
        public ExSearchListCombo cboConnectionType;
        public ExSearchListCombo cboCustomerType;
        public ExSearchListCombo cboMeterType;
        public ExSearchListCombo cboCommType;
        public ComboBox cboFromYear;
        public ComboBox cboToYear;
        /// <summary>
        /// Hides the base dialog's container. The base one is reached as base.container, which is
        /// where this table is added.
        /// </summary>
        private TableLayoutPanel container;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnOK;
        private ExButtonLoading btnClose;

        public MeterAgeReportFilterWithMultiSelectDialog()
        {
            InitializeComponent();
            Bind();
        }

        /// <summary>
        /// The year combos are DropDownList with an index set in Bind, so SelectedItem is normally
        /// a boxed int. The current year is only a fallback for when nothing is selected.
        /// </summary>
        public int FromYear => (int)(cboFromYear.SelectedItem ?? DateTime.Now.Year);
        public int ToYear => (int)(cboToYear.SelectedItem ?? DateTime.Now.Year);
        public object SelectedBranch => Ids(cboBranch);
        public object SelectedTransformer => Ids(cboTransformer);
        public object SelectedFeeder => cboFeeder.FeederComboboxSelectedCode();
        public object SelectedConnectionType => Ids(cboConnectionType);
        public object SelectedCustomerType => Ids(cboCustomerType);
        public object SelectedMeterType => Ids(cboMeterType);
        public object SelectedCommType => Ids(cboCommType);

        /// <summary>
        /// Projects each selected item to an anonymous object holding only Id and returns them as a
        /// list. The feeder property uses FeederComboboxSelectedCode instead.
        /// </summary>
        private static object Ids(ExSearchListCombo cbo) => cbo.SelectedItems.Select(x => new { x.Id }).ToList();

        private void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            // The transformer search reads the branch selection each time it runs, so transformers
            // narrow to the chosen branches. The feeder search does the same with the chosen
            // transformers.
            cboTransformer.SearchParamFn = () => new TransformerSearch { BranchIds = cboBranch.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList() };
            cboTransformer.TextAll = Resources.Transformer;
            cboFeeder.DataSourceFn = p => p.DistinctFeederDropDownItemModel();
            cboFeeder.SearchParamFn = () => new FeederSearch { TransformerIds = cboTransformer.SelectedItems.Select(x => Convert.ToInt32(x.Id)).ToList() };
            cboFeeder.TextAll = Resources.Feeder;
            cboConnectionType.DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList();
            cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
            cboConnectionType.TextAll = Resources.ConnectionType;
            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            cboCustomerType.TextAll = Resources.CustomerType;
            cboMeterType.DataSourceFn = p => ShareAPI.Instance.Search<MeterType>(p).ToDropDownItemModelList();
            cboMeterType.SearchParamFn = () => new MeterTypeSearch();
            cboMeterType.TextAll = Resources.MeterType;
            cboCommType.DataSourceFn = p => LookupAPI.Instance.Search(p).ToDropDownItemModelList();
            cboCommType.SearchParamFn = () => new LookupSearch { LookupGroupId = LookupType.CommType };
            cboCommType.TextAll = Resources.CommType;
            // This loop relies on TextAll being set above: each combo starts on an item with Id 0
            // whose name is its TextAll.
            foreach (var cbo in new[] { cboBranch, cboTransformer, cboFeeder, cboConnectionType, cboCustomerType, cboMeterType, cboCommType })
            {
                cbo.SetValue(new DropDownItemModel { Id = 0, Name = cbo.TextAll });
            }
            // Meter years from 30 years back up to this year; the range starts at the widest.
            var years = Enumerable.Range(DateTime.Now.Year - 30, 31).Cast<object>().ToArray();
            cboFromYear.Items.AddRange(years);
            cboToYear.Items.AddRange(years);
            cboFromYear.SelectedIndex = 0;
            // With this year N, the list holds N-30 to N, which is 31 items, so index 0 is N-30
            // and the last index, 30, is N. Cast<object> boxes the ints, because AddRange needs
            // objects and FromYear unboxes them.
            cboToYear.SelectedIndex = years.Length - 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A reversed range marks the To combo and returns without setting DialogResult, which
            // keeps the dialog open. For example, From N with To N-1 is rejected, while equal
            // years pass.
            if (FromYear > ToYear)
            {
                cboToYear.ShowValidation(Resources.MsgPleaseSelectValue);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.container = new TableLayoutPanel();
            this.cboBranch = new ExSearchListCombo();
            this.cboTransformer = new ExSearchListCombo();
            this.cboFeeder = new ExSearchListCombo();
            this.cboConnectionType = new ExSearchListCombo();
            this.cboCustomerType = new ExSearchListCombo();
            this.cboMeterType = new ExSearchListCombo();
            this.cboCommType = new ExSearchListCombo();
            this.cboFromYear = new ComboBox();
            this.cboToYear = new ComboBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnOK = new ExButtonLoading();
            this.btnClose = new ExButtonLoading();
            this.container.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // container: one labelled row a filter
            // 
            this.container.ColumnCount = 2;
            this.container.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this.container.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.container.Dock = DockStyle.Fill;
            this.container.Name = "container";
            this.container.Padding = new Padding(6);
            var rows = new (string, Control)[]
            {
                (Resources.Branch, cboBranch), (Resources.Transformer, cboTransformer), (Resources.Feeder, cboFeeder),
                (Resources.ConnectionType, cboConnectionType), (Resources.CustomerType, cboCustomerType),
                (Resources.MeterType, cboMeterType), (Resources.CommType, cboCommType),
                ("FromYear", cboFromYear), ("ToYear", cboToYear),
            };
            this.container.RowCount = rows.Length;
            for (int i = 0; i < rows.Length; i++)
            {
                var (text, control) = rows[i];
                control.Dock = DockStyle.Fill;
                control.Name = control == cboFromYear ? "cboFromYear" : control == cboToYear ? "cboToYear" : control.Name;
                if (control is ComboBox cbo) cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.container.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
                this.container.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                this.container.Controls.Add(control, 1, i);
            }
            this.cboBranch.Name = "cboBranch";
            this.cboTransformer.Name = "cboTransformer";
            this.cboFeeder.Name = "cboFeeder";
            this.cboConnectionType.Name = "cboConnectionType";
            this.cboCustomerType.Name = "cboCustomerType";
            this.cboMeterType.Name = "cboMeterType";
            this.cboCommType.Name = "cboCommType";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(424, 37);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 29);
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 29);
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // MeterAgeReportFilterWithMultiSelectDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 360);
            base.container.Controls.Add(this.container);
            base.container.Controls.Add(this.flowLayoutPanel1);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeterAgeReportFilterWithMultiSelectDialog";
            this.Text = Resources.MeterByAge;
            this.container.ResumeLayout(false);
            this.container.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
