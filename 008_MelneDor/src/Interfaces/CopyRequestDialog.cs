/*
 * Loads an existing request and its data items, lets the user tick which items to carry into a
 * copy, and hands the ticked items plus a reset request model back to the caller. On Load, search
 * fetches the request, its service, the form config of the service's entry status transition and
 * the copyable data list inside dgv.RunAsync, then fills the status combo and the grid. Only after
 * that does InitEvent attach the handlers, so the combo setup inside search cannot trigger a
 * reload. _requestDatas is the shared state: check cells write into IsChecked through
 * CellValueChanged, and reloadDatasource rebuilds the rows from it whenever a filter changes.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class CopyRequestDialog : ExDialog, IDialog
    {
        #region Property
        public GeneralProcess Flag { get; set; } = GeneralProcess.View;
        #endregion

        #region Attribute
        /// <summary>
        /// Used only when Model is still null at search time; a Model assigned before Load is
        /// reused as is.
        /// </summary>
        long _requestId;
        /// <summary>
        /// Holds every copyable item, including the RequestBy entry added at index 0. Rows are
        /// rebuilt from this list, so IsChecked flags survive filter changes.
        /// </summary>
        List<CopyRequestDataListModel> _requestDatas;
        /// <summary>
        /// Form config for the entry status transition. Its DataPropertyName values limit the rows
        /// shown while a status transition is selected.
        /// </summary>
        List<StatusTransitionFormConfigListModel> _statusTransitionFormConfigListModels;
        #endregion

        #region Constructor
        public CopyRequestDialog(long requestId, string title)
        {
            InitializeComponent();

            _requestId = requestId;
            Text = title;

            Bind();
        }
        #endregion

        #region Property
        public Request Model { get; set; }
        /// <summary>
        /// Rebuilt on every read. Reading it can also blank Model.RequestBy, so Model must be set
        /// first.
        /// </summary>
        public List<RequestDataOutface> RequestDataOutface { get { return writeRequestDataOutface(); } }
        public List<CopyRequestDataListModel> CopyRequestDataListModels
        {
            get
            {
                // Null until search has filled the list.
                return _requestDatas?.Where(x => x.IsChecked).ToList();
            }
        }
        #endregion

        #region Implementation Members
        public void Bind()
        {
            
        }
        public void InitEvent()
        {
            // Overrides the designer's single-row setting so that a multi-row selection can tick
            // rows through Dgv_SelectionChanged.
            dgv.MultiSelect = true;
            txtSearch.QuickSearch += (s, e) => reloadDatasource();
            cboStatusTransition.SelectedIndexChanged += (s, e) => reloadDatasource();
            chkCheckAll_.Click += ChkCheckAll__Click;
            dgv.CellContentClick += Dgv_CellContentClick;
            dgv.CellDoubleClick += Dgv_CellDoubleClick;
            dgv.KeyDown += Dgv_KeyDown;
            dgv.CellValueChanged += Dgv_CellValueChanged;
            dgv.CellMouseMove += Dgv_CellMouseMove;
            dgv.SelectionChanged += Dgv_SelectionChanged;
        }
        public bool InValid()
        {
            return false;
        }
        public void Read()
        {

        }
        private async Task search()
        {
            Service service = null;
            var isDone = await dgv.RunAsync(() =>
            {
                // Keeps a Model set by the caller and loads the request by _requestId only when
                // none was given.
                Model = Model ?? RequestAPILogic.Instance.Find(_requestId, false);

                service = ServiceAPI.Instance.Find(Model.ServiceId, true);

                // FormId falls back to 0 when the service has no entry status transition.
                var param = new StatusTransitionFormConfigSearch
                {
                    ServiceId = Model.ServiceId,
                    StatusTransitionId = service.EntryStatusTransitionId,
                    DisplayForm = false,
                    FormId = service.EntryStatusTransition?.FormId ?? 0
                };
                _statusTransitionFormConfigListModels = StatusTransitionAPI.Instance.GetFormConfig(param);

                _requestDatas = RequestAPILogic.Instance.GetCopyRequestDataListModel(Model.Id);

                // An empty list replaces null so that the Insert below always has a list to work
                // on.
                if (_requestDatas == null)
                {
                    _requestDatas = new List<CopyRequestDataListModel>();
                }

                // Adds a synthetic item with Id 0 that carries Model.RequestBy. It is not loaded
                // from the request data. Whether it is ticked later decides if
                // writeRequestDataOutface keeps RequestBy.
                var model = new CopyRequestDataListModel
                {
                    Id = 0,
                    PropertyName = MappingProperty.RequestMapping[Mapping.RequestBy],
                    Value = Model.RequestBy,
                    ValueType = Domain.Enums.ValueType.Text,
                    DisplayLabel = Domain.Resources.RequestBy,
                    DisplayOrder = 0
                };
                _requestDatas.Insert(0, model);

                return true;
            });

            // The combo is filled only when the service has an entry transition. Otherwise
            // SelectedValue stays null, which reloadDatasource reads as 0, meaning no status
            // filter.
            if (service != null && service.EntryStatusTransition != null)
            {
                // The list is an "All" item with Id 0 followed by the entry transition. Selecting
                // the entry id makes the first view show only fields in the form config.
                var statusTransitions = (new List<StatusTransition> { service.EntryStatusTransition }).ToList();
                statusTransitions.Insert(0, new StatusTransition
                {
                    Id = 0,
                    ActionName = string.Format(Domain.Resources.All_, Domain.Resources.StatusTransition),
                });
                cboStatusTransition.DataSource = statusTransitions;
                cboStatusTransition.ValueMember = "Id";
                cboStatusTransition.DisplayMember = "ActionName";
                cboStatusTransition.SelectedValue = service.EntryStatusTransitionId;
            }

            // Runs after the combo is set, so the first fill already applies the selected status.
            reloadDatasource();
        }
        /// <summary>
        /// Keeps the request's content but resets its id, ticket, customer, consumer, installation,
        /// currency, group, claim, parallel-action and parent links to 0 and empties SearchData. A
        /// new Request is created first if none was loaded.
        /// </summary>
        public void Write()
        {
            if (Model == null)
            {
                Model = new Request();
            }
            Model.Id = 0;
            Model.IssueTicketDetailId = 0;
            Model.IssueTicketId = 0;
            Model.CustomerId = 0;
            Model.ConsumerId = 0;
            Model.InstallationId = 0;
            Model.CurrencyId = 0;
            Model.SearchData = string.Empty;
            Model.RequestGroupId = 0;
            Model.RequestGroupRangeId = 0;
            Model.ClaimById = 0;
            Model.ParallelActionId = 0;
            Model.ParentRequestId = 0;
        }
        /// <summary>
        /// Copies each ticked item into an outface with RequestDataId 0. If no ticked item's
        /// lowercased property name equals the RequestBy mapping key, Model.RequestBy is cleared,
        /// so the copy drops it.
        /// </summary>
        List<RequestDataOutface> writeRequestDataOutface()
        {
            var datas = new List<RequestDataOutface>();
            foreach (var x in _requestDatas?.Where(x => x.IsChecked) ?? new List<CopyRequestDataListModel>())
            {
                var data = new RequestDataOutface
                {
                    PropertyName = x.PropertyName,
                    RequestDataId = 0,
                    Value = x.Value,
                    ValueType = x.ValueType,
                };
                datas.Add(data);
            }

            if (!(datas?.Any(x => x.PropertyName.ToLower() == MappingProperty.RequestMapping[Mapping.RequestBy]) ?? false))
            {
                Model.RequestBy = string.Empty;
            }

            return datas;
        }
        /// <summary>
        /// InValid always returns false here, so Write runs and the dialog result becomes OK.
        /// </summary>
        public void Save()
        {
            if (Flag == GeneralProcess.Add)
            {
                Close();
            }

            if (InValid())
            {
                return;
            }

            Write();

            DialogResult = DialogResult.OK;
        }
        #endregion

        #region UI Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
        public void ViewChangeLog()
        {
            
        }
        /// <summary>
        /// search must finish before InitEvent so that handlers see a loaded list.
        /// updateHeaderCheck then sets the header box and the selection label.
        /// </summary>
        async void CopyRequestDialog_Load(object sender, EventArgs e)
        {
            Read();
            await search();
            InitEvent();
            updateHeaderCheck();
        }
        /// <summary>
        /// Rebuilds every row from _requestDatas. When a status transition is selected, an item
        /// stays only if its property name matches a form-config DataPropertyName, ignoring case.
        /// The search text is then matched against DisplayLabel and PropertyName joined together.
        /// For example, label "Name" with property "fullname" gives "namefullname", so the search
        /// "efull" matches across the join.
        /// </summary>
        void reloadDatasource()
        {
            dgv.Rows.Clear();

            if (_requestDatas?.Any() ?? false)
            {
                // Id is an int, so the cast yields null when no item is selected, and that becomes
                // 0.
                var statusTransitionId = (int?)cboStatusTransition.SelectedValue ?? 0;
                var datas = _requestDatas.AsEnumerable();
                if (statusTransitionId != 0)
                {
                    datas = _requestDatas.Where(x => _statusTransitionFormConfigListModels?.Select(s => s.DataPropertyName.ToLower()).Contains(x.PropertyName.ToLower()) ?? false);
                }

                datas = datas.Where(x => (x.DisplayLabel + x.PropertyName).ToLower().Contains(txtSearch.Text.ToLower()));

                foreach (var x in datas)
                {
                    var row = dgv.Rows[dgv.Rows.Add()];
                    // colId is filled before the check cell because setting that cell's value
                    // raises CellValueChanged, which looks the item up by this Id.
                    row.Cells[colId.Name].Value = x.Id;
                    row.Cells[colCheck_.Name].Value = x.IsChecked;
                    row.Cells[colDisplayLabel.Name].Value = x.DisplayLabel;
                    row.Cells[colDataPropertyName.Name].Value = x.PropertyName;
                    row.Cells[colForm.Name].Value = x.Form;
                    row.Cells[colStatusTransition.Name].Value = x.StatusTransition;
                    row.Cells[colDescription.Name].Value = x.Description;
                    row.Cells[colTempValue.Name].Value = x.Value;
                    row.Cells[colValueType.Name].Value = x.ValueType;
                    // Attachment, profile-picture and image items show a blue underlined link
                    // instead of their value. colIsCanView marks them, and colTempValue keeps the
                    // raw value for the preview.
                    if (x.StaticControlType == Domain.Enums.StaticControlType.Attachment
                        || x.StaticControlType == Domain.Enums.StaticControlType.ProfilePicture
                        || x.ValueType == Domain.Enums.ValueType.Image
                        || x.StaticControlType == Domain.Enums.StaticControlType.Attachment)
                    {
                        row.Cells[colValue.Name].Value = Zentalia.Domain.Resources.View;
                        row.Cells[colIsCanView.Name].Value = true;
                        row.Cells[colValue.Name].Style.Font = new Font(dgv.DefaultCellStyle.Font, FontStyle.Underline);
                        row.Cells[colValue.Name].Style.ForeColor = row.Cells[colValue.Name].Style.SelectionForeColor = Color.Blue;
                    }
                    else
                    {
                        // Other items show the formatted display value for their ValueType.
                        row.Cells[colValue.Name].Value = RequestDataHelper.GetDisplayValue(x.Value, x.ValueType, null, false);
                    }
                    row.Cells[colValue.Name].Style.Alignment = RequestInputListHelper.GetColumnAlignmentByValueType(x.ValueType);
                }
            }

            changeSelectedCount();
        }
        /// <summary>
        /// Counts over all items, not only the visible rows. For example, 3 ticked of 10 shows
        /// "3/10", 10 of 10 shows the All text, and none shows "0/10".
        /// </summary>
        void changeSelectedCount()
        {
            var total = _requestDatas?.Count() ?? 0;
            var selected = _requestDatas?.Where(x => x.IsChecked).Count() ?? 0;
            if (selected > 0)
            {
                if (selected == total)
                {
                    _lblChooseDatas.Text = $"{Properties.Resources.SelectedRequestData}: {string.Format(Domain.Resources.All_, string.Empty)}";
                }
                else
                {
                    _lblChooseDatas.Text = $"{Properties.Resources.SelectedRequestData}: {selected}/{total}";
                }
            }
            else
            {
                _lblChooseDatas.Text = $"{Properties.Resources.SelectedRequestData}: {0}/{total}";
            }
        }
        /// <summary>
        /// Space toggles the first selected row's check cell. The new value reaches IsChecked
        /// through Dgv_CellValueChanged.
        /// </summary>
        void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && dgv.SelectedRows.Count > 0)
            {
                var row = dgv.SelectedRows[0];
                var isChecked = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colCheck_.Name].Value?.ToString() ?? string.Empty);
                row.Cells[colCheck_.Name].Value = !isChecked;
            }
        }
        /// <summary>
        /// Skips the check column because a click there already toggles the value in
        /// Dgv_CellContentClick. A double click there would otherwise flip it twice.
        /// </summary>
        void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex != colCheck_.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                var isChecked = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colCheck_.Name].Value?.ToString() ?? string.Empty);
                row.Cells[colCheck_.Name].Value = !isChecked;
            }
        }
        /// <summary>
        /// The grid is read-only, so ticking is done here by flipping the cell value in code.
        /// Clicks on a viewable Value cell open a preview instead.
        /// </summary>
        async void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            if (e.ColumnIndex == colCheck_.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                var isChecked = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colCheck_.Name].Value?.ToString() ?? string.Empty);
                row.Cells[colCheck_.Name].Value = !isChecked;
            }
            else if (e.ColumnIndex == colValue.Index)
            {
                // Ignores preview clicks while the grid is busy.
                if (dgv.Executing)
                {
                    return;
                }

                var row = dgv.Rows[e.RowIndex];
                var isCanView = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colIsCanView.Name].Value?.ToString() ?? string.Empty);
                if (isCanView)
                {
                    var id = Domain.Helpers.Parse.ToLong(row.Cells[colId.Name].Value?.ToString() ?? string.Empty);
                    var requestData = _requestDatas?.FirstOrDefault(x => x.Id == id);
                    if(requestData != null)
                    {
                        Field field = null;
                        ControlType controlType = null;
                        // Loads the field and its preview control type off the UI thread before
                        // the preview dialog opens.
                        var isDone = await this.RunAsync(() =>
                        {
                            field = FieldAPI.Instance.Find(requestData.FieldId, false);
                            if (field != null)
                            {
                                controlType = ControlTypeAPI.Instance.ControlTypeForPreview(field.ControlTypeId);
                            }

                            return true;
                        });


                        var dig = new PreviewRequestDataDialog(field, controlType, row.Cells[colTempValue.Name].Value?.ToString() ?? string.Empty, Model, null, false);
                        dig.Text = row.Cells[colDisplayLabel.Name].Value?.ToString() ?? Properties.Resources.Data;
                        dig.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Copies a changed check cell back into the matching item's IsChecked by Id, then
        /// refreshes the header box and the count label.
        /// </summary>
        void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var row = dgv.Rows[e.RowIndex];
            if (e.ColumnIndex == colCheck_.Index)
            {
                var id = Domain.Helpers.Parse.ToLong(row.Cells[colId.Name].Value?.ToString() ?? string.Empty);
                var requestData = _requestDatas?.FirstOrDefault(x => x.Id == id);
                if (requestData != null)
                {
                    requestData.IsChecked = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colCheck_.Name].Value?.ToString() ?? string.Empty);
                }

                updateHeaderCheck();
            }
        }
        /// <summary>
        /// Shows a hand cursor only over Value cells flagged as viewable.
        /// </summary>
        void Dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == colValue.Index)
            {
                var row = dgv.Rows[e.RowIndex];
                var isCanView = Zentalia.Domain.Helpers.Parse.ToBoolean(row.Cells[colIsCanView.Name].Value?.ToString() ?? string.Empty);
                if (isCanView)
                {
                    dgv.Cursor = Cursors.Hand;
                }
                else
                {
                    dgv.Cursor = Cursors.Default;
                }
            }
            else
            {
                dgv.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Selecting more than one row ticks every selected row. This handler never unticks.
        /// </summary>
        void Dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 1)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    row.Cells[colCheck_.Name].Value = true;
                }
            }
        }
        /// <summary>
        /// Sets the header box from all items: all ticked, none ticked, or mixed. With no items at
        /// all, 0 equals 0, so it shows Checked.
        /// </summary>
        void updateHeaderCheck()
        {
            var total = _requestDatas?.Count() ?? 0;
            var checkeds = _requestDatas?.Where(x => x.IsChecked).Count() ?? 0;
            if (total == checkeds)
            {
                chkCheckAll_.CheckState = CheckState.Checked;
            }
            else if (checkeds == 0)
            {
                chkCheckAll_.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkCheckAll_.CheckState = CheckState.Indeterminate;
            }
            changeSelectedCount();
        }
        /// <summary>
        /// AutoCheck is off, so Checked still holds the old state when this runs, and its negation
        /// is the new target. Only items that have a visible row, matched by property name, are
        /// changed. The reload then rebuilds the check cells, and their CellValueChanged events
        /// refresh the header box.
        /// </summary>
        void ChkCheckAll__Click(object sender, EventArgs e)
        {
            var check = !chkCheckAll_.Checked;

            if (_requestDatas?.Any() ?? false)
            {
                var props = dgv.Rows.OfType<DataGridViewRow>().Select(x => x.Cells[colDataPropertyName.Name].Value?.ToString().ToLower() ?? string.Empty);

                foreach (var x in _requestDatas.Where(x => props.Contains(x.PropertyName.ToLower())))
                {
                    x.IsChecked = check;
                }

                reloadDatasource();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S saves only while the OK button is visible and enabled. Ctrl+H opens the
            // column show/hide dialog for the grid.
            if (keyData == (Keys.S | Keys.Control) && btnOk.Visible && btnOk.Enabled)
            {
                Save();
                return true;
            }
            else if (keyData == (Keys.H | Keys.Control))
            {
                _btnShowCheckBox_Click(_btnShowCheckBox, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void _btnShowCheckBox_Click(object sender, EventArgs e)
        {
            RequestInputListHelper.ShowHideShowColumnDialog(dgv);
        }
        #endregion
    }
}
