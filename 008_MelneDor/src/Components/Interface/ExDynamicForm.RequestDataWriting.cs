/*
 * Turns the form's dynamic controls into submit-request records, picks combobox values by matching
 * their extra data, and maps keyboard shortcuts to the form's buttons. AddControlTags fills
 * _controlTags in the order fields are set up. BaseWriteRequestData later walks that list to build
 * one record per visible control, then adds copied data for property names no control produced.
 * Parsed combobox extra data is cached per control type id in _controlTypeExtraDatas.
 * ApplyControlSetupAfterFormLoaded holds _userUpdateValue at false while setup steps run.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Report;
using MelneDor.Domain.ListModels;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Formatting = Newtonsoft.Json.Formatting;
using DataTable = System.Data.DataTable;
using Keys = System.Windows.Forms.Keys;
using MelneDor.Components.Interface;
using MelneDor.Domain;
using MelneDor.Domain.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;

namespace MelneDor.Components.Interface
{
   
    public partial class ExDynamicForm : System.Windows.Forms.Form, Zentalia.Component.IAsyncTask
    {
        /// <summary>
        /// Parses controlType.ExtData once per control type Id and serves later calls from
        /// _controlTypeExtraDatas. A null deserialization result is cached as an empty list, so it
        /// is not parsed again. Because the key is only the Id, later changes to ExtData for the
        /// same Id are not seen.
        /// </summary>
        private List<ControlTypeExtraData> GetControlTypeExtraDatas(MelneDor.Domain.Models.ControlType controlType)
        {
            if (!_controlTypeExtraDatas.ContainsKey(controlType.Id))
            {
                var correctValue = MelneDor.Domain.Helpers.JsonHelper.DeserializeObject<List<ControlTypeExtraData>>(controlType.ExtData) ?? new List<ControlTypeExtraData>();
                _controlTypeExtraDatas.Add(controlType.Id, correctValue);
            }

            return _controlTypeExtraDatas[controlType.Id];
        }

        /// <summary>
        /// Returns the ParentKey of the combobox extra-data group that matches every compare value.
        /// It returns null when the control is not a combobox with ExtData, or when no group
        /// matches. Matching ignores case, and a comma-separated entry matches if any part equals
        /// the compare value. Example: compare {A:"x", B:"y"}, with entries P1/A "x,z", P1/B "",
        /// P2/A "x". For B nothing equals "y", so P1's empty B counts as a wildcard. P1 then has 2
        /// hits and P2 has 1, so with 2 compare values the result is P1.
        /// </summary>
        public string GetCombobxSelectedValueByCompareExtData(System.Windows.Forms.Control destinationControl,
            List<ComboboxExtDataCompareValue> comboBoxCompareValues)
        {
            var tag = GetControlTagByControl(destinationControl);
            var controlType = tag?.ControlType;
            if (controlType?.StaticControlType == StaticControlType.ComboBox &&
                !string.IsNullOrEmpty(controlType.ExtData))
            {
                var extraFields = GetComboboxMetaData(controlType)?.ExtraDataProperties ?? new List<ComboboxExtraProperty>();
                var comboboxExtraDatas = GetControlTypeExtraDatas(controlType);

                var selectedValue = string.Empty;
                var totalCompatibles = new List<ControlTypeExtraData>();
                foreach (var item in comboBoxCompareValues)
                {
                    var correctExtraByKey = DynamicControlHelper.GetCorrectComboboxExtraDataLevel(item.Key, extraFields, comboboxExtraDatas);
                    // Both sides are lowercased but not trimmed, so an entry "a, b" splits into "
                    // b" and does not match "b".
                    var compareValue = item.CompareValue.ToLower();
                    var compatible = correctExtraByKey.Where(x => !string.IsNullOrEmpty(x.Value)).Where(x => (!x.Value.Contains(',') && x.Value.ToLower() == compareValue) || (x.Value.Contains(',') && x.Value.Split(',').Any(v => v.ToLower() == compareValue)));
                    if (compatible.Any())
                    {
                        totalCompatibles.AddRange(compatible);
                    }
                    else
                    {
                        // Entries with an empty Value act as wildcards, but only when no entry at
                        // this key matched the compare value exactly.
                        var compatibleEmptyValues = correctExtraByKey.Where(x => string.IsNullOrEmpty(x.Value));
                        if (compatibleEmptyValues.Any())
                        {
                            totalCompatibles.AddRange(compatibleEmptyValues);
                        }
                    }
                }

                if (totalCompatibles.Any())
                {
                    var grouped = totalCompatibles.GroupBy(fd => new
                    {
                        fd.ParentKey
                    }, fd => new
                    {
                        fd
                    }).Select(g => new
                    {
                        g.Key.ParentKey,
                        TotalCompatibles = g.Select(x => x.fd)
                    });

                    // A group qualifies when its entry count equals the number of compare values.
                    // Ordering by ParentKey makes the choice deterministic when several groups
                    // qualify.
                    var theBest = grouped.Where(x => x.TotalCompatibles.Count() == comboBoxCompareValues.Count).OrderBy(x => x.ParentKey).FirstOrDefault();
                    if (theBest != null)
                    {
                        selectedValue = theBest.ParentKey;
                        return selectedValue;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds one record for a single control by matching control.Name against Form.Fields. If
        /// no field or control type matches, Value and ValueType keep their defaults. This path
        /// reads the control with GetControlValue(control, false), where the bulk path passes true.
        /// </summary>
        public MelneDor.Domain.OutfaceModels.SubmitRequestDataOutface WriteRequestDataByControl(System.Windows.Forms.Control control)
        {
            var submitRequestDataOutface = new SubmitRequestDataOutface
            {
                FormId = Form.Id
            };

            var field = Form?.Fields.FirstOrDefault(x => x.Name == control.Name);
            if (field != null)
            {
                submitRequestDataOutface.FieldId = field.Id;
                submitRequestDataOutface.DataPropertyName = field.DefaultPropertyName;
                submitRequestDataOutface.CanSearch = field.CanSearch;
                var controlType =
                    ControlTypes.FirstOrDefault(x => x.Id == field.ControlTypeId);
                if (controlType != null)
                {
                    submitRequestDataOutface.Value =
                        DynamicControlHelper.GetControlValue(control, false);
                    submitRequestDataOutface.ValueType = controlType.ValueType;
                    submitRequestDataOutface.ControlTypeId = controlType.Id;
                    submitRequestDataOutface.StaticControlType = controlType.StaticControlType;
                }
            }

            // Formatting runs outside the field check, so an unmatched control still gets its
            // default Value passed through ChangeValueFormat.
            submitRequestDataOutface.Value = DynamicControlHelper.ChangeValueFormat(submitRequestDataOutface.Value, submitRequestDataOutface.ValueType);


            return submitRequestDataOutface;
        }

        /// <summary>
        /// Returns null, not an empty list, while the save button or the form is executing, so
        /// callers must check for null. Controls are visited in _controlTags order and hidden ones
        /// are skipped. As a side effect, the last CustomerSearchTag found on a pattern text box is
        /// kept in _customerSearchTag.
        /// </summary>
        protected List<MelneDor.Domain.OutfaceModels.SubmitRequestDataOutface> BaseWriteRequestData()
        {
            if (btnSave.Executing || Executing) return null;
            var requestDatas = new List<MelneDor.Domain.OutfaceModels.SubmitRequestDataOutface>();
            foreach (var tag in _controlTags)
            {
                var control = tag.Control;
                if (!control.Visible) continue;
                if (control is ExTextboxIconPattern txtPattern)
                {
                    if (txtPattern.ExTag != null && txtPattern.ExTag is CustomerSearchTag cst)
                    {
                        _customerSearchTag = cst;
                    }
                }

                var newValue = DynamicControlHelper.GetControlValue(control, true);
                // For grids that hold a list of value objects, earlier rows are merged into the
                // new value. An old entry is kept when its KeyName is absent from the new data but
                // its RowIndex still exists there. Example: old [K1 row0, K2 row0] and new [K1
                // row0] gives new [K1 row0, K2 row0]. Old entries whose RowIndex is gone are
                // dropped.
                if (tag.ControlType.StaticControlType == StaticControlType.DataGridView && tag.ValueType == MelneDor.Domain.Enums.ValueType.ListValueObject)
                {
                    var exsited = GetRequestData(tag.PropertyName, false);
                    if (exsited != null)
                    {
                        var oldData = exsited.Value.DeserializeObject<List<ValueObject>>();
                        var newData = newValue.DeserializeObject<List<ValueObject>>();
                        // If either side fails to deserialize, the merge is skipped and the fresh
                        // control value is used as is.
                        if (oldData != null && newData != null)
                        {
                            var notExisted = oldData?.Where(x => !newData.Select(n => n.KeyName).Contains(x.KeyName) && newData.Select(n => n.RowIndex).Contains(x.RowIndex))?.ToList();
                            if ((notExisted?.Any()) ?? false)
                            {
                                newData.AddRange(notExisted);
                                newValue = newData.SerializeObject();
                            }
                        }
                    }
                }

                // Formatting comes after the merge so that the merged JSON is what gets formatted.
                newValue = DynamicControlHelper.ChangeValueFormat(newValue, tag.ValueType);
                // When a tag has no ControlType, the record falls back to id 0 and
                // StaticControlType.Label. CanSearch is taken from the matching form field and
                // defaults to false.
                var submitRequestData = new MelneDor.Domain.OutfaceModels.SubmitRequestDataOutface
                {
                    FormId = Form.Id,
                    FieldId = tag.FieldId,
                    DataPropertyName = tag.PropertyName,
                    Value = newValue,
                    ValueType = tag.ValueType,
                    ControlTypeId = tag.ControlType?.Id ?? 0,
                    StaticControlType = tag.ControlType?.StaticControlType ?? StaticControlType.Label,
                    CanSearch = Form.Fields?.FirstOrDefault(x => x.Id == tag.FieldId)?.CanSearch ?? false,
                };

                requestDatas.Add(submitRequestData);

            }
            //copy
            var copiedRequestDatas = CopyRequestDataListModels?.Where(x => !requestDatas.Select(r => r.DataPropertyName).Contains(x.PropertyName)).Select(x => new SubmitRequestDataOutface
            {
                FormId = Form.Id,
                FieldId = x.FieldId,
                DataPropertyName = x.PropertyName,
                Value = x.Value,
                ValueType = x.ValueType,
                ControlTypeId = x.ControlTypeId,
                StaticControlType = x.StaticControlType,
                CanSearch = x.CanSearch
            });
            // Copied entries are added only for property names that no visible control produced,
            // so live control values take precedence over copied ones.
            if (copiedRequestDatas?.Any() ?? false)
            {
                requestDatas.AddRange(copiedRequestDatas);
            }


            return requestDatas;
        }

        /// <summary>
        /// Creates the ControlTag that links a control to its field and control type. It then
        /// configures the label, date picker, input language, validator, read-only and edit mode,
        /// and text box length. Tags are appended, so the call order here sets the order
        /// BaseWriteRequestData uses.
        /// </summary>
        protected void AddControlTags(MelneDor.Domain.Models.Field field, MelneDor.Domain.Models.ControlType controlType, System.Windows.Forms.Control control, System.Windows.Forms.Control label)
        {

            var tag = new ControlTag
            {
                Control = control,
                Label = label,
                PropertyName = field.DefaultPropertyName,
                ValueType = controlType.ValueType,
                FieldId = field.Id,
                Required = field.Required,
                ControlValidator = ControlValidator.None,
                ControlType = controlType,
                Order = field.DisplayOrder
            };
            if (label is Zentalia.Component.ExLabel lbl)
            {
                lbl.Text = field.DisplayLabel;
                lbl.Required = field.Required;
            }
            if (control is Zentalia.Component.ExDateTimePicker dt)
            {
                // Only optional fields get a date checkbox, which lets the user leave the date
                // unset. Required fields always carry a date.
                dt.ShowCheckBox = !field.Required;
                if (dt.ShowCheckBox)
                {
                    Zentalia.Component.DateTimePickerExt.RegisterChangeValue(dt, DateTime.Now, Consts.MIN_DATE,
                        dt.CustomFormat, "", true);
                }
            }

            // Missing or unparseable metadata gives null, which leaves the control's input
            // language as it is.
            var fieldMetaData = field.MetaData.DeserializeObject<FieldMetaData>();
            if (fieldMetaData != null)
            {
                if (fieldMetaData.KeyLanguageInput == KeyLanguageInput.PrimaryInput)
                {
                    control.RegisterPrimaryInput();
                }
                else if (fieldMetaData.KeyLanguageInput == KeyLanguageInput.EnglishInput)
                {
                    control.RegisterEnglishInput();
                }
                else if (fieldMetaData.KeyLanguageInput == KeyLanguageInput.EnglishInput)
                {
                    control.RegisterEnglishInput();
                    if (control is System.Windows.Forms.TextBox txt)
                    {
                        txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                    }
                }
            }
           
            
            // ControlValidator stays None unless the control type metadata parses.
            var controltypeMetadata = controlType.MetaData.DeserializeObject<BaseControlTypeMetaData>();
            if (controltypeMetadata != null)
            {
                tag.ControlValidator = controltypeMetadata.ControlValidator;
            }

            _controlTags.Add(tag);
            control.SetReadOnlyControl(field.ReadOnly);
            control.SetControlEditMode(field);

            if (controlType.StaticControlType == StaticControlType.TextBox)
            {
                // A field with more than one row is registered as multi-line when its max length
                // is applied.
                if (control is System.Windows.Forms.TextBox txt) txt.RegisterMaxLength(field.MaxLength, field.RowCount > 1);
            }
        }
        /// <summary>
        /// Each shortcut fires its action only when the target button is visible and enabled.
        /// Returning true consumes the key. Otherwise the key falls through to base handling. Keys
        /// are compared for exact equality, so an extra modifier such as Shift matches none of
        /// them.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == Conts.DialogKey[DialogProcess.Save])
            {

                if (btnSave.Enabled && btnSave.Visible)
                {
                    BtnSave_Click(btnSave, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == Conts.DialogKey[DialogProcess.ViewChangeLog])
            {
                if (_btnChangeLog.Visible && _btnChangeLog.Enabled)
                {
                    showChangeLog();
                    return true;
                }
            }
            else if (keyData == (System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control))
            {
                if (btnSubmitAction_.Enabled && btnSubmitAction_.Visible)
                {
                    BtnSubmitAction__Click(btnSubmitAction_, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))
            {
                if (btnAddNewRequest.Visible && btnAddNewRequest.Enabled)
                {
                    addNewRequest();
                }

                // Ctrl+N is consumed even when the add-new button is unavailable, so it never
                // reaches base handling.
                return true;
            }
            else if (keyData == Conts.DialogKey[DialogProcess.Close])
            {
                if (btnClose.Visible && btnClose.Enabled)
                {
                    Close();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.G))
            {
                if (_btnBatchRequest.Visible && _btnBatchRequest.Enabled)
                {
                    _btnBatchRequest_Click(_btnBatchRequest, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.H))
            {
                if (chkSaveThenClose.Visible && chkSaveThenClose.Enabled)
                {
                    chkSaveThenClose.Checked = !chkSaveThenClose.Checked;
                    return true;
                }
            }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))
            {
                if (_btnCopyData.Visible && _btnCopyData.Enabled)
                {
                    _btnCopyData_Click(_btnCopyData, EventArgs.Empty);
                    return true;
                }

                // Like Ctrl+N, Ctrl+F is always consumed, whether or not the copy button could
                // act.
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T))
            {
                if (_btnTemplate.Visible && _btnTemplate.Enabled)
                {
                    _btnTemplate_Click(_btnTemplate, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Left))
            {
                if (btnPrevious.Visible && btnPrevious.Enabled)
                {
                    btnPrevious_Click(btnPrevious, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                if (_btnPrint.Visible && _btnPrint.Enabled)
                {
                    _btnPrint_Click(_btnPrint, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.O))
            {
                if (_btnPrintPrevious.Visible && _btnPrintPrevious.Enabled)
                {
                    _btnPrintPrevious_Click(_btnPrintPrevious, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.Right))
            {
                if (btnNext.Visible && btnNext.Enabled)
                {
                    btnNext_Click(btnNext, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.M))
            {
                if (_btnComment.Visible && _btnComment.Enabled)
                {
                    _btnComment_Click(_btnComment, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.B))
            {
                if (_btnOtherActions.Visible && _btnOtherActions.Enabled)
                {
                    _btnOtherActions_Click(_btnOtherActions, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.I))
            {
                if (_btnViewAllAttachment.Visible && _btnViewAllAttachment.Enabled)
                {
                    _btnViewAllAttachment_Click(_btnViewAllAttachment, EventArgs.Empty);
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.U))
            {
                if (_btnStaffAssign.Visible && _btnStaffAssign.Enabled)
                {
                    // This shortcut goes through PerformClick, where the others call their click
                    // handlers directly.
                    _btnStaffAssign.PerformClick();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }






        /// <summary>
        /// The base version does no reading and ignores both flags. Task.Delay(0) returns an
        /// already completed task, so awaiting it does not yield.
        /// </summary>
        public virtual async Task Read(bool excludeReadOnlyControl = false, bool onlyReferenceControl = false)
        {

            await Task.Delay(0);
        }



        /// <summary>
        /// _userUpdateValue is false while reference controls, button actions and extra features
        /// are applied, and true afterwards. If a step throws, the flag stays false because nothing
        /// restores it.
        /// </summary>
        public void ApplyControlSetupAfterFormLoaded()
        {

            _userUpdateValue = false;
            applyReferenceControl();

            applyButtonAction();

            applyControlExtraFeature();
            _userUpdateValue = true;
        }

        /// <summary>
        /// A property counts as first-changed until its exact, case-sensitive name is added by
        /// setAlreadyFirstChanged. The lookup is a linear scan, and adding the same name twice
        /// keeps both copies.
        /// </summary>
        private bool isFirstChanged(string propertyName) => !firstChangedPropertyName.Any(r => r == propertyName);
        private void setAlreadyFirstChanged(string propertyname) => firstChangedPropertyName.Add(propertyname);
    }
}
