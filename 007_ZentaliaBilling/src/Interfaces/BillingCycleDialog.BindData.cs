/*
 * Copies the billing cycle in Model into the dialog's controls. Related records (billing period,
 * edit rule, group, due date rule) come from the model when already loaded, or else are fetched by
 * id through RunAsync, each awaited in turn.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces{
    public partial class BillingCycleDialog : ExDialog, IDialog<BillingCycle>{
        private async Task BindData(){
            this.txtCode.RegisterEnglishInput();
            txtBranch.Text = Model.Branch.ToString();
            // The loaded object wins; the API lookup by BillingPeriodId runs only when it is null.
            this.cboBillingPeriod.SetValue(Model.BillingPeriod ?? await this.RunAsync(() => BillingPeriodAPI.Instance.Find(Model.BillingPeriodId)));
            this.cboAuditRule.SetValue(Model.EditRule ?? await this.RunAsync(() => EditRuleAPI.Instance.Find(Model.EditRuleId)));
            txtCode.Text = Model.Code ?? string.Empty;
            txtName.Text = Model.Name ?? string.Empty;
            txtBillingStatus.Text = Model.BillingStatus.Translate();
            txtNote.Text = Model.Note;
            // Start and next dates are raised to Consts.MIN_DATE when earlier, so the picker never
            // receives an older value.
            dtpStartDate.Value = Model.StartDate < Consts.MIN_DATE ? Consts.MIN_DATE : Model.StartDate;
            dtpNextDate.Value = Model.NextDate < Consts.MIN_DATE ? Consts.MIN_DATE : Model.NextDate;
            txtLastDate.Text = Model.LastDate == Consts.MIN_DATE || Model.LastDate == Consts.MIN_DATE ? "-" : Model?.LastDate.ToShortDateString();
            txtTotalInstallment.Text = Model.TotalInstallation.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Decimal4]);
            cboBillingCycleGroup.SetValue(Model.BillingCycleGroup ?? await this.RunAsync(() => BillingCycleGroupAPI.Instance.Find(Model.BillingCycleGroupId)));
            // In Add mode the model's rule is ignored and the branch's default due date rule for
            // cycled invoices is used instead.
            cboDueDateRule.SetValue(await this.RunAsync(() => Flag == GeneralProcess.Add ? DueDateRuleAPI.Instance.Find(ShareAPI.Instance.Branch.BranchSetting.InvoiceCycledDefaultDueDateRuleId) : (Model.DueDateRule ?? DueDateRuleAPI.Instance.Find(Model.DueDateRuleId))));
        }
    }
}
