/*
 * List row for a new connection request. The entity stores sex, identification type, installation
 * type, request type, owner type and address as JSON text, and the constructor deserializes each
 * one into its model and keeps only the name, display text or short text.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class NewConnectionListModel : BaseListModel
    {
        public NewConnectionListModel() { }
        /// <summary>
        /// The base constructor runs first, and then each entity field must hold valid JSON for its
        /// model. A null field throws ArgumentNullException, an empty one yields null so the
        /// following member access throws, and malformed JSON throws a reader exception.
        /// </summary>
        public NewConnectionListModel(NewConnection newConnection) : base(newConnection) {
            Sex = JsonConvert.DeserializeObject<CCDropDownItemModel>(newConnection.Sex).Name;
            IdentificationType = JsonConvert.DeserializeObject<CCDropDownItemModel>(newConnection.IdentificationType).Name;
            InstallationType = JsonConvert.DeserializeObject<CCDropDownItemModel>(newConnection.InstallationType).Name;
            InstallationRequestType = JsonConvert.DeserializeObject<ValueObject>(newConnection.InstallationRequestType).DisplayText;
            OwnerType = JsonConvert.DeserializeObject<ValueObject>(newConnection.OwnerType).DisplayText;
            Address = JsonConvert.DeserializeObject<Address>(newConnection.Address).ShortText;
        }

        public int TicketId { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string IdentificationType { get; set; }
        public string IdentificationRef { get; set; }
        public string InstallationRequestType { get; set; }
        public string InstallationType { get; set; }
        public string OwnerType { get; set; }
        public string Address { get; set; }
        public string GroupRange { get; set; }
        public string Attachments { get; set; }
        public object Invoices { get; set; }
    }
}
