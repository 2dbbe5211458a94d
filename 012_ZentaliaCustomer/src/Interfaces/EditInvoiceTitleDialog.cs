/*
 * Shows one invoice adjustment in a dialog where only the reference number and note can be edited;
 * every other field is read-only. On load, a single background call fetches both the adjustment
 * and the invoice. Fields are filled and events wired only after both arrive. Save checks both
 * required fields, copies them into the adjustment, sends it through InvoiceAPI, and sets an OK
 * result when a value comes back. A flag set by the save callback makes any later close also
 * report OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;
using Validator = Zentalia.Component.Helpers.Validator;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    public partial class EditInvoiceTitleDialog : ExDialog, ILongDialog<Invoice>
    {
        public EditInvoiceTitleDialog(long invoiceId)
        {
            InitializeComponent();
            Text = Resources.Update + " " + Resources.Invoice;
            InvoiceId = invoiceId;
        }

        #region ===========Field===========

        /// <summary>
        /// Set only by the callback passed to RunAsync in Save; once true, every close reports OK.
        /// </summary>
        private bool _needReloadModel;

        #endregion

        #region ===========Function============
        public GeneralProcess Flag { get; set; }
        public Invoice Model { get; set; }
        public InvoiceAdjust Adjust { get; set; }
        #endregion  //End Function

        public long InvoiceId { get; set; }
        public void Bind()
        {

        }
        public void InitEvent()
        {
            txtRefNo.RegisterEnglishInput();
            txtNote.RegisterPrimaryInput();
            txtRefNo.RegisterKeyEnterNextControlWith(txtNote);

            btnSave.Click += (sender, e) =>
            {
                Save();
            };
            btnClose.Click += (sender, e) =>
            {
                Close();
            };
            FormClosing += editInvoiceTitleDialog_FormClosing;
        }

        private void editInvoiceTitleDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_needReloadModel)
            {
                DialogResult = DialogResult.OK;
            }
        }

        public bool InValid()
        {
            // The non-short-circuit | makes both IsValidRequired calls run even when the first one
            // fails.
            return !txtRefNo.IsValidRequired(lblRefNo.Text) |
                   !txtNote.IsValidRequired(lblNote.Text);
        }

        public void Read()
        {
            var formatDate = FormatHelper.DateTime[FormatHelper.DateTimeType.DateMonthYear];
            txtConsumer.Text = Model.Consumer?.ToString();
            // MIN_DATE stands for no date and is shown as "-".
            txtInvoiceDate.Text = Model.InvoiceDate == Consts.MIN_DATE ? "-" : Model.InvoiceDate.ToString(formatDate);
            txtInvoiceNo.Text = Model.InvoiceNo ?? string.Empty;
            txtInvoiceType.Text = ResourceHelper.Translate(Adjust.InvoiceAdjustmentType);
            txtCreateBy.Text = Model.CreatedBy ?? string.Empty;
            txtDueDate.Text = Model.DueDate == Consts.MIN_DATE ? "-" : Model.DueDate.ToString(formatDate);
            txtNote.Text = Adjust.Note ?? string.Empty;
            txtRefNo.Text = Adjust.RefNo ?? string.Empty;

            lblCurrency_.Text = Model.Currency?.ToString();
            // With no currency, the empty format string gives the default number format.
            txtTotalAmount.Text = Model.TotalAmount.ToString(Model.Currency?.Format ?? string.Empty);
        }

        public async void Save()
        {
            // Write runs only after validation, so invalid input never reaches Adjust.
            if (InValid()) return;
            Write();
            var Result = await btnSave.RunAsync(() => InvoiceAPI.Instance.UpdateInvoiceAdjust(Adjust), false, false,
                null, null, e =>
                {
                    _needReloadModel = true;
                });
            // A null result leaves Adjust unchanged and the dialog open.
            if (Result != null)
            {
                Adjust = Result;
                DialogResult = DialogResult.OK;
            }
        }
        
        public void ViewChangeLog()
        {
            
        }

        public void Write()
        {
            Adjust.Note = txtNote.Text;
            Adjust.RefNo = txtRefNo.Text;
        }

        private async void EditInvoiceTitleDialog_Load(object sender, EventArgs e)
        {
            // Adjust is assigned inside the background lambda, while Model comes from its return
            // value.
            Model = await this.RunAsync<Invoice>(() =>
            {
                Adjust = InvoiceAPI.Instance.GetInvoiceAdjustment(InvoiceId);
                return InvoiceAPI.Instance.Find(InvoiceId);
            });
            // If either lookup returns null, the fields stay blank and InitEvent never runs, so
            // Save and Close do nothing.
            if (Model == null || Adjust == null)
            {
                return;
            }

            Bind();
            Read();
            InitEvent();
            // Appends the adjustment type and invoice number to the title set in the constructor.
            Text += ResourceHelper.Translate(Adjust.InvoiceAdjustmentType) + " [" + Model.InvoiceNo + "]";
        }
    }
}
