/*
 * Shows one billing schedule entry's plan name, plan period and cycle group as read-only text, and
 * lets the user pick a schedule date and write a note before unlinking the entry from a billing
 * cycle. The constructor stores the list row and the cycle, fills the fields with Read and then
 * sets up the inputs in InitEvent. Save checks the input with InValid, copies it into Model with
 * Write, and sends it through the save button's RunAsync.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Interfaces
{
    public partial class UnlinkBillingScheduleDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Set only by Save's error callback. Once it is true, FormClosing turns any close into
        /// DialogResult.OK, so the caller receives OK even after a failed unlink.
        /// </summary>
        private bool _needReloadModel;

        public UnlinkBillingScheduleModel Model { get; set; } = new UnlinkBillingScheduleModel();

        public UnlinkBillingScheduleDialog(BillingCycleScheduleList scheduleList, BillingCycle cycle)
        {
            InitializeComponent();
            Flag = GeneralProcess.Add;
            BillingScheduleList = scheduleList;
            BillingCycle = cycle;
            // Flag was set to Add just above, so this always passes true.
            this.SetEnabled(Flag != GeneralProcess.Update && Flag != GeneralProcess.View);
            Text = Resources.UnlinkBillingSchedule;
            // Read reads BillingScheduleList, so it has to run after that property is assigned.
            Bind();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }

        public BillingCycleScheduleList BillingScheduleList { get; set; }

        public BillingCycle BillingCycle { get; set; }

        public void Bind()
        {
        }

        public void InitEvent()
        {
            txtBillingPlanName.ReadOnly = txtBillingCycleGroup.ReadOnly = txtBillingPlanPeriodFrom.ReadOnly = txtBillingPlanPeriodTo.ReadOnly = true;
            dtpScheduleDate.CustomFormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.Display]);
            dtpScheduleDate.RegisterEnglishInput();
            txtNote.RegisterPrimaryInput();
            // Pressing Enter in the date picker moves focus to the note box.
            dtpScheduleDate.RegisterKeyEnterNextControlWith(txtNote);
            FormClosing += unlinkBillingScheduleDialog_FormClosing;
        }

        private void unlinkBillingScheduleDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            //Validate
            dtpScheduleDate.HideValidation();
            // Only the date parts are compared. For a plan ending on the 31st, picking the 31st
            // passes, while picking the 1st of the next month shows the plan end date as an error
            // and blocks the save.
            if (dtpScheduleDate.Value.Date > BillingScheduleList.BillingPlanToDate.Date)
            {
                dtpScheduleDate.ShowValidation($"ត្រូវតូចជាង {BillingScheduleList.BillingPlanToDate.ToShortDateString()}");
                return true;
            }

            if (!txtNote.IsValidRequired(lblNote.Text))
            {
                return true;
            }

            return false;
        }

        public void Read()
        {
            txtBillingPlanName.Text = BillingScheduleList.BillinPlanName;
            txtBillingPlanPeriodFrom.Text = BillingScheduleList.BillingPlanFromDate.ToShortDateString();
            txtBillingPlanPeriodTo.Text = BillingScheduleList.BillingPlanToDate.ToShortDateString();
            txtBillingCycleGroup.Text = BillingScheduleList.BillingCycleGroup;
            // A ScheduleDate equal to Consts.MIN_DATE is treated as unset, so the picker starts at
            // the plan's start date.
            dtpScheduleDate.Value = BillingScheduleList.ScheduleDate == Consts.MIN_DATE ? BillingScheduleList.BillingPlanFromDate : BillingScheduleList.ScheduleDate;
        }

        public void Write()
        {
            // The time part is dropped, which matches the date-only check in InValid.
            Model.ScheduleDate = dtpScheduleDate.Value.Date;
            Model.BillingScheduleId = BillingScheduleList.Id;
            Model.Note = txtNote.Text;
            Model.BillingCycleRowDate = BillingCycle.RowDate;
        }

        public async void Save()
        {
            if (InValid())
            {
                return;
            }

            Write();
            // When the unlink succeeds with a non-null result, the dialog closes with OK. On
            // failure it stays open with _needReloadModel set.
            var result = await btnSave.RunAsync(() => TBaseAPILogic<BillingCycle, int, BillingCycleAPI>.Instance.UnlinkBillingSchedule(BillingCycle.Id, Model), onError: e => _needReloadModel = true);
            if (result != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        #region EVENT

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosing, which may still set DialogResult to OK.
            Close();
        }

        private void btnChangeLog_Click(object sender, System.EventArgs e)
        {
            ViewChangeLog();
        }

        #endregion EVENT
    }
}
