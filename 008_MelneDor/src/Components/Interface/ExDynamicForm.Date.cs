/*
 * Date and drop-down wiring for the dynamic form. A combo box can have its data source narrowed to
 * the custom values that a caller-supplied filter accepts. Date pickers can be filled from a
 * source date: either the billing API's expected work date for the transition's meeting days, or
 * the source date moved by a fixed day count or by the parts of a chosen duration. Changes are
 * debounced and run at application-idle priority. Each picker's debouncer and guard flag are
 * captured in its handler closures, so pickers do not share that state.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Components.Interface
{
    /// <summary>
    /// ExDynamicForm
    /// </summary>
    public partial class ExDynamicForm : Form
    {
        /// <summary>
        /// Does nothing unless at least one of the control type's custom values has type
        /// ValueFilter. Otherwise it rebuilds the combo's items from the metadata data source,
        /// keeping only items whose Value equals the Value of a custom value that passes the
        /// filter.
        /// </summary>
        private void FilterComboBoxByCustomValues(ExComboBox cbo, MelneDor.Helpers.ControlTag tag, ComboBoxMetaData metaData, Func<ControlTypeCustomValueOuface, bool> customValueFilter)
        {
            if (tag.ControlType?.ControlTypeCustomValues?.Any(x => x.Type == ControlTypeCustomType.ValueFilter) ?? false)
            {
                // Read before the data source is replaced, because reassigning items can change or
                // clear the selection.
                string previouseSelectedValue = cbo.SelectedValue?.ToString();
                List<ControlTypeCustomValueOuface> filteredCustomValues = tag.ControlType.ControlTypeCustomValues.Where(customValueFilter).ToList();
                List<ValueObject> items = metaData?.Datasource?.Where(x => filteredCustomValues.Any(f => x.Value == f.Value)).ToList();

                DynamicControlHelper.AssignAutoComboBoxDataSource(tag.ControlType, cbo, items, false);

                // The earlier selection is restored only if it is still among the new items. For
                // example, if "B" was selected and the filter keeps "A" and "C", the first custom
                // value marked IsDefault is chosen instead. If none is marked default, the
                // selection is cleared.
                if (items != null && items.Any(x => x.Value == previouseSelectedValue))
                {
                    cbo.SelectedValue = previouseSelectedValue;
                }
                else if (filteredCustomValues?.Any(x => x.IsDefault) ?? false)
                {
                    cbo.SelectedValue = filteredCustomValues.FirstOrDefault(x => x.IsDefault)?.Value ?? string.Empty;
                }
                else
                {
                    cbo.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Recomputes the picker's own value whenever it changes. The entered date is replaced by
        /// the API's expected work date for the transition's MeetingDays, which is zero when
        /// StatusTransition is null.
        /// </summary>
        private void SetDatePickerEvent(ExDateTimePicker dtp, MelneDor.Helpers.ControlTag refTag, RequestDataOutface data)
        {
            // The same picker, typed as the base DateTimePicker, used as the source for reading
            // the current value.
            System.Windows.Forms.DateTimePicker refDtp = dtp;

            var debounceMeetingDate = new DebounceDispatcher();
            bool settingMeetingDate = false;

            dtp.ValueChanged += (s, e) =>
            {
                // Changes made while _userUpdateValue is false, or made by this handler itself,
                // are ignored.
                if (!_userUpdateValue || settingMeetingDate) return;

                // When a saved value exists, the first change for this property is only recorded
                // and not recalculated, so loading the saved date does not replace it.
                if (isFirstChanged(refTag.PropertyName) && !string.IsNullOrEmpty(data?.Value))
                {
                    setAlreadyFirstChanged(refTag.PropertyName);
                    return;
                }

                // Rapid ValueChanged events within 100 ms fold into one lookup. Setting the value
                // again below can raise ValueChanged on this same picker, and that change is
                // skipped.
                debounceMeetingDate.Debounce(100, async p =>
                {
                    string value = DynamicControlHelper.GetControlValue(refDtp, true);
                    DateTime date = DateTime.Now;

                    try
                    {
                        // If parsing throws, date stays at DateTime.Now and the lookup still runs
                        // on that value.
                        date = MelneDor.Domain.Helpers.Parse.ToDateTime(value, "");
                    }
                    catch (Exception) { }

                    int days = StatusTransition?.MeetingDays ?? 0;

                    // Dates at or before MIN_DATE are clamped to MIN_DATE and sent to no API. This
                    // keeps an empty or unset picker from producing a computed date.
                    if (date <= Consts.MIN_DATE) date = Consts.MIN_DATE;
                    else
                    {
                        date = await dtp.RunAsync<DateTime>(() => BrideriaBillingAPI.Instance.GetExpectedWorkDate(date, days));
                    }

                    // The flag is raised only around the write, so the ValueChanged this write
                    // raises returns at the guard above instead of starting another lookup.
                    settingMeetingDate = true;
                    DynamicControlHelper.SetControlValue(dtp, date.ToString(Formats.RequestDataDateTimeFormat), null, refDtp.CustomFormat);
                    settingMeetingDate = false;
                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            };
        }

        /// <summary>
        /// One-off version of the meeting-date lookup, driven by a stored value rather than by the
        /// picker. A parse failure falls back to the current time, and unlike the event path, no
        /// MIN_DATE clamp is applied before calling the API.
        /// </summary>
        private async void AssignMeetingDate(ExDateTimePicker dtp, RequestDataOutface refData)
        {
            DateTime date = DateTime.Now;

            try
            {
                date = MelneDor.Domain.Helpers.Parse.ToDateTime(refData.Value, "");
            }
            catch (Exception) { }

            int days = StatusTransition?.MeetingDays ?? 0;

            date = await dtp.RunAsync<DateTime>(() => BrideriaBillingAPI.Instance.GetExpectedWorkDate(date, days));

            DynamicControlHelper.SetControlValue(dtp, date.ToString(Formats.RequestDataDateTimeFormat));
        }

        /// <summary>
        /// Fills the target picker dtp from the source picker refDtp. A positive TotalAddDays takes
        /// priority. Otherwise the duration selected in the refDuration control is applied, using
        /// the extra-data rows whose ParentKey matches the selected value.
        /// </summary>
        private void SetDurationDatePickerEvent(ExDateTimePicker dtp, System.Windows.Forms.DateTimePicker refDtp, MelneDor.Helpers.ControlTag refFromDate, RequestDataOutface data, StatusTransitionExDateTimePickerMetaData dtpTransitionMetaData, MelneDor.Helpers.ControlTag refDuration, List<ControlTypeExtraData> durationExtData)
        {
            // Adds plain calendar days when includeHolidays is true. Otherwise it asks the API for
            // the expected work date that totalDays away from date.
            async Task<DateTime> CalcDate(DateTime date, int totalDays, bool includeHolidays)
            {
                if (includeHolidays)
                {
                    date = date.AddDays(totalDays);
                }
                else
                {
                    date = await dtp.RunAsync<DateTime>(() => BrideriaBillingAPI.Instance.GetExpectedWorkDate(date, totalDays));
                }

                return date;
            }

            // One debouncer serves the change handler, the focus handler and the initial run, so a
            // burst of these within 100 ms yields one calculation.
            DebounceDispatcher debounceNormalDtp = new DebounceDispatcher();

            void OnDateChanged()
            {
                if (!_userUpdateValue) return;

                if (isFirstChanged(refFromDate.PropertyName) && !string.IsNullOrEmpty(data?.Value))
                {
                    setAlreadyFirstChanged(refFromDate.PropertyName);
                    return;
                }

                // With NotAutoValueForEmptyData set and no stored data, no value is computed at
                // all.
                if ((dtpTransitionMetaData?.NotAutoValueForEmptyData ?? false) && data == null) return;

                debounceNormalDtp.Debounce(100, async p =>
                {
                    string value = DynamicControlHelper.GetControlValue(refDtp, true);
                    DateTime date = DateTime.Now;

                    try
                    {
                        date = MelneDor.Domain.Helpers.Parse.ToDateTime(value, "");
                    }
                    catch (Exception) { }

                    if (date <= Consts.MIN_DATE) date = Consts.MIN_DATE;
                    else
                    {
                        bool includeHolidays = dtpTransitionMetaData?.IncludeHolidays ?? false;

                        if (dtpTransitionMetaData != null && dtpTransitionMetaData.TotalAddDays > 0)
                        {
                            date = await CalcDate(date, dtpTransitionMetaData.TotalAddDays, includeHolidays);
                        }
                        else
                        {
                            if (refDuration != null)
                            {
                                // The duration control's value is read as JSON for a ValueObject.
                                // When that yields null, the source date passes through unchanged.
                                var durationValue = MelneDor.Domain.Helpers.JsonHelper.DeserializeObject<ValueObject>(DynamicControlHelper.GetControlValue(refDuration.Control, true));

                                if (durationValue != null)
                                {
                                    var extData = durationExtData?.Where(x => x.ParentKey == durationValue.Value);
                                    // The entry keyed Ext_4 supplies years, Ext_3 months, Ext_2
                                    // weeks and Ext_1 days. Missing keys parse to zero and are
                                    // skipped.
                                    int yearValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_4")?.Value);
                                    int monthValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_3")?.Value);
                                    int weekValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_2")?.Value);
                                    int dayValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_1")?.Value);

                                    // Parts apply in the order years, months, weeks, days. For
                                    // example, with Ext_4=1, Ext_2=2 and Ext_1=3, date D becomes D
                                    // plus one year, then plus 14 days, and then CalcDate adds 3
                                    // days. Only the day part goes through CalcDate, so only it
                                    // can use the work-date lookup.
                                    if (yearValue != 0) date = date.AddYears(yearValue);
                                    if (monthValue != 0) date = date.AddMonths(monthValue);
                                    if (weekValue != 0) date = date.AddDays(weekValue * 7);
                                    if (dayValue != 0) date = await CalcDate(date, dayValue, includeHolidays);
                                }
                            }
                        }
                    }

                    // Writes the result even when it is the clamped MIN_DATE. The target is
                    // overwritten on every triggering event.
                    DynamicControlHelper.SetControlValue(dtp, date.ToString(Formats.RequestDataDateTimeFormat));
                }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }

            // Both a change in the source picker and the target gaining focus recalculate the
            // target.
            refDtp.ValueChanged += (s, e) => OnDateChanged();
            dtp.GotFocus += (s, e) => OnDateChanged();

            // Runs the same calculation once at setup, so the target date is filled in before the
            // user touches either picker, unless a value is saved or auto values are disallowed.
            if (!((dtpTransitionMetaData?.NotAutoValueForEmptyData ?? false) && data == null) && string.IsNullOrEmpty(data?.Value))
            debounceNormalDtp.Debounce(100, async p =>
            {
                // The body repeats the handler's calculation: parse with a DateTime.Now fallback,
                // MIN_DATE clamp, then TotalAddDays or the duration parts.
                string value = DynamicControlHelper.GetControlValue(refDtp, true);
                DateTime date = DateTime.Now;

                try
                {
                    date = MelneDor.Domain.Helpers.Parse.ToDateTime(value, "");
                }
                catch (Exception) { }

                if (date <= Consts.MIN_DATE) date = Consts.MIN_DATE;
                else
                {
                    bool includeHolidays = dtpTransitionMetaData?.IncludeHolidays ?? false;

                    if (dtpTransitionMetaData != null && dtpTransitionMetaData.TotalAddDays > 0)
                    {
                        date = await CalcDate(date, dtpTransitionMetaData.TotalAddDays, includeHolidays);
                    }
                    else
                    {
                        if (refDuration != null)
                        {
                            var durationValue = MelneDor.Domain.Helpers.JsonHelper.DeserializeObject<ValueObject>(DynamicControlHelper.GetControlValue(refDuration.Control, true));

                            if (durationValue != null)
                            {
                                var extData = durationExtData?.Where(x => x.ParentKey == durationValue.Value);
                                int yearValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_4")?.Value);
                                int monthValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_3")?.Value);
                                int weekValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_2")?.Value);
                                int dayValue = Parse.ToInt(extData?.FirstOrDefault(x => x.Key == "Ext_1")?.Value);

                                if (yearValue != 0) date = date.AddYears(yearValue);
                                if (monthValue != 0) date = date.AddMonths(monthValue);
                                if (weekValue != 0) date = date.AddDays(weekValue * 7);
                                if (dayValue != 0) date = await CalcDate(date, dayValue, includeHolidays);
                            }
                        }
                    }
                }

                // Queued at ApplicationIdle, so it runs after pending UI work once setup has
                // finished.
                DynamicControlHelper.SetControlValue(dtp, date.ToString(Formats.RequestDataDateTimeFormat));
            }, null, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }
}
