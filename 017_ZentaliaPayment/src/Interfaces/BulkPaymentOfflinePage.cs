/*
 * A ListPage of bulk operations that only lists, opens and adds. The base calls List for a search
 * and a page, Find for an id, NewModel for a new row and CreateDialog for the chosen action.
 */
using Zentalia.Base.Helpers;
using Zentalia.Company.Logics;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>Uploaded offline payment files (bulk operations of type 5, as BulkPaymentOfflineEntryDialog saves them).</summary>
    public class BulkPaymentOfflinePage : ListPage<BulkOperation>
    {
        public BulkPaymentOfflinePage() : base(Resources.OfflinePaymentList)
        {
            // Edit and Remove are hidden, and CreateDialog gives no dialog for them either.
            btnUpdate.Visible = btnRemove.Visible = false;
        }

        /// <summary>
        /// The type filter keeps other kinds of bulk operation out of the list. Ids are long, so
        /// Find converts them with ToInt64.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            BulkOperationAPI.Instance.LongList<BulkOperationListModel>(new BulkOperationSearch { Search = search, Paging = paging, BulkOperatoinTypeId = (int)Domain.Enums.EBulkOperationType.PaymentOffline });
        protected override BulkOperation Find(object id) => BulkOperationAPI.Instance.Find(Convert.ToInt64(id));
        protected override BulkOperation NewModel() => new BulkOperation();
        /// <summary>
        /// Returns null for every flag except Add and View.
        /// </summary>
        protected override Form CreateDialog(BulkOperation model, GeneralProcess flag) =>
            flag == GeneralProcess.Add || flag == GeneralProcess.View ? Dialog("BulkPaymentOfflineEntryDialog", model, flag) : null;
    }
}
