/*
 * Lists the branch's bulk operations a page at a time and starts new ones. Search asks
 * BulkOperationAPI for list models filtered by the search text and the session branch (0 when
 * there is none), leaves out PaymentOffline, and binds the result as a DataTable to the pager and
 * the grid. Each AddKind call adds one entry to a context menu that Add opens under itself. An
 * entry builds its dialog only when clicked and refreshes the list after OK. View finds the result
 * dialog by reflection, using the hidden UiHandler column.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Company.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// Paged list of the bulk operations of the branch (the offline payment files, type 5, are the
    /// payment module's): New offers one import a kind the user may add, View opens the result of
    /// the selected operation (the layout of the accounting module's LedgerPage).
    /// </summary>
    public class BulkOperationPage : ExPage, IPage
    {
        private readonly ExTextbox txtSearch = new ExTextbox { Width = 200, Margin = new Padding(2, 4, 2, 2) };
        private readonly ExButtonLoading btnAdd = new ExButtonLoading { Text = Resources.Add, Width = 90 };
        private readonly ExButtonLoading btnView = new ExButtonLoading { Text = Resources.View, Width = 90 };
        private readonly ContextMenuStrip addMenu = new ContextMenuStrip();
        private readonly ExDataGridView dgv = new ExDataGridView();
        private readonly ExPaging pagination = new ExPaging { Dock = DockStyle.Bottom, Height = 33 };
        private readonly DataGridViewTextBoxColumn colId = PageLayout.Column("Id", "Id", false);
        /// <summary>
        /// Hidden column holding the class name that View looks up.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colUiHandler = PageLayout.Column("UiHandler", "", false);

        public BulkOperationPage()
        {
            PageLayout.Build(this, dgv, pagination, new Control[] { txtSearch }, new Control[] { btnAdd, btnView },
                colId, colUiHandler, PageLayout.Column("RequestDate", Resources.RequestDate, format: FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime]),
                PageLayout.Column("Title", Resources.Title, fill: true), PageLayout.Column("BulkOperationType", Resources.BulkOperationType),
                PageLayout.Column("Status", Resources.Status),
                PageLayout.Column("RecordTotal", Resources.RecordTotal), PageLayout.Column("RecordSuccess", Resources.ProcessRecord),
                PageLayout.Column("RecordFail", Resources.FailRecord), PageLayout.Column("RequestBy", Resources.CreatedBy),
                PageLayout.Column("Note", Resources.Note, fill: true));
            // The factories set BulkOperatoinTypeId where their dialog needs it; the EDMI, VIP
            // consumer and mass transaction dialogs receive a bare BulkOperation.
            AddKind(Resources.Transformer, AuthKey.BulkOperation_AddTransformer,
                () => new BulkTransformerDialog(new BulkOperation { BulkOperatoinTypeId = (int)EBulkOperationType.Transformer }, GeneralProcess.Add));
            AddKind(Resources.BulkTemplateName_TransactionEntry, AuthKey.BulkOperation_AddTransaction,
                () => new BulkTransactionEntryDialog(new BulkOperation { BulkOperatoinTypeId = (int)EBulkOperationType.TransactionEntry }, GeneralProcess.Add));
            AddKind("EDMI Import", AuthKey.BulkOperation_AddEDMIImport, () => new BulkEDMIImportDialog(new BulkOperation(), GeneralProcess.Add));
            AddKind(Resources.VIPConsumer, AuthKey.BulkOperation_AddConsumerSpecial, () => new BulkConsumerSpecialDialog(new BulkOperation(), GeneralProcess.Add));
            AddKind(Resources.Transaction, AuthKey.BulkOperation_MassTransationEntry, () => new BulkMassTransactionEntryDialog(new BulkOperation()));
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            txtSearch.RegisterKeyArrowDown(dgv);
            pagination.Action = Reload;
            btnAdd.Click += (s, e) => AddNew();
            btnView.Click += (s, e) => View();
            // Must follow the AddKind calls. Add stays enabled while at least one menu entry is
            // permitted; on an empty menu it would always be disabled.
            btnAdd.Enabled = addMenu.Items.OfType<ToolStripItem>().Any(x => x.Enabled);
            btnView.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.BulkOperation_View);
            Load += async (s, e) => await Search();
        }

        /// <summary>
        /// One entry of the New menu, enabled by its permission: it opens the import dialog, and a
        /// saved operation is listed.
        /// </summary>
        private void AddKind(string text, AuthKey authKey, Func<Form> dialog)
        {
            // dialog() runs on every click, so each import starts with a new form and a new
            // BulkOperation.
            var item = addMenu.Items.Add(text, null, async (s, e) =>
            {
                if (dialog().ShowDialog() == DialogResult.OK) await Search();
            });
            item.Enabled = ShareAPI.Instance.IsAuthorized(authKey);
        }

        public void AddNew()
        {
            // The menu opens at the button's lower-left corner, at x 0 and y equal to the button's
            // height.
            if (btnAdd.Enabled) addMenu.Show(btnAdd, 0, btnAdd.Height);
        }

        /// <summary>
        /// An uploaded operation is not edited: Edit shows its result as View does.
        /// </summary>
        public void Edit()
        {
            View();
        }

        public void Remove()
        {
        }

        /// <summary>
        /// The result of the selected operation in the dialog its type names (UiHandler, e.g.
        /// BulkTransactionEntryResultDialog), made with the operation's id; a type naming none
        /// has no result to show.
        /// </summary>
        public void View()
        {
            if (dgv.SelectedRows.Count == 0 || !btnView.Enabled) return;
            // Convert.ToInt64 accepts whatever numeric type the DataTable column holds for Id.
            var id = Convert.ToInt64(dgv.SelectedRows[0].Cells[colId.Name].Value);
            var handler = dgv.SelectedRows[0].Cells[colUiHandler.Name].Value as string;
            // Only Form types in this page's own assembly whose simple name equals handler can
            // match; an empty or null handler matches nothing.
            var type = GetType().Assembly.GetTypes().FirstOrDefault(x => !string.IsNullOrEmpty(handler) && x.Name == handler && typeof(Form).IsAssignableFrom(x));
            if (type == null) return;
            // The type needs a constructor that the boxed long id can bind to, or Activator
            // throws; the using disposes the dialog once it closes.
            using (var dialog = (Form)Activator.CreateInstance(type, id))
                dialog.ShowDialog();
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            var search = new BulkOperationSearch
            {
                Search = txtSearch.Text,
                BranchId = ShareAPI.Instance.Branch?.Id ?? 0,
                IgnoreBulkOperationTypeIds = { (int)EBulkOperationType.PaymentOffline },
                Paging = pagination.Paging,
            };
            pagination.ListModel = await dgv.RunAsync(() => BulkOperationAPI.Instance.LongList<BulkOperationListModel>(search)
                .Select(x => new { x.Id, x.UiHandler, x.RequestDate, x.Title, x.BulkOperationType, Status = ResourceHelper.Translate(x.Status), x.RecordTotal, x.RecordSuccess, x.RecordFail, x.RequestBy, x.Note })
                .ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // The pager is reset before the new text is searched, as on the branch page.
            pagination.Repaging();
            await Search();
        }
    }
}
