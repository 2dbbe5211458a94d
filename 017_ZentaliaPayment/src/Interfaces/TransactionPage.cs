/*
 * A list page of hand-entered invoices, listed through `InvoiceAPI` with text search and paging.
 * It adds a batch button beside Add; a successful batch entry re-runs the search so the new
 * entries appear. Editing and removing are hidden, and only the Add flag opens a dialog.
 */
using Zentalia.Base.Helpers;
using Zentalia.Billing.Logics;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    /// <summary>
    /// Transaction entries (invoices entered by hand); New enters one through TransactionDialog,
    /// Batch add one account item on many consumers through MassTransactionEntryDialog.
    /// </summary>
    public class TransactionPage : ListPage<Invoice>
    {
        protected readonly Component.ExButtonLoading btnBatchAdd = new Component.ExButtonLoading { Text = Properties.Resources.BatchAdd, AutoSize = true };

        public TransactionPage() : base(Resources.Transaction, Domain.Enums.AuthKey.Transaction_Entry)
        {
            btnUpdate.Visible = btnRemove.Visible = false;
            // The batch button is placed in the same container as Add.
            btnAdd.Parent.Controls.Add(btnBatchAdd);
            // The batch button copies Add's enabled state once, at construction; later changes to
            // Add are not followed.
            btnBatchAdd.Enabled = btnAdd.Enabled;
            btnBatchAdd.Click += async (s, e) =>
            {
                // The list is refreshed only when the batch dialog returns OK.
                if (Dialog("MassTransactionEntryDialog").ShowDialog() == DialogResult.OK) await Search();
            };
        }

        protected override object List(string search, Paging paging) =>
            InvoiceAPI.Instance.LongList<TransactionEntryListModel>(new BasicSearchModel { Search = search, Paging = paging });
        protected override Invoice Find(object id) => InvoiceAPI.Instance.Find(Convert.ToInt64(id));
        protected override Invoice NewModel() => new Invoice();
        /// <summary>
        /// Add opens `TransactionDialog` with a fresh `TransactionEntryModel`, not the model passed
        /// in; any other flag gives null.
        /// </summary>
        protected override Form CreateDialog(Invoice model, GeneralProcess flag) =>
            flag == GeneralProcess.Add ? Dialog("TransactionDialog", new TransactionEntryModel(), flag) : null;
    }
}
