/*
 * Offers fixed date ranges in a drop-down and turns the chosen one into FromDate and ToDate. The
 * bounds cover whole days, from midnight of the first day to the last tick of the last. Value is
 * the single entry point: it syncs the combo, recomputes the bounds, stores the choice and raises
 * ValueChanged. The store is a static dictionary shared by every instance and lost when the
 * process ends. A stored choice is restored when the handle is created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;

namespace Zentalia.Component
{
    /// <summary>
    /// A period picker: Value names a range (today, this week, this month, this year, the last
    /// LastCustomDays days) and FromDate/ToDate hold its bounds. With AutoSave the last choice is
    /// kept for the same form and control while the program runs.
    /// </summary>
    public class ReportDatePicker : UserControl
    {
        public enum DateRanges { Today, ThisWeek, ThisMonth, Year, LastCustom, LastMonth, Last30Days }

        public enum DateFilterType { None, Date, DateTimeFilter, Default, All, Day }

        /// <summary>
        /// Keyed by Key, so two pickers with the same form and control names share one stored
        /// choice.
        /// </summary>
        private static readonly Dictionary<string, DateRanges> Saved = new Dictionary<string, DateRanges>();
        private readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, FormattingEnabled = true };
        private DateRanges _value = DateRanges.Today;

        public ReportDatePicker()
        {
            foreach (DateRanges range in Enum.GetValues(typeof(DateRanges))) _combo.Items.Add(range);
            // A range shows its name from the resources (ThisMonth as "This Month").
            _combo.Format += (s, e) => e.Value = e.Value?.ToString().Translate();
            _combo.SelectedItem = _value;
            // SelectionChangeCommitted fires only for a user's pick, so the SelectedItem
            // assignment inside Value does not loop back here.
            _combo.SelectionChangeCommitted += (s, e) => Value = (DateRanges)_combo.SelectedItem;
            Controls.Add(_combo);
            Height = _combo.Height;
            // The bounds are set for Today right after construction.
            Apply();
        }

        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public bool AutoSave { get; set; }
        public DateFilterType DateFilterTypes { get; set; }
        public int LastCustomDays { get; set; } = 30;

        public event EventHandler ValueChanged;

        public DateRanges Value
        {
            get => _value;
            set
            {
                _value = value;
                _combo.SelectedItem = value;
                Apply();
                // A choice is stored only once the handle exists, so values set before the control
                // is shown cannot overwrite the stored one before OnHandleCreated restores it.
                if (AutoSave && IsHandleCreated) Saved[Key] = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gives "FormName.ControlName"; before the control is on a form, it starts with ".".
        /// </summary>
        private string Key => (FindForm()?.Name ?? string.Empty) + "." + Name;

        private void Apply()
        {
            var today = DateTime.Today;
            // Weeks start on Monday: DayOfWeek counts from Sunday as 0, so (n + 6) % 7 is the
            // number of days since Monday, 6 for a Sunday and 2 for a Wednesday. LastCustom counts
            // today, so 30 days goes back 29, and it always covers at least one day.
            FromDate = _value == DateRanges.ThisWeek ? today.AddDays(-(((int)today.DayOfWeek + 6) % 7))
                : _value == DateRanges.ThisMonth ? new DateTime(today.Year, today.Month, 1)
                : _value == DateRanges.Year ? new DateTime(today.Year, 1, 1)
                : _value == DateRanges.LastCustom ? today.AddDays(1 - Math.Max(1, LastCustomDays))
                : _value == DateRanges.LastMonth ? new DateTime(today.Year, today.Month, 1).AddMonths(-1)
                : _value == DateRanges.Last30Days ? today.AddDays(-29) : today;
            // LastMonth ends at the last tick before this month's first day; every other range
            // ends at the last tick of today.
            ToDate = _value == DateRanges.LastMonth ? new DateTime(today.Year, today.Month, 1).AddTicks(-1) : today.AddDays(1).AddTicks(-1);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Restoring goes through Value, which also raises ValueChanged; otherwise the bounds
            // are recomputed so ranges relative to today use the date on which the control is
            // shown.
            if (AutoSave && Saved.TryGetValue(Key, out var saved) && saved != _value) Value = saved;
            else Apply();
        }
    }
}
