using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Company.Interfaces
{
    /// <summary>
    /// Shows the holidays and working days between a pay date and a due date, and lets the user
    /// move the two dates. After OK, FromDate and ToDate hold the chosen dates, HolidayViews the
    /// days between them, and ResultString the working-day / holiday count of those days.
    /// </summary>
    public class HolidayViewDialog : ExDialog
    {
        private readonly List<HolidayView> _holidays;
        private readonly DateTimePicker dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly Label lblResult = new Label { AutoSize = true };
        private readonly ExDataGridView dgv = new ExDataGridView();
        private readonly ExButtonLoading btnOk = new ExButtonLoading { Text = Resources.OK, Width = 90 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75 };

        public HolidayViewDialog(List<HolidayView> holidays, DateTime fromDate, DateTime toDate, string values)
        {
            _holidays = holidays ?? new List<HolidayView>();
            Text = Resources.Holiday;
            PageLayout.Build(this, dgv, new ExPaging { Visible = false }, new Control[] { dtpFrom, dtpTo, lblResult },
                new Control[] { btnOk, btnClose },
                PageLayout.Column("Day", Resources.Date, format: "dd-MM-yyyy"), PageLayout.Column("Status", Resources.Status),
                PageLayout.Column("Description", Resources.Description, fill: true));
            FormBorderStyle = FormBorderStyle.Sizable;
            ClientSize = new System.Drawing.Size(560, 360);
            dtpFrom.Value = fromDate;
            dtpTo.Value = toDate;
            FromDate = fromDate;
            ToDate = toDate;
            ResultString = values;
            Filter();
            dtpFrom.ValueChanged += (s, e) => Filter();
            dtpTo.ValueChanged += (s, e) => Filter();
            btnOk.Click += (s, e) =>
            {
                FromDate = dtpFrom.Value.Date;
                ToDate = dtpTo.Value.Date;
                DialogResult = DialogResult.OK;
            };
            btnClose.Click += (s, e) => Close();
        }

        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string ResultString { get; set; }
        public List<HolidayView> HolidayViews { get; set; }

        /// <summary>
        /// Keeps the days between the two dates, inclusive, and counts them as RunBillDialog does.
        /// </summary>
        private void Filter()
        {
            HolidayViews = _holidays.Where(x => x.Day.Date >= dtpFrom.Value.Date && x.Day.Date <= dtpTo.Value.Date).OrderBy(x => x.Day).ToList();
            ResultString = string.Format(Resources.WorkDays_Holidays_,
                HolidayViews.Count(x => x.Status == DayStatus.WorkDay),
                HolidayViews.Count(x => x.Status == DayStatus.Holiday || x.Status == DayStatus.Saturday));
            lblResult.Text = ResultString;
            dgv.DataSource = HolidayViews.Select(x => new { x.Day, x.Status, x.Description }).ToList();
        }
    }
}
