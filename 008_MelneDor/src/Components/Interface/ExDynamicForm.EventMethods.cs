/*
 * Event handlers for the controls the dynamic form builds for its fields. Each handler takes the
 * related controls or settings as leading parameters, ahead of the usual sender and event-args
 * pair. The handlers recompute transition dates and keep signature, current-user and display text
 * boxes in step with combo box changes. They also feed reference values into sequence and
 * custom-calculation controls and debounce exchange-rate currency updates. Grid fields get a
 * copy-setting label, copy dialogs and a context menu. The form's `_controlTags`, `RequestDatas`
 * and `Model` are read as shared state.
 */
using MelneDor.Components.Components;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Interfaces;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValueType = MelneDor.Domain.Enums.ValueType;
using Form = System.Windows.Forms.Form;
using Zentalia.Domain.Helpers;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using Formats = MelneDor.Domain.Helpers.Formats;

namespace MelneDor.Components.Interface
{
    public partial class ExDynamicForm : Form, IAsyncTask
    {
        #region Event Methods

        /// <summary>
        /// Starts from the referenced value and adds `TotalAddDays`, either as plain calendar days
        /// or through the billing API's working-date call, then writes the result into the picker.
        /// </summary>
        async void OnRefreshReferenceFieldControlEvent_TransitionDate(RequestDataOutface refData, ExDateTimePicker dtp, TransitionMetaData dtpTransitionMetaData)
        {
            DateTime date = DateTime.Now;
            try
            {
                // An unparsable or missing value is swallowed here, so the date stays at the
                // current time.
                date = refData.Value.ToDateTime();
            }
            catch (Exception)
            {

            }
            // With null metadata, or zero or negative days, the date is written back unchanged.
            if (dtpTransitionMetaData != null && dtpTransitionMetaData.TotalAddDays > 0)
            {
                if (dtpTransitionMetaData.IncludeHolidays)
                {
                    // Example: a reference date of the 10th with `TotalAddDays` 3 gives the 13th.
                    date = date.AddDays(dtpTransitionMetaData.TotalAddDays);
                }
                else
                {
                    // When holidays are not included, the API computes the target date instead of
                    // plain day addition.
                    date = await dtp.RunAsync(() => BrideriaBillingAPI.Instance.GetExpectedWorkDate(date, dtpTransitionMetaData.TotalAddDays));
                }
            }
            // The date is formatted with the request-data format so the picker receives the same
            // text form as other stored values.
            DynamicControlHelper.SetControlValue(dtp, date.ToString(Formats.RequestDataDateTimeFormat), null, "", "");
        }

        void OnComboBoxControlEvent_RelativeIdDisplayText_Clear(ExSignature signature, object s, EventArgs e)
        {
            signature.ClearValue(false);
        }

        void OnComboBoxControlEvent_RelativeIdDisplayText_DatasChanged(ExSignature signature, object s, EventArgs e)
        {
            signature.RefreshCurrentSignature(false);
        }

        /// <summary>
        /// A data change in either the semicolon-string or the id combo box refreshes the
        /// current-user control in the same way.
        /// </summary>
        void OnComboBoxControlEvent_SemicolonStringId_DatasChanged(ExCurrentUser currentUser, object s, EventArgs e)
        {
            currentUser.RefreshCurrentUser(false);
        }

        void OnComboBoxControlEvent_Id_DatasChanged(ExCurrentUser currentUser, object s, EventArgs e)
        {
            currentUser.RefreshCurrentUser(false);
        }

        void OnComboBoxControlEvent_Id_Clear(ExCurrentUser currentUser, object s, EventArgs e)
        {
            currentUser.ClearValue(false);
        }

        void OnComboBoxControlEvent_DisplayText(TextBox txt, object s, EventArgs e)
        {
            txt.Text = string.Empty;
        }

        void OnComboBoxControlEvent_HiddenDisplayText(ExSignature refSignature, TextBox txt, object s, EventArgs e)
        {
            // With no selection, the text box is cleared rather than left stale.
            txt.Text = refSignature.SeletedObject?.Title ?? string.Empty;
        }

        void OnComboBoxControlEvent_DisplayText_DatasChanged(ExSignature refSignature, TextBox txt, object s, EventArgs e)
        {
            txt.Text = refSignature.SeletedObject?.Title ?? string.Empty;
        }

        void OnCustomTextBoxControlEvent_TotalDisplay(CustomCalculation refCustomCalculation, TextBox textBox, object s, CustomCalculationArg e)
        {
            textBox.Text = refCustomCalculation.TotalDisplay;
        }

        void OnCustomTextBoxControlEvent_ReferenceData(SequenceControl sequence, TextBox text, object s, EventArgs e)
        {
            // The reference value must be set before the refresh, which then works from the new
            // text.
            sequence.ReferenceValue = text.Text;
            sequence.RefreshSequence(true, false);
        }

