/*
 * Loads the notification setting when the dialog opens, shows its JSON value in checkboxes, a
 * credit rule combo and a day count, and on save writes the controls back into that JSON and sends
 * it to the settings API. The Load handler fetches Model and then calls Read to fill the controls.
 * Save runs InValid, then Write, then the update call. It replaces Model with the returned Setting
 * and sets DialogResult to OK. The two credit-control checkboxes block each other through the
 * shared IsClicking flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Zentalia.Component;
using Zentalia.Base.Helpers;
using Newtonsoft.Json;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Base.Logics;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Models;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;

namespace Zentalia.Customer.Interfaces
{
    public partial class NotificationSettingDialog : ExDialog, IDialog<Setting>
    {
        /// <summary>
        /// True means a CheckedChanged came from the user; a handler sets it false before
        /// unchecking a box in code, so the nested event skips the conflict check, and each handler
        /// resets it to true on exit.
        /// </summary>
        public bool IsClicking { get; set; } = true;
        public NotificationSettingDialog()
        {
            InitializeComponent();
            Text = Zentalia.Domain.Resources.NotificationSetting;
            Bind();
            InitEvent();
        }

        #region Property
        public GeneralProcess Flag { get; set; }

        public Setting Model { get; set; }

        public IPage Page { get; set; }

        public string CreditControlScheduleName { get; set; }

        #endregion Property

        #region Function

        /// <summary>
        /// The combo fetches credit rules through the shared search API, taking its search
        /// parameters from a new CreditRuleSearch on each call.
        /// </summary>
        public void Bind()
        {
            cboCreditRule.DataSourceFn = p => ShareAPI.Instance.Search<CreditRule>(p).ToDropDownItemModelList();
            cboCreditRule.SearchParamFn = () => new CreditRuleSearch();
        }

        public void InitEvent()
        {
            lblNotificationSetting.ForeColor = lblOtherSetting.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            _btnChangeLog.Click += btnChangeLog_Click;
        }

        /// <summary>
        /// Returns true when saving must stop. Both checks always run so both markers can show at
        /// once. The old day-count marker is hidden first so a corrected value clears it. With the
        /// designer maximum of 50, the accepted day range is 1 to 50.
        /// </summary>
        public bool InValid()
        {
            Validator.HideValidation(txtDayOfExpireForCreditControl);

            bool Cancel = false;

            if (!Validator.IsSelected(cboCreditRule, TabAlignment.Right))
            {
                Cancel = true;
            }
            if (txtDayOfExpireForCreditControl.Value == 0)
            {
                Validator.ShowValidation(txtDayOfExpireForCreditControl, Resources.ValueShouldBeGreaterThen0, TabAlignment.Right);
                Cancel = true;
            }

            return Cancel;
        }

        /// <summary>
        /// Nothing happens when Model is null; if the credit rule lookup reports failure, the
        /// controls keep their values. Setting Checked here raises the same handlers as a click: if
        /// both credit flags are stored true, CreditControl is set first, so the scheduler box is
        /// then unchecked with a message.
        /// </summary>
        public async void Read()
        {
            if (Model != null)
            {
                var setting = JsonConvert.DeserializeObject<NotificationSetting>(Model.Value);
                CreditRule creditRule = null;
                if (!await this.RunAsync(() =>
                {
                    creditRule = ShareAPI.Instance.Find<CreditRule>(setting.DefaultCreditRuleId);
                    return true;
                }, false)) return;

                chkInvoice.Checked = setting.Invoice;
                chkReceipt.Checked = setting.Receipt;
                chkCreditControl.Checked = setting.CreditControl;
                chkEnableCreditControlScheduler.Checked = setting.EnableCreditControlScheduler;
                cboCreditRule.SetValue(creditRule);
                txtDayOfExpireForCreditControl.Value = setting.DayOfExpireCreditControl;
                CreditControlScheduleName = setting.CreditControlScheduleName;
            }
        }

        /// <summary>
        /// With no credit rule selected, SelectedValue is null and DefaultCreditRuleId becomes 0.
        /// </summary>
        public void Write()
        {
            var setting = new NotificationSetting()
            {
                Invoice = chkInvoice.Checked,
                Receipt = chkReceipt.Checked,
                CreditControl = chkCreditControl.Checked,
                EnableCreditControlScheduler = chkEnableCreditControlScheduler.Checked,
                DefaultCreditRuleId = (int?)cboCreditRule.SelectedValue ?? 0,
                DayOfExpireCreditControl = (int)txtDayOfExpireForCreditControl.Value,
                CreditControlScheduleName = CreditControlScheduleName
            };

            // A setting that could not be loaded is saved as the one of its key.
            Model = Model ?? new Setting { Key = SettingKey.NotificationSetting, Level = SettingLevel.System };
            Model.Value = JsonConvert.SerializeObject(setting);
        }

        /// <summary>
        /// A null result leaves Model and DialogResult unchanged, so the user can retry.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
                return;
            }
            if (InValid())
            {
                return;
            }
            Write();

            var result = await btnSave.RunAsync(() => TBaseAPILogic<Setting, int, SettingAPI>.Instance.UpdateNotifiSetting(Model), Page);

            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, Zentalia.Domain.Resources.NotificationSetting);
        }

        #endregion Function

        #region Envent

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// If the fetch yields null, Read does nothing and a later Write builds a new system-level
        /// Setting.
        /// </summary>
        private async void NotificationSettingDialog_Load(object sender, EventArgs e)
        {
            var setting = await this.RunAsync(() => TBaseAPILogic<Setting, int, SettingAPI>.Instance.GetNotifiSetting((int)SettingKey.NotificationSetting));
            Model = setting;
            Read();
        }

        /// <summary>
        /// Ctrl+E opens the change log and is still passed to the base so other key handling runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.E)) ViewChangeLog();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Envent

        /// <summary>
        /// Checking real-time credit control while the scheduler is on shows a message and unchecks
        /// this box again, so at most one of the two stays checked.
        /// </summary>
        private void chkCreditControl_CheckedChanged(object sender, EventArgs e)
        {
            if (IsClicking)
            {
                if (chkEnableCreditControlScheduler.Checked)
                {
                    MsgBox.ShowInformation(Resources.NotifScheduleSwitchToRealTime);
                    IsClicking = false;
                    chkCreditControl.Checked = false;
                }
            }
            IsClicking = true;
        }

        /// <summary>
        /// Mirrors the credit control handler: the scheduler box is unchecked again while real-time
        /// credit control is checked.
        /// </summary>
        private void chkEnableCreditControlScheduler_CheckedChanged(object sender, EventArgs e)
        {
            if (IsClicking)
            {
                if (chkCreditControl.Checked)
                {
                    MsgBox.ShowInformation(Resources.NotifRealTimeSwitchToSchedule);
                    IsClicking = false;
                    chkEnableCreditControlScheduler.Checked = false;
                }
            }

            IsClicking = true;
        }
    }
}
