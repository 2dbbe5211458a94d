/*
 * Opens with the consumer's current bill-as-model setting, then sends one credential request to
 * the bill gateway, built from the check box, reference and note. The constructor lays out the
 * form, puts the consumer code in the title and wires the two buttons. Save builds the request and
 * runs it through the save button. The dialog ends with OK only when the gateway call gives back a
 * result.
 */
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Turns the consumer's bill data object (the JSON bill the gateway serves to the consumer's
    /// app) on or off, with a reference and note; the gateway makes or updates its credential.
    /// </summary>
    public class DigitalBillDataObjectSettingDialog : ExDialog
    {
        private readonly CheckBox chkEnableJBill = new CheckBox { AutoSize = true };
        private readonly TextBox txtRefNo = new TextBox { MaxLength = 100 };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public DigitalBillDataObjectSettingDialog(DigitalBillConsumer model)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (new ExLabel { Text = Resources.DigitalBill }, chkEnableJBill), (new ExLabel { Text = Resources.RefNo }, txtRefNo), (new ExLabel { Text = Resources.Note }, txtNote));
            Model = model;
            Text = Resources.DigitalBill + " " + model.Code;
            // Only the check box is filled from the model. Reference and note start empty every
            // time the dialog opens, so whatever is typed is what gets sent.
            chkEnableJBill.Checked = model.SettingData.IsBillAsModel;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public DigitalBillConsumer Model { get; private set; }

        public async void Save()
        {
            // The request carries the consumer both as its Id and as the whole model object.
            var credential = new GenerateOrUpdateClientCredentialModel
            {
                ConsumerId = Model.Id,
                RefNo = txtRefNo.Text,
                Note = txtNote.Text,
                EnableJBill = chkEnableJBill.Checked,
                Consumer = Model
            };
            // When the call returns null, DialogResult stays unset and the dialog stays open, so
            // the user can change the input and save again.
            var result = await btnSave.RunAsync(() => BillGateWayAPI.Instance.GenerateOrUpdateJObjectBillCredential(credential));
            if (result == null) return;
            DialogResult = DialogResult.OK;
        }
    }
}
