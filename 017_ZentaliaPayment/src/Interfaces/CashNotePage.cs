/*
 * A cash-note list on ListPage. The three rights passed to the base gate add, edit and remove. The
 * overrides supply the search, the lookup by int id, the removal check and the dialog.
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
    /// <summary>Cash notes (the bank notes a counter counts), added, edited and removed through CashNoteDialog.</summary>
    public class CashNotePage : ListPage<CashNote>
    {
        public CashNotePage() : base(Resources.CashNote, AuthKey.CashNote_Add, AuthKey.CashNote_Update, AuthKey.CashNote_Delete) { }

        protected override object List(string search, Paging paging) =>
            CashNoteAPI.Instance.Search(new CashNoteSearch { Search = search, Paging = paging });
        protected override CashNote Find(object id) => CashNoteAPI.Instance.Find(Convert.ToInt32(id));
        /// <summary>
        /// The API's nullable answer is passed through unchanged.
        /// </summary>
        protected override bool? CanRemove(object id) => CashNoteAPI.Instance.CanRemove(Convert.ToInt32(id));
        /// <summary>
        /// A new note starts with the type's default values.
        /// </summary>
        protected override CashNote NewModel() => new CashNote();
        protected override Form CreateDialog(CashNote model, GeneralProcess flag) => Dialog("CashNoteDialog", model, flag, this);
    }
}
