/*
 * Shows the installation read-only beside a note box and sends either a lock or an unlock request
 * for it. The InstallationBilling value passed in chooses both the title and which InstallationAPI
 * call Save makes. Both requests carry the same four values: installation id, its billing cycle
 * id, the note and the installation's RowDate. The dialog ends with OK only when the call returns
 * true.
 */
using System.Windows.Forms;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Puts the installation into its billing cycle's reading (Lock) or takes it out (UnLock),
    /// with a note.
    /// </summary>
    public class InstallationLockUnLockBillingDialog : ExDialog
    {
        private readonly TextBox txtInstallation = new TextBox { ReadOnly = true };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public InstallationLockUnLockBillingDialog(Installation installation, InstallationBilling installationBilling)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (new ExLabel { Text = Resources.Installation }, txtInstallation), (new ExLabel { Text = Resources.Note }, txtNote));
            Installation = installation;
            InstallationBilling = installationBilling;
            // Only Lock takes the resource title. Every other value gets the fixed literal text.
            Text = installationBilling == InstallationBilling.Lock ? Resources.LockInstallationFromBilling : "ដកចេញពីវគ្គស្រង់";
            // A null installation leaves the box empty, because the null-conditional call yields
            // null.
            txtInstallation.Text = installation?.ToString();
            // The note box is the only editable input, so the primary input registration goes on
            // it.
            txtNote.RegisterPrimaryInput();
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public Installation Installation { get; }
        public InstallationBilling InstallationBilling { get; }

        public async void Save()
        {
            // The note is copied to a local before the call, so the request uses the text as it
            // stood when Save was clicked.
            var note = txtNote.Text;
            var saved = await btnSave.RunAsync(() => InstallationBilling == InstallationBilling.Lock
                ? InstallationAPI.Instance.LockBilling(new InstallationLockBillingModel { InstallationId = Installation.Id, BillingId = Installation.BillingCycleId, Note = note, RowDate = Installation.RowDate })
                : InstallationAPI.Instance.UnLockBilling(new InstallationUnlockBillingModel { InstallationId = Installation.Id, BillingId = Installation.BillingCycleId, Note = note, RowDate = Installation.RowDate }));
            // The result is compared with true, so both false and null leave the dialog open with
            // no DialogResult.
            if (saved == true) DialogResult = DialogResult.OK;
        }
    }
}
