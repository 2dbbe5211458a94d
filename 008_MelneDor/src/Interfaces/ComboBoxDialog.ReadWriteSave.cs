/*
 * Edits a combo box control type in a dialog. The constructor binds the station column, then Read
 * fills the option grid and the station grid from the model's JSON fields (MetaData, ExtData,
 * DefaultValue) and its active grants. Save validates with InValid, copies both grids back into
 * the model with Write, and sends the model to ControlTypeAPI as an add, update or remove chosen
 * from Flag. A non-null result replaces Model and closes the dialog with OK. Options are tied to
 * their grid rows through RowIndex, which Read assigns and Write looks up, so both must use the
 * same hidden column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// A combo box control type: its name and options (text, value, default, extra data), the
    /// stations it is granted to, and which options show for each option of another combo box.
    /// With allowAddItemOnly (from a request form) only new options can be added to the saved type.
    /// </summary>
    public partial class ComboBoxDialog
    {
        private const int TreeGridRowHeight = 24;
        /// <summary>
        /// When true, existing options are locked, name and description are read-only, and Save
        /// always updates instead of following Flag.
        /// </summary>
        private readonly bool _allowAddItemOnly;
        /// <summary>
        /// Options as read from MetaData; Write rebuilds the saved list by matching each grid row
        /// to one of these entries by RowIndex.
        /// </summary>
        private List<ValueObject> _datasouce = new List<ValueObject>();
        private List<ChangedIndex> _changedIndices = new List<ChangedIndex>();
        /// <summary>
        /// Extra data of the options, serialized back into ExtData by Write.
        /// </summary>
        private List<ControlTypeExtraData> _extraDatas = new List<ControlTypeExtraData>();
        private List<ControlTypeGrant> _removedStations;
        private List<ControlTypeCustomValueOuface> _removedCustomValues;
        /// <summary>
        /// Write builds ControlTypeCustomValues only when this is true; otherwise the model's
        /// custom values are left as they were.
        /// </summary>
        private bool loadedFilterData;
        private ExSearchCombo cboMainItem;

        public ComboBoxDialog(ControlType model, GeneralProcess flag, bool allowAddItemOnly, bool isDialog)
        {
            InitializeComponent();
            _allowAddItemOnly = allowAddItemOnly;
            // A request form hands over only the control type's Id: the saved type is read first.
            Model = allowAddItemOnly && model.Id != 0 ? ControlTypeAPI.Instance.Find(model.Id) ?? model : model;
            Flag = flag;
            // Copy clears the Id after loading, so Save sends the model through Add and a new
            // control type is created with the same content.
            if (Flag == GeneralProcess.Copy) Model.Id = 0;
            Text = Flag.GetTextDialog(Domain.Resources.ControlType);
            // Bind must run before Read, because the station column needs its data source before
            // Read puts StationId values into its cells.
            Bind();
            Read();
            InitEvent();
            // Editing is on only for Add, Update and Copy; View and Remove show the data
            // read-only.
            this.SetEnabled(Flag == GeneralProcess.Add || Flag == GeneralProcess.Update || Flag == GeneralProcess.Copy);
            // Both boxes take the name box's current read-only state, and it is forced on when
            // only new options may be added.
            txtName.ReadOnly = txtDescription.ReadOnly = txtName.ReadOnly || _allowAddItemOnly;
            btnSave.Text = Flag == GeneralProcess.Remove ? Zentalia.Domain.Resources.Remove : Zentalia.Domain.Resources.Save;
            btnSave.Visible = Flag != GeneralProcess.View;
        }

        public GeneralProcess Flag { get; set; }

        public ControlType Model { get; set; }

        public void Bind()
        {
            colStation.DataSource = StationAPI.Instance.Search(new BasicSearchModel()) ?? new List<Station>();
            colStation.ValueMember = nameof(Station.Id);
            colStation.DisplayMember = nameof(Station.Name);
        }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            txtName.Text = Model.Name;
            txtDescription.Text = Model.Description;
            // A null result falls back to empty settings, so the grid starts with no options.
            var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(Model.MetaData) ?? new ComboBoxMetaData();
            chkCanInputValue.Checked = metaData.CanInputValue;
            _datasouce = metaData.Datasource ?? new List<ValueObject>();
            _extraDatas = JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(Model.ExtData) ?? new List<ControlTypeExtraData>();
            // DefaultValue holds one option, and its Id decides which row gets the default tick.
            var defaultValue = JsonHelper.DeserializeObject<ValueObject>(Model.DefaultValue);
            foreach (var item in _datasouce)
            {
                // An option without a RowIndex gets one past the current highest, so every row
                // keeps a distinct key for Write; for example RowIndex 0, 0, 3 become 4, 5, 3.
                if (item.RowIndex == 0) item.RowIndex = _datasouce.Max(x => x.RowIndex) + 1;
                var row = dgv.Rows[dgv.Rows.Add()];
                row.Cells[colNo_.Name].Value = row.Index + 1;
                row.Cells[colItem.Name].Value = item.DisplayText;
                row.Cells[colValue.Name].Value = item.Value;
                row.Cells[colDefaultValue.Name].Value = defaultValue != null && defaultValue.Id == item.Id;
                row.Cells[_colSetting.Name].Value = Resources.setting_1;
                row.Cells[colRowIndex.Name].Value = item.RowIndex;
                // With allowAddItemOnly the existing options are read-only, so only new rows can
                // be edited.
                row.ReadOnly = _allowAddItemOnly;
            }
            newRow();
            // Only active grants are shown; a null grant list shows none.
            foreach (var grant in Model.ControlTypeGrants?.Where(x => x.Active) ?? Enumerable.Empty<ControlTypeGrant>())
            {
                var row = newStationRow();
                row.Cells[colId_3.Name].Value = grant.Id;
                row.Cells[colStation.Name].Value = grant.StationId;
            }
        }

        private void newRow()
        {
            dgv.Rows.Add();
        }

        private DataGridViewRow newStationRow()
        {
            return dgvStation.Rows[dgvStation.Rows.Add()];
        }

        private System.Threading.Tasks.Task readFilterData() => FilterControlType();

        public bool InValid()
        {
            // Returns true when the input is invalid, starting with the required name check.
            if (!txtName.IsValidRequired(lblName.Text)) return true;
            // At least one option must have display text; this checks the option list read or
            // built so far, not the grid rows.
            if (!_datasouce.Any(x => !string.IsNullOrEmpty(x.DisplayText)))
            {
                MsgBox.ShowWarning(string.Format(Resources.MessagePleaseInputValue_, $"column {colItem.HeaderText}"), Text);
                return true;
            }
            return false;
        }

        public void Write()
        {
            // Ending the edits first commits any cell still being typed into, so its value is read
            // below.
            dgv.EndEdit();
            dgvStation.EndEdit();
            Model.Name = txtName.Text.Trim();
            Model.Description = txtDescription.Text.Trim();
            var metaData = JsonHelper.DeserializeObject<ComboBoxMetaData>(Model.MetaData) ?? new ComboBoxMetaData();
            metaData.CanInputValue = chkCanInputValue.Checked;
            // The options keep the grid's order; a row deleted from the grid drops its option.
            metaData.Datasource = dgv.Rows.OfType<DataGridViewRow>()
                .Select(r => _datasouce.FirstOrDefault(x => x.RowIndex == (r.Cells[colRowIndex.Name].Value?.ToString().ToInt() ?? 0)))
                .Where(x => x != null && !string.IsNullOrEmpty(x.DisplayText)).ToList();
            Model.MetaData = JsonHelper.SerializeObject(metaData);
            Model.ExtData = JsonHelper.SerializeObject(_extraDatas);
            // Grants come from rows with a station chosen, and an empty Id cell gives 0. Removed
            // grants are appended so the request carries them as well.
            Model.ControlTypeGrants = dgvStation.Rows.OfType<DataGridViewRow>()
                .Where(r => r.Cells[colStation.Name].Value != null)
                .Select(r => new ControlTypeGrant
                {
                    Id = (r.Cells[colId_3.Name].Value?.ToString() ?? string.Empty).ToInt(),
                    ControlTypeId = Model.Id,
                    StationId = (r.Cells[colStation.Name].Value?.ToString() ?? string.Empty).ToInt()
                })
                .Concat(_removedStations ?? new List<ControlTypeGrant>()).ToList();
            if (loadedFilterData)
            {
                // An empty filter selection is saved as "0".
                var filterId = (cboFilterData.SelectedValue?.ToString() ?? "0");
                // Each changed child node under a kept top-level node becomes a ValueFilter value:
                // ExtValue1 is its parent's Id and ExtValue2 the chosen filter control type.
                // Removed values follow with Active set to false.
                Model.ControlTypeCustomValues = dgvFilterData.Nodes.Where(CheckNewRowData)
                    .SelectMany(main => main.Nodes.Where(x => GetChangedData(x) != null).Select(x => new ControlTypeCustomValueOuface
                    {
                        Id = (x.Cells[dgvFilterData.Columns[colId_4.Name].Index].Value?.ToString() ?? string.Empty).ToInt(),
                        Type = ControlTypeCustomType.ValueFilter,
                        ExtValue1 = main.Cells[colId_4.Name].Value?.ToString(),
                        ExtValue2 = filterId,
                        Value = x.Cells[dgvFilterData.Columns[colShowItemValue.Name].Index].Value?.ToString(),
                        IsDefault = (x.Cells[dgvFilterData.Columns[colIsDefault_4.Name].Index].Value?.ToString() ?? string.Empty).ToBoolean(),
                        Active = true
                    }))
                    .Concat((_removedCustomValues ?? new List<ControlTypeCustomValueOuface>()).Select(x => { x.Active = false; return x; }))
                    .ToList();
            }
        }

        public async void Save()
        {
            // View has nothing to save, so the button only closes.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }
            // Remove skips validation and Write and sends the model as it was read.
            if (Flag != GeneralProcess.Remove)
            {
                if (InValid()) return;
                Write();
            }
            // Adding options to a saved type is always an update, whatever Flag says.
            var flag = _allowAddItemOnly ? GeneralProcess.Update : Flag;
            var result = await btnSave.RunAsync(() =>
            {
                // Copy goes through Add because its Id was cleared in the constructor.
                if (flag == GeneralProcess.Add || flag == GeneralProcess.Copy) return ControlTypeAPI.Instance.Add(Model);
                if (flag == GeneralProcess.Update) return ControlTypeAPI.Instance.Update(Model);
                if (flag == GeneralProcess.Remove) return ControlTypeAPI.Instance.Remove(Model);
                return null;
            });
            // On null the dialog stays open and Model is unchanged. On success Model becomes the
            // returned copy, and setting DialogResult closes the modal dialog.
            if (result != null)
            {
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }
    }
}
