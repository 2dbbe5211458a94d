/*
 * Shows a paged, searchable grid of notification rules and opens NotificationRuleDialog to add,
 * edit, remove or view one. The buttons call AddNew, Edit or Remove. Edit and Remove read the
 * selected row's Id, fetch the record through NotificationRuleAPI and open the dialog in the
 * matching GeneralProcess mode. After the dialog returns OK, each of these reruns Search and
 * selects the dialog's Model. Search builds its query from the search box text and the pagination
 * state, rebinds the grid, and then restores the row that was selected before. The Model property
 * holds the rule most recently fetched.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    public partial class NotificationRulePage : ExPage, IPage
    {
        private const string V = "CustomerPage";

        public NotificationRulePage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        private void InitEvent()
        {
            // InitEvent runs after InitializeComponent, so these values replace the designer's
            // settings; for example, row numbering is turned on here.
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = true;
            // Channel counts are shown in the C0 decimal format and aligned to the right.
            colChannelQuantity.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.C0], DataGridViewContentAlignment.MiddleRight);
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            // Each button is enabled only if the current user holds its permission key, so a user
            // without P548 can still see the list but cannot use Update.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(Domain.Enums.AuthKey.P547);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(Domain.Enums.AuthKey.P548);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(Domain.Enums.AuthKey.P549);
        }

        private void Bind()
        {
        }
        public NotificationRule Model { get; set; }
        public async void AddNew()
        {
            // A new, empty NotificationRule is opened in Add mode, and the page is passed to the
            // dialog.
            var dialog = new NotificationRuleDialog(new NotificationRule(), GeneralProcess.Add, this);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dialog.Model);
            }
        }

        public async void Edit()
        {
            // With no row selected, Edit returns without showing a message.
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // The Id comes from the hidden colId column, and the cast requires that value to be an
            // int.
            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // An inactive record is treated as a concurrency conflict and raised as a
            // LogicException, so its dialog is never opened.
            Model = await btnUpdate.RunAsync(() =>
            {
                var result = NotificationRuleAPI.Instance.Find(id);
                if (result?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }
                return result;
            }, false, false, null, null, ex =>
            {
                // Line endings are changed to "\n" on both strings, so the message still matches
                // if one side uses CRLF. On a match the list is reloaded, which drops the stale
                // row.
                if (ex.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            }
            );

            // A null result, whether the record was not found or the fetch did not return it,
            // stops Edit before any dialog opens.
            if (Model == null)
            {
                return;
            }

            var dig = new NotificationRuleDialog(Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        /// <summary>
        /// Reload wraps Search as async void so that synchronous callbacks, such as the error
        /// handlers above, can start it.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        public async void Remove()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // CanRemove is checked before the record is fetched. If it returns false, a warning is
            // shown and nothing more happens.
            var isAllow = await btnRemove.RunAsync(() => NotificationRuleAPI.Instance.CanRemove(id));
            if (isAllow == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.NotificationRule));
                return;
            }

            // This uses the same inactive-record conflict check and reload as Edit.
            Model = await btnRemove.RunAsync(() =>
                {
                    var result = NotificationRuleAPI.Instance.Find(id);
                    if (result?.Active == false)
                    {
                        throw new LogicException(ErrResx.DataConcurrencyConflicts);
                    }
                    return result;
                }, false, false, null, null, ex =>
                    {
                        if (ex.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                        {
                            Reload();
                        }
                    });
            if (Model == null)
            {
                return;
            }

            var dig = new NotificationRuleDialog(Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async Task Search()
        {
            var search = new NotificationRuleSearch()
            {
                Search = txtSearch.Text,
                Paging = pagination.Paging,
            };
            // Only the Id is copied into a stub, because rebinding replaces the grid rows and the
            // old row object cannot be reused for reselection.
            NotificationRule rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
            {
                rowSelected = new NotificationRule
                {
                    Id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value
                };
            }

            // ToList runs the query inside RunAsync. The same list is then used by both the
            // pagination control and the grid.
            pagination.ListModel = await dgv.RunAsync(() => NotificationRuleAPI.Instance.List<NotificationRuleListModel>(search).ToList());
            dgv.DataSource = pagination.ListModel;
            if (rowSelected != null)
            {
                dgv.RowSelected(rowSelected);
            }
        }

        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // View skips the inactive check and ignores the dialog result, so the list is never
            // refreshed afterwards.
            Model = await btnUpdate.RunAsync(() => NotificationRuleAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }

            var d = new NotificationRuleDialog(Model, GeneralProcess.View, this);
            d.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            Remove();
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Repaging is called before Search, so a new search text is applied to the paging
            // state Repaging sets.
            pagination.Repaging();
            await Search();
        }
    }
}
