/*
 * Lists consumer channel groups through ConsumerChannelGroupAPI and, unlike the lookup pages
 * around it, opens a form for a group: ConsumerChannelGroupDialog, with the model from Find or
 * NewModel.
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
    /// <summary>Groups of consumer channels, kept through ConsumerChannelGroupDialog.</summary>
    public class ConsumerChannelGroupPage : ListPage<ConsumerChannelGroup>
    {
        public ConsumerChannelGroupPage() : base(Properties.Resources.ConsumerChannelGroup) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        /// <summary>
        /// Rows are in the ConsumerChannelGroupListModel shape, and the search text and paging go
        /// to the API in one ConsumerChannelGroupSearch.
        /// </summary>
        protected override object List(string search, Paging paging) =>
            ConsumerChannelGroupAPI.Instance.List<ConsumerChannelGroupListModel>(new ConsumerChannelGroupSearch { Search = search, Paging = paging });
        /// <summary>
        /// Convert.ToInt32 throws if the row id is not numeric.
        /// </summary>
        protected override ConsumerChannelGroup Find(object id) => ConsumerChannelGroupAPI.Instance.Find(Convert.ToInt32(id));
        // A new group is the signed-in company's and branch's; the dialog adds its consumers to Details.
        protected override ConsumerChannelGroup NewModel() => new ConsumerChannelGroup
        {
            CompanyId = ShareAPI.Instance.Company.Id, BranchId = ShareAPI.Instance.Branch.Id, Details = new System.Collections.Generic.List<ConsumerChannelGroupDetail>()
        };
        /// <summary>
        /// The dialog is made by name through the base Dialog helper and is given the model, the
        /// flag and this page.
        /// </summary>
        protected override Form CreateDialog(ConsumerChannelGroup model, GeneralProcess flag) =>
            Dialog("ConsumerChannelGroupDialog", model, flag, this);
    }
}
