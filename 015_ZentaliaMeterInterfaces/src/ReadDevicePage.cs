/*
 * List page for read devices. The search box and status filter feed Search, which queries
 * ReadDeviceAPI with the current paging and projects each row to Id, Serial, Note and a derived
 * Status. The result is bound to both the pager and the grid. Add, Edit, Remove and View open a
 * ReadDeviceDialog in the matching mode. Edit, Remove and View first fetch the selected row by its
 * hidden Id column and stop if nothing comes back. After a dialog closes with OK the grid is
 * searched again, and where a record is known that row is selected again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using static Zentalia.Component.Helpers.Conts;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;

namespace Zentalia.Meter.Interfaces
{
    public partial class ReadDevicePage : ExPage,IPage
    {
        public ReadDevice Model { get; set; }

        public ReadDevicePage()
        {
            InitializeComponent();
            Bind();
            InitEvent();
        }

        private void Bind()
        {
            cboStatus.SetDataSource<ReadDeviceStatus>(Domain.Resources.Status);
            colStatus.ImageList = ReadDeviceStatusImageList;
            // Each button is enabled only when ShareAPI reports the user authorized for the key
            // paired with it here.
            btnAdd.Enabled = Base.Logics.ShareAPI.Instance.IsAuthorized(AuthKey.ReadDeviceFirst);
            btnUpdate.Enabled = Base.Logics.ShareAPI.Instance.IsAuthorized(AuthKey.ReadDevicePage);
            btnRemove.Enabled = Base.Logics.ShareAPI.Instance.IsAuthorized(AuthKey.ReadDeviceLast);
        }

        private void InitEvent()
        {
            dgv.AllowRowNumber = true;
            dgv.AllowRowNotFound = true;
            txtSearch.RegisterEnglishInput();
            txtSearch.RegisterKeyArrowDown(dgv);
            // The status combo shares the quick-search handler, so changing the filter repages and
            // reloads the same way typing does.
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
        }

        public async void AddNew()
        {
            ReadDeviceDialog dig = new ReadDeviceDialog(new ReadDevice(), GeneralProcess.Add, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void Edit()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            // colId is hidden but bound to Id, so this cast reads the record key of the single
            // selected row.
            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
          
            Model = await btnUpdate.RunAsync(() =>
            {
                var dbModel = ReadDeviceAPI.Instance.Find(id);
                // A missing row makes this test null == false, which is false, so null is returned
                // and no dialog opens. An inactive row raises the concurrency error instead.
                if (dbModel?.Active == false)
                {
                    throw new Domain.Exceptions.LogicException(Domain.ErrResx.DataConcurrencyConflicts);
                }
                else
                    return dbModel;

            }, false, false, null, null, (e) =>
            {
                // Line endings are changed from CRLF to LF on both sides before comparing, so the
                // message matches either way. Only the concurrency error triggers a grid reload.
                if (e.Message.Replace("\r\n", "\n") == Domain.ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
           
            if (Model == null)
            {
                return;
            }

            ReadDeviceDialog dig = new ReadDeviceDialog(Model, GeneralProcess.Update, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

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
            // CanRemove is checked first. When it returns false, a warning is shown and no fetch
            // or dialog follows.
            var canDelete = await btnRemove.RunAsync(() => ReadDeviceAPI.Instance.CanRemove(id));
            if (canDelete == false)
            {
                MsgBox.ShowWarning(Domain.Resources.RowCannotBeRemoved, ControlExt.GetTextDialog(GeneralProcess.Remove,
                Domain.Resources.ReadingDevice));
                return;
            }
           
            Model = await btnRemove.RunAsync(() =>
            {
                var dbModel = ReadDeviceAPI.Instance.Find(id);
                if (dbModel?.Active == false)
                {
                    throw new Domain.Exceptions.LogicException(Domain.ErrResx.DataConcurrencyConflicts);
                }
                else
                    return dbModel;

            }, false, false, null, null, (e) =>
            {
                if (e.Message.Replace("\r\n", "\n") == Domain.ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });

            if (Model == null)
            {
                return;
            }

            ReadDeviceDialog dig = new ReadDeviceDialog(Model, GeneralProcess.Remove, this);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // No row is reselected here, since the removed row may no longer be listed.
                await Search();
            }
        }

        public async Task Search()
        {
            // With no status selected, blocked stays null and no filter applies. Blocked maps to
            // true and any other status maps to false.
            bool? blocked = null;
            var status = (ReadDeviceStatus?)cboStatus.SelectedValue;
            if (status.HasValue)
            {
                blocked = status == ReadDeviceStatus.Blocked;
            }
            // The current selection is kept as an Id-only record so that RowSelected can restore
            // it after the grid is rebound.
            ReadDevice rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
            {
                rowSelected = new ReadDevice()
                {
                    Id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value
                };
            }

            var search = new ReadDeviceSearchModel()
            {
                Search = txtSearch.Text,
                Blocked = blocked,
                Paging = pagination.Paging
            };

            // Status comes from Blocked: false gives Unblock and anything else gives Blocked. The
            // status column shows it through the image list set in Bind. The resulting table is
            // stored on the pager and then bound to the grid.
            pagination.ListModel = await dgv.RunAsync(() => ReadDeviceAPI.Instance.Search(search).Select(x => new
            {
                x.Id,
                x.Serial,
                x.Note,
                Status = (x.Blocked == false ? ReadDeviceStatus.Unblock : ReadDeviceStatus.Blocked)
            }).ToList()._ToDataTable(true));

            dgv.DataSource = pagination.ListModel;
            if (rowSelected != null)
            {
                dgv.RowSelected(rowSelected);
            }
        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Repaging runs before the search because Search sends pagination.Paging along with
            // the query.
            pagination.Repaging();
            await Search();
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

        public async void View()
        {
            if (dgv.SelectedRows.Count == 0)
            {
                return;
            }

            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // The row is fetched through btnUpdate. The view dialog's result is ignored, so the
            // grid is not refreshed afterwards.
            Model = await btnUpdate.RunAsync(() => ReadDeviceAPI.Instance.Find(id));
            if (Model == null)
            {
                return;
            }

            ReadDeviceDialog dig = new ReadDeviceDialog(Model, GeneralProcess.View, this);
            dig.ShowDialog();
        }
    }
}
