/*
 * Defines two request records on BaseRequest: ModifyConnection for installation changes and
 * ModifyConsumerInfo for name and address edits. ModifyConsumerInfo keeps the current Name,
 * NameLatin and Address JSON in its own fields and the requested values as JSON in RequestData.
 * ToJson writes that JSON for a service type and FromJson reads it back. The Get methods choose
 * between the two sources based on Status.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.OutfaceModels;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class ModifyConnection : BaseRequest
    {
        public int ConsumerId { get; set; }

        public int InstallationId { get; set; }
        public string InstallationRequestType { get; set; } = "";
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string InstallationType { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Address { get; set; } = "";
        /// <summary>
        /// The New-prefixed values sit beside the current InstallationType and
        /// InstallationRequestType, so both the old and the new values are kept.
        /// </summary>
        public string NewInstallationType { get; set; }
        public string NewInstallationRequestType { get; set; }
        public string Attachments { get; set; }
    }

    public class ModifyConsumerInfo : BaseRequest
    {
        public int ConsumerId { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Address { get; set; }
        public ServiceType ServiceType { get; set; }
        /// <summary>
        /// Defaults to an empty JSON object, so FromJson receives a non-empty string even when no
        /// edit data was stored.
        /// </summary>
        public string RequestData { get; set; } = "{}";
        /// <summary>
        /// Address holds serialized Address JSON and only its LongText is exposed. A null
        /// deserialization result or a null LongText becomes an empty string.
        /// </summary>
        public string AddressText => JsonHelper.DeserializeObject<Address>(Address)?.LongText ?? string.Empty;

        /// <summary>
        /// Before completion, the requested name in RequestData wins, and the method falls back to
        /// Name when RequestData is empty or carries no name. Once Status is Completed, only Name
        /// is returned. RequestData is parsed again on every call.
        /// </summary>
        public string GetName()
        {
            var reqData = Status != RequestStatus.Completed
                ? FromJson(RequestData)?.Name ?? Name
                : Name;

            return reqData;
        }

        /// <summary>
        /// Applies the same completion rule as GetName, using NameLatin.
        /// </summary>
        public string GetNameLatin()
        {
            var reqData = Status != RequestStatus.Completed
                ? FromJson(RequestData)?.NameLatin ?? NameLatin
                : NameLatin;

            return reqData;
        }

        /// <summary>
        /// Until completion, the NewAddress held in RequestData is shown, falling back to
        /// AddressText. After completion only AddressText is used.
        /// </summary>
        public string GetAddressText()
        {
            var reqData = Status != RequestStatus.Completed
                ? FromJson(RequestData)?.NewAddress?.LongText ?? AddressText
                : AddressText;

            return reqData;
        }

        /// <summary>
        /// Both name service types map to ModifyNameModel, EditAddress maps to ModifyAddressModel,
        /// and the two combined types map to ModifyNameAndAddressModel. Any other ServiceType
        /// returns null instead of JSON.
        /// </summary>
        public static string ToJson(ServiceType type, ModifyConsumerInfoModel model)
        {
            return type switch
            {
                ServiceType.EditName => JsonHelper.SerializeObject(new ModifyNameModel(model)),
                ServiceType.EditAddress => JsonHelper.SerializeObject(new ModifyAddressModel(model)),
                ServiceType.ChangeName => JsonHelper.SerializeObject(new ModifyNameModel(model)),
                ServiceType.EditNameAndEditAddress => JsonHelper.SerializeObject(new ModifyNameAndAddressModel(model)),
                ServiceType.ChangeNameAndEditAddress => JsonHelper.SerializeObject(new ModifyNameAndAddressModel(model)),
                _ => null,
            };
        }

        /// <summary>
        /// Null or empty input returns null without calling the deserializer.
        /// </summary>
        public static ModifyConsumerInfoModel FromJson(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString))
                return null;

            return JsonHelper.DeserializeObject<ModifyConsumerInfoModel>(jsonString);
        }
    }
}
