/*
 * Dialog that asks for a date period and returns it as whole days: FromDate is midnight of the
 * first day and ToDate is the last tick of the last day. The caller passes the starting values and
 * reads both properties after OK.
 */
using System;
using System.Windows.Forms;
using Zentalia.Company.Interfaces;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// Picks a period: from the start of the from-date to the end of the to-date.
    /// </summary>
    public class ReportPeroidDatePickerDialog : ExDialog
    {
        private readonly DateTimePicker dtpFromDate = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        private readonly DateTimePicker dtpToDate = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        private readonly ExButtonLoading btnOK = new ExButtonLoading { Text = Resources.OK, Width = 100 };
        private readonly ExButtonLoading btnClose = new ExButtonLoading { Text = Resources.Close, Width = 75, DialogResult = DialogResult.Cancel };

        public ReportPeroidDatePickerDialog(DateTime fromDate, DateTime toDate)
        {
            PageLayout.BuildDialog(this, container, new Control[] { btnClose, btnOK },
                (new ExLabel { Text = Resources.FromDate }, dtpFromDate), (new ExLabel { Text = Resources.ToDate }, dtpToDate));
            Text = Resources.FromDate + " - " + Resources.ToDate;
            dtpFromDate.CustomFormat = dtpToDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.DDMMYYYY];
            dtpFromDate.Value = fromDate;
            dtpToDate.Value = toDate;
            CancelButton = btnClose;
            // OK closes the dialog only when the to-date is not before the from-date, and the same
            // day on both is accepted. On failure the dialog stays open and shows a message at the
            // to-date picker.
            btnOK.Click += (s, e) =>
            {
                if (dtpToDate.Value.Date < dtpFromDate.Value.Date)
                {
                    dtpToDate.ShowValidation(Resources.ToDate, TabAlignment.Right);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
        }

        public DateTime FromDate => dtpFromDate.Value.Date;
        /// <summary>
        /// For a to-date of 5 March this gives 5 March 23:59:59.9999999, so a range check with
        /// &lt;= includes the whole last day.
        /// </summary>
        public DateTime ToDate => dtpToDate.Value.Date.AddDays(1).AddTicks(-1);
    }
}
