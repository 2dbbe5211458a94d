/*
 * Shows or records an invoice reversal. Read fills the invoice line, date, reference and note from
 * the model. Write copies them back and adds the reversed invoice id and the current user's formal
 * name. Save sends the model through the generic LongBaseAPILogic Add and closes with OK holding
 * the returned record. With the Revert flag every input is disabled and Save is hidden, leaving
 * only Close. InValid always passes.
 */
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Reverses an invoice (Add: date, reference and note are sent as an InvoiceReverse), or shows
    /// a reversal already made (Revert: read-only).
    /// </summary>
    public class InvoiceReverseDialog : ExDialog, ILongDialog<InvoiceReverse>
    {
        private readonly TextBox txtInvoice = new TextBox { ReadOnly = true };
        private readonly DateTimePicker dtpReverseDate = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        private readonly TextBox txtRefNo = new TextBox { MaxLength = 100 };
        private readonly TextBox txtNote = new TextBox { MaxLength = 1000, Multiline = true, Height = 54 };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public InvoiceReverseDialog(InvoiceReverse model, Invoice invoice, GeneralProcess flag)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (new ExLabel { Text = Resources.Invoice }, txtInvoice), (new ExLabel { Text = Resources.ReverseDate }, dtpReverseDate),
                (new ExLabel { Text = Resources.RefNo }, txtRefNo), (new ExLabel { Text = Resources.Note }, txtNote));
            Model = model;
            Invoice = invoice;
            Flag = flag;
            Text = Resources.Reverse + " " + Resources.Invoice;
            dtpReverseDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.Date];
            // SetEnabled(false) disables the controls, and the close button is re-enabled
            // afterwards. Reversing these two steps would leave a Revert dialog that cannot be
            // closed.
            btnSave.Visible = flag != GeneralProcess.Revert;
            if (flag == GeneralProcess.Revert) this.SetEnabled(false);
            btnClose.Enabled = true;
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public InvoiceReverse Model { get; set; }
        public Invoice Invoice { get; }

        public void Bind() { }
        public void InitEvent() => txtNote.RegisterPrimaryInput();
        public bool InValid() => false;

        public void Read()
        {
            // A null invoice leaves only the single space between the two blank parts.
            txtInvoice.Text = $"{Invoice?.InvoiceNo} {Invoice?.Title}";
            dtpReverseDate.Value = Model.ReverseDate;
            txtRefNo.Text = Model.RefNo ?? string.Empty;
            txtNote.Text = Model.Note ?? string.Empty;
        }

        public void Write()
        {
            // A null invoice sends 0 as the reversed invoice id.
            Model.ReversedInvoiceId = Invoice?.Id ?? 0;
            Model.ReverseDate = dtpReverseDate.Value;
            // ReverseBy never comes from an input. It is always the signed-in user's formal name
            // at save time.
            Model.ReverseBy = ShareAPI.Instance.FormalUserName;
            Model.RefNo = txtRefNo.Text;
            Model.Note = txtNote.Text;
        }

        public async void Save()
        {
            // Revert never sends anything. Save just closes, even though its button is hidden in
            // that mode.
            if (Flag == GeneralProcess.Revert) { Close(); return; }
            Write();
            var saved = await btnSave.RunAsync(() => new LongBaseAPILogic<InvoiceReverse, object>().Add(Model));
            // A null result leaves the dialog open with no DialogResult.
            if (saved == null) return;
            Model = saved;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog() { }
    }
}
