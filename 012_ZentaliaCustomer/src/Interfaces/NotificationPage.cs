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
    /// <summary>Notifications sent to consumers; New offers one to chosen consumers (NotificationByConsumerDialog) or to the consumers of chosen transformers (NotificationByTransformerDialog), each under its key; View opens one with its channel details (NotificationChannelDetailDialog).</summary>
    public class NotificationPage : ListPage<Notification>
    {
        private readonly ContextMenuStrip addMenu = new ContextMenuStrip();

        public NotificationPage() : base(Resources.Notification)
        {
            btnUpdate.Visible = btnRemove.Visible = false;
            AddKind(Properties.Resources.NotificationByConsumer, AuthKey.CustomerService_Notification_By_Consumer, NotificationType.Consumer, "NotificationByConsumerDialog");
            AddKind(Properties.Resources.NotificationByTransformer, AuthKey.CustomerService_Notification_By_Transformer, NotificationType.Transformer, "NotificationByTransformerDialog");
            btnAdd.Enabled = addMenu.Items.OfType<ToolStripItem>().Any(x => x.Enabled);
        }

        /// <summary>One kind of New, enabled by its key: its dialog on a new notification of that type (sent now: the send date box takes no empty date); one sent is listed.</summary>
        private void AddKind(string text, AuthKey authKey, NotificationType type, string dialog) =>
            addMenu.Items.Add(text, null, async (s, e) =>
            {
                if (Dialog(dialog, new Notification { Type = type, PushDate = DateTime.Now }, new List<NotificationChannelModel>(), GeneralProcess.Add).ShowDialog() == DialogResult.OK) await Search();
            }).Enabled = ShareAPI.Instance.IsAuthorized(authKey);

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override object List(string search, Paging paging) =>
            NotificationAPI.Instance.LongList<NotificationListModel>(new NotificationSearch { Search = search, Paging = paging });
        protected override Notification Find(object id) => NotificationAPI.Instance.Find(Convert.ToInt64(id));
        protected override Notification NewModel() => new Notification { Type = NotificationType.Consumer };
        /// <summary>New shows the kinds' menu under its button (each kind opens its own dialog); View the channel details.</summary>
        protected override Form CreateDialog(Notification model, GeneralProcess flag)
        {
            if (flag != GeneralProcess.Add) return Dialog("NotificationChannelDetailDialog", model, flag);
            addMenu.Show(btnAdd, 0, btnAdd.Height);
            return null;
        }
    }
}
