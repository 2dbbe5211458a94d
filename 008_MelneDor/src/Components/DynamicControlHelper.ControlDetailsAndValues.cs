/*
 * Builds the label and input control for one dynamic form field, switches controls between
 * read-only and editable, and reads a control's current value back as a string for request data.
 * GetControlDetail takes a control from GetControl, sizes and places it and its label from
 * DefaultSetting, applies the field's metadata, and finally calls SetReadOnlyControl through
 * propertiesControl. SetControlEditMode adds a clickable lock beside a control, so the control
 * must already have a parent. GetControlValue chooses one branch by the control's runtime type
 * and, for composite controls, serializes ValueObject data with SerializeObject; panels hand off
 * to a child grid or tag box. ChangeValueFormat normalizes numeric strings separately.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Components.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using Parse = MelneDor.Domain.Helpers.Parse;
using Formats = MelneDor.Domain.Helpers.Formats;
using MeterListModel = MelneDor.Domain.ListModels.MeterListModel;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// Sets the control for dynamic.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="controlType">Type of the control.</param>
        /// <param name="request">The request.</param>
        /// <returns>The generated control.</returns>
        public static Tuple<Label, Control> GetControlDetail(this Field field, ControlType controlType, Request request)
        {
            // The control comes from GetControl for this control type; its tab position follows
            // the field's TabOrder so keyboard order matches the form definition.
            Control control = GetControl(controlType, request, field);
            control.TabIndex = field.TabOrder;

            // The label sits at a fixed left of 10 and top of 4 within the field's area; the
            // branches below may hide it, restyle it, or move its text into the control.
            var label = new ExLabel
                        {
                            Text = field.DisplayLabel,
                            Left = 10,
                            Top = 4,
                            Required = field.Required,
                            Visible = true,
                            AutoSize = true,
                            Name = $"lbl{field.Name}",
                        };
            // controlWidth is later assigned to the control's Left, so it is the horizontal offset
            // that leaves room for the label. controlHeight spans RowCount rows less 4 pixels;
            // with a RowHeight of 25 and 2 rows it is 46.
            var controlTopRowIndex = 0;
            var controlWidth = DefaultSetting.ColumnWidth - DefaultSetting.ControlWidthPerColumn;
            var controlHeight = DefaultSetting.RowHeight * field.RowCount - 4;

            // plusWidth becomes the control's Width: every spanned column, minus the label's share
            // of the first column, plus the padding between columns. With ColumnWidth 300,
            // ControlWidthPerColumn 200, padding 10 and ColumnCount 2, the left is 100 and the
            // width is 600 - 100 + 10 = 510.
            int plusWidth = DefaultSetting.ColumnWidth * (int)field.ColumnCount - (DefaultSetting.ColumnWidth - DefaultSetting.ControlWidthPerColumn) + (((int)field.ColumnCount - 1) * DefaultSetting.ControlPaddingLeft);
            if (control is Label)
            {
                // Subtracting the gap between controlWidth and the label's left leaves
                // controlWidth equal to label.Left (10), so the label-type control starts where
                // the hidden label would be and sits 6 pixels lower.
                var diffY = controlWidth - label.Left;
                controlWidth = controlWidth - diffY;
                controlTopRowIndex += 6;
                label.Visible = false;
            }
            else if (control is ButtonAction)
            {
                // Action buttons carry their own caption, so the field label is hidden and the
                // default position is kept.
                label.Visible = false;
            }
            else if (control is ExExchangeRateTextBox || control is ExConsumerDebtTextBox)
            {
                // As with labels, the left offset collapses to label.Left (10), the label is
                // hidden, and the width is reset to one column less 20 pixels, whatever
                // ColumnCount is.
                var diffX = controlWidth - label.Left;
                controlWidth = controlWidth - diffX;
                label.Visible = false;
                plusWidth = DefaultSetting.ColumnWidth - 20;
            }
            else if (control is CCExFile)
            {
                // The file control moves 25 pixels left and grows by 25, so its right edge stays
                // where the standard layout puts it.
                controlWidth -= 25;
                plusWidth += 25;
            }
            else if (controlType.StaticControlType == StaticControlType.SMC_Header || controlType.StaticControlType == StaticControlType.SMC_DynamicHeader)
            {
                // Headers start at label.Left and widen by the same amount, keeping the right
                // edge. They drop by one RowHeight and lose that much height, so the bottom edge
                // also stays and the styled label fills the top row.
                var diffX = controlWidth - label.Left;
                controlWidth = controlWidth - diffX;
                plusWidth += diffX;
                var headerPaddingLeft = DefaultSetting.RowHeight;
                controlTopRowIndex += headerPaddingLeft;
                controlHeight -= headerPaddingLeft;
                label.Font = new Font("Khmer OS System", 8, FontStyle.Bold);
                label.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);
            }

            // All branches feed the same four values, so the placement is applied in one place
            // after the type-specific adjustments.
            control.Top = controlTopRowIndex;
            control.Left = controlWidth;
            control.Width = plusWidth;
            control.Height = controlHeight;
            // Multiline is set only for the multi-line type when the field spans more than one
            // row. That branch skips the Enter-to-next-control registration, which leaves Enter to
            // the text box; buttons are skipped as well.
            if (controlType.StaticControlType == StaticControlType.SMC_MultiLine && field.RowCount > 1)
            {
                var textbox = control as TextBox;
                textbox.Multiline = true;
                control = textbox;
            }
            else if (controlType.StaticControlType != StaticControlType.SMC_Button)
            {
                control.RegisterKeyEnterNextControl();
            }
            // Display-text fields show the label's text inside the control itself, so the separate
            // label is hidden to avoid showing the text twice.
            if (controlType.StaticControlType == StaticControlType.SMC_DisplayText)
            {
                label.Visible = false;
                control.Text = label.Text;
            }

            #region MetaData

            // The field's MetaData JSON selects the keyboard input language. When deserialization
            // yields null, no input registration is made.
            var metaData = field.MetaData.DeserializeObject<FieldMetaData>();
            if (metaData != null)
            {
                if (metaData.KeyLanguageInput == KeyLanguageInput.PrimaryInput)
                {
                    control.RegisterPrimaryInput();
                }
                else if (metaData.KeyLanguageInput == KeyLanguageInput.EnglishInput)
                {
                    control.RegisterEnglishInput();
                }
                else if (metaData.KeyLanguageInput == KeyLanguageInput.EnglishUpperInput)
                {
                    // Upper-case English input registers English input and, for text boxes only,
                    // forces upper-case characters; other control types get the input registration
                    // alone.
                    control.RegisterEnglishInput();
                    if (control is TextBox textBox)
                    {
                        textBox.CharacterCasing = CharacterCasing.Upper;
                    }
                }
            }

            if (control is ExDateTimePicker datetimePicker)
            {
                // The date picker's checkbox, which lets the value be left empty, is shown for
                // optional fields or when the status-transition metadata sets
                // NotAutoValueForEmptyData. Only then is the change-value handler registered with
                // the current time and Consts.MIN_DATE.
                var statusConfig = field.StatusTransitionConfigMetaData.DeserializeObject<StatusTransitionExDateTimePickerMetaData>();
                datetimePicker.ShowCheckBox = !field.Required || statusConfig?.NotAutoValueForEmptyData == true;
                if (datetimePicker.ShowCheckBox)
                    datetimePicker.RegisterChangeValue(DateTime.Now, Consts.MIN_DATE, datetimePicker.CustomFormat, "", true);
            }

            if (control is ExSignature exSignature)
            {
                // The signature control is bound to the first station id in the metadata, or 0
                // when the metadata or its station list is missing or empty.
                var signatureField = field.MetaData.DeserializeObject<SignatureFieldMetaData>();
                var stationId = signatureField?.StationIds?.FirstOrDefault() ?? 0;
                exSignature.StationId = stationId;
            }

            #endregion

            // Read-only state is applied last, after the input registrations. It also clears
            // TabStop for read-only fields.
            control.propertiesControl(field);
            return new Tuple<Label, Control>(label, control);
        }

        private static void propertiesControl(this Control control, Field field)
        {
            control.SetReadOnlyControl(field.ReadOnly);
        }

        /// <summary>
        /// Sets the control edit mode.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="field">The field.</param>
        public static void SetControlEditMode(this Control control, Field field)
        {
            // The lock applies only to fields that are editable but configured as Lock; fields
            // that are read-only already need no toggle. Without a parent there is nowhere to
            // place the lock label, so nothing happens.
            if (!field.ReadOnly && field.EditMode == ControlEditMode.Lock)
            {
                var parent = control.Parent;
                if (parent == null)
                    return;
                // The lock icon sits 3 pixels right of the control and is roughly centred on its
                // height; for a control 26 pixels tall at Top 40 it is placed at Top 43.
                var lblLock = new Label
                              {
                                  Image = Properties.Resources.imgLocked,
                                  Width = 12,
                                  Left = control.Right + 3,
                                  Top = control.Top + control.Height / 2 - 10,
                                  Cursor = Cursors.Hand
                              };
                parent.Controls.Add(lblLock);
                control.SetReadOnlyControl(true);

                // Each control starts locked. The flag is captured by the click handler, so every
                // locked control keeps its own state, and each click flips it, updates the
                // read-only state and swaps the icon.
                var locked = true;
                lblLock.Click += (s, e) =>
                {
                    locked = !locked;
                    control.SetReadOnlyControl(locked);
                    lblLock.Image = locked ? Properties.Resources.imgLocked : Properties.Resources.imgUnlock;
                };
            }
        }

        /// <summary>
        /// Sets the read only control.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        public static void SetReadOnlyControl(this Control control, bool readOnly)
        {
            // Branches are tested in order and the first matching type wins, so a control that
            // would also match a later branch, such as Panel, gets only the earlier handling.
            if (control is TextBox textBox)
            {
                textBox.ReadOnly = readOnly;
            }
            else if (control is ComboBox comboBox)
            {
                comboBox.Enabled = !readOnly;
            }
            else if (control is ExAddressPicker exAddressPicker)
            {
                exAddressPicker.ReadOnly = readOnly;
            }
            else if (control is DataGridView dataGridView)
            {
                // The grid stays enabled and only its ReadOnly flag changes, so the read-only
                // state applies to its cells rather than disabling the whole grid.
                dataGridView.Enabled = true;
                dataGridView.ReadOnly = readOnly;
            }
            else if (control is ExTextboxIconPattern textboxIconPattern)
            {
                // This control is only ever switched to read-only here; passing false leaves its
                // current Enabled and ReadOnly values unchanged.
                if (readOnly)
                {
                    textboxIconPattern.Enabled = false;
                    textboxIconPattern.ReadOnly = true;
                }
            }
            else if (control is ExSignature exSignature)
            {
                exSignature.ReadOnly = readOnly;
            }
            else if (control is CCExFile exFile)
            {
                if (readOnly)
                {
                    // The first flag stays true in both cases, and the other four follow the
                    // editable state, all false when read-only and all true otherwise.
                    exFile.ApplyAuthorizeEnable(true, false, false, false, false);
                }
                else
                {
                    exFile.ApplyAuthorizeEnable(true, true, true, true, true);
                }
            }
            else if (control is ExMultiItemBox multiItemBox)
            {
                multiItemBox.ReadOnly = readOnly;
            }
            else if (control is Panel panel)
            {
                // A plain panel passes the same state to each direct child, which recurses through
                // nested panels.
                foreach (Control childControl in panel.Controls)
                {
                    childControl.SetReadOnlyControl(readOnly);
                }
            }
            else if (control is CustomCalculation customCalculation)
            {
                customCalculation.ReadOnly = readOnly;
            }
            else if (control is ButtonAction button)
            {
                // A button is disabled only when it is being made read-only and its metadata opts
                // in through DisableWhenReadOnly; in every other case it is re-enabled.
                if (readOnly && button.MetaData?.DisableWhenReadOnly == true)
                {
                    control.Enabled = false;
                }
                else
                {
                    control.Enabled = true;
                }
            }
            else if (control is SequenceControl sequenceControl)
            {
                sequenceControl.ReadOnly = readOnly;
            }
            else if (control is TextBoxExtend textboxExtend)
            {
                textboxExtend.ReadOnly = readOnly;
            }
            else
            {
                // Types without a ReadOnly property fall back to Enabled, so read-only here means
                // disabled.
                control.Enabled = !readOnly;
            }
            // Every branch ends here, so read-only controls are left out of the tab order and
            // editable ones rejoin it.
            control.TabStop = !readOnly;
        }

        /// <summary>
        /// Gets the control value.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        public static string GetControlValue(this Control control, bool isDynamicControl = true)
        {
            // The empty string is returned when no branch matches or a matching branch finds
            // nothing to report. Branches are tested in order, so ExSearchCombo is handled before
            // the general ComboBox branch.
            var value = string.Empty;
            if (control is TextBox textBox)
            {
                value = textBox.Text;
            }
            else if (control is Label lable)
            {
                value = lable.Text;
            }
            else if (control is ExSearchCombo exSearchCombo)
            {
                // A selected ValueObject is serialized as it is. Meter and tariff items are
                // wrapped in a Lookup ValueObject that carries only their Id and ToString text,
                // and any other item type yields the empty string.
                var searchExtender = exSearchCombo.SelectedObject?.ItemObject;
                if (searchExtender != null)
                {
                    if (searchExtender is ValueObject valueObject)
                    {
                        value = valueObject.SerializeObject();
                    }
                    else if (searchExtender is MeterListModel meterObject)
                    {
                        value = new ValueObject()
                        {
                            Id = meterObject.Id.ToString(),
                            KeyName = "",
                            RowIndex = 0,
                            DisplayText = meterObject.ToString(),
                            Value = "",
                            ValueType = Domain.Enums.ValueType.Lookup
                        }.SerializeObject();
                    }
                    else if (searchExtender is Tariff tariff)
                    {
                        value = new ValueObject()
                        {
                            Id = tariff.Id.ToString(),
                            KeyName = "",
                            RowIndex = 0,
                            DisplayText = tariff.ToString(),
                            Value = "",
                            ValueType = Domain.Enums.ValueType.Lookup
                        }.SerializeObject();
                    }
                }
            }
            else if (control is ComboBox comboBox)
            {
                // With a selected value, the Id is that value and the display is the combo text,
                // and a ValueObject item also contributes its Value. Text typed without a
                // selection is sent with Id "0", and no selection with empty text gives the empty
                // string.
                if (comboBox.SelectedValue != null)
                {
                    var valueObject = new ValueObject()
                                      {
                                          Id = comboBox.SelectedValue?.ToString() ?? string.Empty,
                                          DisplayText = comboBox.Text,
                                      };
                    if (comboBox.SelectedItem is ValueObject comboBoxValueObject)
                    {
                        valueObject.Value = comboBoxValueObject.Value;
                    }

                    value = valueObject.SerializeObject();
                }
                else if (!string.IsNullOrEmpty(comboBox.Text))
                {
                    value = new ValueObject()
                            {
                                Id = "0",
                                DisplayText = comboBox.Text,
                            }.SerializeObject();
                }
            }
            else if (control is DateTimePicker dateTimePicker)
            {
                var customFormat = dateTimePicker.CustomFormat;
                var val = dateTimePicker.Value;
                // An unchecked optional date is reported as Consts.MIN_DATE rather than the
                // picker's visible value, which marks the date as empty.
                if (dateTimePicker.ShowCheckBox && !dateTimePicker.Checked)
                {
                    val = Consts.MIN_DATE;
                }

                // For the date-only format, the value is cut back to its date part before
                // formatting; a format showing the time sends the time entered.
                if (customFormat == FormatHelper.DateTime[FormatHelper.DateTimeType.Date])
                {
                    val = val.Date;
                }

                // Every date is written in the shared request-data format, whatever format the
                // picker displays.
                var requestDataDateTimeFormat = Formats.RequestDataDateTimeFormat;

                value = val.ToString(requestDataDateTimeFormat);
            }
            else if (control is CheckBox checkBox)
            {
                // Checked state is sent as "1" or "0".
                value = Convert.ToInt32(checkBox.Checked).ToString();
            }
            else if (control is RadioButton radio)
            {
                value = Convert.ToInt32(radio.Checked).ToString();
            }
            else if (control is GroupRadioButtonFlowLayoutPanel radioFlowLayoutPanel)
            {
                // Only the first checked radio button counts, and only when its Tag holds a
                // ValueObject; otherwise the result is the empty string.
                var radioCheck = radioFlowLayoutPanel.Controls.OfType<RadioButton>().FirstOrDefault(x => x.Checked);
                if (radioCheck != null &&
                    radioCheck.Tag is ValueObject radioValueObject)
                {
                    value = radioValueObject.SerializeObject();
                }
            }
            else if (control is ExAddressPicker exAddressPicker)
            {
                value = exAddressPicker.Address.SerializeObject();
            }
            else if (control is CCExProfilePicture exProfilePicture)
            {
                value = exProfilePicture.Value;
            }
            else if (control is ExSignature exSignature)
            {
                value = exSignature.Value;
            }
            else if (control is ExCurrentUser exCurrentUser)
            {
                value = exCurrentUser.Text;
            }
            else if (control is CCExFile exFile)
            {
                value = exFile.GetValue();
            }
            else if (control is ExTag exTag)
            {
                if (exTag.Tags?.Any() == true)
                {
                    var valueObjects = new List<ValueObject>();
                    var index = 0;
                    // Each tag becomes one Text ValueObject with RowIndex numbered from 0 in
                    // display order. A tag without a TagObject contributes an empty Id and display
                    // text, and a box without tags yields the empty string.
                    foreach (var tagItem in exTag.Tags)
                    {
                        var valueObject = new ValueObject()
                                          {
                                              RowIndex = index++,
                                              Id = tagItem.TagObject?.Id.ToString() ?? string.Empty,
                                              DisplayText = tagItem.TagObject?.Name ?? string.Empty,
                                              ValueType = Domain.Enums.ValueType.Text,
                                              Value = "",
                                              KeyName = ""
                                          };
                        valueObjects.Add(valueObject);
                    }

                    value = valueObjects.SerializeObject();
                }
            }
            else if (control is Panel panel)
            {
                if (panel is ExTag)
                {
                    return GetControlValue(panel, true);
                }

                //try get datagdrid from exsearch
                foreach (Control childControl in panel.Controls)
                {
                    if (childControl is ExDataGridView)
                    {
                        return GetControlValue(childControl, true);
                    }

                    if (childControl is ExTag)
                    {
                        return GetControlValue(childControl, true);
                    }
                }
            }
            else if (control is ExDataGridView dgv)
            {
                // loop row except last new row
                var rows = dgv.Rows.OfType<DataGridViewRow>()
                              .Where(x => !isDynamicControl || x.Index < dgv.RowCount - 1);
                // When isDynamicControl is true, the rows query above drops the grid's last row,
                // and cells in the ignored column indexes are skipped. With RowCount 4, rows 0 to
                // 2 are read; when false, every row and cell is read.
                var ignoreColumnIndexes = GetDynamicGridViewIgnoreColumnIndexes(dgv);
                var valueObjects = new List<ValueObject>();
                foreach (var row in rows)
                {
                    var cells = row.Cells.OfType<DataGridViewCell>().Where(x => !isDynamicControl || !ignoreColumnIndexes.Contains(x.ColumnIndex));
                    foreach (var cell in cells)
                    {
                        var column = cell.OwningColumn;
                        // The output is flat, with one ValueObject per cell identified by RowIndex
                        // and column name, so 2 rows with 3 kept columns give 6 entries.
                        var valueObject = new ValueObject()
                                          {
                                              RowIndex = row.Index,
                                              KeyName = column.Name,
                                              DisplayText = cell.FormattedValue?.ToString() ?? string.Empty,
                                          };
                        if (column is ExSearchComboColumn)
                        {
                            var comboboxCell = cell as ExSearchComboCell;
                            if (comboboxCell != null)
                            {
                                // Search-combo cells take Id, Value and ValueType from a selected
                                // ValueObject, while a meter gives only its Id as a Lookup; a cell
                                // with any other selection keeps just its formatted text.
                                if (comboboxCell.SelectedObject?.ItemObject is ValueObject resultItem)
                                {
                                    valueObject.Id = resultItem.Id;
                                    valueObject.Value = resultItem.Value;
                                    valueObject.ValueType = resultItem.ValueType;
                                }
                                else if (comboboxCell.SelectedObject?.ItemObject is MeterListModel meterObject)
                                {
                                    valueObject.Id = meterObject.Id.ToString();
                                    valueObject.ValueType = Domain.Enums.ValueType.Lookup;
                                }
                            }
                        }
                        else if (column is DataGridViewComboBoxColumn)
                        {
                            if (cell is DataGridViewComboBoxCell cBoxCell)
                            {
                                // For standard combo cells, the cell's underlying value becomes
                                // the Id, and DisplayText keeps the formatted text the user sees.
                                valueObject.Id = cBoxCell.Value?.ToString() ?? string.Empty;
                            }
                        }

                        valueObjects.Add(valueObject);
                    }
                }

                // A grid with no collected cells yields the empty string rather than a serialized
                // empty list.
                if (valueObjects.Any())
                    value = valueObjects.SerializeObject();
            }
            else if (control is ExTextboxIconPattern exTextboxIconPattern)
            {
                var valueObject = new ValueObject();
                // A CustomerSearchTag supplies the reference id, code and name. A value is
                // produced when there is text or a tag, so a selected customer is sent even with
                // empty text.
                CustomerSearchTag tag = exTextboxIconPattern.ExTag as CustomerSearchTag;
                if(tag != null)
                {
                    valueObject.Id = tag.RefId.ToString();
                    valueObject.Value = tag.RefCode;
                    valueObject.KeyName = tag.RefName;
                }
                if (!string.IsNullOrEmpty(exTextboxIconPattern.Text) || tag != null)
                {
                    valueObject.DisplayText = exTextboxIconPattern.Text;
                    value = valueObject.SerializeObject();
                }
            }
            else if (control is ExMultiItemBox multiItemBox)
            {
                // Multi-item boxes produce their own request-data string.
                value = multiItemBox.MultiItemToRequestDataValue();
            }
            else if (control is CCReportViewer ccReportViewer)
            {
                value = ccReportViewer.Values.SerializeObject();
            }
            else if (control is CustomCalculation customCalculation)
            {
                value = customCalculation.Values.SerializeObject();
            }
            else if (control is ButtonAction button)
            {
                // The button's Value goes through Convert.ToInt32 and is sent as its decimal
                // string.
                value = Convert.ToInt32(button.Value).ToString();
            }
            else if (control is SequenceControl seqCon)
            {
                value = seqCon.Value;
            }
            else if (control is SimpleSequence simpSeq)
            {
                value = simpSeq.Value;
            }
            else if (control is ExExchangeRateTextBox exExchangeRate)
            {
                // Both the exchange-rate and consumer-debt boxes produce their own serialized
                // value object, so their formatting stays with those controls.
                value = exExchangeRate.GetValueObjectAsString();
            }
            else if (control is ExConsumerDebtTextBox exConsumerDebt)
            {
                value = exConsumerDebt.GetValueObjectAsString();
            }
            else if(control is TextBoxExtend textboxExtend)
            {
                value = textboxExtend.Text;
            }
            return value;
        }

        /// <summary>
        /// Only Int and Decimal values are rewritten, by parsing with Parse and converting back
        /// with ToString, which uses the current culture. All other value types are returned
        /// unchanged.
        /// </summary>
        public static string ChangeValueFormat(string value, Domain.Enums.ValueType valueType)
        {
            if (valueType == Domain.Enums.ValueType.Int)
            {
                value = Parse.ToInt(value).ToString();
            }
            else if (valueType == Domain.Enums.ValueType.Decimal)
            {
                value = Parse.ToDecimal(value).ToString();
            }

            return value;
        }
    }
}
