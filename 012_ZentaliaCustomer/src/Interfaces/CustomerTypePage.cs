/*
 * Lists customer types through CustomerTypeAPI, page by page under the Customers permission, with
 * CanChange false and no form behind it.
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
    /// <summary>Customer types; the part has no dialog for them, so the page lists them.</summary>
    public class CustomerTypePage : ListPage<CustomerType>
    {
        public CustomerTypePage() : base(Resources.CustomerType) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        /// <summary>
        /// Rows come back as CustomerTypeListModel, while Find loads the full CustomerType for one
        /// id.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            CustomerTypeAPI.Instance.List<CustomerTypeListModel>(new CustomerTypeSearch { Search = search, Paging = paging });
        /// <summary>
        /// Convert.ToInt32 throws if the row id is not numeric.
        /// </summary>
        protected override CustomerType Find(object id) => CustomerTypeAPI.Instance.Find(Convert.ToInt32(id));
        protected override CustomerType NewModel() => new CustomerType();
        /// <summary>
        /// Returns null for every flag, in keeping with CanChange being false.
        /// </summary>
        protected override Form CreateDialog(CustomerType model, GeneralProcess flag) =>
            null;
    }
}
