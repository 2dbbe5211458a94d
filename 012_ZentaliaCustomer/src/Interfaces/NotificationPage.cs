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
    /// <summary>Notifications sent to consumers; View opens one with its channel details (NotificationChannelDetailDialog).</summary>
    public class NotificationPage : ListPage<Notification>
    {
        public NotificationPage() : base(Resources.Notification) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override bool CanChange => false;
        protected override object List(string search, Paging paging) =>
            NotificationAPI.Instance.LongList<NotificationListModel>(new NotificationSearch { Search = search, Paging = paging });
        protected override Notification Find(object id) => NotificationAPI.Instance.Find(Convert.ToInt64(id));
        protected override Notification NewModel() => new Notification();
        protected override Form CreateDialog(Notification model, GeneralProcess flag) =>
            Dialog("NotificationChannelDetailDialog", model, flag);
    }
}
