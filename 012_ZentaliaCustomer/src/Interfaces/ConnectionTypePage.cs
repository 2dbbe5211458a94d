/*
 * Lists connection types page by page through ConnectionTypeAPI under the Customers permission,
 * with CanChange false and no form behind it.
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
    /// <summary>Connection types; the part has no dialog for them, so the page lists them.</summary>
    public class ConnectionTypePage : ListPage<ConnectionType>
    {
        public ConnectionTypePage() : base(Resources.ConnectionType) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        /// <summary>
        /// Rows come back as ConnectionTypeListModel, the list shape, while Find loads the full
        /// ConnectionType for one id.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            ConnectionTypeAPI.Instance.List<ConnectionTypeListModel>(new ConnectionTypeSearch { Search = search, Paging = paging });
        /// <summary>
        /// Convert.ToInt32 throws if the row id is not numeric.
        /// </summary>
        protected override ConnectionType Find(object id) => ConnectionTypeAPI.Instance.Find(Convert.ToInt32(id));
        protected override ConnectionType NewModel() => new ConnectionType();
        /// <summary>
        /// Returns null for every flag, because there is no form for a connection type.
        /// </summary>
        protected override Form CreateDialog(ConnectionType model, GeneralProcess flag) =>
            null;
    }
}