        void OnComboBoxControlEvent_ReferenceData(SequenceControl sequence, ComboBox comboBox, object s, EventArgs e)
        {
            // Three shapes of selected item are accepted. Any other item, or no selection, leaves
            // the reference null, so the sequence refreshes with a null reference.
            ValueObject referenceValue = null;
            if (comboBox.SelectedItem is CCDropDownItemModel obj)
            {
                referenceValue = obj.ValueObject;
            }
            else if (comboBox.SelectedItem is Zentalia.Domain.Models.DropDownItemModel obj2 && obj2 != null)
            {
                if (obj2.ItemObject is ValueObject vobj)
                {
                    referenceValue = vobj;
                }
            }
            else if (comboBox.SelectedItem is ValueObject vobj2)
            {
                referenceValue = vobj2;
            }
            sequence.ReferenceValue = referenceValue?.DisplayText;
            sequence.RefreshSequence(true, false);
        }

        /// <summary>
        /// The reference value is first taken from a matching control on the form; failing that, it
        /// is fetched from saved request data. A non-empty value is deserialized as a JSON list of
        /// `ValueObject` and handed on with the user-change flag.
        /// </summary>
        async void OnComboBoxControlEvent_SearchData(Field field, CustomCalculation custom, object s, CustomCalculationArg e)
        {
            string referenceValue = string.Empty;
            var temp = _controlTags.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(x.PropertyName, field.DefaultReferencePropertyName));
            // Only an int-typed control is read from the form; other control types fall through to
            // the API lookup.
            if (temp != null && temp.Control != null && temp.ControlType?.ValueType == ValueType.Int)
            {
                referenceValue = DynamicControlHelper.GetControlValue(temp.Control, true);
            }
            if (string.IsNullOrEmpty(referenceValue))
            {
                // A missing model or request sends request id 0.
                var param = new GetSpecificRequestDataParam(Model?.Request?.Id ?? 0, new[] { field.DefaultReferencePropertyName });
                var result = await custom.RunAsync(() => RequestDataAPILogic.Instance.GetSpecificRequestData(param));
                referenceValue = result?.FirstOrDefault()?.Value;
            }
            // When both sources give nothing, the calculation's reference is left as it was.
            if (!string.IsNullOrEmpty(referenceValue))
            {
                custom.SetReferenceValue(referenceValue.DeserializeObject<List<ValueObject>>(), e.ChangedByUser);
            }
        }

        async void ExScExchangeRate_CurrencyComboBox_SelectedValueChanged(Field field, ExExchangeRateTextBox txtExchageRate, object p)
        {
            // The currency id comes from the field's reference property and is converted with
            // `ToInt`.
            int currencyId = GetValueByPropertyName(field.DefaultReferencePropertyName).ToInt();
            await txtExchageRate.SetCurrencyId(currencyId);
        }

        void DebounceDispatcher(Zentalia.Component.DebounceDispatcher debounceDispatcher, Field field, ExExchangeRateTextBox txtExchageRate)
        {
            // Routes the currency update through the debouncer with a 100 ms interval at
            // `ApplicationIdle` priority, so rapid selection changes settle before the exchange
            // rate is set.
            debounceDispatcher.Debounce(100, p => ExScExchangeRate_CurrencyComboBox_SelectedValueChanged(field, txtExchageRate, p), null, System.Windows.Threading.DispatcherPriority.ApplicationIdle, null);
        }

        /// <summary>
        /// Disconnect and close events both just run the supplied action.
        /// </summary>
        void OnComboBoxControlEvent_SearchData_DisconnectedEvent(System.Action action, object s, EventArgs e)
        {
            action();
        }

        void OnComboBoxControlEvent_SearchData_ClosedEvent(System.Action action, object s, EventArgs e)
        {
            action();
        }

