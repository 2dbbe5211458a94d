using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The consumer's debt history (invoices, payments, adjustments with the running balance),
    /// read-only; ModelChanged stays false since nothing is changed here.
    /// </summary>
    public class ConsumerHistoryDialog : ExDialog
    {
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private readonly ExPaging paging = new ExPaging { Dock = DockStyle.Bottom };

        public ConsumerHistoryDialog(Consumer model)
        {
            Model = model;
            Text = Resources.DebtHistory + " " + model?.Code + " " + model?.Name;
            ClientSize = new System.Drawing.Size(900, 500);
            dgv.AllowRowNumber = true;
            container.Controls.Add(dgv);
            container.Controls.Add(paging);
            paging.Action = async () => await Search();
        }

        public Consumer Model { get; }

        public bool ModelChanged { get; set; }

        protected override async System.Threading.Tasks.Task OnInit() => await Search();

        private async System.Threading.Tasks.Task Search()
        {
            paging.ListModel = await dgv.RunAsync(() => ConsumerAPI.Instance.GetDebtHistories(new ConsumerHistorySearch { ConsumerId = Model?.Id ?? 0, Paging = paging.Paging }));
            dgv.DataSource = paging.ListModel;
            dgv.ShowRowNotFound();
        }
    }
}
