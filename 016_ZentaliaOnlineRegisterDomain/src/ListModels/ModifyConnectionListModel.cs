/*
 * Row for a connection change request, built from a ModifyConnection through the base list model.
 * It pairs the current installation request type and installation type with their new values.
 */
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class ModifyConnectionListModel : BaseListModel
    {
        public ModifyConnectionListModel() { }
        public ModifyConnectionListModel(ModifyConnection newConnection) : base(newConnection) { }

        public int TicketId { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public ValueObject InstallationRequestType { get; set; }
        public CCDropDownItemModel InstallationType { get; set; }
        public ValueObject NewInstallationRequestType { get; set; }
        public CCDropDownItemModel NewInstallationType { get; set; }
        public string OwnerType { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Attachments is a single string, and Invoices is typed as object, so any value can be
        /// assigned to it.
        /// </summary>
        public string Attachments { get; set; }
        public object Invoices { get; set; }
    }
}
