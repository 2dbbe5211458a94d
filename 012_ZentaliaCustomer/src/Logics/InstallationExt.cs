using System.Drawing;
using System.Windows.Forms;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Display helpers for installations in the installation dialogs.
    /// </summary>
    public static class InstallationExt
    {
        /// <summary>
        /// The name of the installation's type as loaded with it; empty when the type was not
        /// loaded.
        /// </summary>
        public static string InstallationTypeToString(this Installation installation)
        {
            return installation?.InstallationType?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// A meter row that no longer runs (removed, ended, stopped, suspended) shows grey.
        /// </summary>
        public static void ChangeRowStyle(this DataGridViewRow row, InstallationMeterStatus? status)
        {
            row.DefaultCellStyle.ForeColor = status == null || status == InstallationMeterStatus.Active || status == InstallationMeterStatus.Running ? Color.Black : Color.Gray;
        }

        /// <summary>
        /// A fixed charge row that is closed or finished shows grey.
        /// </summary>
        public static void ChangeRowStyle(this DataGridViewRow row, FixedChargeStatus? status)
        {
            row.DefaultCellStyle.ForeColor = status == FixedChargeStatus.Closed || status == FixedChargeStatus.Finish ? Color.Gray : Color.Black;
        }

        /// <summary>
        /// Invoices that take money back (reverse, refund, adjustment) show red.
        /// </summary>
        public static void ChangeRowStyle(this DataGridViewRow row, InvoiceType? type)
        {
            row.DefaultCellStyle.ForeColor = type == InvoiceType.Reverse || type == InvoiceType.Refund || type == InvoiceType.Adjustment ? Color.Red : Color.Black;
        }
    }
}
