/*
 * Drives the status-transition edit dialog's save path, its two form-configuration grids, its
 * keyboard shortcuts and its external-action list. Save validates and writes the controls into
 * Model, then rejects a duplicate through StatusTransitionAPI before adding, updating or removing
 * according to Flag. The input-form grid (dgv) and the display-form grid (dgvDisplayFormConfig)
 * share one loader that builds a search from Model and the matching combo box. The field
 * resetInputForm decides which grid the reset menu works on, and onLoad changes where focus lands
 * while the dialog loads. External actions are listed, opened, verified against dgv's property
 * names, and added with the next free order number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using FormEditMode = MelneDor.Domain.Enums.ControlEditMode;

namespace MelneDor.Interfaces
{
    public partial class StatusTransitionDialog : ExDialog, IDialogObject<StatusTransition>
    {
        #region Button Event

        /// <summary>
        /// In View mode Save only closes the dialog. Otherwise it validates, writes the controls
        /// into Model, checks for a duplicate, and saves. DialogResult becomes OK only when the API
        /// returns a model.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                this.Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            // Write runs before the existence check, so both IsExists and the later save receive
            // the values currently in the controls.
            Write();

            bool? isExist = await btnSave.RunAsync(() => StatusTransitionAPI.Instance.IsExists(Model));
            // A null answer from RunAsync stops the save with no message, and the dialog stays
            // open.
            if (isExist == null)
            {
                return;
            }

            if (isExist == true)
            {
                // On a duplicate, the action textbox is flagged through Validator and nothing is
                // saved.
                Validator.IsExists(txtAction, lblAction.Text);
                return;
            }

            var result = await btnSave.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Add)
                {
                    return StatusTransitionAPI.Instance.Add(Model);
                }
                else if (Flag == GeneralProcess.Update)
                {
                    return StatusTransitionAPI.Instance.Update(Model);
                }
                else if (Flag == GeneralProcess.Remove)
                {
                    return StatusTransitionAPI.Instance.Remove(Model);
                }
                // Any Flag other than Add, Update or Remove gives a null result, so the dialog
                // stays open and Model is left unchanged.
                return null;
            });

            if (result != null)
            {
                // The model the API returns replaces the local one, so the caller reads the saved
                // state, such as its Id, after OK.
                Model = result;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }
        #endregion

        #region Lazy Load
        /// <summary>
        /// Builds one search for either grid. The input form sends Model.ServiceId and cboForm's
        /// value. The display form sends ServiceId 0, cboDisplayForm's value and DisplayForm true.
        /// For example, with inputForm false and cboDisplayForm holding 12, FormId becomes 12. An
        /// empty combo sends FormId 0.
        /// </summary>
        private async Task<List<StatusTransitionFormConfigListModel>> getFormConfigListModelsAsync(bool resetDefault,
          bool inputForm, int specificFieldId = 0)
        {
            var search = new StatusTransitionFormConfigSearch()
            {
                ServiceId = inputForm ? Model.ServiceId : 0,
                StatusTransitionId = Model.Id,
                FormId = inputForm ? (int)(cboForm.SelectedValue ?? 0) : (int)(cboDisplayForm.SelectedValue ?? 0),
                DisplayForm = !inputForm,
                ResetDefault = resetDefault,
                SpecificFieldId = specificFieldId,
            };

            // The grid that is being reloaded is the control RunAsync is run on.
            ExDataGridView dgvAsync = inputForm ? dgv : dgvDisplayFormConfig;
            return await dgvAsync.RunAsync(() => StatusTransitionAPI.Instance.GetFormConfig(search), false, false, null, null, null, this);
        }

        private async Task getDisplayFormConfig(bool resetDefault = false)
        {
            txtActionNameShort.Focus();
            var formConfigs = await getFormConfigListModelsAsync(resetDefault, inputForm: false);

            // A null result leaves the current rows in place. An empty list clears the grid and
            // adds no rows.
            if (formConfigs != null)
            {
                dgvDisplayFormConfig.Rows.Clear();
                if (formConfigs.Any())
                {
                    foreach (var conf in formConfigs)
                    {
                        DataGridViewRow row = dgvDisplayFormConfig.Rows[dgvDisplayFormConfig.Rows.Add()];
                        row.Cells[colDisplayFormConfigId.Name].Value = conf.Id;
                        row.Cells[colFieldId_1.Name].Value = conf.FieldId;
                        row.Cells[colField_1.Name].Value = conf.Field;
                        row.Cells[colDescription_1.Name].Value = conf.FieldDecsription;
                        row.Cells[colDataPropertyName_1.Name].Value = conf.DataPropertyName;
                        row.Cells[colDisplayLabel_1.Name].Value = conf.DisplayLabel;
                    }
                }
            }

            dgvDisplayFormConfig.Focus();

        }

        /// <summary>
        /// Reloads dgv from the service. It first locks every column and then unlocks the editable
        /// ones for the selected form type. After that it fills one row per config, tracks metadata
        /// per field, and sets per-cell read-only rules.
        /// </summary>
        private async Task getFormConfigs(bool resetDefault = false)
        {
            var formConfigs = await getFormConfigListModelsAsync(resetDefault, inputForm: true);
            cboFromStation.Focus();
            // configMetaDatas is emptied even when the load fails, so it never keeps entries from
            // a previous form.
            configMetaDatas.Clear();
            if (formConfigs != null)
            {
                dgv.Rows.Clear();



                var columns = dgv.Columns.OfType<DataGridViewColumn>().ToList();
                dgv.RemoveEditColumnIcon(columns.ToArray());
                // Every column starts read-only. Only the columns passed to EditColumnIcon below
                // are reopened, and only when a form is selected and the dialog is neither viewing
                // nor removing.
                columns.ForEach(x => x.ReadOnly = true);

                if (_selectedForm != null && Flag != GeneralProcess.View && Flag != GeneralProcess.Remove)
                {
                    if (_selectedForm.FormType == FormType.Form)
                    {
                        // Form-type layouts also expose colTabOrder. Grid-type layouts do not.
                        dgv.EditColumnIcon(colDataPropertyName, colReferencePropertyName, colDefaultValue,
                            colRequired, colReadOnly, colNoteOnTransition, colDisplayLabel, colLogMapping, colControlEditMode, colTabOrder);
                    }
                    else if (_selectedForm.FormType == FormType.Grid)
                    {
                        dgv.EditColumnIcon(colDataPropertyName, colReferencePropertyName, colDefaultValue, colRequired, colReadOnly, colLogMapping, colDisplayLabel, colControlEditMode, colNoteOnTransition);
                    }

                    // These two columns stay read-only at column level. Default-value cells are
                    // unlocked one by one later in the loop.
                    colDefaultValue.ReadOnly = true;
                    colNoteOnTransition.ReadOnly = true;
                }

                if (formConfigs.Any())
                {
                    foreach (var conf in formConfigs)
                    {
                        DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                        // The config object is kept on the row's Tag, along with the values copied
                        // into the cells.
                        row.Tag = conf;
                        row.Cells[colId.Name].Value = conf.Id;
                        row.Cells[colFieldId.Name].Value = conf.FieldId;
                        row.Cells[colField.Name].Value = conf.Field;
                        row.Cells[colRequired.Name].Value = conf.Required;
                        row.Cells[colReadOnly.Name].Value = conf.ReadOnly;
                        row.Cells[colDescription.Name].Value = conf.FieldDecsription;
                        row.Cells[colDataPropertyName.Name].Value = conf.DataPropertyName;
                        row.Cells[colDisplayLabel.Name].Value = conf.DisplayLabel;
                        row.Cells[colReferencePropertyName.Name].Value = conf.ReferencePropertyName;
                        // The reference cell is editable only when the field allows a reference
                        // and the dialog is not in View or Remove. For example, AllowReference
                        // true with Update gives !(true && true) || false = false, so the cell is
                        // editable.
                        row.Cells[colReferencePropertyName.Name].ReadOnly = !(conf.AllowReference &&
                            Flag != GeneralProcess.View) || Flag == GeneralProcess.Remove;
                        row.Cells[colDefaultValue.Name].Value = conf.DefaultValue;

                        // LogMapping None is shown as a blank cell instead of the enum name.
                        row.Cells[colLogMapping.Name].Value = conf.LogMapping != RequestDataTransitionLogMapping.None ? conf.LogMapping : (RequestDataTransitionLogMapping?)null;
                        row.Cells[colTabOrder.Name].Value = conf.TabOrder;

                        // Default edit mode leaves the cell blank.
                        if (conf.EditMode != FormEditMode.Default)
                        {
                            row.Cells[colControlEditMode.Name].Value = conf.EditMode;
                        }

                        // Metadata is tracked for combo boxes (except attachment values), grid,
                        // checked-list-box and map controls.
                        if ((conf.StaticControlType == StaticControlType.ComboBox && conf.ValueType != Domain.Enums.ValueType.Attachment) ||
                            conf.StaticControlType == StaticControlType.DataGridView ||
                            conf.StaticControlType == StaticControlType.CheckedListBox ||
                            conf.StaticControlType == StaticControlType.Map)
                        {
                            // Only the first row for a FieldId gets the settings icon. A later row
                            // with the same FieldId only overwrites the stored metadata, so the
                            // last one wins.
                            if (!configMetaDatas.ContainsKey(conf.FieldId))
                            {
                                row.Cells[_colMetaData.Name].Value = MelneDor.Properties.Resources.setting_1;
                                configMetaDatas.Add(conf.FieldId, conf.MetaData);
                            }
                            else
                            {
                                configMetaDatas[conf.FieldId] = conf.MetaData;
                            }
                        }

                        // The note-on-transition box is ticked on each row whose property name
                        // equals Settings.PropertyNameLogNote. A null or empty setting ticks none.
                        if (!string.IsNullOrEmpty(Model?.Settings?.PropertyNameLogNote) && Model.Settings.PropertyNameLogNote == conf.DataPropertyName)
                        {
                            row.Cells[colNoteOnTransition.Name].Value = true;
                        }

                        if (Flag != GeneralProcess.View && Flag != GeneralProcess.Remove)
                        {
                            // Whether the default value can be edited depends on the control type,
                            // and this is checked only when the dialog is editable.
                            row.Cells[colDefaultValue.Name].ReadOnly = UIHelper.ReadOnlyDefaultValue(conf.StaticControlType);
                        }
                    }
                }
            }

            // During the load sequence, focus goes back to cboFromStation instead of jumping into
            // the grid.
            if (onLoad)
            {
                cboFromStation.Focus();
            }
            else
            {
                dgv.Focus();
            }

        }
        #endregion

        #region Event
        private async void StatusTransitionDialog_Load(object sender, EventArgs e)
        {
            // onLoad stays true until the whole startup sequence has finished, including the
            // awaited ReadModel, so config loads started in that time keep focus on
            // cboFromStation.
            onLoad = true;
            Bind();
            this.WindowState = FormWindowState.Maximized;

            await ReadModel();
            InitEvent();
            setInformationBeforeTransitionNewRow();
            setDirectStatusTransitionNewRow();
            cboFromStation.Focus();
            // Calls the map-template handler directly, so it runs once for whatever is selected
            // after loading.
            cboMobileMapTemplate_SelectedIndexChanged(cboMobileMapTemplate, EventArgs.Empty);
            onLoad = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private async void cboForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared form selection keeps the grid's existing rows. It does not empty them.
            if (cboForm.SelectedValue == null) return;

            await getFormConfigs(resetDefault: false);
        }

        private DataGridViewRow getResetFieldRow()
        {
            // resetInputForm is set by the reset button that was clicked, before the menu opens.
            return resetInputForm ? dgv.CurrentRow : dgvDisplayFormConfig.CurrentRow;
        }

        private void showResetFormConfigMenuStrip()
        {
            var row = getResetFieldRow();

            if (row != null)
            {
                // An empty label cell is read as an empty string.
                var lable = resetInputForm ? (row.Cells[colDisplayLabel.Name].Value?.ToString() ?? string.Empty) : (row.Cells[colDisplayLabel_1.Name].Value?.ToString() ?? string.Empty);

                btnResetField.Visible = true;
                // The caption is a fixed prefix followed by the current row's display label. When
                // no row is current, the field-reset item is hidden.
                btnResetField.Text = "កំណត់ឡើងវិញ " + lable;
            }
            else
            {
                btnResetField.Visible = false;
            }

            var btnSender = resetInputForm ? btnResetFormConfig_ : btnResetDisplayFormConfig_;
            // The menu opens just below the clicked button. A button at screen (100, 200) that is
            // 24 pixels tall gives (100, 224).
            var location = Point.Add(btnSender.PointToScreen(new Point(0, 0)), new Size(0, btnSender.Height));

            resetFieldMenuStrip.GetMaxSizeForContextMenuStrip(24);
            resetFieldMenuStrip.Refresh();
            resetFieldMenuStrip.Show(location);
        }
        #endregion


        #region Reset Input Form

        private void BtnResetFormConfig__Click(object sender, EventArgs e)
        {
            resetInputForm = true;
            showResetFormConfigMenuStrip();
        }

        private void BtnResetDisplayFormConfig__Click(object sender, EventArgs e)
        {
            resetInputForm = false;
            showResetFormConfigMenuStrip();
        }
        #endregion

        #region Reset Display Form

        private void _btnRemoveDisplayForm_Click(object sender, EventArgs e)
        {
            cboDisplayForm.SetValue((List<DropDownItemModel>)null);
        }

        private async void cboDisplayForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDisplayForm.SelectedValue == null)
            {
                dgvDisplayFormConfig.Rows.Clear();
                return;
            }
            await getDisplayFormConfig(resetDefault: false);
        }

        /// <summary>
        /// Maps Ctrl+N, Ctrl+Delete, Ctrl+O, Ctrl+X and Ctrl+R to the button handlers for the
        /// active tab. Add, remove, update and export fire only when their button is enabled and
        /// visible. Every key is still passed to the base class, whose return value is kept.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.N | Keys.Control)) // Add
            {
                if (tabMain.SelectedTab.Equals(tabExternalAction)) // Add Action for Request External Action only
                {
                    if (btnAdd.Enabled && btnAdd.Visible)
                    {
                        btnAdd_Click(btnAdd, EventArgs.Empty);
                    }
                }
                else if (tabMain.SelectedTab == tabReportSource)
                {
                    if (btnAdd_1.Enabled && btnAdd_1.Visible)
                    {
                        btnAdd_1_Click(btnAdd_1, EventArgs.Empty);
                    }
                }
            }
            else if (keyData == (Keys.Delete | Keys.Control)) // Remove
            {
                if (tabMain.SelectedTab.Equals(tabExternalAction))
                {
                    if (btnRemove.Enabled && btnRemove.Visible)
                    {
                        btnRemove_Click(btnRemove, EventArgs.Empty);
                    }
                }
                else if (tabMain.SelectedTab == tabReportSource)
                {
                    if (btnRemove_1.Enabled && btnRemove_1.Visible)
                    {
                        btnRemove_1_Click(btnRemove_1, EventArgs.Empty);
                    }
                }
            }
            else if (keyData == (Keys.O | Keys.Control)) // Update
            {
                if (tabMain.SelectedTab.Equals(tabExternalAction))
                {
                    if (btnUpdate.Enabled && btnUpdate.Visible)
                    {
                        btnUpdate_Click(btnUpdate, EventArgs.Empty);
                    }
                }
            }
            else if (keyData == (Keys.X | Keys.Control)) // Export
            {
                if (tabMain.SelectedTab == tabGeneralInformation && tabForms.SelectedTab == tabForm)
                {
                    if (btnExportAsExcel_.Enabled && btnExportAsExcel_.Visible)
                    {
                        btnExportAsExcel__Click(btnExportAsExcel_, EventArgs.Empty);
                    }
                }
            }
            else if (keyData == (Keys.R | Keys.Control)) // Reset
            {
                if (tabMain.SelectedTab == tabGeneralInformation && tabForms.SelectedTab == tabForm)
                {
                    BtnResetFormConfig__Click(btnResetFormConfig_, EventArgs.Empty);
                }
                else if (tabMain.SelectedTab == tabGeneralInformation && tabForms.SelectedTab == tabDisplayForm)
                {
                    BtnResetDisplayFormConfig__Click(btnResetDisplayFormConfig_, EventArgs.Empty);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #endregion
        #region External Action Event

        private async Task initExternalAction()
        {
            // The list is filtered only by the current transition's Id.
            var search = new StatusTransitionExternalActionSearch()
            {
                StatusTransitionId = Model.Id
            };

            var result = await dgvExternalAction.RunAsync(() => StatusTransitionExternalActionAPI.Instance.List<StatusTransitionExternalActionListModel>(search));
            // The list result is turned into a DataTable and bound as the grid's data source.
            dgvExternalAction.DataSource = result._ToDataTable(true);
        }

        private async void dgvExternalAction_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvExternalAction.CurrentRow != null)
            {
                int id = ((int)dgvExternalAction.CurrentRow.Cells[colStatusTransitonExternalActionId.Name].Value);

                var model = await dgvExternalAction.RunAsync(() => StatusTransitionExternalActionAPI.Instance.Find(id, true));

                if (model != null)
                {
                    // The dialog is given Model with Service attached, and it opens in View mode.
                    Model.Service = Service;
                    var dig = new StatusTransitionExternalActionDialog(model, GeneralProcess.View, Model);
                    var result = dig.ShowDialog();
                    // Only an OK result reloads the list and reselects the returned model's row.
                    if (dig.DialogResult == DialogResult.OK)
                    {
                        await initExternalAction();
                        dgvExternalAction.RowSelected(colStatusTransitonExternalActionId.Name, dig.Model.Id);
                    }
                }
            }
        }

        private async void dgvExternalAction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the verify column do anything.
            if (e.ColumnIndex == _colVerifyData.Index)
            {
                DataGridViewRow row = dgvExternalAction.CurrentRow;
                if (row == null) return;

                // A blank id cell is sent as action id 0.
                int actionId = (int)(row.Cells[colStatusTransitonExternalActionId.Name].Value ?? 0);
                int currentOrder = (int)txtOrder.Value;

                var results = await dgvExternalAction.RunAsync(() => ExternalActionAPI.Instance.VerifyPropertyName(actionId, Service.Id, currentOrder));
                if (results == null) return;

                // For each property name the server matched to no transition fields, the dgv rows
                // with the same data property name are added as fields. Missing cells become 0,
                // false or an empty string. Field uses the cell's displayed text.
                foreach (var obj in results.Where(x => x.StatusTransitionFields.Count == 0))
                {
                    var rows = dgv.Rows.OfType<DataGridViewRow>().Where(x => (x.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty) == obj.DataPropertyName).ToList();
                    if (rows.Any())
                    {
                        var fields = rows.Select(x => new StatusTransitionFormConfigListModel()
                        {
                            Id = (int)(x.Cells[colId.Name].Value ?? 0),
                            FieldId = (int)(x.Cells[colFieldId.Name].Value ?? 0),
                            DataPropertyName = (x.Cells[colDataPropertyName.Name].Value?.ToString() ?? string.Empty),
                            Required = (bool)(x.Cells[colRequired.Name].Value ?? false),
                            ReadOnly = (bool)(x.Cells[colReadOnly.Name].Value ?? false),
                            DisplayLabel = (x.Cells[colDisplayLabel.Name].Value?.ToString() ?? string.Empty),
                            TransitionActionName = txtAction.Text,
                            TransitionActionOrder = currentOrder,
                            Field = (x.Cells[colField.Name].FormattedValue?.ToString() ?? string.Empty)
                        });

                        obj.StatusTransitionFields = obj.StatusTransitionFields ?? new List<StatusTransitionFormConfigListModel>();
                        obj.StatusTransitionFields.AddRange(fields);
                    }
                }

                // The verify dialog opens only when there is at least one result.
                if (results?.Any() == true)
                {
                    ExternalAction action = null;

                    // The row's Tag may hold either an ExternalAction or a
                    // StatusTransitionExternalAction. Any other Tag leaves action null.
                    if (row.Tag is ExternalAction external)
                    {
                        action = external;
                    }
                    else if (row.Tag is StatusTransitionExternalAction statusTransitionExternal)
                    {
                        action = statusTransitionExternal.ExternalAction;
                    }

                    var dig = new VerifyExternalActionPropertyName(Service, action, results);
                    dig.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the distinct external-action ids in the grid. A blank id counts as 0, so ids 3,
        /// 3 and blank give [3, 0].
        /// </summary>
        private List<int> getExistExternalActionIds()
        {
            if (dgvExternalAction.Rows.Count == 0)
            {
                return new List<int>();
            }

            return dgvExternalAction.Rows.OfType<DataGridViewRow>()
                 .Select(x => (int)(x.Cells[colStatusTransitonExternalActionId.Name].Value ?? 0))
                 .Distinct().ToList();
        }

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            // The new action's order is one above the highest in the grid, with a blank order
            // counting as 0. Orders 1 and 4 give 5. An empty grid gives 1.
            var maxOrder = dgvExternalAction.Rows.OfType<DataGridViewRow>().Select(x => (int)(x.Cells[colOrder.Name].Value ?? 0)).DefaultIfEmpty(0).Max();
            maxOrder += 1;

            Model.Service = Service;

            var dig = new StatusTransitionExternalActionDialog(new StatusTransitionExternalAction() { Order = maxOrder }, GeneralProcess.Add, Model);
            dig.ShowDialog();
            // On OK the list is reloaded and the new row is selected by its returned Id.
            if (dig.DialogResult == DialogResult.OK)
            {
                await initExternalAction();
                dgvExternalAction.RowSelected(colStatusTransitonExternalActionId.Name, dig.Model.Id);
            }
        }

        #endregion External Action Event
    }
}
