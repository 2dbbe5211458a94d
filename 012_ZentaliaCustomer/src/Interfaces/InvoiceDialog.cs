/*
 * Edits and issues an invoice the caller supplies. Read loads the title, dates and detail lines
 * into a BindingSource bound to the grid and shows the running total. Finishing a cell edit
 * recomputes that line as quantity times unit price, then recomputes the total. Save checks only
 * the title and commits any open cell edit. Write then keeps only the non-zero lines and sums
 * them. The invoice is always sent through InvoiceAPI.Add, whatever the flag, and the returned
 * invoice replaces Model before OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Issues an invoice the server prepared for the installation (a blank misc invoice or its bond
    /// invoice): title, dates and the lines' quantities and prices; the total is the lines' sum.
    /// </summary>
    public class InvoiceDialog : ExDialog, ILongDialog<Invoice>
    {
        private readonly TextBox txtTitle = new TextBox { MaxLength = 200 };
        private readonly DateTimePicker dtpInvoiceDate = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        private readonly DateTimePicker dtpDueDate = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        private readonly TextBox txtTotal = new TextBox { ReadOnly = true, TextAlign = HorizontalAlignment.Right };
        private readonly ExDataGridView dgv = new ExDataGridView { AllowUserToAddRows = true, AutoGenerateColumns = false, Height = 200, BackgroundColor = System.Drawing.Color.White };
        private readonly ExButtonLoading btnSave = new ExButtonLoading { Text = Resources.Save, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };
        /// <summary>
        /// Sits between Model.Details and the grid, so grid edits change the same InvoiceDetail
        /// objects that Write later reads.
        /// </summary>
        private readonly BindingSource _lines = new BindingSource();

        public InvoiceDialog(Invoice model, GeneralProcess flag)
        {
            dgv.Columns.AddRange(
                new DataGridViewTextBoxColumn { Name = "colItemName", DataPropertyName = nameof(InvoiceDetail.ItemName), HeaderText = Resources.ItemName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill },
                new DataGridViewTextBoxColumn { Name = "colQuantity", DataPropertyName = nameof(InvoiceDetail.Quantity), HeaderText = Resources.Quantity, Width = 70 },
                new DataGridViewTextBoxColumn { Name = "colUnitPrice", DataPropertyName = nameof(InvoiceDetail.UnitPrice), HeaderText = "តម្លៃឯកតា", Width = 90 },
                new DataGridViewTextBoxColumn { Name = "colLineTotal", DataPropertyName = nameof(InvoiceDetail.LineTotal), HeaderText = Resources.Total, Width = 100, ReadOnly = true });
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnSave },
                (new ExLabel { Text = Resources.Title, Required = true }, txtTitle), (new ExLabel { Text = Resources.InvoiceDate }, dtpInvoiceDate),
                (new ExLabel { Text = Resources.DueDate }, dtpDueDate), (new ExLabel { Text = Resources.Invoice }, dgv), (new ExLabel { Text = Resources.Total }, txtTotal));
            // After the standard layout the grid is resized and moved down 24 pixels. The form
            // grows by the same 24 pixels and gets a fixed width of 440 to fit it.
            dgv.Width = 400;
            dgv.Left = 17;
            dgv.Top += 24;
            ClientSize = new System.Drawing.Size(440, ClientSize.Height + 24);
            Model = model;
            Flag = flag;
            Text = this.GetTextDialog(flag, Resources.Invoice);
            // Both pickers share the same date format.
            dtpInvoiceDate.CustomFormat = dtpDueDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.Date];
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public Invoice Model { get; set; }

        public void Bind() { }

        public void InitEvent()
        {
            txtTitle.RegisterPrimaryInput();
            dgv.RegisterInputNumberOnly(true);
            dgv.CellEndEdit += (s, e) =>
            {
                // Only rows whose bound item is an InvoiceDetail are recomputed. Example: Quantity
                // 3 and UnitPrice 2.50 give LineTotal 7.50.
                if (_lines[e.RowIndex] is InvoiceDetail line) line.LineTotal = line.Quantity * line.UnitPrice;
                // Redraws the grid so the read-only line total column shows the recomputed value.
                dgv.Refresh();
                // Without a currency format the fallback pattern applies. For example, 1234.5
                // shows as "1,234.5".
                txtTotal.Text = Total().ToString(Model.Currency?.Format ?? "#,##0.##");
            };
        }

        /// <summary>
        /// Sums the line totals of whatever lines the binding source holds at that moment.
        /// </summary>
        private decimal Total() => _lines.OfType<InvoiceDetail>().Sum(x => x.LineTotal);

        public bool InValid() => !txtTitle.IsValidRequired();

        public void Read()
        {
            txtTitle.Text = Model.Title ?? string.Empty;
            // An invoice with no date yet gets the current time. The due date is taken exactly as
            // stored.
            dtpInvoiceDate.Value = Model.InvoiceDate == default ? System.DateTime.Now : Model.InvoiceDate;
            dtpDueDate.Value = Model.DueDate;
            // Missing details bind an empty list, so the grid starts with no lines.
            _lines.DataSource = Model.Details ?? new List<InvoiceDetail>();
            dgv.DataSource = _lines;
            txtTotal.Text = Total().ToString(Model.Currency?.Format ?? "#,##0.##");
        }

        public void Write()
        {
            Model.Title = txtTitle.Text;
            Model.InvoiceDate = dtpInvoiceDate.Value;
            Model.DueDate = dtpDueDate.Value;
            // Lines whose total is zero are dropped, for example a line with quantity 0. Because
            // those lines add nothing, TotalAmount still equals the total the dialog showed.
            Model.Details = _lines.OfType<InvoiceDetail>().Where(x => x.LineTotal != 0).ToList();
            Model.TotalAmount = Model.Details.Sum(x => x.LineTotal);
        }

        public async void Save()
        {
            if (InValid()) return;
            // Commits a cell still being edited so its value reaches the bound line, and its line
            // total is updated before Write reads the lines.
            dgv.EndEdit();
            Write();
            // Add is called for every flag, so this dialog only ever creates invoices.
            var saved = await btnSave.RunAsync(() => InvoiceAPI.Instance.Add(Model));
            if (saved == null) return;
            Model = saved;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog() { }
    }
}
