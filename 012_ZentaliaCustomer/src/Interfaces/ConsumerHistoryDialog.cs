using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The consumer's debt history (invoices, payments, adjustments with the running balance); a debt
    /// row's menu transfers that debt to another consumer, which sets ModelChanged.
    /// </summary>
    public class ConsumerHistoryDialog : ExDialog
    {
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private readonly ExPaging paging = new ExPaging { Dock = DockStyle.Bottom };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        public ConsumerHistoryDialog(Consumer model)
        {
            Model = model;
            Text = Resources.DebtHistory + " " + model?.Code + " " + model?.Name;
            ClientSize = new System.Drawing.Size(900, 500);
            dgv.AllowRowNumber = true;
            container.Controls.Add(dgv);
            container.Controls.Add(paging);
            // Closed by its button or Escape (a dialog here may have no title bar to close it by).
            var btnClose = new ExButtonLoading { Text = Resources.Close, DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnClose);
            container.Controls.Add(buttons);
            CancelButton = btnClose;
            paging.Action = async () => await Search();
            // A debt row (a charge: its debt, a positive amount) right-clicked offers its transfer, under its key.
            menu.Items.Add(Properties.Resources.TransferConsumerDebt, null, async (s, e) => await Transfer()).Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.ConsumerDebtHistory_DebtTransfer);
            menu.Opening += (s, e) => e.Cancel = !(dgv.CurrentRow?.DataBoundItem is ConsumerHistoryModel { DebtId: > 0, Amount: > 0 });
            dgv.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0) dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex]; };
            dgv.ContextMenuStrip = menu;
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

        /// <summary>The selected debt transferred to another consumer; a transfer made reloads the history.</summary>
        private async System.Threading.Tasks.Task Transfer()
        {
            var debt = (ConsumerHistoryModel)dgv.CurrentRow.DataBoundItem;
            if (new TransferConsumerDebtDialog(Model, debt.DebtId, debt.Amount).ShowDialog() != DialogResult.OK) return;
            ModelChanged = true;
            await Search();
        }
    }
}
