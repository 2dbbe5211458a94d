/*
 * Lists notification channels in the shared list page, searching and paging through ChannelAPI
 * under the Customers permission, with CanChange false and no form behind it.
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
    /// <summary>Notification channels; the part has no dialog for them, so the page lists them.</summary>
    public class ChannelPage : ListPage<Channel>
    {
        public ChannelPage() : base(Properties.Resources.Channel) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        /// <summary>
        /// The typed text and the paging go to the API together in one ChannelSearch.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            ChannelAPI.Instance.Search(new ChannelSearch { Search = search, Paging = paging });
        /// <summary>
        /// The row id arrives as an object, and Convert.ToInt32 throws if it is not numeric.
        /// </summary>
        protected override Channel Find(object id) => ChannelAPI.Instance.Find(Convert.ToInt32(id));
        protected override Channel NewModel() => new Channel();
        protected override Form CreateDialog(Channel model, GeneralProcess flag) =>
            null;
    }
}
