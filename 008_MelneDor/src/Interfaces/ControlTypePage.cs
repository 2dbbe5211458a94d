/*
 * Lists control-type records in a paged, read-only grid and sends add, edit, remove, view, copy
 * and usage actions to a dialog for each control kind. Search builds a ControlTypeSearch from the
 * search box, the two filter combos and the pager, fetches through ControlTypeAPI, and binds the
 * result to both the pager and the grid. Edit, Remove, View and Copy read the selected row and
 * fetch the full record with Find. They then pick a dialog by StaticControlType and, for some
 * kinds, by a field inside the JSON MetaData. When a dialog closes with OK, the grid is reloaded
 * and the row whose Id matches the dialog's model is selected again.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Base.Helpers;
using VisibleType = MelneDor.Domain.Enums.VisibleType;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Page hosted as an ExPage. Its constructor does not load any rows; the grid fills only when
    /// Reload, a quick search or a filter change calls Search.
    /// </summary>
    public class ControlTypePage : ExPage, IPage
    {
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha1;
        private FlowLayoutPanel flowLayoutPanel2;
        private ExTextbox txtSearch;
        private FlowLayoutPanel flowLayoutPanel1;
        private ExButtonLoading btnRemove;
        private ExButtonLoading btnUpdate;
        private ExButtonLoading btnAdd;
        private Panel panel1;
        /// <summary>
        /// Holds the paging state that Search reads and the last list model fetched. The designer
        /// starts it on page 1 with 25 rows per page.
        /// </summary>
        private ExPaging pagination;
        /// <summary>
        /// Read-only grid with single full-row selection, so SelectedRows[0] is the one row that
        /// every action works on.
        /// </summary>
        private ExDataGridView dgv;
        private ExButtonLoading btnViewResult;
        private ComboBox cboStaticControlType;
        /// <summary>
        /// Menu that AddNew shows under btnAdd; each item opens the add dialog of one control kind.
        /// </summary>
        private ContextMenuStrip cmsAction;
        private ToolStripMenuItem btnLookup;
        private ToolStripMenuItem btnCheckedListBox;
        private ToolStripMenuItem btnExSearch;
        private ToolStripMenuItem btnDatagridview;
        private ToolStripMenuItem btnComboBox;
        private ComboBox cboVisibleType;
        private FlowLayoutPanel flowLayoutPanel3;
        private Label lblVisibleType_InVisible;
        private Label label3;
        private Label lblVisibleType_Visible;
        private Label label1;
        /// <summary>
        /// Hidden column. Handlers read the record Id from it by Name, and RowSelected is given its
        /// Name to find the row to select again after a reload.
        /// </summary>
        private DataGridViewTextBoxColumn colId;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        /// <summary>
        /// Edit, Remove and View choose their dialog from this cell's value, not from the record
        /// Find returns.
        /// </summary>
        private DataGridViewTextBoxColumn colStaticControlType;
        private DataGridViewTextBoxColumn colValueType;
        private DataGridViewTextBoxColumn colDefaultValue;
        /// <summary>
        /// A row whose value here does not parse as true is refused by Edit, Remove and Copy.
        /// </summary>
        private DataGridViewCheckBoxColumn colCanSelect;
        /// <summary>
        /// dgv_CellFormatting colours the whole row from this cell.
        /// </summary>
        private DataGridViewCheckBoxColumn colVisible;
        private DataGridViewTextBoxColumn colActive;
        private ExButtonLoading btnUsing;
        private ToolStripMenuItem btnUserByStation;
        private ExButtonLoading btnCopy;
        private ToolStripMenuItem btnButtonAction;
        private ToolStripMenuItem btnSequenceControl;
        private ToolStripMenuItem btnValueFromGrid;
        private ToolStripMenuItem btnTextBoxExtend;
        private ToolStripMenuItem btnReportViewer;
        private ToolStripMenuItem btnSimpleSequence;
        /// <summary>
        /// Container that owns cmsAction; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters. bind fills the two filter combos and selects VisibleType.Both before
        /// initEvent attaches their SelectedIndexChanged handlers, so that first selection does not
        /// start a search. initEvent also needs the controls that InitializeComponent creates.
        /// </summary>
        public ControlTypePage()
        {
            InitializeComponent();
            bind();
            initEvent();
        }

        private void bind()
        {
            // Search unboxes these combos' SelectedValue to StaticControlType and VisibleType, so
            // the item values from these resources must carry those enum types.
            cboStaticControlType.SetDataSource<StaticControlType>(Resources.StaticControlType);
            cboVisibleType.SetDataSource<VisibleType>(Resources.VisibleType);
            // Search unboxes this value without a null check, so a selection is set here before
            // any search can run.
            cboVisibleType.SelectedValue = VisibleType.Both;
        }

        private void initEvent()
        {
            txtSearch.RegisterKeyArrowDown(dgv);
            txtSearch.RegisterEnglishInput();
            // These settings override the designer, which turns row numbers off.
            dgv.AllowRowNumber = true;
            dgv.AllowRowNotFound = true;
            pagination.ForceShowAll(false);

            // Add only opens the kind menu. The real add handlers are attached to the menu items
            // below, which also carry the Ctrl shortcut keys set in InitializeComponent.
            btnAdd.Click += (s, e) => AddNew();
            btnLookup.Click += (s, e) => AddNewLookup();
            btnCheckedListBox.Click += (s, e) => AddNewGroupRadioButton();
            btnDatagridview.Click += (s, e) => AddNewDataGridView();
            btnUserByStation.Click += (s, e) => AddNewUserByStation();
            btnExSearch.Click += (s, e) => AddNewExSearch();
            btnComboBox.Click += (s, e) => AddNewComboBox();
            btnButtonAction.Click += (s, e) => AddNewButtonAction();
            btnSequenceControl.Click += (s, e) => AddNewSequenceControl();
            btnSimpleSequence.Click += (s, e) => AddNewSimpleSequence();
            btnValueFromGrid.Click += (s, e) => AddNewValueFromGrid();
            btnTextBoxExtend.Click += (s, e) => AddNewTextBoxExtend();
            btnReportViewer.Click += (s, e) => AddNewReportViewer();

            btnUpdate.Click += (s, e) => Edit();
            btnRemove.Click += (s, e) => Remove();
            btnUsing.Click += (s, e) => ShowUsing();

            // Typing a search, picking a static control type and picking a visibility all go
            // through txtSearch_QuickSearch, which resets paging and reloads.
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            cboStaticControlType.SelectedIndexChanged += txtSearch_QuickSearch;
            cboVisibleType.SelectedIndexChanged += txtSearch_QuickSearch;

            dgv.CellFormatting += dgv_CellFormatting;

            // Using, Add, Update and Remove are enabled only when the current user holds the
            // matching AuthKey. ProcessCmdKey checks btnUsing.Enabled, so Ctrl+B obeys the same
            // rule.
            btnUsing.Enabled = ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey._88001000);
            btnAdd.Enabled = ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey._88001001);
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey._88001002);
            btnRemove.Enabled = ShareAPI.Instance.IsAuthorized(Zentalia.Domain.Enums.AuthKey._88001003);
        }

        /// <summary>
        /// Public entry point for adding. It shows cmsAction under btnAdd instead of opening a
        /// dialog, so the user chooses the control kind from the menu.
        /// </summary>
        public void AddNew()
        {
            showContext(btnAdd, cmsAction);
        }

        /// <summary>
        /// Opens LookupDialog in Add mode on a new record preset to ExSearchCombo. The dialog is
        /// modal. Only an OK result reloads the grid and selects the row whose Id the dialog's
        /// Model now holds, so Cancel leaves the grid unchanged. The other AddNew methods follow
        /// the same pattern with their own dialog and kind.
        /// </summary>
        private async void AddNewLookup()
        {
            LookupDialog dig = new LookupDialog(new ControlType { StaticControlType = StaticControlType.ExSearchCombo }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewGroupRadioButton()
        {
            // Seeds the GroupRadioButton kind; the menu item that calls this is btnCheckedListBox.
            GroupRadioButtonDialog dig = new GroupRadioButtonDialog(new ControlType { StaticControlType = StaticControlType.GroupRadioButton }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewComboBox()
        {
            // ComboBoxDialog takes two extra flags, and every mode on this page passes both as
            // false.
            ComboBoxDialog dig = new ComboBoxDialog(new ControlType { StaticControlType = StaticControlType.ComboBox }, GeneralProcess.Add, false, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        /// <summary>
        /// Seeds StaticControlType.ExSearchCombo, the same type AddNewLookup uses. Edit, Remove and Copy
        /// tell the two apart only by ExSearchType in the metadata. The btnExSearch menu item is
        /// created hidden and disabled.
        /// </summary>
        private async void AddNewExSearch()
        {
            ExSearchComboBoxDialog dig = new ExSearchComboBoxDialog(new ControlType { StaticControlType = StaticControlType.ExSearchCombo }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewUserByStation()
        {
            var model = new ControlType { StaticControlType = StaticControlType.UserByStation };
            UserByStationDialog dig = new UserByStationDialog(model, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewDataGridView()
        {
            ExDataGridViewDialog dig = new ExDataGridViewDialog(new ControlType { StaticControlType = StaticControlType.DataGridView }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewButtonAction()
        {
            // ButtonActionDialog, SequenceControlDialog and MultipleCapacityDialog take one extra
            // flag, and every call on this page passes it as false.
            ButtonActionDialog dig = new ButtonActionDialog(new ControlType { StaticControlType = StaticControlType.ButtonAction }, GeneralProcess.Add, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewSequenceControl()
        {
            // Ignores the request while the grid or btnAdd reports Executing, so this add does not
            // start while a grid load or another btnAdd task is in progress. This guard appears
            // only on this AddNew method and the four after it.
            if (dgv.Executing || btnAdd.Executing) return;

            SequenceControlDialog dig = new SequenceControlDialog(new ControlType { StaticControlType = StaticControlType.SequenceControl }, GeneralProcess.Add, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewSimpleSequence()
        {
            if (dgv.Executing || btnAdd.Executing) return;

            SimpleSequenceDialog dig = new SimpleSequenceDialog(new ControlType { StaticControlType = StaticControlType.SimpleSequence }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewValueFromGrid()
        {
            if (dgv.Executing || btnAdd.Executing) return;

            // A value-from-grid record is stored under the CustomCalculation kind. Edit, Remove,
            // View and Copy tell it apart later by the CustomCalculationType in its MetaData.
            ValueFromGridDialog dig = new ValueFromGridDialog(new ControlType { StaticControlType = StaticControlType.CustomCalculation }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewTextBoxExtend()
        {
            if (dgv.Executing || btnAdd.Executing) return;

            TextBoxExtendDialog dig = new TextBoxExtendDialog(new ControlType { StaticControlType = StaticControlType.TextBoxExtend }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async void AddNewReportViewer()
        {
            if (dgv.Executing || btnAdd.Executing) return;
            ReportViewerDialog dig = new ReportViewerDialog(new ControlType { StaticControlType = StaticControlType.ReportViewer }, GeneralProcess.Add);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        /// <summary>
        /// Edits the selected row through the dialog for its kind. An information box refuses rows
        /// whose CanSelect cell does not parse as true, and ids listed in
        /// Constants.SystemControlTypeIds. The method returns silently when nothing is selected or
        /// Find returns null. The kind comes from the grid cell, while the dialog receives the
        /// record that Find returns.
        /// </summary>
        public async void Edit()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];
            // Unboxing cast: the Id cell must hold a boxed int.
            int id = (int)row.Cells[colId.Name].Value;
            // A null cell becomes an empty string before parsing, so Parse.ToBoolean never
            // receives null.
            bool useable = Parse.ToBoolean(row.Cells[colCanSelect.Name].Value?.ToString() ?? string.Empty);
            if (!useable || (System.Linq.Enumerable.Contains(Constants.SystemControlTypeIds, id)))
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Edit), string.Format(Zentalia.Domain.Resources.Update_, MelneDor.Domain.Resources.ControlType));
                return;
            }

            // Unlike the refusals above, a null result from Find ends the edit without any
            // message.
            var model = await btnUpdate.RunAsync(() => ControlTypeAPI.Instance.Find(id, false));
            if (model == null) return;

            // Each branch only stores a delegate, and the dialog opens after the chain, so one
            // null check below covers every kind that has no handler. For example, a CustomPair
            // row gets EditCustomPair, while a CustomCalculation whose MetaData names neither
            // MultipleCapacity nor ValueFromGrid leaves actionFunc null and shows the refusal
            // message.
            Func<Task> actionFunc = null;
            // A null cell casts to a null StaticControlType?, matches no branch and ends in the
            // refusal message.
            var controlType = (StaticControlType?)row.Cells[colStaticControlType.Name].Value;
            if (controlType == StaticControlType.DataGridView)
            {
                actionFunc = () => EditDataGridView(row, model);
            }
            else if (controlType == StaticControlType.ExSearchCombo)
            {
                actionFunc = () => EditExSearch(row, model);
            }
            else if (controlType == StaticControlType.GroupRadioButton)
            {
                actionFunc = () => EditGroupRadioButton(row, model);
            }
            else if (controlType == StaticControlType.ComboBox)
            {
                actionFunc = () => EditComboBox(row, model);
            }
            else if (controlType == StaticControlType.UserByStation)
            {
                actionFunc = () => EditUserByStation(row, model);
            }
            else if (controlType == StaticControlType.ButtonAction)
            {
                actionFunc = () => EditButtonAction(row, model);
            }
            else if (controlType == StaticControlType.SequenceControl)
            {
                actionFunc = () => EditSequenceControl(row, model);
            }
            else if (controlType == StaticControlType.SimpleSequence)
            {
                actionFunc = () => EditSimpleSequence(row, model);
            }
            else if (controlType == StaticControlType.CustomCalculation)
            {
                // If MetaData deserializes to null, the ?. turns it into a null type, which
                // matches neither branch below.
                CustomCalculationType? type = JsonHelper.DeserializeObject<CustomCalculationMetaData>(model.MetaData)?.CustomCalculationType;
                if (type == CustomCalculationType.MultipleCapacity)
                {
                    actionFunc = () => EditMultipleCapacity(row, model);
                }
                else if (type == CustomCalculationType.ValueFromGrid)
                {
                    actionFunc = () => EditValueFromGrid(row, model);
                }
            }
            else if (controlType == StaticControlType.CustomPair)
            {
                actionFunc = () => EditCustomPair(row, model);
            }
            else if (controlType == StaticControlType.TextBoxExtend)
            {
                actionFunc = () => EditTextBoxExtend(row, model);
            }
            else if (controlType == StaticControlType.ReportViewer)
            {
                actionFunc = () => EditReportViewer(row, model);
            }

            if (actionFunc != null)
            {
                await actionFunc();
            }
            else
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Edit), string.Format(Zentalia.Domain.Resources.Update_, MelneDor.Domain.Resources.ControlType));
                return;
            }
        }

        /// <summary>
        /// All ExSearchCombo records share one kind, so the ExSearchType in MetaData decides. Only
        /// Lookup opens LookupDialog in Update mode. Any other type gets a message naming the
        /// translated type, and MetaData that deserializes to null ends the edit without a message.
        /// </summary>
        private async Task EditExSearch(DataGridViewRow row, ControlType model)
        {
            ExSearchComboMetaData metaData = Newtonsoft.Json.JsonConvert.DeserializeObject<ExSearchComboMetaData>(model.MetaData);
            if (metaData == null)
            {
                return;
            }
            if (metaData.ExSearchType == ExSearchType.Lookup)
            {
                LookupDialog dig = new LookupDialog(model, GeneralProcess.Update);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgControlType_CanNotBe_, metaData.ExSearchType.Translate(), Zentalia.Domain.Resources.Edit));
            }
        }

        /// <summary>
        /// The Edit methods from here on differ only in their dialog class. Each opens its dialog
        /// in Update mode on the fetched record, and on OK reloads the grid and selects the edited
        /// Id again.
        /// </summary>
        private async Task EditGroupRadioButton(DataGridViewRow row, ControlType model)
        {
            GroupRadioButtonDialog dig = new GroupRadioButtonDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditComboBox(DataGridViewRow row, ControlType model)
        {
            ComboBoxDialog dig = new ComboBoxDialog(model, GeneralProcess.Update, false, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditUserByStation(DataGridViewRow row, ControlType model)
        {
            UserByStationDialog dig = new UserByStationDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditDataGridView(DataGridViewRow row, ControlType model)
        {
            ExDataGridViewDialog dig = new ExDataGridViewDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditButtonAction(DataGridViewRow row, ControlType model)
        {
            ButtonActionDialog dig = new ButtonActionDialog(model, GeneralProcess.Update, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditSequenceControl(DataGridViewRow row, ControlType model)
        {
            SequenceControlDialog dig = new SequenceControlDialog(model, GeneralProcess.Update, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditSimpleSequence(DataGridViewRow row, ControlType model)
        {
            SimpleSequenceDialog dig = new SimpleSequenceDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditMultipleCapacity(DataGridViewRow row, ControlType model)
        {
            // Reached only through Edit's CustomCalculation branch, when MetaData names
            // MultipleCapacity.
            MultipleCapacityDialog dig = new MultipleCapacityDialog(model, GeneralProcess.Update, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditValueFromGrid(DataGridViewRow row, ControlType model)
        {
            ValueFromGridDialog dig = new ValueFromGridDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditCustomPair(DataGridViewRow row, ControlType model)
        {
            // CustomPair records are edited in PairingDialog.
            PairingDialog dig = new PairingDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditTextBoxExtend(DataGridViewRow row, ControlType model)
        {
            TextBoxExtendDialog dig = new TextBoxExtendDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task EditReportViewer(DataGridViewRow row, ControlType model)
        {
            ReportViewerDialog dig = new ReportViewerDialog(model, GeneralProcess.Update);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        /// <summary>
        /// An async void wrapper around Search, so callers cannot await it, and an exception from
        /// Search surfaces on the UI context rather than at the caller.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }

        /// <summary>
        /// Applies the same refusals as Edit, with Remove wording. Once a handler is chosen, the
        /// server is asked CanRemove before any dialog opens; the kind's dialog then opens in
        /// Remove mode and OK triggers a reload. Kinds without a branch here get the refusal
        /// message.
        /// </summary>
        public async void Remove()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];
            int id = (int)row.Cells[colId.Name].Value;
            bool useable = Parse.ToBoolean(row.Cells[colCanSelect.Name].Value?.ToString() ?? string.Empty);
            if (!useable || (System.Linq.Enumerable.Contains(Constants.SystemControlTypeIds, id)))
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Remove), string.Format(Zentalia.Domain.Resources.Remove_, MelneDor.Domain.Resources.ControlType));
                return;
            }

            // The kind is read before the await, from the same row object that the handlers
            // receive.
            var controlType = (StaticControlType?)row.Cells[colStaticControlType.Name].Value;
            var model = await btnRemove.RunAsync(() => ControlTypeAPI.Instance.Find(id, false));
            if (model == null) return;

            Func<Task> actionFunc = null;
            if (controlType == StaticControlType.ExSearchCombo)
            {
                actionFunc = () => RemoveExSearch(row, model);
            }
            else if (controlType == StaticControlType.GroupRadioButton)
            {
                actionFunc = () => RemoveGroupRadioButton(row, model);
            }
            else if (controlType == StaticControlType.ComboBox)
            {
                actionFunc = () => RemoveComboBox(row, model);
            }
            else if (controlType == StaticControlType.UserByStation)
            {
                actionFunc = () => RemoveUserByStation(row, model);
            }
            else if (controlType == StaticControlType.DataGridView)
            {
                actionFunc = () => RemoveDataGridView(row, model);
            }
            else if (controlType == StaticControlType.ButtonAction)
            {
                actionFunc = () => RemoveButtonAction(row, model);
            }
            else if (controlType == StaticControlType.SequenceControl)
            {
                actionFunc = () => RemoveSequenceControl(row, model);
            }
            else if (controlType == StaticControlType.SimpleSequence)
            {
                actionFunc = () => RemoveSimpleSequence(row, model);
            }
            else if (controlType == StaticControlType.CustomCalculation)
            {
                // ValueFromGrid is the only custom calculation type with a remove handler; any
                // other type gets the refusal message.
                CustomCalculationType? type = JsonHelper.DeserializeObject<CustomCalculationMetaData>(model.MetaData)?.CustomCalculationType;
                if (type == CustomCalculationType.ValueFromGrid)
                {
                    actionFunc = () => RemoveValueFromGrid(row, model);
                }
            }
            else if (controlType == StaticControlType.TextBoxExtend)
            {
                actionFunc = () => RemoveTextBoxExtend(row, model);
            }
            else if (controlType == StaticControlType.ReportViewer)
            {
                actionFunc = () => RemoveReportViewer(row, model);
            }

            if (actionFunc != null)
            {
                // CanRemove is asked only once a handler exists, so unsupported kinds never reach
                // the server. The result is a nullable bool: !null is null, and null ?? false is
                // false, so only an explicit false shows the warning. A true or null result goes
                // on to the dialog.
                var canRemove = await btnRemove.RunAsync(() => ControlTypeAPI.Instance.CanRemove(id));
                if (!canRemove ?? false)
                {
                    MsgBox.ShowWarning(Zentalia.Domain.Resources.RowCannotBeRemoved, GeneralProcess.Remove.GetTextDialog(MelneDor.Domain.Resources.ControlType));
                    return;
                }
                await actionFunc();
            }
            else
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Remove), string.Format(Zentalia.Domain.Resources.Remove_, MelneDor.Domain.Resources.ControlType));
                return;
            }
        }
        
        /// <summary>
        /// Follows EditExSearch, using Remove mode and Remove wording.
        /// </summary>
        private async Task RemoveExSearch(DataGridViewRow row, ControlType model)
        {
            ExSearchComboMetaData metaData = Newtonsoft.Json.JsonConvert.DeserializeObject<ExSearchComboMetaData>(model.MetaData);
            if (metaData == null)
            {
                return;
            }
            if (metaData.ExSearchType == ExSearchType.Lookup)
            {
                LookupDialog dig = new LookupDialog(model, GeneralProcess.Remove);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgControlType_CanNotBe_, metaData.ExSearchType.Translate(), Zentalia.Domain.Resources.Remove));
            }
        }

        /// <summary>
        /// Each Remove method from here on opens its kind's dialog in Remove mode. On OK it reloads
        /// the grid and calls RowSelected with the dialog model's Id.
        /// </summary>
        private async Task RemoveGroupRadioButton(DataGridViewRow row, ControlType model)
        {
            GroupRadioButtonDialog dig = new GroupRadioButtonDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveComboBox(DataGridViewRow row, ControlType model)
        {
            ComboBoxDialog dig = new ComboBoxDialog(model, GeneralProcess.Remove, false, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveUserByStation(DataGridViewRow row, ControlType model)
        {
            UserByStationDialog dig = new UserByStationDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveDataGridView(DataGridViewRow row, ControlType model)
        {
            ExDataGridViewDialog dig = new ExDataGridViewDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveButtonAction(DataGridViewRow row, ControlType model)
        {
            ButtonActionDialog dig = new ButtonActionDialog(model, GeneralProcess.Remove, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveSequenceControl(DataGridViewRow row, ControlType model)
        {
            SequenceControlDialog dig = new SequenceControlDialog(model, GeneralProcess.Remove, false);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveSimpleSequence(DataGridViewRow row, ControlType model)
        {
            SimpleSequenceDialog dig = new SimpleSequenceDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveValueFromGrid(DataGridViewRow row, ControlType model)
        {
            ValueFromGridDialog dig = new ValueFromGridDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveCustomPair(DataGridViewRow row, ControlType model)
        {
            PairingDialog dig = new PairingDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveTextBoxExtend(DataGridViewRow row, ControlType model)
        {
            TextBoxExtendDialog dig = new TextBoxExtendDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        private async Task RemoveReportViewer(DataGridViewRow row, ControlType model)
        {
            ReportViewerDialog dig = new ReportViewerDialog(model, GeneralProcess.Remove);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                await Search();
                dgv.RowSelected(colId.Name, dig.Model.Id);
            }
        }

        /// <summary>
        /// Builds the query from the current UI state and returns after the list is bound. The
        /// search text and VisibleType are always included. Paging copies IsPaging, CurrentPage and
        /// PageSize from the pager, so a reload after a dialog stays on the page the user was
        /// viewing.
        /// </summary>
        public async Task Search()
        {
            ControlTypeSearch search = new ControlTypeSearch
            {
                Search = txtSearch.Text,
                VisibleType = (VisibleType)cboVisibleType.SelectedValue,
                Paging = new Paging
                {
                    IsPaging = pagination.IsPaging,
                    CurrentPage = pagination.CurrentPage,
                    PageSize = pagination.PageSize
                }
            };
            // StaticControlTypes is set only when a kind is selected, and then holds exactly one
            // entry; with no selection, every kind is searched.
            if (cboStaticControlType.SelectedValue != null)
            {
                search.StaticControlTypes = new List<StaticControlType>
                {
                    (StaticControlType)cboStaticControlType.SelectedValue
                };
            }
            // The same list model feeds both the pager and the grid. The grid runs the fetch
            // through its RunAsync, and several AddNew methods check dgv.Executing before opening
            // a dialog.
            pagination.ListModel = await dgv.RunAsync(() => ControlTypeAPI.Instance.List<ControlTypeListModel>(search));
            dgv.DataSource = pagination.ListModel;
        }

        /// <summary>
        /// Opens the selected record in its dialog in View mode. Unlike Edit, it ignores CanSelect
        /// and shows no message when it declines. It returns silently for system ids, for kinds
        /// outside the list, and for ExSearchCombo records that are not Lookup. The list includes
        /// CustomPair and leaves out TextBoxExtend, so a TextBoxExtend row does nothing here.
        /// </summary>
        public async void View()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];
            int id = (int)row.Cells[colId.Name].Value;
            var controlType = (StaticControlType?)row.Cells[colStaticControlType.Name].Value;
            if (controlType != StaticControlType.ExSearchCombo &&
                controlType != StaticControlType.DataGridView &&
                controlType != StaticControlType.GroupRadioButton &&
                controlType != StaticControlType.ComboBox &&
                controlType != StaticControlType.UserByStation &&
                controlType != StaticControlType.CustomCalculation &&
                controlType != StaticControlType.ButtonAction &&
                controlType != StaticControlType.SequenceControl &&
                controlType != StaticControlType.CustomPair &&
                controlType != StaticControlType.ReportViewer &&
                controlType != StaticControlType.SimpleSequence)
            {
                return;
            }
            // System ids stop here, before any fetch.
            if (System.Linq.Enumerable.Contains(Constants.SystemControlTypeIds, id))
            {
                return;
            }

            // The fetch runs through btnUpdate, the same button that Edit uses.
            var model = await btnUpdate.RunAsync(() => ControlTypeAPI.Instance.Find(id, false));
            if (model == null) return;

            if (controlType == StaticControlType.GroupRadioButton)
            {
                GroupRadioButtonDialog dig = new GroupRadioButtonDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.ExSearchCombo)
            {
                ExSearchComboMetaData metaData = Newtonsoft.Json.JsonConvert.DeserializeObject<ExSearchComboMetaData>(model.MetaData);
                if (metaData == null)
                {
                    return;
                }
                if (metaData.ExSearchType == ExSearchType.Lookup)
                {
                    LookupDialog dig = new LookupDialog(model, GeneralProcess.View);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                }
            }
            else if (controlType == StaticControlType.ComboBox)
            {
                ComboBoxDialog dig = new ComboBoxDialog(model, GeneralProcess.View, false, false);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.UserByStation)
            {
                UserByStationDialog dig = new UserByStationDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.DataGridView)
            {
                ExDataGridViewDialog dig = new ExDataGridViewDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.CustomCalculation)
            {
                // As in Edit, MultipleCapacity and ValueFromGrid are the two custom calculation
                // types with a dialog; any other type leaves View doing nothing.
                CustomCalculationType? type = JsonHelper.DeserializeObject<CustomCalculationMetaData>(model.MetaData)?.CustomCalculationType;
                if (type == CustomCalculationType.MultipleCapacity)
                {
                    MultipleCapacityDialog dig = new MultipleCapacityDialog(model, GeneralProcess.View, false);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                }
                else if (type == CustomCalculationType.ValueFromGrid)
                {
                    ValueFromGridDialog dig = new ValueFromGridDialog(model, GeneralProcess.View);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                }
            }
            else if (controlType == StaticControlType.ButtonAction)
            {
                ButtonActionDialog dig = new ButtonActionDialog(model, GeneralProcess.View, false);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.SequenceControl)
            {
                SequenceControlDialog dig = new SequenceControlDialog(model, GeneralProcess.View, false);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.SimpleSequence)
            {
                SimpleSequenceDialog dig = new SimpleSequenceDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.CustomPair)
            {
                PairingDialog dig = new PairingDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
            else if (controlType == StaticControlType.ReportViewer)
            {
                ReportViewerDialog dig = new ReportViewerDialog(model, GeneralProcess.View);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                    await Search();
                    dgv.RowSelected(colId.Name, dig.Model.Id);
                }
            }
        }

        /// <summary>
        /// Ctrl+B opens the usage dialog and returns true, so the key goes no further. It needs
        /// btnUsing enabled and visible, and initEvent ties Enabled to authorization. Ctrl+C starts
        /// a copy but does not mark the key as handled, so base processing still receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.B | Keys.Control) && btnUsing.Enabled && btnUsing.Visible)
            {
                ShowUsing();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Control) && btnCopy.Enabled && btnCopy.Visible)
            {
                // btnCopy_Click is async void, so this call returns at its first await and
                // base.ProcessCmdKey runs while the copy is still pending.
                btnCopy_Click(btnCopy, EventArgs.Empty);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared handler for the search box and both combos. Repaging runs first, so Search reads
        /// the pager state as Repaging leaves it.
        /// </summary>
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            pagination.Repaging();
            await Search();
        }

        /// <summary>
        /// Raised for each cell but acts only on the Visible column, then sets the style of the
        /// whole row so every cell in it follows. For example, a Visible value of false gives green
        /// text, even when the row is selected, matching the green legend swatch. A null cell
        /// counts as false and is also green, while true gives WindowText, the colour of the other
        /// swatch.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colVisible.Index) return;

            bool visible = (bool)(dgv.Rows[e.RowIndex].Cells[colVisible.Name].Value ?? false);
            var defaultStyle = dgv.Rows[e.RowIndex].DefaultCellStyle;
            defaultStyle.ForeColor = visible ? SystemColors.WindowText : Color.Green;
            defaultStyle.SelectionForeColor = visible ? SystemColors.WindowText : Color.Green;
        }

        /// <summary>
        /// Places the menu at the button's bottom-left corner in screen coordinates. For example, a
        /// button whose top-left maps to screen point (700, 120) and whose Height is 27 opens the
        /// menu at (700, 147).
        /// </summary>
        private void showContext(ExButtonLoading btn, ContextMenuStrip cms)
        {
            Point loc = new Point(0, 0);
            cms.Show((btn.PointToScreen(loc) + new Size(0, btn.Height)));
        }

        /// <summary>
        /// Also guarded by btnUsing.Executing, so a repeated Ctrl+B while Find is pending does
        /// nothing. There is no CanSelect or system-id check, so system rows can be inspected. The
        /// grid is not reloaded afterwards.
        /// </summary>
        private async void ShowUsing()
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0 || btnUsing.Executing) return;

            var row = dgv.SelectedRows[0];
            int id = (int)row.Cells[colId.Name].Value;

            var model = await btnUsing.RunAsync(() => ControlTypeAPI.Instance.Find(id, false));
            if (model != null)
            {
                ControlTypeUsingDialog dig = new ControlTypeUsingDialog(model);
                if (dig.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void btnViewResult_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected record through its kind's dialog in Copy mode. It keeps Edit's
        /// refusals, but chooses the handler from model.StaticControlType on the fetched record
        /// rather than from the grid cell. Each branch builds an inline lambda over the captured
        /// model; on OK the grid reloads and the row with the dialog model's Id is selected again.
        /// </summary>
        private async void btnCopy_Click(object sender, EventArgs e)
        {
            if (dgv.RowCount == 0 || dgv.SelectedRows.Count == 0) return;

            var row = dgv.SelectedRows[0];
            int id = (int)row.Cells[colId.Name].Value;
            bool useable = Parse.ToBoolean(row.Cells[colCanSelect.Name].Value?.ToString() ?? string.Empty);
            if (!useable || (System.Linq.Enumerable.Contains(Constants.SystemControlTypeIds, id)))
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Copy), string.Format(Zentalia.Domain.Resources.Update_, MelneDor.Domain.Resources.ControlType));
                return;
            }

            // A null result from Find ends the copy without a message.
            var model = await btnCopy.RunAsync(() => ControlTypeAPI.Instance.Find(id, false));
            if (model == null) return;

            Func<Task> actionFunc = null;
            if (model.StaticControlType == StaticControlType.DataGridView)
            {
                actionFunc = async () =>
                {
                    ExDataGridViewDialog dig = new ExDataGridViewDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.ExSearchCombo)
            {
                actionFunc = async () =>
                {
                    // ExSearchCombo copies follow the same Lookup-only rule as EditExSearch.
                    ExSearchComboMetaData metaData = Newtonsoft.Json.JsonConvert.DeserializeObject<ExSearchComboMetaData>(model.MetaData);
                    if (metaData == null)
                    {
                        return;
                    }
                    if (metaData.ExSearchType == ExSearchType.Lookup)
                    {
                        LookupDialog dig = new LookupDialog(model, GeneralProcess.Copy);
                        if (dig.ShowDialog() == DialogResult.OK)
                        {
                            await Search();
                            dgv.RowSelected(colId.Name, dig.Model.Id);
                        }
                    }
                    else
                    {
                        MsgBox.ShowInformation(string.Format(Resources.MsgControlType_CanNotBe_, metaData.ExSearchType.Translate(), Zentalia.Domain.Resources.Copy));
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.GroupRadioButton)
            {
                actionFunc = async () =>
                {
                    GroupRadioButtonDialog dig = new GroupRadioButtonDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.ComboBox)
            {
                actionFunc = async () =>
                {
                    ComboBoxDialog dig = new ComboBoxDialog(model, GeneralProcess.Copy, false, false);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.UserByStation)
            {
                actionFunc = async () =>
                {
                    UserByStationDialog dig = new UserByStationDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.ButtonAction)
            {
                actionFunc = async () =>
                {
                    ButtonActionDialog dig = new ButtonActionDialog(model, GeneralProcess.Copy, false);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.SequenceControl)
            {
                actionFunc = async () =>
                {
                    SequenceControlDialog dig = new SequenceControlDialog(model, GeneralProcess.Copy, false);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.SimpleSequence)
            {
                actionFunc = async () =>
                {
                    SimpleSequenceDialog dig = new SimpleSequenceDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.CustomCalculation)
            {
                // A custom calculation can be copied only when its MetaData names ValueFromGrid;
                // otherwise actionFunc stays null and the refusal message shows.
                CustomCalculationType? type = JsonHelper.DeserializeObject<CustomCalculationMetaData>(model.MetaData)?.CustomCalculationType;
                if (type == CustomCalculationType.ValueFromGrid)
                {
                    actionFunc = async () =>
                    {
                        ValueFromGridDialog dig = new ValueFromGridDialog(model, GeneralProcess.Copy);
                        if (dig.ShowDialog() == DialogResult.OK)
                        {
                            await Search();
                            dgv.RowSelected(colId.Name, dig.Model.Id);
                        }
                    };
                }
            }
            else if (model.StaticControlType == StaticControlType.TextBoxExtend)
            {
                actionFunc = async () =>
                {
                    TextBoxExtendDialog dig = new TextBoxExtendDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }
            else if (model.StaticControlType == StaticControlType.ReportViewer)
            {
                actionFunc = async () =>
                {
                    ReportViewerDialog dig = new ReportViewerDialog(model, GeneralProcess.Copy);
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        await Search();
                        dgv.RowSelected(colId.Name, dig.Model.Id);
                    }
                };
            }

            if (actionFunc != null)
            {
                await actionFunc();
            }
            else
            {
                MsgBox.ShowInformation(string.Format(Resources.MsgSystemControlTypeCanNot_, Zentalia.Domain.Resources.Copy), string.Format(Zentalia.Domain.Resources.Update_, MelneDor.Domain.Resources.ControlType));
                return;
            }
        }

        /// <summary>
        /// Releases the designer container, which owns cmsAction, before the base class disposes
        /// the page and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. A toolbar panel is docked on top, with the search box and filter
        /// combos on the left and the action buttons flowing right to left on the right. The grid
        /// fills the middle, and a bottom panel holds the pager and a two-swatch legend whose
        /// colours match dgv_CellFormatting. Grid columns bind by DataPropertyName to the list
        /// model's properties, and the Id, DefaultValue and Active columns are hidden. dgv is added
        /// to Controls before the docked panels, so the edge panels take their space first and the
        /// grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Zentalia.Domain.Models.Paging paging1 = new Zentalia.Domain.Models.Paging();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            graPanel1 = new GRAPanel();
            colorWithAlpha1 = new ColorWithAlpha();
            flowLayoutPanel2 = new FlowLayoutPanel();
            txtSearch = new ExTextbox();
            cboStaticControlType = new ComboBox();
            cboVisibleType = new ComboBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnRemove = new ExButtonLoading();
            btnCopy = new ExButtonLoading();
            btnUpdate = new ExButtonLoading();
            btnAdd = new ExButtonLoading();
            btnUsing = new ExButtonLoading();
            btnViewResult = new ExButtonLoading();
            panel1 = new Panel();
            pagination = new ExPaging();
            flowLayoutPanel3 = new FlowLayoutPanel();
            lblVisibleType_InVisible = new Label();
            label3 = new Label();
            lblVisibleType_Visible = new Label();
            label1 = new Label();
            dgv = new ExDataGridView();
            colId = new DataGridViewTextBoxColumn();
            colName = new DataGridViewTextBoxColumn();
            colDescription = new DataGridViewTextBoxColumn();
            colStaticControlType = new DataGridViewTextBoxColumn();
            colValueType = new DataGridViewTextBoxColumn();
            colDefaultValue = new DataGridViewTextBoxColumn();
            colCanSelect = new DataGridViewCheckBoxColumn();
            colVisible = new DataGridViewCheckBoxColumn();
            colActive = new DataGridViewTextBoxColumn();
            cmsAction = new ContextMenuStrip(components);
            btnLookup = new ToolStripMenuItem();
            btnCheckedListBox = new ToolStripMenuItem();
            btnDatagridview = new ToolStripMenuItem();
            btnComboBox = new ToolStripMenuItem();
            btnUserByStation = new ToolStripMenuItem();
            btnExSearch = new ToolStripMenuItem();
            btnButtonAction = new ToolStripMenuItem();
            btnSequenceControl = new ToolStripMenuItem();
            btnValueFromGrid = new ToolStripMenuItem();
            btnTextBoxExtend = new ToolStripMenuItem();
            btnReportViewer = new ToolStripMenuItem();
            btnSimpleSequence = new ToolStripMenuItem();
            graPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            cmsAction.SuspendLayout();
            SuspendLayout();
            // 
            // graPanel1
            // 
            graPanel1.BackColor = Color.Transparent;
            graPanel1.Border = false;
            graPanel1.BorderColor = SystemColors.ActiveBorder;
            graPanel1.Colors.Add(colorWithAlpha1);
            graPanel1.ContentPadding = new Padding(0);
            graPanel1.Controls.Add(flowLayoutPanel2);
            graPanel1.Controls.Add(flowLayoutPanel1);
            graPanel1.CornerRadius = 3;
            graPanel1.Corners = Corners.TopLeft | Corners.TopRight | Corners.BottomLeft | Corners.BottomRight;
            graPanel1.Dock = DockStyle.Top;
            graPanel1.Gradient = false;
            graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            graPanel1.GradientOffset = 1F;
            graPanel1.GradientSize = new Size(0, 0);
            graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            graPanel1.Grayscale = false;
            graPanel1.Image = null;
            graPanel1.ImageAlpha = 75;
            graPanel1.ImagePadding = new Padding(0);
            graPanel1.ImagePosition = ImagePositions.BottomRight;
            graPanel1.ImageSize = new Size(48, 48);
            graPanel1.Location = new Point(0, 0);
            graPanel1.Margin = new Padding(3, 4, 3, 4);
            graPanel1.Name = "graPanel1";
            graPanel1.Rounded = true;
            graPanel1.Size = new Size(1064, 35);
            graPanel1.TabIndex = 1;
            // 
            // colorWithAlpha1
            // 
            colorWithAlpha1.Alpha = 255;
            colorWithAlpha1.Color = SystemColors.Control;
            colorWithAlpha1.Parent = graPanel1;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(txtSearch);
            flowLayoutPanel2.Controls.Add(cboStaticControlType);
            flowLayoutPanel2.Controls.Add(cboVisibleType);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.Location = new Point(0, 0);
            flowLayoutPanel2.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(496, 35);
            flowLayoutPanel2.TabIndex = 0;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.Location = new Point(4, 4);
            txtSearch.Margin = new Padding(4, 4, 3, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Padding = new Padding(2, 3, 1, 4);
            txtSearch.PlaceHolderText = "";
            txtSearch.SearchMode = ExTextbox.SearchModes.QuickSearch;
            txtSearch.Size = new Size(160, 27);
            txtSearch.TabIndex = 0;
            // 
            // cboStaticControlType
            // 
            cboStaticControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStaticControlType.FormattingEnabled = true;
            cboStaticControlType.Location = new Point(167, 4);
            cboStaticControlType.Margin = new Padding(0, 4, 3, 3);
            cboStaticControlType.Name = "cboStaticControlType";
            cboStaticControlType.Size = new Size(160, 27);
            cboStaticControlType.TabIndex = 3;
            // 
            // cboVisibleType
            // 
            cboVisibleType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboVisibleType.FormattingEnabled = true;
            cboVisibleType.Location = new Point(330, 4);
            cboVisibleType.Margin = new Padding(0, 4, 3, 3);
            cboVisibleType.Name = "cboVisibleType";
            cboVisibleType.Size = new Size(160, 27);
            cboVisibleType.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnRemove);
            flowLayoutPanel1.Controls.Add(btnCopy);
            flowLayoutPanel1.Controls.Add(btnUpdate);
            flowLayoutPanel1.Controls.Add(btnAdd);
            flowLayoutPanel1.Controls.Add(btnUsing);
            flowLayoutPanel1.Controls.Add(btnViewResult);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(496, 0);
            flowLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(568, 35);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            btnRemove.DefaultImage = null;
            btnRemove.Executing = false;
            btnRemove.Location = new Point(474, 4);
            btnRemove.Margin = new Padding(0, 4, 4, 2);
            btnRemove.Name = "btnRemove";
            btnRemove.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnRemove.ShortcutText = null;
            btnRemove.Size = new Size(90, 27);
            btnRemove.TabIndex = 5;
            btnRemove.Text = "លុប";
            btnRemove.UseVisualStyleBackColor = true;
            // 
            // btnCopy
            // 
            btnCopy.DefaultImage = null;
            btnCopy.Executing = false;
            btnCopy.Location = new Point(382, 4);
            btnCopy.Margin = new Padding(0, 4, 2, 2);
            btnCopy.Name = "btnCopy";
            btnCopy.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnCopy.ShortcutText = "C";
            btnCopy.Size = new Size(90, 27);
            btnCopy.TabIndex = 4;
            btnCopy.Text = "ចម្លង";
            btnCopy.UseVisualStyleBackColor = true;
            btnCopy.Click += btnCopy_Click;
            // 
            // btnUpdate
            // 
            btnUpdate.DefaultImage = null;
            btnUpdate.Executing = false;
            btnUpdate.Location = new Point(290, 4);
            btnUpdate.Margin = new Padding(0, 4, 2, 2);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUpdate.ShortcutText = null;
            btnUpdate.Size = new Size(90, 27);
            btnUpdate.TabIndex = 3;
            btnUpdate.Text = "កែប្រែ";
            btnUpdate.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            btnAdd.DefaultImage = null;
            btnAdd.Executing = false;
            btnAdd.Location = new Point(198, 4);
            btnAdd.Margin = new Padding(0, 4, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnAdd.ShortcutText = null;
            btnAdd.Size = new Size(90, 27);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "បន្ថែម";
            btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnUsing
            // 
            btnUsing.DefaultImage = null;
            btnUsing.Executing = false;
            btnUsing.Location = new Point(106, 4);
            btnUsing.Margin = new Padding(0, 4, 2, 2);
            btnUsing.Name = "btnUsing";
            btnUsing.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnUsing.ShortcutText = "B";
            btnUsing.Size = new Size(90, 27);
            btnUsing.TabIndex = 1;
            btnUsing.Text = "ការប្រើប្រាស់";
            btnUsing.UseVisualStyleBackColor = true;
            // 
            // btnViewResult
            // 
            btnViewResult.DefaultImage = null;
            btnViewResult.Executing = false;
            btnViewResult.Location = new Point(14, 4);
            btnViewResult.Margin = new Padding(0, 4, 2, 2);
            btnViewResult.Name = "btnViewResult";
            btnViewResult.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnViewResult.ShortcutText = null;
            btnViewResult.Size = new Size(90, 27);
            btnViewResult.TabIndex = 0;
            btnViewResult.Text = "មើលលទ្ធផល";
            btnViewResult.UseVisualStyleBackColor = true;
            btnViewResult.Visible = false;
            btnViewResult.Click += btnViewResult_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(pagination);
            panel1.Controls.Add(flowLayoutPanel3);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 504);
            panel1.Name = "panel1";
            panel1.Size = new Size(1064, 33);
            panel1.TabIndex = 5;
            // 
            // pagination
            // 
            pagination.Action = null;
            pagination.Dock = DockStyle.Fill;
            pagination.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pagination.LastPageOption = false;
            pagination.ListModel = null;
            pagination.Location = new Point(0, 0);
            pagination.Margin = new Padding(3, 4, 3, 4);
            pagination.MinimumSize = new Size(380, 33);
            pagination.Name = "pagination";
            paging1.CurrentPage = 1;
            paging1.IsPaging = true;
            paging1.PageSize = 25;
            pagination.Paging = paging1;
            pagination.ShowAllOption = true;
            pagination.Size = new Size(786, 33);
            pagination.TabIndex = 0;
            pagination.TotalPage = null;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(lblVisibleType_InVisible);
            flowLayoutPanel3.Controls.Add(label3);
            flowLayoutPanel3.Controls.Add(lblVisibleType_Visible);
            flowLayoutPanel3.Controls.Add(label1);
            flowLayoutPanel3.Dock = DockStyle.Right;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(786, 0);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Padding = new Padding(0, 7, 0, 0);
            flowLayoutPanel3.Size = new Size(278, 33);
            flowLayoutPanel3.TabIndex = 6;
            // 
            // lblVisibleType_InVisible
            // 
            lblVisibleType_InVisible.AutoSize = true;
            lblVisibleType_InVisible.ForeColor = Color.Green;
            lblVisibleType_InVisible.Location = new Point(194, 7);
            lblVisibleType_InVisible.Margin = new Padding(0, 0, 3, 0);
            lblVisibleType_InVisible.Name = "lblVisibleType_InVisible";
            lblVisibleType_InVisible.Size = new Size(81, 19);
            lblVisibleType_InVisible.TabIndex = 3;
            lblVisibleType_InVisible.Text = "មិនអាចប្រើបាន";
            // 
            // label3
            // 
            label3.BackColor = Color.Green;
            label3.ForeColor = Color.DarkSalmon;
            label3.Location = new Point(181, 10);
            label3.Margin = new Padding(3, 3, 0, 0);
            label3.Name = "label3";
            label3.Size = new Size(13, 13);
            label3.TabIndex = 4;
            // 
            // lblVisibleType_Visible
            // 
            lblVisibleType_Visible.AutoSize = true;
            lblVisibleType_Visible.Location = new Point(110, 7);
            lblVisibleType_Visible.Margin = new Padding(0, 0, 3, 0);
            lblVisibleType_Visible.Name = "lblVisibleType_Visible";
            lblVisibleType_Visible.Size = new Size(65, 19);
            lblVisibleType_Visible.TabIndex = 1;
            lblVisibleType_Visible.Text = "អាចប្រើបាន";
            // 
            // label1
            // 
            label1.BackColor = SystemColors.WindowText;
            label1.Location = new Point(97, 10);
            label1.Margin = new Padding(3, 3, 0, 0);
            label1.Name = "label1";
            label1.Size = new Size(13, 13);
            label1.TabIndex = 0;
            // 
            // dgv
            // 
            dgv.AllowEnterToNextCell = false;
            dgv.AllowRowNotFound = true;
            dgv.AllowRowNumber = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv.BackgroundColor = Color.White;
            dgv.BorderStyle = BorderStyle.None;
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(new DataGridViewColumn[] {
            colId,
            colName,
            colDescription,
            colStaticControlType,
            colValueType,
            colDefaultValue,
            colCanSelect,
            colVisible,
            colActive});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Khmer OS System", 8.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgv.DefaultCellStyle = dataGridViewCellStyle2;
            dgv.Dock = DockStyle.Fill;
            dgv.EnableHeadersVisualStyles = false;
            dgv.Executing = false;
            dgv.IgnoreDoubleClickView = false;
            dgv.Location = new Point(0, 35);
            dgv.MultiSelect = false;
            dgv.Name = "dgv";
            dgv.Paging = null;
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 28;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(1064, 469);
            dgv.TabIndex = 6;
            // 
            // colId
            // 
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "colId";
            colId.ReadOnly = true;
            colId.Visible = false;
            // 
            // colName
            // 
            colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colName.DataPropertyName = "Name";
            colName.FillWeight = 50F;
            colName.HeaderText = "Name";
            colName.MinimumWidth = 100;
            colName.Name = "colName";
            colName.ReadOnly = true;
            // 
            // colDescription
            // 
            colDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colDescription.DataPropertyName = "Description";
            colDescription.FillWeight = 60F;
            colDescription.HeaderText = "Description";
            colDescription.MinimumWidth = 200;
            colDescription.Name = "colDescription";
            colDescription.ReadOnly = true;
            // 
            // colStaticControlType
            // 
            colStaticControlType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colStaticControlType.DataPropertyName = "StaticControlType";
            colStaticControlType.HeaderText = "StaticControlType";
            colStaticControlType.MinimumWidth = 200;
            colStaticControlType.Name = "colStaticControlType";
            colStaticControlType.ReadOnly = true;
            colStaticControlType.Resizable = DataGridViewTriState.True;
            colStaticControlType.Width = 200;
            // 
            // colValueType
            // 
            colValueType.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colValueType.DataPropertyName = "ValueType";
            colValueType.HeaderText = "ValueType";
            colValueType.MinimumWidth = 200;
            colValueType.Name = "colValueType";
            colValueType.ReadOnly = true;
            colValueType.Width = 200;
            // 
            // colDefaultValue
            // 
            colDefaultValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDefaultValue.DataPropertyName = "DefaultValue";
            colDefaultValue.HeaderText = "DefaultValue";
            colDefaultValue.MinimumWidth = 100;
            colDefaultValue.Name = "colDefaultValue";
            colDefaultValue.ReadOnly = true;
            colDefaultValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDefaultValue.Visible = false;
            // 
            // colCanSelect
            // 
            colCanSelect.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colCanSelect.DataPropertyName = "CanSelect";
            colCanSelect.HeaderText = "CanSelect";
            colCanSelect.MinimumWidth = 50;
            colCanSelect.Name = "colCanSelect";
            colCanSelect.ReadOnly = true;
            colCanSelect.Resizable = DataGridViewTriState.True;
            colCanSelect.Width = 64;
            // 
            // colVisible
            // 
            colVisible.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colVisible.DataPropertyName = "Visible";
            colVisible.HeaderText = "អាចប្រើបាន";
            colVisible.MinimumWidth = 80;
            colVisible.Name = "colVisible";
            colVisible.ReadOnly = true;
            colVisible.Width = 80;
            // 
            // colActive
            // 
            colActive.DataPropertyName = "Active";
            colActive.HeaderText = "Active";
            colActive.Name = "colActive";
            colActive.ReadOnly = true;
            colActive.Visible = false;
            // 
            // cmsAction
            // 
            cmsAction.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmsAction.Items.AddRange(new ToolStripItem[] {
            btnLookup,
            btnCheckedListBox,
            btnDatagridview,
            btnComboBox,
            btnUserByStation,
            btnExSearch,
            btnButtonAction,
            btnSequenceControl,
            btnSimpleSequence,
            btnValueFromGrid,
            btnTextBoxExtend,
            btnReportViewer});
            cmsAction.Name = "cmsAction";
            cmsAction.Size = new Size(236, 314);
            // 
            // btnLookup
            // 
            btnLookup.Name = "btnLookup";
            btnLookup.ShortcutKeyDisplayString = "Ctrl+D";
            btnLookup.ShortcutKeys = Keys.Control | Keys.D;
            btnLookup.Size = new Size(235, 24);
            btnLookup.Text = "Lookup";
            // 
            // btnCheckedListBox
            // 
            btnCheckedListBox.Name = "btnCheckedListBox";
            btnCheckedListBox.ShortcutKeyDisplayString = "Ctrl+F";
            btnCheckedListBox.ShortcutKeys = Keys.Control | Keys.F;
            btnCheckedListBox.Size = new Size(235, 24);
            btnCheckedListBox.Text = "GroupRadioButton";
            // 
            // btnDatagridview
            // 
            btnDatagridview.Name = "btnDatagridview";
            btnDatagridview.ShortcutKeyDisplayString = "Ctrl+G";
            btnDatagridview.ShortcutKeys = Keys.Control | Keys.G;
            btnDatagridview.Size = new Size(235, 24);
            btnDatagridview.Text = "DataGridView";
            // 
            // btnComboBox
            // 
            btnComboBox.Name = "btnComboBox";
            btnComboBox.ShortcutKeyDisplayString = "Ctrl+H";
            btnComboBox.ShortcutKeys = Keys.Control | Keys.H;
            btnComboBox.Size = new Size(235, 24);
            btnComboBox.Text = "ComboBox";
            // 
            // btnUserByStation
            // 
            btnUserByStation.Name = "btnUserByStation";
            btnUserByStation.ShortcutKeyDisplayString = "Ctrl+J";
            btnUserByStation.ShortcutKeys = Keys.Control | Keys.J;
            btnUserByStation.Size = new Size(235, 24);
            btnUserByStation.Text = "UserByStation";
            // 
            // btnExSearch
            // 
            btnExSearch.Enabled = false;
            btnExSearch.Name = "btnExSearch";
            btnExSearch.ShortcutKeyDisplayString = "Ctrl+K";
            btnExSearch.ShortcutKeys = Keys.Control | Keys.K;
            btnExSearch.Size = new Size(235, 24);
            btnExSearch.Text = "ExSearch";
            btnExSearch.Visible = false;
            // 
            // btnButtonAction
            // 
            btnButtonAction.Name = "btnButtonAction";
            btnButtonAction.ShortcutKeys = Keys.Control | Keys.L;
            btnButtonAction.Size = new Size(235, 24);
            btnButtonAction.Text = "ButtonAction";
            // 
            // btnSequenceControl
            // 
            btnSequenceControl.Name = "btnSequenceControl";
            btnSequenceControl.ShortcutKeys = Keys.Control | Keys.M;
            btnSequenceControl.Size = new Size(235, 24);
            btnSequenceControl.Text = "SequenceControl";
            // 
            // btnValueFromGrid
            // 
            btnValueFromGrid.Name = "btnValueFromGrid";
            btnValueFromGrid.ShortcutKeys = Keys.Control | Keys.U;
            btnValueFromGrid.Size = new Size(235, 24);
            btnValueFromGrid.Text = "ValueFromDataGridView";
            // 
            // btnTextBoxExtend
            // 
            btnTextBoxExtend.Name = "btnTextBoxExtend";
            btnTextBoxExtend.ShortcutKeys = Keys.Control | Keys.I;
            btnTextBoxExtend.Size = new Size(235, 24);
            btnTextBoxExtend.Text = "TextBoxExtend";
            // 
            // btnReportViewer
            // 
            btnReportViewer.Name = "btnReportViewer";
            btnReportViewer.ShortcutKeys = Keys.Control | Keys.R;
            btnReportViewer.Size = new Size(235, 24);
            btnReportViewer.Text = "ReportViewer";
            // 
            // btnSimpleSequence
            // 
            btnSimpleSequence.Name = "btnSimpleSequence";
            btnSimpleSequence.ShortcutKeys = Keys.Control | Keys.P;
            btnSimpleSequence.Size = new Size(235, 24);
            btnSimpleSequence.Text = "SimpleSequence";
            // 
            // ControlTypePage
            // 
            AutoScaleDimensions = new SizeF(6F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1064, 537);
            Controls.Add(dgv);
            Controls.Add(panel1);
            Controls.Add(graPanel1);
            Font = new Font("Khmer OS System", 8.25F);
            Margin = new Padding(3, 4, 3, 4);
            Name = "ControlTypePage";
            Text = "CustomerCarePage";
            graPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            cmsAction.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
