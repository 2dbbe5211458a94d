/*
 * Lists customer classes through ShareAPI's generic Search and Find under the Customers
 * permission, with CanChange false and no form behind it.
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
    /// <summary>Customer classes; the part has no dialog for them, so the page lists them.</summary>
    public class CustomerClassPage : ListPage<CustomerClass>
    {
        public CustomerClassPage() : base(Resources.CustomerClass) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        /// <summary>
        /// Unlike the other lookup pages, the class is fetched from ShareAPI by its type argument,
        /// not from an API of its own.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            ShareAPI.Instance.Search<CustomerClass>(new CustomerClassSearch { Search = search, Paging = paging });
        /// <summary>
        /// Convert.ToInt32 throws if the row id is not numeric.
        /// </summary>
        protected override CustomerClass Find(object id) => ShareAPI.Instance.Find<CustomerClass>(Convert.ToInt32(id));
        protected override CustomerClass NewModel() => new CustomerClass();
        /// <summary>
        /// Returns null for every flag.
        /// </summary>
        protected override Form CreateDialog(CustomerClass model, GeneralProcess flag) =>
            null;
    }
}
