/*
 * Lists the channels consumers are reached on, page by page through ConsumerChannelAPI under the
 * Customers permission, with CanChange false and no form behind it.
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
    /// <summary>The channels consumers are reached on; the part has no dialog for them, so the page lists them.</summary>
    public class ConsumerChannelPage : ListPage<ConsumerChannel>
    {
        public ConsumerChannelPage() : base(Properties.Resources.ConsumerChannel) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        /// <summary>
        /// Rows come back in the ConsumerChannelListModel shape, while Find loads the full
        /// ConsumerChannel.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            ConsumerChannelAPI.Instance.List<ConsumerChannelListModel>(new ConsumerChannelSearch { Search = search, Paging = paging });
        /// <summary>
        /// Convert.ToInt32 throws if the row id is not numeric.
        /// </summary>
        protected override ConsumerChannel Find(object id) => ConsumerChannelAPI.Instance.Find(Convert.ToInt32(id));
        protected override ConsumerChannel NewModel() => new ConsumerChannel();
        /// <summary>
        /// Returns null for every flag, in keeping with CanChange being false.
        /// </summary>
        protected override Form CreateDialog(ConsumerChannel model, GeneralProcess flag) =>
            null;
    }
}
