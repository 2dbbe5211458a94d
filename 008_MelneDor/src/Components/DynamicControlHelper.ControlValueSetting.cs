/*
 * Writes a stored string value into a form control, clears a control, and applies a default value,
 * choosing what to do from the control's runtime type. Each method tests types in a fixed order
 * and runs only the first matching branch. SetControlValue decodes the string to suit the control:
 * plain or formatted text, a date, a boolean, or JSON turned into a ValueObject, an Address or a
 * list. ClearControlValue empties the control the same way and then, when a default string is
 * given, passes it to setDefaultValue, which acts only on enabled, visible controls.
 * setComboBoxSelectedValueObject serves the combo branch by making sure the item is in the data
 * source before selecting it by Id.
 */
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Models;
using MelneDor.Domain.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Threading;
using MelneDor.Helpers;
using MelneDor.Components.Components;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Address = Zentalia.Domain.Models.Address;
using Consts = MelneDor.Domain.Helpers.Consts;
using Lookup = MelneDor.Domain.Models.Lookup;
using Zentalia.Domain.Helpers;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using Parse = MelneDor.Domain.Helpers.Parse;

namespace MelneDor.Components
{
    public static partial class DynamicControlHelper
    {
        /// <summary>
        /// A null value is replaced by defaultValue before any branch runs. Because only the first
        /// matching type test runs, a type must be tested before any base type it derives from, or
        /// the base branch would take it. A control that matches no branch is left unchanged.
        /// </summary>
        public static void SetControlValue(this Control control, string value, ValueType? valueType = null, string customeFormat = "", string defaultValue = "")
        {
            if (value == null)
            {
                value = defaultValue;
            }

            if (control is TextBox txtbox)
            {
                // Decimals are parsed from the string and written back with the N format from
                // FormatHelper. Every other value, including a null valueType, is shown through
                // GetDisplayValue as Text.
                if (valueType == ValueType.Decimal)
                {
                    var format = FormatHelper.Decimal[FormatHelper.DecimalType.N];
                    txtbox.Text = Parse.ToDecimal(value).ToString(format);
                }
                else
                {
                    value = RequestDataHelper.GetDisplayValue(value, ValueType.Text);
                    txtbox.Text = value;
                }
            }
            else if (control is ExDateTimePicker dtp)
            {
                // The picker is not updated at once. The work is handed to a debounce with a 100
                // ms delay, and the lambda captures value and customeFormat.
                var debounce = new Zentalia.Component.DebounceDispatcher();
                debounce.Debounce(100, p =>
                {
                    // An empty value leaves the picker as it is.
                    if (!string.IsNullOrEmpty(value))
                    {
                        var date = DateTime.Now;
                        // If the string cannot be parsed, the exception is swallowed and date
                        // stays at the current time.
                        try { date = value.ToDateTime(); } catch (Exception) { }
                        // Dates earlier than MIN_DATE are raised to MIN_DATE, so MIN_DATE serves
                        // as the single marker for an empty date.
                        if (date < Consts.MIN_DATE)
                        {
                            date = Consts.MIN_DATE;
                        }

                        // With a checkbox, MIN_DATE is passed as the empty marker. The
                        // change-tracking call gets the current time in place of MIN_DATE, while
                        // SetValue gets the clamped date itself.
                        if (dtp.ShowCheckBox)
                        {
                            // The custom format is forwarded only when it is not empty.
                            if (string.IsNullOrEmpty(customeFormat))
                            {
                                dtp.RegisterChangeValue(date == Consts.MIN_DATE ? DateTime.Now : date, Consts.MIN_DATE);
                                dtp.SetValue(date, Consts.MIN_DATE);
                            }
                            else
                            {
                                dtp.RegisterChangeValue(date == Consts.MIN_DATE ? DateTime.Now : date, Consts.MIN_DATE, customeFormat);
                                dtp.SetValue(date, Consts.MIN_DATE, customeFormat);
                            }
                        }
                        else
                        {
                            // Without a checkbox the picker cannot show an empty state, so a
                            // MIN_DATE value is shown as the current time.
                            if (date == Consts.MIN_DATE)
                            {
                                date = DateTime.Now;
                            }
                            dtp.Value = date;
                        }
                    }
                });
            }
            else if (control is DateTimePicker dtpNormal)
            {
                // A plain DateTimePicker gets no MIN_DATE clamping. An unparsable string shows the
                // current time, and an empty string leaves the picker unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    var date = DateTime.Now;
                    try { date = value.ToDateTime(); } catch (Exception) { }
                    dtpNormal.Value = date;
                }
            }
            else if (control is CheckBox chk)
            {
                chk.Checked = value.ToBoolean();
            }
            else if(control is GroupRadioButtonFlowLayoutPanel radios)
            {
                // The value is JSON for a ValueObject, and the radio is matched on its Tag's
                // Value, not its Id. If the JSON yields null, the comparison is against null. When
                // no radio matches, the current selection is kept.
                var requestChecklistBoxData = value.DeserializeObject<ValueObject>();

                var radio = radios.Controls.OfType<RadioButton>()
                    .FirstOrDefault(x => x.Tag is ValueObject tagValue && tagValue.Value == requestChecklistBoxData?.Value);
                if (radio != null)
                {
                    radio.Checked = true;
                }
            }
			else if (control is ExAddressPicker addressPicker)
            {
                // An address that fails to deserialize leaves the current address in place.
                var address = value.DeserializeObject<Address>();
                if (address != null)
                {
                    addressPicker.Address = address;
                }
            }
            else if(control is CCExProfilePicture ccImage)
            {
                ccImage.Value = value;
            }
            else if (control is ExSignature exSignature)
            {
                // An editable signature keeps its current content when given an empty value. A
                // read-only one is always overwritten, even with empty.
                if (exSignature.ReadOnly || !string.IsNullOrEmpty(value))
                {
                    exSignature.Value = value;
                }
            }
            else if (control is ExCurrentUser currentUser)
            {
                // Follows the same rule as the signature branch, and the text passes through
                // GetDisplayValue as Text.
                if (currentUser.ReadOnly || !string.IsNullOrEmpty(value))
                {
                    value = RequestDataHelper.GetDisplayValue(value, ValueType.Text);
                    currentUser.Text = value;
                }
            }
            else if(control is CCExFile ccFile)
            {
                ccFile.SetValueAsync(value);
            }
            else if (control is ExTag exTag)
            {
                // Tags are appended to the existing Tags collection, which is not cleared here. A
                // null or empty list adds nothing.
                var tags = value.DeserializeObject<List<ValueObject>>();
                if (tags != null && tags.Any())
                {
                    foreach (var tag in tags)
                    {
                        // Each ValueObject's Id is converted with ToInt and its DisplayText
                        // becomes the tag name.
                        var item = new ExTagItem() { TagObject = new Tag { Id = tag.Id.ToInt(), Name = tag.DisplayText } };
                        exTag.Tags.Add(item);
                    }
                }
            }
            else if (control is Panel pnl)
            {
                // Only ExDataGridView children of the panel are filled, and every such grid
                // receives the same deserialized list. Other children are ignored.
                foreach (Control c in pnl.Controls)
                {
                    if (c is ExDataGridView dgv)
                    {
                        var data = value.DeserializeObject<List<ValueObject>>();
                        SetExDataGridViewValue(dgv, data, true);
                    }
                }
            }
            else if (control is ExSearchCombo searchCombo)
            {
                var valueObject = value.DeserializeObject<ValueObject>();
                if (valueObject != null)
                {
                    searchCombo.SetValue(valueObject.CCToDropDownItemModelList());
                }
            }
            else if (control is ComboBox cbo)
            {
                // Selection goes through setComboBoxSelectedValueObject, which adds the item to
                // the data source first if its Id is not there.
                var valueObject = value.DeserializeObject<ValueObject>();
                if (valueObject != null)
                {
                    cbo.setComboBoxSelectedValueObject(valueObject);
                }
            }
            else if (control is ExTextboxIconPattern tuukie)
            {
                var valueObject = value.DeserializeObject<ValueObject>();
                if (valueObject != null)
                {
                    // An existing CustomerSearchTag is reused and overwritten. A new one is made
                    // when ExTag is null or of another type.
                    var tag = tuukie.ExTag as CustomerSearchTag;
                    if (tag == null)
                    {
                        tag = new CustomerSearchTag();
                    }
                    tag.RefId = valueObject.Id.ToInt();
                    tag.RefCode = valueObject.Value;
                    tag.RefName = valueObject.KeyName;
                    tuukie.ExTag = tag;
                    tuukie.Text = valueObject.DisplayText;
                    // Once a value is set, the box becomes read-only. ClearControlValue reverses
                    // this.
                    tuukie.ReadOnly = true;
                }
            }
            else if (control is ExMultiItemBox exMultiItemBox)
            {
                var cms = value.DeserializeObject<List<ValueObject>>();
                UIHelper.SetValueObjects(exMultiItemBox, cms);
            }
            else if (control is CCReportViewer ccRV)
            {
                // A null deserialization result is assigned as is, which replaces any earlier
                // values.
                var keyValues = value.DeserializeObject<List<ValueObject>>();
                ccRV.Values = keyValues;
            }
            else if (control is CustomCalculation customCalculation)
            {
                var keyValues = value.DeserializeObject<List<ValueObject>>();
                customCalculation.Values = keyValues;
            }
            else if(control is ButtonAction btnCloneWeb)
            {
                btnCloneWeb.Value = value.ToBoolean();
            }
            else if (control is SequenceControl sequenceControl)
            {
                // Both Value and InitValue take the same string, so the control starts with no
                // difference between them.
                sequenceControl.Value = value;
                sequenceControl.InitValue = value;
            }
            else if (control is SimpleSequence simpleSeq)
            {
                simpleSeq.Value = value;
            }
            else if (control is ExExchangeRateTextBox exchangeRate)
            {
                exchangeRate.SetValueFromString(value, false);
            }
            else if (control is ExConsumerDebtTextBox ccExConsumerDebtTextBox)
            {
                ccExConsumerDebtTextBox.SetValueFromString(value);
            }
            else if (control is TextBoxExtend textBoxExtend)
            {
                textBoxExtend.Text = value;
            }
        }

