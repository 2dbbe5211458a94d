/*
 * A meter list page. The constructor builds a search bar, action buttons and a read-only grid, and
 * every action ends in Search. Search sends the text, status, the user's company and the current
 * page to MeterAPI, flattens the answer into a DataTable and hands it to both the pager and the
 * grid. Edit, Remove and View go through Open, which fetches the selected meter again by the
 * hidden Id column before MeterDialog opens. Button rights are read once, when the page is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Exceptions;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;

namespace Zentalia.Meter.Interfaces
{
    /// <summary>
    /// Paged list of meters, filtered by status, with MeterDialog to add, edit, remove and view a
    /// meter and MeterBatchDialog to add a batch of them (the page of ReadDevicePage and of the
    /// accounting module's AccountItemPage).
    /// </summary>
    public class MeterPage : ExPage, IPage
    {
        private readonly ExTextbox txtSearch = new ExTextbox { Width = 200, Margin = new Padding(2, 4, 2, 2) };
        private readonly ComboBox cboStatus = new ComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList, Margin = new Padding(2, 4, 2, 2) };
        private readonly ExButtonLoading btnAdd = new ExButtonLoading { Text = Resources.Add, Width = 90 };
        private readonly ExButtonLoading btnAddBatch = new ExButtonLoading { Text = Resources.AddBatch, Width = 90 };
        private readonly ExButtonLoading btnUpdate = new ExButtonLoading { Text = Resources.Edit, Width = 90 };
        private readonly ExButtonLoading btnRemove = new ExButtonLoading { Text = Resources.Remove, Width = 90 };
        private readonly ExDataGridView dgv = new ExDataGridView();
        private readonly ExPaging pagination = new ExPaging { Dock = DockStyle.Bottom, Height = 33 };
        /// <summary>
        /// The Id column is hidden, but every action reads the selected row's id from it. It must
        /// stay in the grid and in the row shape Search binds.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colId = Column("Id", "Id", false);

        /// <summary>
        /// Open sets this to the meter it loaded and passes it to MeterDialog. It keeps that meter
        /// after the dialog closes, until the next Open.
        /// </summary>
        public Domain.Models.Meter Model { get; set; }

        public MeterPage()
        {
            FormBorderStyle = FormBorderStyle.None;
            var filters = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            filters.Controls.AddRange(new Control[] { txtSearch, cboStatus });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            buttons.Controls.AddRange(new Control[] { btnAdd, btnAddBatch, btnUpdate, btnRemove });
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(filters);
            top.Controls.Add(buttons);
            dgv.Dock = DockStyle.Fill;
            // The columns are declared by hand and bound by DataPropertyName, so each property
            // name must match a member of the anonymous row built in Search.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = dgv.MultiSelect = false;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AllowRowNumber = true;
            dgv.Columns.AddRange(colId, Column("Serial", Resources.Serial), Column("MeterType", Resources.MeterType),
                Column("Phase", Resources.Phase), Column("CommType", Resources.CommType), Column("MeterStatus", Resources.MeterStatus),
                Column("ReadingDigit", Resources.ReadingDigit), Column("Multiplier", Resources.Multiplier),
                Column("SealBy", Resources.SealBy), Column("Note", Resources.Note, fill: true));
            Controls.Add(dgv);
            Controls.Add(top);
            Controls.Add(pagination);

            cboStatus.SetDataSource<MeterStatus>(Resources.MeterStatus);
            // The status combo and the quick search share one handler. A new filter therefore
            // calls Repaging before it searches.
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            txtSearch.RegisterEnglishInput();
            txtSearch.RegisterKeyArrowDown(dgv);
            // The pager calls Reload when the user changes page. Reload then searches with
            // pagination.Paging as it stands at that moment.
            pagination.Action = Reload;
            btnAdd.Click += (s, e) => AddNew();
            btnAddBatch.Click += (s, e) => AddBatch();
            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            // Rights are read only here, so a button the user lacks the right for stays disabled
            // for the life of the page.
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Meter_Add);
            btnAddBatch.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Meter_BatchAdd);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Meter_Update);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.Meter_Delete);
            // The first list loads on the form's Load event, after all controls are in place,
            // rather than in the constructor.
            Load += async (s, e) => await Search();
        }

        /// <summary>
        /// Builds one grid column whose control name is "col" plus the property, e.g. Serial gives
        /// colSerial. The fill flag is set only for Note, which takes the spare width.
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string property, string header, bool visible = true, bool fill = false)
            => new DataGridViewTextBoxColumn
            {
                Name = "col" + property,
                DataPropertyName = property,
                HeaderText = header,
                ReadOnly = true,
                Visible = visible,
                AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet,
            };

        public async void AddNew()
        {
            // A new meter starts as InstallationMeterDialog starts one: no serial, multiplier 1 and
            // no registers, in the user's company.
            var dig = new MeterDialog(new Domain.Models.Meter
            {
                Serial = string.Empty,
                Multiplier = 1,
                SealBy = string.Empty,
                Note = string.Empty,
                LastInstallDate = Consts.MIN_DATE,
                LastReadDate = Consts.MIN_DATE,
                CompanyId = ShareAPI.Instance.Company?.Id ?? 0,
                MeterRegisters = new List<MeterRegister>(),
            }, GeneralProcess.Add, this);
            // Only an OK result reloads the list. After the reload, the dialog's Model is passed
            // to RowSelected to pick the meter out again.
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
        }

        public async void AddBatch()
        {
            // The batch starts with only the user's company set; with no current company the id is
            // 0.
            var dig = new MeterBatchDialog(new MeterBatch { CompanyId = ShareAPI.Instance.Company?.Id ?? 0 }, GeneralProcess.Add);
            // After a batch the list reloads, but no row is reselected.
            if (dig.ShowDialog() == DialogResult.OK) await Search();
        }

        public async void Edit()
        {
            // Edit and View both show their wait state on btnUpdate; only the flag differs.
            await Open(btnUpdate, GeneralProcess.Update);
        }

        public async void Remove()
        {
            // Without a selected row, Remove does nothing.
            if (dgv.SelectedRows.Count == 0) return;
            // The cast needs the Id cell to hold an int, otherwise it throws.
            var id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // When the server refuses the removal, a warning is shown and no dialog opens.
            var check = await btnRemove.RunAsync(() => MeterAPI.Instance.CanRemove(id));
            // Only an answer of false stops the removal. Any other answer goes on to Open, which
            // loads the meter again before the dialog opens.
            if (check == false)
            {
                MsgBox.ShowWarning(Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(Resources.Meter));
                return;
            }
            await Open(btnRemove, GeneralProcess.Remove);
        }

        public async void View()
        {
            await Open(btnUpdate, GeneralProcess.View);
        }

        public async void Reload()
        {
            await Search();
        }

        public async Task Search()
        {
            // The selected id is captured before the grid is rebound, so the same meter can be
            // selected again after the reload. Only Id is set on this object.
            Domain.Models.Meter rowSelected = null;
            if (dgv.SelectedRows.Count != 0)
                rowSelected = new Domain.Models.Meter { Id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value };
            var search = new MeterSearch
            {
                Search = txtSearch.Text,
                MeterStatus = (MeterStatus?)cboStatus.SelectedValue,
                CompanyId = ShareAPI.Instance.Company?.Id ?? 0,
                Paging = pagination.Paging
            };
            // The API call, the projection and the DataTable build all run inside dgv.RunAsync.
            // MeterStatus is translated to text here, so the grid shows the translated string and
            // not the enum value.
            pagination.ListModel = await dgv.RunAsync(() => MeterAPI.Instance.List<MeterListModel>(search)
                .Select(x => new { x.Id, x.Serial, x.MeterType, x.Phase, x.CommType, MeterStatus = ResourceHelper.Translate(x.MeterStatus), x.ReadingDigit, x.Multiplier, x.SealBy, x.Note })
                .ToList()._ToDataTable(true));
            // The grid binds to whatever the pager now holds, so the two show the same table.
            dgv.DataSource = pagination.ListModel;
            // If a row was selected before, that meter is handed to RowSelected again; otherwise
            // the grid keeps its default selection.
            if (rowSelected != null) dgv.RowSelected(rowSelected);
        }

        /// <summary>
        /// Loads the selected meter and opens it in the dialog for flag; an inactive record
        /// (changed by someone else) is reported as a conflict, except for View.
        /// </summary>
        private async Task<bool> Open(ExButtonLoading button, GeneralProcess flag)
        {
            // Returns false when no row is selected or no meter is loaded. Returns true once a
            // dialog has been shown, whatever its result.
            if (dgv.SelectedRows.Count == 0) return false;
            var id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            Model = await button.RunAsync(() =>
            {
                var item = MeterAPI.Instance.Find(id);
                // A null item passes this test, because null == false is false, so it is returned
                // and caught by the Model null check below.
                if (flag != GeneralProcess.View && item?.Active == false)
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                return item;
            }, onError: e =>
            {
                // The conflict is recognized by its message text, with \r\n normalized to \n on
                // both sides so a line-break difference doesn't hide it. On a match, the list
                // reloads to show current data.
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    Reload();
            });
            // No dialog opens without a loaded meter.
            if (Model == null) return false;
            var dig = new MeterDialog(Model, flag, this);
            // A View closed with OK neither reloads nor reselects.
            if (dig.ShowDialog() == DialogResult.OK && flag != GeneralProcess.View)
            {
                await Search();
                dgv.RowSelected(dig.Model);
            }
            return true;
        }

        /// <summary>
        /// This is an async void handler, so errors from Search are raised on the UI context and
        /// not returned to the control that fired the event.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }
    }
}
