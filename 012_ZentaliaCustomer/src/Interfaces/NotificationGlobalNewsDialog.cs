/*
 * Edits and sends a manual push notification that holds a general subject and message, Khmer and
 * English app texts, a rule and a template. The constructor stores the mode and model and wires
 * the combo data sources and handlers, and the Load handler then calls Read to fill the controls.
 * Picking a template fetches it and copies its texts and rule into the form, except for the pick
 * Read makes in Update mode. Save validates all three text tabs, copies the form back with Write,
 * and in Add or Update mode passes the model to the Add API, closing with OK when a model comes
 * back.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;
using Zentalia.Customer.Logics;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Notification Push Message only SOLRAZOApp
    /// </summary>
    public partial class NotificationGlobalNewsDialog : ExDialog, ILongDialog<Notification>
    {
        public NotificationGlobalNewsDialog(Notification model, GeneralProcess flag)
        {
            InitializeComponent();
            Flag = flag;
            Model = model;
            // Passes false in View and Update mode and true in any other mode.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Update);
            Text = Flag.GetTextDialog(Domain.Resources.SolrazoAppGlobalNews);
            // Bind and InitEvent run here, before Load, so the handlers are already attached when
            // Read fills the controls.
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Starts true so the saved rule is restored only once in Update mode, and the pick Read makes
        /// keeps the stored texts. Later template picks may replace the rule with the template's own.
        /// </summary>
        private bool _firstReadRule { get; set; } = true;

        #region ILongDialog<Notification>

        public GeneralProcess Flag { get; set; }

        public Notification Model { get; set; }

        #endregion ILongDialog<Notification>

        #region IDialog Implementation

        public void Bind()
        {
            this.cboNotificationTemplate.DataSourceFn = (p) =>
            {
                // Each search result list is turned into drop-down items for the combo.
                return ShareAPI.Instance.Search<NotificationTemplate>(p).ToDropDownItemModelList();
            };
            this.cboNotificationTemplate.SearchParamFn = () =>
            {
                // Only templates of the global news type are offered. The rule search below uses
                // an empty search object, so it applies no filter here.
                return new NotificationTemplateSearch()
                {
                    TemplateType = NotificationTemplateType.SolrazoAppGlobalNews,
                };
            };

            this.cboRule.DataSourceFn = (p) =>
            {
                return ShareAPI.Instance.Search<NotificationRule>(p).ToDropDownItemModelList();
            };
            this.cboRule.SearchParamFn = () =>
            {
                return new NotificationRuleSearch();
            };
        }

        public void InitEvent()
        {
            txtSendBy.ReadOnly = true;
            dtpSendDate.Enabled = false;
            dtpSendDate.Format = DateTimePickerFormat.Custom;
            // The send date is display-only; Write still copies its value into PushDate.
            dtpSendDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DateTimeToHour];

            this.txtMessageTitle.RegisterKeyEnterNextControlWith();

            cboNotificationTemplate.SelectedIndexChanged += CboNotificationTemplate_SelectedIndexChanged;
            txtMessage.TextChanged += txtMessage_TextChanged;
            txtMessageKH.TextChanged += txtMessage_KH_TextChanged;
            txtMessageEN.TextChanged += txtMessage_EN_TextChanged;
        }

        /// <summary>
        /// The body runs after the await, so a template picked before Read or by the user in Update
        /// mode overwrites the subject, message and rule with the template's values. The pick made
        /// by Read in Update mode keeps them. View mode returns early so the stored values stay.
        /// </summary>
        private async void CboNotificationTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Flag == GeneralProcess.View)
            {
                return;
            }

            if (this.cboNotificationTemplate.SelectedValue == null)
            {
                return;
            }

            // SelectedValue must be a boxed int here. Any other type throws on this cast.
            int templateId = (int)this.cboNotificationTemplate.SelectedValue;
            // Captured before the await, so the choice reflects the first-read state at the moment
            // of this pick.
            bool keepStored = Flag == GeneralProcess.Update && _firstReadRule;
            var selectItem = await this.RunAsync(() => TBaseAPILogic<NotificationTemplate, int, Logics.NotificationTemplateAPI>.Instance.Find(templateId));
            if (selectItem != null && !keepStored)
            {
                this.cboRule.SetValue<NotificationRule>(selectItem.Rule);
                this.txtMessageTitle.Text = selectItem.Subject;
                this.txtMessage.Text = selectItem.Message;

                this.txtSubjectKH.Text = selectItem.SolrazoAppSubjectKH;
                this.txtMessageKH.Text = selectItem.SolrazoAppMessageKH;
                this.txtSubjectEN.Text = selectItem.SolrazoAppSubjectEN;
                this.txtMessageEN.Text = selectItem.SolrazoAppMessageEN;
            }

            if (Flag == GeneralProcess.Update && _firstReadRule)
            {
                this.cboRule.SetValue<NotificationRule>(Model.Rule);
                // Clearing the flag means every later pick in Update mode takes the template's
                // rule and texts.
                _firstReadRule = false;
            }

            return;
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // The count comes from GetLengthNFMessage rather than the raw string length.
            _lblCountCharater.Text = string.Format(Resources.CountCharater, this.txtMessage.Text.GetLengthNFMessage());
        }

        private void txtMessage_KH_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater1.Text = string.Format(Resources.CountCharater, this.txtMessageKH.Text.GetLengthNFMessage());
        }

        private void txtMessage_EN_TextChanged(object sender, EventArgs e)
        {
            _lblCountCharater2.Text = string.Format(Resources.CountCharater, this.txtMessageEN.Text.GetLengthNFMessage());
        }

        public bool InValid()
        {
            // The single | evaluates both checks, so each required field runs its own
            // IsValidRequired call even when the first one fails.
            if ((!this.txtMessageTitle.IsValidRequired(this.lblMessageTitle.Text)
                | !this.txtMessage.IsValidRequired(this.lblMessageBody.Text)))
            {
                // Returns true when the form is invalid. Tabs are checked in the order General,
                // Khmer, English, and only the first failing tab is brought to the front.
                tabNF.SelectedTab = tabNFGeneral;
                return true;
            }

            if (!this.txtSubjectKH.IsValidRequired(this.lblMessageTitle_1.Text)
                | !this.txtMessageKH.IsValidRequired(this.lblMessageBody_1.Text))
            {
                tabNF.SelectedTab = tabNFKH;
                return true;
            }
            if (!this.txtSubjectEN.IsValidRequired(this.lblMessageTitle_2.Text)
                | !this.txtMessageEN.IsValidRequired(this.lblMessageBody_2.Text))
            {
                tabNF.SelectedTab = tabNFEN;
                return true;
            }
            return false;
        }

        public void Read()
        {
            txtSendBy.Text = Model.CreatedBy;
            dtpSendDate.Value = Model.PushDate;
            txtMessageTitle.Text = Model.Subject;
            // Null texts stay null through ?. and show as empty boxes. Setting Text fires the
            // TextChanged handlers, which update the three count labels.
            txtMessage.Text = Model.Message?.ToNFPrettyMessage();
            txtSubjectKH.Text = Model.SolrazoAppSubjectKH;
            txtMessageKH.Text = Model.SolrazoAppMessageKH?.ToNFPrettyMessage();
            txtSubjectEN.Text = Model.SolrazoAppSubjectEN;
            txtMessageEN.Text = Model.SolrazoAppMessageEN?.ToNFPrettyMessage();
            // This replaces the count the handler just wrote with the plain string length of
            // txtMessage.
            _lblCountCharater.Text = string.Format(Resources.CountCharater, this.txtMessage.Text.Length);
            //message template
            cboNotificationTemplate.SetValue(Model.Template);
            //rule
            cboRule.SetValue(Model.Rule);
        }

        public void Write()
        {
            if (Flag == GeneralProcess.Update)
            {
                // Resetting Id in Update mode means Save's Add call stores a new notification
                // instead of changing the loaded one.
                Model.Id = 0;
                Model.Note = string.Empty;
            }
            Model.CreatedBy = txtSendBy.Text;
            Model.Subject = txtMessageTitle.Text;
            Model.Message = txtMessage.Text;
            Model.SolrazoAppSubjectKH = txtSubjectKH.Text;
            Model.SolrazoAppMessageKH = txtMessageKH.Text;
            Model.SolrazoAppSubjectEN = txtSubjectEN.Text;
            Model.SolrazoAppMessageEN = txtMessageEN.Text;

            Model.PushDate = dtpSendDate.Value;
            Model.TriggerType = TriggerType.Manual;

            // A missing or non-int selection becomes 0. For example, with no template picked,
            // TemplateId is 0.
            Model.TemplateId = ((cboNotificationTemplate.SelectedValue as int?)).GetValueOrDefault();
            Model.RuleId = ((cboRule.SelectedValue as int?)).GetValueOrDefault();
        }

        /// <summary>
        /// async void, so callers cannot await it. Validation and Write run synchronously on the UI
        /// thread before the API call.
        /// </summary>
        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();

            var newModel = await this.RunAsync(() =>
            {
                // Add and Update both go through Add; Write has already zeroed Id for Update.
                if (Flag == GeneralProcess.Add || Flag == GeneralProcess.Update)
                {
                    return TBaseAPILogic<Notification, long, Logics.NotificationAPI>.Instance.Add(Model);
                }
                else
                {
                    // In View mode nothing is sent, and the unchanged model still counts as a
                    // success below.
                    return Model;
                }
            }, joinWith: btnSave);

            // A null result leaves the dialog open. Setting DialogResult closes the form when it
            // is shown modally.
            if (newModel != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        #endregion IDialog Implementation

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void NotificationByConsumerDialog_Load(object sender, EventArgs e)
        {
            // The button text set in the designer is replaced by the resource text at load time.
            this.btnSave.Text = Domain.Resources.SaveNotification;
            // Read runs here instead of in the constructor, after the form has been created and
            // its handlers attached.
            Read();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }
    }
}
