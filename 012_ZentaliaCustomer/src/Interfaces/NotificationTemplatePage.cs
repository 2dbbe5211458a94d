/*
 * Lists notification templates under the Customers permission key. List passes the search text and
 * paging to NotificationTemplateAPI, which returns list models. Find looks up one record by its
 * numeric id. New records start with the General template type, and edits open the dialog named in
 * CreateDialog.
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
    /// <summary>Notification templates, kept through NotificationTemplateDialog.</summary>
    public class NotificationTemplatePage : ListPage<NotificationTemplate>
    {
        public NotificationTemplatePage() : base(Resources.NotificationTemplate) { }

        protected override AuthKey ModuleKey => AuthKey.Customers;
        protected override object List(string search, Paging paging) =>
            NotificationTemplateAPI.Instance.List<NotificationTemplateListModel>(new NotificationTemplateSearch { Search = search, Paging = paging });
        protected override NotificationTemplate Find(object id) => NotificationTemplateAPI.Instance.Find(Convert.ToInt32(id));
        /// <summary>
        /// Every template created from this page starts as General.
        /// </summary>
        protected override NotificationTemplate NewModel() => new NotificationTemplate { TemplateType = NotificationTemplateType.General };
        protected override Form CreateDialog(NotificationTemplate model, GeneralProcess flag) =>
            Dialog("NotificationTemplateDialog", model, flag, this);
    }
}
