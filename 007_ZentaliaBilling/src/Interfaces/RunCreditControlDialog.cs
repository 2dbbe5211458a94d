/*
 * A dialog that starts a credit control run for the current branch. On load it fetches the
 * branch's default credit rule and the last run in the background, then builds Model and calls
 * Bind, Read and InitEvent in that order. Read needs Model and CreditRule already set. Run (button
 * or Ctrl+E) validates the form, copies it into Model through Write, and sends Model to
 * CreditControlAPI. A non-null reply closes the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain;
using System;
using System.Windows.Forms;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    public partial class RunCreditControlDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Empty until Load replaces it with the rule found for the branch's default credit rule
        /// id.
        /// </summary>
        public CreditRule CreditRule { get; set; } = new CreditRule();

        public RunCreditControlDialog()
        {
            InitializeComponent();
            Text = Properties.Resources.RunCredit;
        }

        #region IDialog Members

        public GeneralProcess Flag { get; set; }

        public RunCreditControlModel Model { get; set; }

        public void Bind()
        {
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch { CompanyId = ShareAPI.Instance.Company.Id };

            cboCreditRule.DataSourceFn = p => CreditRuleAPI.Instance.Search(p).ToDropDownItemModelList();
        }

        public void InitEvent()
        {
            cboBranch.RegisterEnglishInputWith(cboCreditRule, dtpRunDate);
            cboBranch.RegisterKeyEnterNextControlWith(cboCreditRule, dtpRunDate);
        }

        public bool InValid()
        {
            // The non-short-circuit | makes all three checks run, so every invalid field shows its
            // message at once instead of only the first.
            return !Validator.IsSelected(cboBranch, TabAlignment.Right)
                | !Validator.IsSelected(cboCreditRule, TabAlignment.Right)
                | !inValidCreditTo();
        }

        /// <summary>
        /// Returns true when the dates are in order, which is why InValid negates it. With From on
        /// the 10th and To on the 9th, it shows the message and returns false.
        /// </summary>
        private bool inValidCreditTo()
        {
            Validator.HideValidation(dtpCreditTo);
            if (dtpCreditTo.Value.Date < dtpCreditFrom.Value.Date)
            {
                Validator.ShowValidation(dtpCreditTo, string.Format(Resources._ValueMustBeBiggerThan_, Properties.Resources.CreditTo, Properties.Resources.CreditFrom), TabAlignment.Right);
                return false;
            }
            return true;
        }

        public void Read()
        {
            cboBranch.SetValue(ShareAPI.Instance.Branch);
            cboCreditRule.SetValue(CreditRule);
            txtRunBy.Text = ShareAPI.Instance.FormalUserName ?? string.Empty;
            // MIN_DATE means there is no earlier run, so a dash is shown instead of a date.
            txtLastRunDate.Text = Model.LastRunDate == Consts.MIN_DATE ? "-" : Model.LastRunDate.ToString(FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate]);
            dtpRunDate.SetValue(Model.RunDate, Consts.MIN_DATE);
            // The MAX_DATE and MIN_DATE sentinels would make poor picker values, so each falls
            // back to today.
            dtpCreditTo.SetValue(Model.CreditTo == Consts.MAX_DATE ? DateTime.Now : Model.CreditTo, Consts.MAX_DATE);
            dtpCreditFrom.SetValue(Model.CreditFrom == Consts.MIN_DATE ? DateTime.Now : Model.CreditFrom, Consts.MIN_DATE);
        }

        public async void Save()
        {
            if (InValid()) return;

            Write();

            var result = await btnRun.RunAsync(() => CreditControlAPI.Instance.RunCreditControl(Model), false, false, null, null, null, this);
            // A null result leaves the dialog open with the typed values kept.
            if (result == null) return;
            Model = result;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
            // The casts depend on Save having run InValid first, which requires both combos to
            // have a selection.
            Model.BranchId = (int)cboBranch.SelectedValue;
            Model.CreditRuleId = (int)cboCreditRule.SelectedValue;
            Model.RunBy = txtRunBy.Text;
            Model.RunDate = dtpRunDate.Value;
            Model.CreditTo = dtpCreditTo.Value;
            Model.CreditFrom = dtpCreditFrom.Value;
            Model.IsValidateBalance = chkIsValidateBalance.Checked;
        }

        #endregion IDialog Members

        private void btnRun_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void RunCreditControlDialog_Load(object sender, EventArgs e)
        {
            var lastCreditControl = await this.RunAsync(() =>
            {
                // Falls back to id 0 when the branch or its setting is missing.
                CreditRule = CreditRuleAPI.Instance.Find(ShareAPI.Instance.Branch?.BranchSetting?.DefaultCreditRuleId ?? 0);
                return CreditControlAPI.Instance.GetLastCredit();
            });
            Model = new RunCreditControlModel
            {
                Id = lastCreditControl?.Id ?? 0,
                BranchId = ShareAPI.Instance.Branch.Id,
                RunDate = DateTime.Now,
                LastRunDate = lastCreditControl?.LastRunDate ?? Consts.MIN_DATE,
            };
            // Bind must run before Read so the combos have data sources when SetValue is called.
            Bind();
            Read();
            InitEvent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.E | Keys.Control))
            {
                btnRun_Click(btnRun, EventArgs.Empty);
            }
            // Ctrl+E starts a run and is still passed on to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
