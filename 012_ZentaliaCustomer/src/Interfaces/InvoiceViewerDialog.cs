/*
 * Read-only viewer for one invoice, found by id. The constructor builds the four line columns and
 * a header label, and OnInit loads the invoice through the grid's RunAsync. When the load returns
 * null the dialog stays empty. Otherwise the header shows the number, date, title and formatted
 * total, and the grid binds to the invoice's detail lines.
 */
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using InvoiceAPI = Zentalia.Billing.Logics.InvoiceAPI;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Shows one invoice read-only: its number, date, title and total over its lines.
    /// </summary>
    public class InvoiceViewerDialog : ExDialog
    {
        private readonly Label lblInvoice = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8) };
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White };

        public InvoiceViewerDialog(long invoiceId)
        {
            InvoiceId = invoiceId;
            Text = Resources.Invoice;
            ClientSize = new System.Drawing.Size(760, 420);
            dgv.AllowRowNumber = true;
            dgv.Columns.AddRange(
                new DataGridViewTextBoxColumn { DataPropertyName = nameof(InvoiceDetail.ItemName), HeaderText = Resources.ItemName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill },
                new DataGridViewTextBoxColumn { DataPropertyName = nameof(InvoiceDetail.Quantity), HeaderText = Resources.Quantity },
                new DataGridViewTextBoxColumn { DataPropertyName = nameof(InvoiceDetail.UnitPrice), HeaderText = "តម្លៃឯកតា" },
                new DataGridViewTextBoxColumn { DataPropertyName = nameof(InvoiceDetail.LineTotal), HeaderText = Resources.Total });
            // The grid is added before the label, so the label docks to the top and the grid fills
            // what remains.
            container.Controls.Add(dgv);
            container.Controls.Add(lblInvoice);
        }

        public long InvoiceId { get; }

        public Invoice Model { get; private set; }

        protected override async System.Threading.Tasks.Task OnInit()
        {
            Model = await dgv.RunAsync(() => InvoiceAPI.Instance.Find(InvoiceId));
            if (Model == null) return;
            // The date always prints as dd-MM-yyyy. The total uses the currency's format or the
            // fallback pattern, so 1234.5 with no currency shows as "1,234.5", followed by the
            // currency's text.
            lblInvoice.Text = $"{Model.InvoiceNo}  {Model.InvoiceDate:dd-MM-yyyy}  {Model.Title}\n{Resources.Total}: {Model.TotalAmount.ToString(Model.Currency?.Format ?? "#,##0.##")} {Model.Currency}";
            dgv.DataSource = Model.Details;
            dgv.ShowRowNotFound();
        }
    }
}
