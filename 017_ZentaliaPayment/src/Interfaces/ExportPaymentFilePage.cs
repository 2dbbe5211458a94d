/*
 * The history of exported consumer files on ListPage. It lists entries and finds one by long id
 * through OfflinePaymentAPI, hides Edit and Remove, and offers only the template download as a
 * dialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>The consumer lists exported for offline payment; New downloads one (OfflinePaymentConsumerListTemplateDialog).</summary>
    public class ExportPaymentFilePage : ListPage<FileExportHistory>
    {
        public ExportPaymentFilePage() : base(Resources.DownloadPaymentFile)
        {
            btnUpdate.Visible = btnRemove.Visible = false;
        }

        protected override object List(string search, Paging paging) =>
            OfflinePaymentAPI.Instance.Search(new FileExportHistorySearch { Search = search, Paging = paging });
        protected override FileExportHistory Find(object id) => OfflinePaymentAPI.Instance.Find(Convert.ToInt64(id));
        /// <summary>
        /// New rows are typed OfflineConsumer, although the Add dialog is opened without a model.
        /// </summary>
        protected override FileExportHistory NewModel() => new FileExportHistory { Type = FileExportType.OfflineConsumer };
        /// <summary>
        /// Only Add gets a dialog; View and the hidden actions get null.
        /// </summary>
        protected override Form CreateDialog(FileExportHistory model, GeneralProcess flag) =>
            flag == GeneralProcess.Add ? Dialog("OfflinePaymentConsumerListTemplateDialog") : null;
    }
}
