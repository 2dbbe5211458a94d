using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// One choice of an ExReportDatePicker: a named period from FromDate to ToDate.
    /// </summary>
    public class DateTimePeroid
    {
        public DatePeroid Peroid { get; set; }
        public string Text { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public override string ToString() => Text;
    }

    /// <summary>
    /// A combo box of report periods (today, this week, this month...) ending no later than the
    /// max date. Picking the custom period asks for its from and to dates.
    /// </summary>
    public class ExReportDatePicker : ComboBox
    {
        private DateTime _maxDate = DateTime.MaxValue;

        public ExReportDatePicker()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public CustomDateRang CustomDateRang { get; set; } = CustomDateRang.MonthToDate;

        /// <summary>
        /// The custom period asks for times too, not only dates.
        /// </summary>
        public bool AllowTime { get; set; }

        public DateTimePeroid SelectedPeroid => SelectedItem as DateTimePeroid;

        public void SetMaxDate(DateTime maxDate) => _maxDate = maxDate;

        public void SetSelectePeroid(DatePeroid peroid)
        {
            var item = Items.OfType<DateTimePeroid>().FirstOrDefault(x => x.Peroid == peroid);
            if (item != null) SelectedItem = item;
        }

        /// <summary>
        /// The standard periods up to maxDate (each ends at the end of its last day, or at maxDate).
        /// </summary>
        public static List<DateTimePeroid> GetPeroids() => GetPeroids(DateTime.Now);

        public static DateTimePeroid GetPeriod(CustomDateRang rang) => GetPeriod(rang, DateTime.Now);

        /// <summary>
        /// The listed period of the given kind (today, this month...) up to maxDate.
        /// </summary>
        public static DateTimePeroid GetPeriod(DatePeroid peroid, DateTime maxDate) => GetPeroids(maxDate).FirstOrDefault(x => x.Peroid == peroid);

        public static List<DateTimePeroid> GetPeroids(DateTime maxDate)
        {
            var today = maxDate.Date;
            var week = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            var month = new DateTime(today.Year, today.Month, 1);
            var quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
            var year = new DateTime(today.Year, 1, 1);
            DateTimePeroid p(DatePeroid peroid, string text, DateTime from, DateTime to)
                => new DateTimePeroid { Peroid = peroid, Text = text, FromDate = from, ToDate = to > maxDate ? maxDate : to };
            return new List<DateTimePeroid>
            {
                p(DatePeroid.Today, Domain.Resources.Today, today, today.AddDays(1).AddTicks(-1)),
                p(DatePeroid.Yesterday, "Yesterday", today.AddDays(-1), today.AddTicks(-1)),
                p(DatePeroid.ThisWeek, Domain.Resources.ThisWeek, week, week.AddDays(7).AddTicks(-1)),
                p(DatePeroid.ThisMonth, Domain.Resources.ThisMonth, month, month.AddMonths(1).AddTicks(-1)),
                p(DatePeroid.ThisQuarter, Domain.Resources.ThisQuarter, quarter, quarter.AddMonths(3).AddTicks(-1)),
                p(DatePeroid.ThisFiscalYear, Domain.Resources.ThisYear, year, year.AddYears(1).AddTicks(-1)),
                p(DatePeroid.LastWeek, "Last week", week.AddDays(-7), week.AddTicks(-1)),
                p(DatePeroid.LastMonth, Domain.Resources.LastMonth, month.AddMonths(-1), month.AddTicks(-1)),
                p(DatePeroid.LastQuarter, "Last quarter", quarter.AddMonths(-3), quarter.AddTicks(-1)),
                p(DatePeroid.LastFiscalYear, "Last year", year.AddYears(-1), year.AddTicks(-1)),
            };
        }

        /// <summary>
        /// The custom period for rang: month to date, year to date, the last two months (LAST2MONTH),
        /// or the max date alone (as of).
        /// </summary>
        public static DateTimePeroid GetPeriod(CustomDateRang rang, DateTime maxDate, bool custom = true)
        {
            var from = rang == CustomDateRang.MonthToDate || rang == CustomDateRang.AsOfMonthToDate ? new DateTime(maxDate.Year, maxDate.Month, 1)
                : rang == CustomDateRang.YearToDate || rang == CustomDateRang.AsOfYearToDate ? new DateTime(maxDate.Year, 1, 1)
                : rang == CustomDateRang.LAST2MONTH ? maxDate.Date.AddMonths(-2) : maxDate.Date;
            return new DateTimePeroid { Peroid = DatePeroid.Custom, Text = custom ? "Custom" : ResourceHelper.Translate(rang), FromDate = from, ToDate = maxDate };
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedPeroid?.Peroid == DatePeroid.Custom) AskCustom(SelectedPeroid);
            base.OnSelectionChangeCommitted(e);
        }

        private void AskCustom(DateTimePeroid peroid)
        {
            var format = AllowTime ? "dd-MM-yyyy HH:mm" : "dd-MM-yyyy";
            var max = _maxDate == DateTime.MaxValue ? DateTimePicker.MaximumDateTime : _maxDate;
            using (var form = new Form { Text = peroid.Text, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(260, 100), MinimizeBox = false, MaximizeBox = false })
            {
                var from = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = format, Left = 10, Top = 10, Width = 240, MaxDate = max, Value = peroid.FromDate > max ? max : peroid.FromDate };
                var to = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = format, Left = 10, Top = 40, Width = 240, MaxDate = max, Value = peroid.ToDate > max ? max : peroid.ToDate };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 175, Top = 70 };
                form.Controls.AddRange(new Control[] { from, to, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return;
                peroid.FromDate = AllowTime ? from.Value : from.Value.Date;
                peroid.ToDate = AllowTime ? to.Value : to.Value.Date.AddDays(1).AddTicks(-1);
                if (peroid.ToDate > max) peroid.ToDate = max;
            }
        }
    }
}