        /// <summary>
        /// setDefaultValue does nothing for disabled or hidden controls. It supports fewer control
        /// types than SetControlValue, and any type not listed is ignored.
        /// </summary>
        private static void setDefaultValue(this Control control, string defaultValue)
        {
            if (control == null && string.IsNullOrEmpty(defaultValue)) return;
            if (!control.Enabled || !control.Visible) return;
            if (control is TextBox txtbox)
            {
                // Read-only text boxes keep their text.
                if (!txtbox.ReadOnly)
                {
                    txtbox.Text = defaultValue;
                }
            }
            else if (control is ExSearchCombo searchCombo)
            {
                // The default for a search combo is JSON for a Lookup, not a ValueObject.
                var lookup = defaultValue.DeserializeObject<Lookup>();
                if (lookup != null)
                {
                    searchCombo.SetValue(new List<DropDownItemModel>() { lookup.CCToDropDownItemModel() });
                }
            }
            else if (control is ComboBox cbo)
            {
                // The default is selected by Id and is not added to the data source first. Invalid
                // JSON clears the selection with index -1.
                var valueObject = defaultValue.DeserializeObject<ValueObject>();
                if (valueObject != null)
                {
                    cbo.SelectedValue = valueObject.Id;
                }
                else
                {
                    cbo.SelectedIndex = -1;
                }
            }
            else if (control is RadioButton rdo)
            {
                rdo.Checked = defaultValue.ToBoolean();
            }
            else if (control is GroupRadioButtonFlowLayoutPanel radios)
            {
                // Unlike SetControlValue, radios are matched here on Id. A radio whose Tag is not
                // a ValueObject is never checked.
                var radioValue = defaultValue.DeserializeObject<ValueObject>();
                foreach (RadioButton radio in radios.Controls)
                {
                    if ((radioValue != null) && ((radio.Tag as ValueObject)!=null ? radioValue.Id == ((ValueObject)radio.Tag)?.Id : false))
                    {
                        radio.Checked = true;
                    }
                }
            }
            else if (control is CCReportViewer ccRV)
            {
                ccRV.Values = defaultValue.DeserializeObject<List<ValueObject>>();
            }
            else if (control is CustomCalculation customCalculation)
            {
                customCalculation.Values = defaultValue.DeserializeObject<List<ValueObject>>();
            }
            else if (control is ButtonAction btnCloneWeb)
            {
                btnCloneWeb.Value = defaultValue.ToBoolean();
            }
            else if (control is SequenceControl sequenceControl)
            {
                // The default string is not used here. The sequence is refreshed instead.
                sequenceControl.RefreshSequence(true);
            }
            else if (control is Panel pnl)
            {
                // The same default is applied recursively to every child of the panel.
                foreach (Control c in pnl.Controls)
                {
                    setDefaultValue(c, defaultValue);
                }
            }
            else if (control is TextBoxExtend textBoxExtend)
            {
                if (!textBoxExtend.ReadOnly)
                {
                    textBoxExtend.Text = defaultValue;
                }
            }
        }

