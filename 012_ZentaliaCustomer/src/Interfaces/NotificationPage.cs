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
using System.Collections.Generic;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>Notifications sent to consumers; New sends one to chosen consumers (NotificationByConsumerDialog), View opens one with its channel details (NotificationChannelDetailDialog).</summary>
    public class NotificationPage : ListPage<Notification>
    {
        public NotificationPage() : base(Resources.Notification)
        {
            btnUpdate.Visible = btnRemove.Visible = false;
        }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override object List(string search, Paging paging) =>
            NotificationAPI.Instance.LongList<NotificationListModel>(new NotificationSearch { Search = search, Paging = paging });
        protected override Notification Find(object id) => NotificationAPI.Instance.Find(Convert.ToInt64(id));
        protected override Notification NewModel() => new Notification { Type = NotificationType.Consumer };
        protected override Form CreateDialog(Notification model, GeneralProcess flag) => flag == GeneralProcess.Add
            ? Dialog("NotificationByConsumerDialog", model, new List<NotificationChannelModel>(), flag)
            : Dialog("NotificationChannelDetailDialog", model, flag);
    }
}
