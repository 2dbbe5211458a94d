/*
 * Page that lists the biller's bulk operations with paging and a quick search, and starts new
 * transformer or licensee imports. The constructor enables each button by its permission. Search
 * queries BulkOperationAPI with the pager's page and the search text, then binds the rows. It runs
 * again after a search change, a page change or a dialog that closes with OK. View loads the
 * selected operation and opens the dialog for its type.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Domain.Models;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Models;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using BulkOperation = Zentalia.Base.Domain.Models.BulkOperation;

namespace Zentalia.DI.Interfaces
{
    /// <summary>
    /// The bulk imports of the biller (transformers, licensees): each is a file checked row by
    /// row in its dialog and sent for the server to take; the list shows how far each got. View
    /// opens a licensee import's results, or a transformer import as it was sent.
    /// </summary>
    public class BulkOperationPage : ExPage, IPage
    {
        private GRAPanel graPanel1;
        private ExTextbox txtSearch;
        private ExButtonLoading btnAddTransformer, btnAddLicensee, btnView;
        private ExDataGridView dgv;
        private ExPaging pagination;

        public BulkOperationPage()
        {
            InitializeComponent();
            btnAddTransformer.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_Setting_BulkOperation_AddTransformer);
            btnAddLicensee.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_Setting_BulkOperation_AddLicensee);
            btnView.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.DataIntergration_Setting_BulkOperation_View);
            btnAddTransformer.Click += (s, e) => Add(DIBulkTemplateName.Transformer);
            btnAddLicensee.Click += (s, e) => Add(DIBulkTemplateName.Licensee);
            btnView.Click += (s, e) => View();
            // Double-clicks on the header have row index -1 and are ignored.
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) View(); };
            txtSearch.QuickSearch += async (s, e) =>
            {
                // The pager is re-paged before querying, because Search reads the current page
                // from it.
                pagination.Repaging();
                await Search();
            };
        }

        public void AddNew() => Add(DIBulkTemplateName.Transformer);

        public void Edit() { }

        public void Remove() { }

        /// <summary>
        /// A new import is requested for the biller of the session; the type id is the import's
        /// template.
        /// </summary>
        private async void Add(DIBulkTemplateName type)
        {
            // The session biller is fetched once if it is missing. Without a biller no import
            // starts, and the user gets a warning instead.
            if (DIShareValue.Ins.Biller == null)
            {
                var biller = await this.RunAsync(() => BillerAPI.Instance.Current());
                if (biller != null) DIShareValue.Ins.Biller = new CurrentBillerProfile(biller.Id, biller.Code, biller.Name);
            }
            if (DIShareValue.Ins.Biller == null)
            {
                MsgBox.ShowWarning(string.Format(Properties.Resources.MsgPleaseSelect_Or_, DIResources.Biller), Text);
                return;
            }
            var model = new BulkOperation { BulkOperatoinTypeId = (int)type };
            // The template type chooses the dialog; either one edits model, and OK refreshes the
            // list.
            Form dig = type == DIBulkTemplateName.Transformer ? new BulkTransformerDialog(model, GeneralProcess.Insert) : (Form)new BulkLicenseeDialog(model, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK) await Search();
        }

        public async void View()
        {
            if (dgv.SelectedRows.Count == 0) return;
            // The id comes from the hidden colId cell; an empty cell gives 0.
            var id = dgv.SelectedRows[0].Cells["colId"].Value?.ToString().ToLong() ?? 0;
            var model = await dgv.RunAsync(() => BulkOperationAPI.Instance.FindEntity(id));
            if (model == null) return;
            // Transformer imports reopen in their own dialog for viewing, and every other type
            // opens the licensee result dialog by id.
            if (model.BulkOperatoinTypeId == (int)DIBulkTemplateName.Transformer) new BulkTransformerDialog(model, GeneralProcess.FormLoad).ShowDialog();
            else new BulkLicenseeResultDialog(id).ShowDialog();
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            var param = new BasicQueryParam { CurrentPage = pagination.CurrentPage, PageSize = pagination.PageSize, Sorts = $"{nameof(BulkOperation.RequestDate)}-" };
            param.AddSearch(txtSearch.Text);
            // The anonymous members' names must match the columns' DataPropertyName values.
            // Casting the type id to the enum shows the member's name, or the number itself when
            // no member has that value, for example 7.
            var rows = await dgv.RunAsync(() => BulkOperationAPI.Instance.Query<BulkOperation>(param)?.Result
                ?.Select(x => new { x.Id, Type = ((DIBulkTemplateName)x.BulkOperatoinTypeId).ToString(), x.Title, x.RequestDate, x.RequestBy, Status = x.Status.ToString(), x.RecordTotal, x.RecordSuccess, x.RecordFail, x.Note }));
            // A null result leaves ListModel null and empties the grid.
            pagination.ListModel = rows?._ToDataTable(true);
            dgv.DataSource = pagination.ListModel;
        }

        /// <summary>
        /// The grid docks Fill and is added first, so the bottom pager panel and the top toolbar,
        /// added after it, take their edges first and the grid gets the rest. pagination.Action
        /// reruns Search whenever the page changes.
        /// </summary>
        private void InitializeComponent()
        {
            dgv = new ExDataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White, BorderStyle = BorderStyle.None };
            dgv.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { Name = "colId", DataPropertyName = "Id", Visible = false },
                new DataGridViewTextBoxColumn { Name = "colType", DataPropertyName = "Type", HeaderText = Zentalia.Domain.Resources.Type, MinimumWidth = 100 },
                new DataGridViewTextBoxColumn { Name = "colTitle", DataPropertyName = "Title", HeaderText = Zentalia.Domain.Resources.Name, MinimumWidth = 150, AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells },
                new DataGridViewTextBoxColumn { Name = "colRequestDate", DataPropertyName = "RequestDate", HeaderText = Zentalia.Domain.Resources.Date, MinimumWidth = 130, DefaultCellStyle = { Format = FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDateTime] } },
                new DataGridViewTextBoxColumn { Name = "colRequestBy", DataPropertyName = "RequestBy", HeaderText = "Request By", MinimumWidth = 100 },
                new DataGridViewTextBoxColumn { Name = "colStatus", DataPropertyName = "Status", HeaderText = Zentalia.Domain.Resources.Status, MinimumWidth = 100 },
                new DataGridViewTextBoxColumn { Name = "colRecordTotal", DataPropertyName = "RecordTotal", HeaderText = Zentalia.Domain.Resources.RecordTotal, MinimumWidth = 80 },
                new DataGridViewTextBoxColumn { Name = "colRecordSuccess", DataPropertyName = "RecordSuccess", HeaderText = Zentalia.Domain.Resources.BulkOperationLineStatus_Success, MinimumWidth = 80 },
                new DataGridViewTextBoxColumn { Name = "colRecordFail", DataPropertyName = "RecordFail", HeaderText = Zentalia.Domain.Resources.BulkOperationLineStatus_Fail, MinimumWidth = 80 },
                new DataGridViewTextBoxColumn { Name = "colNote", DataPropertyName = "Note", HeaderText = Zentalia.Domain.Resources.Note, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill },
            });
            txtSearch = new ExTextbox { SearchMode = ExTextbox.SearchModes.QuickSearch, Size = new Size(160, 27), Margin = new Padding(4, 4, 0, 0) };
            btnAddTransformer = Button(DIResources.Transformer);
            btnAddLicensee = Button(DIResources.Licensee);
            btnView = Button(Zentalia.Domain.Resources.View);
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill };
            filters.Controls.Add(txtSearch);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Size = new Size(300, 35) };
            buttons.Controls.AddRange(new Control[] { btnView, btnAddLicensee, btnAddTransformer });
            graPanel1 = new GRAPanel { Dock = DockStyle.Top, Size = new Size(1158, 35), Gradient = false, Rounded = true, CornerRadius = 3 };
            graPanel1.Controls.Add(filters);
            graPanel1.Controls.Add(buttons);
            pagination = new ExPaging { Dock = DockStyle.Left, MinimumSize = new Size(380, 33), Size = new Size(380, 33) };
            pagination.Paging = new Zentalia.Domain.Models.Paging { CurrentPage = 1, IsPaging = true, PageSize = Zentalia.Domain.Models.Paging.DEFAULT_PAGE_SIZE };
            pagination.Action = async () => await Search();
            var panel1 = new Panel { Dock = DockStyle.Bottom, Size = new Size(1158, 33) };
            panel1.Controls.Add(pagination);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1158, 400);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Text = Zentalia.Domain.Resources.BulkOperation;
        }

        /// <summary>
        /// Gives the three toolbar buttons the same size and margins.
        /// </summary>
        private static ExButtonLoading Button(string text)
            => new ExButtonLoading { Text = text, Size = new Size(90, 27), Margin = new Padding(0, 4, 2, 2), UseVisualStyleBackColor = true };
    }
}
