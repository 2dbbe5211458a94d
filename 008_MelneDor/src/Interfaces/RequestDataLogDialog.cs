using MelneDor.Domain.Models;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Lists the change history of a request's data (the values entered at its status transitions).
    /// </summary>
    public class RequestDataLogDialog : RequestAuditTrailDialog
    {
        public RequestDataLogDialog(Request request, string title = "") : base(request, 0, title, nameof(RequestData)) { }

        public static new void ShowChangeLog(Request request, string title = "")
        {
            if (request == null) return;
            using (var dialog = new RequestDataLogDialog(request, title)) dialog.ShowDialog();
        }
    }
}
