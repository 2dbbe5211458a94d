/*
 * Lists feedback types under the Customers permission key and cannot edit them. List passes the
 * search text and paging to FeedbackTypeAPI. Find looks up one record by its numeric id. CanChange
 * is false and CreateDialog builds nothing.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Payment.Interfaces;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>Feedback types; the part has no dialog for them, so the page lists them.</summary>
    public class FeedbackTypePage : ListPage<FeedbackType>
    {
        public FeedbackTypePage() : base(Resources.FeedbackType) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            FeedbackTypeAPI.Instance.Search(new FeedbackTypeSearch { Search = search, Paging = paging });
        /// <summary>
        /// The row id arrives as an object and is converted to int, so a value that is not numeric
        /// throws here.
        /// </summary>
        protected override FeedbackType Find(object id) => FeedbackTypeAPI.Instance.Find(Convert.ToInt32(id));
        protected override FeedbackType NewModel() => new FeedbackType();
        /// <summary>
        /// No dialog is built for any flag, whether add, update, remove or view.
        /// </summary>
        protected override Form CreateDialog(FeedbackType model, GeneralProcess flag) =>
            null;
    }
}
