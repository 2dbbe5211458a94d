/*
 * Edits a consumer's digital bill flags, reference and note, and saves them through the bill
 * gateway. The constructor lays out the labelled fields and fills them from the model's parsed
 * SettingData. Save writes the boxes back into that same object, stores it again as JSON text in
 * Setting and sends the whole model. The dialog closes with OK only when the gateway returns a
 * result.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The consumer's digital bill setting (digital bill, printed bill, inactive) with a reference
    /// and note, saved to the bill gateway. IsModelChanged is set once a save went through.
    /// </summary>
    public class DigitalBillConsumerSettingDialog : ExDialog
    {
        private readonly CheckBox chkIsDigitalBill = new CheckBox { AutoSize = true };
        private readonly CheckBox chkIsPrintBill = new CheckBox { AutoSize = true };
        private readonly CheckBox chkInActive = new CheckBox { AutoSize = true };
        private readonly TextBox txtRefNo = new TextBox { MaxLength = 100 };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public DigitalBillConsumerSettingDialog(DigitalBillConsumer model)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (new ExLabel { Text = Resources.DigitalBill }, chkIsDigitalBill), (new ExLabel { Text = "វិក្កយបត្របោះពុម្ព" }, chkIsPrintBill),
                (new ExLabel { Text = Resources.InactiveDigitallBill }, chkInActive), (new ExLabel { Text = Resources.RefNo }, txtRefNo), (new ExLabel { Text = Resources.Note }, txtNote));
            Model = model;
            Text = Resources.DigitalBill + " " + Resources.Setting + " " + model.Code;
            // SettingData must be present before the dialog opens, since the three flags are read
            // from it directly.
            var setting = model.SettingData;
            chkIsDigitalBill.Checked = setting.IsDigitalBill;
            chkIsPrintBill.Checked = setting.IsPrintBill;
            chkInActive.Checked = setting.InActive;
            // A null RefNo or Note shows as an empty box, so saving it unchanged stores an empty
            // string, not null.
            txtRefNo.Text = model.RefNo ?? string.Empty;
            txtNote.Text = model.Note ?? string.Empty;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public DigitalBillConsumer Model { get; private set; }

        public bool IsModelChanged { get; private set; }

        public async void Save()
        {
            // The setting object is changed in place and then serialized, so Setting and
            // SettingData agree when the model is sent.
            var setting = Model.SettingData;
            setting.IsDigitalBill = chkIsDigitalBill.Checked;
            setting.IsPrintBill = chkIsPrintBill.Checked;
            setting.InActive = chkInActive.Checked;
            Model.Setting = JsonConvert.SerializeObject(setting);
            Model.SettingData = setting;
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
            // A null result leaves the dialog open with IsModelChanged false, so the user can
            // retry or close. The model still holds the edited values.
            var result = await btnSave.RunAsync(() => BillGateWayAPI.Instance.UpdateDigitalBillConsumer(Model));
            if (result == null) return;
            IsModelChanged = true;
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
