/*
 * Collects the filters for a late-payment interest report: branch, transformer, connection type,
 * customer type and installation status, plus an interest rate, a days-late threshold and KHR and
 * USD limits. The constructor builds the controls, gives each combo its data source and search
 * parameters, hooks events, then copies each search combo's first selected item into its
 * SelectedValue. The four numeric boxes start from application settings and are written back on
 * every edit, so the last values carry over to the next run. OK validates every field and sets
 * DialogResult.OK only when all of them pass.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Payment
{
    public partial class InterestLatePaymentFilterDialog : ExDialog, IDialog
    {
        /// <summary>
        /// The order matters. Bind needs the controls from InitializeComponent. InitEvent runs
        /// after Bind, so filling the text boxes from settings happens before the TextChanged
        /// handlers exist and does not save them straight back.
        /// </summary>
        public InterestLatePaymentFilterDialog()
        {
            InitializeComponent();
            Bind();
            InitEvent();
            initDefaultValue();

            this.Load += InterestLatePaymentFilterDialog_Load;
        }

        void initDefaultValue()
        {
            // Walks only the direct children of container. ExSearchCombo is tested before
            // ExSearchListCombo. A control without a handle is created before its selection is
            // read. A combo with an empty SelectedItems keeps its current SelectedValue.
            Control.ControlCollection control = this.container.Controls;
            foreach(Control mControl in control)
            {
                if(mControl is ExSearchCombo)
                {
                    if (!mControl.IsHandleCreated)
                    {
                        mControl.CreateControl();
                    }
                    var mCbo = (mControl as ExSearchCombo);
                    if (mCbo.SelectedItems.Any())
                    {
                        mCbo.SelectedValue = mCbo.SelectedItems[0].Id;
                    }
                }
                else if (mControl is ExSearchListCombo)
                {
                    if (!mControl.IsHandleCreated)
                    {
                        mControl.CreateControl();
                    }
                    var mListCbo = (mControl as ExSearchListCombo);
                    if (mListCbo.SelectedItems.Any())
                    {
                        mListCbo.SelectedValue = mListCbo.SelectedItems[0].Id;
                    }
                }
            }
        }

        private void InterestLatePaymentFilterDialog_Load(object sender, EventArgs e)
        {

        }

        public GeneralProcess Flag { get; set; }

        public void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Resources.Branch;
            // Preselects the current branch from ShareAPI, so the branch filter starts on the
            // user's own branch rather than on all branches.
            cboBranch.SetValue(ShareAPI.Instance.Branch);

            cboTransformer.DataSourceFn = p => ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
            cboTransformer.SearchParamFn = () => new TransformerSearch();
            cboTransformer.TextAll = Resources.Transformer;



            cboConnectionType.DataSourceFn = p => ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList();
            cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
            cboConnectionType.TextAll = Resources.ConnectionType;

            cboCustomerType.DataSourceFn = p => ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
            cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
            cboCustomerType.TextAll = Resources.CustomerType;

            // The installation status choices come from the InstallationStatus enum instead of a
            // search call, and the combo starts on InstallationStatus.all.
            cboInstallationStatus.DataSourceFn = p => ComboBoxExt.GetDropDownItemModelByEnum<InstallationStatus>(p);
            cboInstallationStatus.SearchParamFn = () => new BasicSearchModel();
            cboInstallationStatus.TextAll = Resources.InstallationStatus;
            cboInstallationStatus.SetEnumValue(InstallationStatus.all);


            // KHR and days are shown with N0, and USD and rate with N2. Both formats add group
            // separators, and text_TextChanged parses the text back with ToDecimal and ToInt.
            txtLimitedKhr.Text = Properties.Settings.Default.LimitKHR.ToString("N0");
            txtLimitedUsd.Text = Properties.Settings.Default.LimitUSD.ToString("N2");
            txtInterestRate.Text = Properties.Settings.Default.Rate.ToString("N2");
            txtDaysLateFrom.Text = Properties.Settings.Default.DaysLateFrom.ToString("N0");
        }

        public void InitEvent()
        {
            lblBranch.ForeColor = lblTransformer.ForeColor = lblConnectionType.ForeColor = lblCustomerType.ForeColor = lblInstallationStatus.ForeColor = lblInterestRate.ForeColor = lblDaysLateFrom.ForeColor = lblLimitedKhr.ForeColor = lblLimitedUsd.ForeColor = Color.FromArgb(135, 90, 123);

            txtInterestRate.TextChanged += text_TextChanged;
            txtDaysLateFrom.TextChanged += text_TextChanged;
            txtLimitedKhr.TextChanged += text_TextChanged;
            txtLimitedUsd.TextChanged += text_TextChanged;

            txtInterestRate.RegisterDecimalSeparaterWith(txtDaysLateFrom, txtLimitedKhr, txtLimitedUsd);

            // Each branch change replaces the transformer search parameters with the selected
            // branch ids. For example, selecting branches 1 and 3 gives BranchIds [1, 3], so the
            // next transformer search is limited to those branches.
            cboBranch.SelectedIndexChanged += (sender, e) => cboTransformer.SearchParamFn = () => new TransformerSearch
            {
                BranchIds = cboBranch.SelectedItems.Select(x => (int)x.Id).ToList()
            };
            btnOK.Click += (s, e) => Save();


        }

        /// <summary>
        /// Picks the setting by the sender's Name string, so these literals must match the control
        /// names set in the designer. Save runs on every keystroke, even when no name matched.
        /// </summary>
        private void text_TextChanged(object sender, EventArgs e)
        {
            if (((TextBox)sender).Name == "txtInterestRate")
            {
                Properties.Settings.Default.Rate = txtInterestRate.Text.ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtLimitedKhr")
            {
                Properties.Settings.Default.LimitKHR = txtLimitedKhr.Text.ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtLimitedUsd")
            {
                Properties.Settings.Default.LimitUSD = txtLimitedUsd.Text.ToDecimal();
            }
            else if (((TextBox)sender).Name == "txtDaysLateFrom")
            {
                Properties.Settings.Default.DaysLateFrom = txtDaysLateFrom.Text.ToInt();
            }
            Properties.Settings.Default.Save();
        }

        public bool InValid()
        {
            // Uses the non-short-circuit | so every check runs and each invalid control is
            // flagged, not just the first one. Returns true when any check fails.
            if (!cboBranch.IsSelected(TabAlignment.Right) |
                !cboTransformer.IsSelected(TabAlignment.Right) |
                !cboConnectionType.IsSelected(TabAlignment.Right) |
                !cboCustomerType.IsSelected(TabAlignment.Right) |
                !cboInstallationStatus.IsSelected(TabAlignment.Right) |
                !txtInterestRate.IsValidNumberic(true, TabAlignment.Right) |
                !txtDaysLateFrom.IsValidNumberic(true, TabAlignment.Right) |
                !txtLimitedKhr.IsValidNumberic(true, TabAlignment.Right) |
                !txtLimitedUsd.IsValidNumberic(true, TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        public void Save()
        {
            if (InValid()) return;

            // Setting DialogResult on a modal form closes it. When validation fails the method
            // returns early and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

    
        public void Read()
        {
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
        }
    }
}