        /// <summary>
        /// Only fields whose control type is a DataGridView get the label. The grid is either the
        /// control itself or the first child of a panel, and the label is right-aligned to that
        /// container.
        /// </summary>
        void AddSettingLabel(ButtonActionShowFormFieldProperty buttonProperty)
        {
            var tag = _controlTags?.FirstOrDefault(x => RequestDataHelper.IsCurrectProperty(x.PropertyName, buttonProperty.DataPropertyName));
            if (tag == null || tag.ControlType?.StaticControlType != StaticControlType.DataGridView)
                return;

            var label = tag.Label as ExLabel;
            int right = 0;
            ExDataGridView dgv = null;
            if (tag.Control is Panel panel)
            {
                right = panel.Right;
                if (panel.Controls.Count > 0 && panel.Controls[0] is ExDataGridView panelGrid)
                {
                    dgv = panelGrid;
                }
            }
            else if (tag.Control is ExDataGridView grid)
            {
                right = grid.Right;
                dgv = grid;
            }
            if (dgv == null)
                return;

            // Example: a container whose `Right` is 600 puts the 20 px label at `Left` 580, on the
            // same top as the field label.
            var settingLabel = new Label() { AutoSize = false, Width = 20, Top = label.Top, Left = right - 20, Image = Resources.imgCopySetting, Cursor = Cursors.Hand };
            // The label is added and made clickable only when the field label sits in a panel. Its
            // visibility is still tied to the grid either way.
            if (label.Parent is Panel)
            {
                label.Parent.Controls.Add(settingLabel);
                settingLabel.Click += (s, e) =>
                {
                    var buttonActoinShowFormConfig = new ButtonActoinShowFormConfigDialog(buttonProperty, tag.ControlType.Id, Zentalia.Base.Helpers.GeneralProcess.Default);
                    if (buttonActoinShowFormConfig.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's result replaces the captured `buttonProperty`, so later
                        // clicks open with the updated settings.
                        buttonProperty = buttonActoinShowFormConfig.Model;
                        // The source grid value is looked up by the copy-from property, copied
                        // column by column and applied to this field's grid.
                        var value = RequestDatas?.FirstOrDefault(x => x.IsCurrectProperty(buttonProperty.CopyFromDataProperty))?.Value;
                        var model = DynamicControlHelper.CopyDataGridViewDataByColumns(value, buttonProperty);
                        ApplyButtonActionShowFormCopyValue(tag.Control, tag.ControlType, model);
                    }
                };
            }
            // The label is shown only while the grid is editable.
            dgv.ReadOnlyChanged += new EventHandler((s, e) =>
            {
                settingLabel.Visible = !dgv.ReadOnly;
            });
            // The handler fires only on changes, so the initial state is synced here.
            settingLabel.Visible = !dgv.ReadOnly;
        }

        static bool IsTagField(Field x, ControlTag tag) => x.Id == tag.FieldId;

        static bool IsFieldControlType(ControlType x, Field field) => x.Id == field.ControlTypeId;

        static bool IsFieldDefaultProperty(RequestDataOutface x, Field field) => x.PropertyName == field.DefaultPropertyName;

        /// <summary>
        /// The sender and args are discarded; only the bound values are forwarded.
        /// </summary>
        void OnButtonActionClick(ControlType controlType, Field field, ButtonAction btnAction, List<long> previewReportRequestIds, object sender, EventArgs arg)
        {
            ButtonActionClickedEvent(controlType, field, btnAction, previewReportRequestIds);
        }

        void CopyFromGridView(ControlTag controlTag, ExDataGridView dgv, IEnumerable<ControlTag> gridViewControlTag, object s, EventArgs e)
        {
            // Moving focus off the grid and calling `EndEdit` commits a pending cell edit before
            // the dialog reads the data.
            this.ActiveControl = controlTag.Label;
            dgv.EndEdit();
            var dialog = new DataGridViewExchangeDatas();
            dialog.CopyFrom = controlTag;
            // `CopyTo` is left null, so the target is chosen among the option grids;
            // `CopyToGridView` below is the mirror case with the source left open.
            dialog.CopyTo = null;
            dialog.OptionGridViews = gridViewControlTag.ToList();
            dialog.ShowDialog();
        }

        void CopyToGridView(ControlTag controlTag, ExDataGridView dgv, IEnumerable<ControlTag> gridViewControlTag, object s, EventArgs e)
        {
            this.ActiveControl = controlTag.Label;
            dgv.EndEdit();
            var dialog = new DataGridViewExchangeDatas();
            dialog.CopyTo = controlTag;
            dialog.CopyFrom = null;
            dialog.OptionGridViews = gridViewControlTag.ToList();
            dialog.ShowDialog();
        }

        void ShowGridViewContextMenu(ControlTag controlTag, ContextMenuStrip contextMenuStrip, object s, EventArgs e)
        {
            // An invisible show and hide lets the menu lay itself out before the positioned show,
            // without a visible flash.
            contextMenuStrip.Opacity = 0;
            contextMenuStrip.Show();
            contextMenuStrip.Hide();
            contextMenuStrip.Opacity = 1;
            // Normally the X term is 0 because `Right` equals `Left` plus `Width`, and the Y term
            // is 0 because `Location.Y` equals `Top`. The point is therefore the label's top-left
            // corner on screen, moved down by its height. Example: a label at screen (300,150)
            // with height 20 puts the menu at (300,170).
            var p = Point.Add(controlTag.Label.PointToScreen(new Point(Math.Abs(controlTag.Label.Left + controlTag.Label.Width - controlTag.Label.Right), -controlTag.Label.Location.Y + controlTag.Label.Top)), new Size(0, controlTag.Label.Height));
            contextMenuStrip.Show(p);
        }

        #endregion
    }
}
