/*
 * Edits one service status in a dialog. The constructor stores the model and flag, then runs Bind
 * before Read so the combos have their data sources when Read selects values from the model. Save
 * first copies the controls back into the model with Write. It then asks ServiceStatusAPI whether
 * a duplicate exists, and only after that adds, updates or removes according to Flag. On success
 * it replaces Model with the returned object and sets DialogResult to OK.
 */
using Component = Zentalia.Component;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Logics;
using System;
using System.Windows.Forms;
using CCResource = MelneDor.Domain.Resources;

namespace MelneDor.Interfaces
{
    public partial class ServiceStatusDialog : ExDialog, IDialogObject<ServiceStatus>
    {
        private Component.Components.ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnSave;
        private FlowLayoutPanel flowLayoutPanel4;
        private ExLabel lblMainStatus;
        private ExSearchCombo cboMainStatus;
        private ExLabel lblService;
        private TextBox txtService;
        private TextBox txtDisplayStatus;
        private ExLabel lblDisplayStatus;
        private TextBox txtNote;
        private ExLabel lblNote;
        private ExLabel lblOrder;
        private NumericUpDown txtOrder;
        private ExLabel lblMobileAppStatus;
        private ComboBox cboMobileStatus;

        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;

        public ServiceStatusDialog(ServiceStatus model, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model;
            Flag = flag;
            // Inputs stay editable for every flag except View and Remove, which only show the
            // record.
            this.SetEnabled(flag != GeneralProcess.View && flag != GeneralProcess.Remove);
            this.Text = Flag.GetTextDialog(CCResource.ServiceStatus);
            Bind();
            Read();
            InitEvent();
        }

        /// <summary>
        /// Gets or sets the bounded model object.
        /// Use by view layer only.
        /// </summary>
        public ServiceStatus Model { get; set; }

        public void Bind()
        {
            // The argument is cast with as, so anything that is not an ISearchModel reaches Search
            // as null.
            cboMainStatus.ExtDataSourceFn = p => MainStatusAPI.Instance
                .Search(p as Domain.SearchModels.ISearchModel)
                .CCToDropDownItemModelList();
            cboMainStatus.ExtSearchParamFn = () => new Domain.SearchModels.MainStatusSearch();
            cboMobileStatus.SetDataSource<MobileAppRequestStatus>("");
            txtOrder.Minimum = 0;
            // With the lower bound at 0 and the upper bound at int.MaxValue, the decimal value
            // always fits the int conversion in Write.
            txtOrder.Maximum = int.MaxValue;
        }

        public void InitEvent()
        {
            txtService.ReadOnly = true;
            txtOrder.RegisterEnglishInput();
            cboMainStatus.RegisterPrimaryInputWith(txtDisplayStatus, txtNote);
            cboMainStatus.RegisterKeyEnterNextControlWith(txtDisplayStatus, txtOrder, txtNote);
        }

        public bool InValid()
        {
            // The non-short-circuit | runs both checks even when the first fails, so each control
            // gets validated in one pass.
            if (!cboMainStatus.IsSelected() | !txtDisplayStatus.IsValidRequired(lblDisplayStatus.Text))
            {
                return true;
            }
            return false;
        }

        public void Read()
        {
            // A null Service shows as an empty box instead of throwing.
            txtService.Text = Model.Service?.ToString() ?? string.Empty;
            cboMainStatus.SetValue(Model.MainStatus);
            txtDisplayStatus.Text = Model.DisplayStatus;
            // NumericUpDown throws when Value is outside 0..int.MaxValue, so a negative Order
            // fails here.
            txtOrder.Value = Model.Order;
            txtNote.Text = Model.Note;
            cboMobileStatus.SelectedValue = Model.MobileAppStatus;
        }

        public async void Save()
        {
            // View only closes the dialog. Remove still passes through validation and the
            // duplicate check below.
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (InValid()) return;
            Write();

            var isExist = await this.btnSave.RunAsync(()
                => ServiceStatusAPI.Instance.IsExists(Model));

            // A null answer ends the save with nothing written and the dialog left open.
            if (isExist is null) { return; }

            if (isExist == true)
            {
                // The display status field gets flagged as already existing, and nothing is saved.
                txtDisplayStatus.IsExists(lblDisplayStatus.Text);
                return;
            }

            // Any flag other than Add, Update or Remove yields null, so the dialog stays open
            // without a result.
            var result = await this.btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return ServiceStatusAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return ServiceStatusAPI.Instance.Update(Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return ServiceStatusAPI.Instance.Remove(Model);
                }
                return null;
            });
            if (result != null)
            {
                // The caller reads the saved values from Model after DialogResult turns OK.
                Model = result;
                this.DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        public void Write()
        {
            // The cast relies on InValid having confirmed a main status selection. The mobile
            // status cast likewise needs a selected value.
            Model.MainStatusId = (int)cboMainStatus.SelectedValue;
            Model.DisplayStatus = txtDisplayStatus.Text;
            // The decimal goes through its string form, for example 5 becomes "5" and then 5.
            Model.Order = Parse.ToInt(txtOrder.Value.ToString());
            Model.Note = txtNote.Text;
            Model.MobileAppStatus = (MobileAppRequestStatus)cboMobileStatus.SelectedValue;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save is async void, so the click handler returns before the API calls finish.
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