        /// <summary>
        /// The control is emptied first. Then, only if defaultValue is not empty, setDefaultValue
        /// runs on the cleared control, so the default replaces the empty state.
        /// </summary>
        public static void ClearControlValue(this Control control, string defaultValue = "")
        {
            if (control is TextBox txtBox)
            {
                txtBox.Text = string.Empty;
            }
            else if (control is ExDateTimePicker dtp)
            {
                // Clearing sets the picker to the current time rather than blank. Unlike
                // SetControlValue, this is done at once, with no debounce.
                var date = DateTime.Now;
                if (dtp.ShowCheckBox)
                {
                    dtp.RegisterChangeValue(date == Consts.MIN_DATE ? DateTime.Now : date, Consts.MIN_DATE);
                    dtp.SetValue(date, Consts.MIN_DATE);
                }
                else
                {
                    dtp.Value = date;
                }
            }
            else if (control is DateTimePicker dtpWinform)
            {
                var date = DateTime.Now;
                dtpWinform.Value = date;
            }
            else if (control is CheckBox chk)
            {
                chk.Checked = false;
            }
            else if (control is GroupRadioButtonFlowLayoutPanel radios)
            {
                foreach (var radio in radios.Controls.OfType<RadioButton>())
                {
                    radio.Checked = false;
                }
            }
			else if (control is ExAddressPicker addressPicker)
            {
                addressPicker.Address = null;
            }
            else if (control is CCExProfilePicture ccImage)
            {
                ccImage.Value = string.Empty;
            }
            else if (control is ExSignature exSignature)
            {
                // After clearing, a signature or current-user control reloads its own value when
                // AutoRefresh is on.
                exSignature.ClearValue();
                if (exSignature.AutoRefresh)
                {
                    exSignature.RefreshCurrentSignature();
                }
            }
            else if (control is ExCurrentUser currentUser)
            {
                currentUser.ClearValue();
                if (currentUser.AutoRefresh)
                {
                    currentUser.RefreshCurrentUser();
                }
            }
            else if(control is CCExFile ccFile)
            {
                ccFile.SetValueAsync(string.Empty);
            }
            else if (control is ExTag exTag)
            {
                // Tags are cleared only when the collection is non-null and has items.
                if (exTag.Tags?.Any() == true)
                {
                    exTag.Tags.Clear();
                }
            }
            else if (control is Panel pnl)
            {
                foreach (Control c in pnl.Controls)
                {
                    if (c is ExDataGridView dgv)
                    {
                        // Grids inside the panel receive a null list.
                        SetExDataGridViewValue(dgv, null, true);
                    }
                }
            }
            else if (control is ExSearchCombo searchCombo)
            {
                searchCombo.SetValue(null);
            }
            else if (control is ComboBox cbo)
            {
                // Index, text, selected text and selected item are all reset, which covers both
                // bound and free-text combos.
                cbo.SelectedIndex = -1;
                cbo.Text = cbo.SelectedText = string.Empty;
                cbo.SelectedItem = null;
            }
            else if (control is ExTextboxIconPattern tuukie)
            {
                // This undoes the lookup branch of SetControlValue: the box becomes editable again
                // and its tag is dropped.
                tuukie.Text = string.Empty;
                tuukie.ReadOnly = false;
                tuukie.ExTag = null;
            }
            else if (control is ExMultiItemBox exMultiItemBox)
            {
                exMultiItemBox.RemoveAllItem();
            }
            else if (control is CCReportViewer ccRV)
            {
                ccRV.Values = null;
            }
            else if (control is CustomCalculation customCalculation)
            {
                customCalculation.Values = null;
            }
            else if (control is ButtonAction btnCloneWeb)
            {
                btnCloneWeb.Value = false;
            }
            else if (control is SequenceControl sequenceControl)
            {
                sequenceControl.Value = string.Empty;
                sequenceControl.InitValue = string.Empty;
            }
            else if (control is SimpleSequence simpleSeq)
            {
                simpleSeq.Value = string.Empty;
            }
            else if (control is TextBoxExtend textBoxExtend)
            {
                textBoxExtend.Text = string.Empty;
            }
            if (!string.IsNullOrEmpty(defaultValue))
            {
                setDefaultValue(control, defaultValue);
            }
        }

        /// <summary>
        /// A null valueObject leaves the combo untouched. The list is read from a BindingSource's
        /// DataSource, or else straight from the combo's DataSource.
        /// </summary>
        private static void setComboBoxSelectedValueObject(this ComboBox cbo, ValueObject valueObject)
        {
            if (valueObject != null)
            {
                List<ValueObject> valueObjects = null;
                var dtsBinding = cbo.DataSource as BindingSource;
                if (dtsBinding?.DataSource is List<ValueObject> vos)
                {
                    valueObjects = vos;
                }
                else if(cbo.DataSource is List<ValueObject> vos1)
                {
                    valueObjects = vos1;
                }

                if (valueObjects == null)
                {
                    // When neither source holds a List<ValueObject>, a new list is made. It is
                    // never bound, because the rebinding below only runs for those two kinds of
                    // source.
                    valueObjects = new List<ValueObject>();
                }

                // The list is changed in place, and then the combo is rebound so the new item
                // shows. For example, a list with Ids 1 and 2 given Id 3 becomes 1, 2, 3 under a
                // new BindingSource, and 3 is then selected.
                if (!valueObjects.Any(d => d.Id == valueObject.Id))
                {
                    valueObjects.Add(valueObject);
                    if(cbo.DataSource is BindingSource)
                    {
                        cbo.DataSource = new BindingSource(valueObjects, null);
                    }
                    else if(cbo.DataSource is List<ValueObject>)
                    {
                        cbo.DataSource = valueObjects;
                    }
                }

                // The selection is made by Id, which relies on the combo's ValueMember pointing at
                // Id.
                cbo.SelectedValue = valueObject?.Id ?? string.Empty;
                // When the combo shows text, the selection start is moved to its end. Any
                // exception from setting the selection is ignored.
                if(string.IsNullOrEmpty(cbo.Text) == false)
                {
                    try
                    {
                        cbo.SelectionStart = cbo.Text.Length;
                        cbo.SelectionLength = cbo.Text.Length;
                    }
                    catch (Exception) { }
                }
            }
        }
    }
}
