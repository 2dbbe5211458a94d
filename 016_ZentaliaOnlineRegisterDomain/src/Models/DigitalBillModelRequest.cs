/*
 * Request entity for digital bill data, built from a DigitalBillModelRequestParam. The param is
 * first handed to Copier.CopyTo. Title, Gender, IdentificationType and Address are then set to
 * JSON text of the param's values, so these four string properties hold serialized JSON rather
 * than plain text.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class DigitalBillModelRequest : BaseRequest
    {
        public DigitalBillModelRequest() { }
        public DigitalBillModelRequest(DigitalBillModelRequestParam parma)
        {
            Copier.CopyTo(parma, this);
            // These assignments must come after the copy so that the JSON form replaces anything
            // the copy wrote to the same properties.
            Title = JsonHelper.SerializeObject(parma.Title);
            Gender = JsonHelper.SerializeObject(parma.Gender);
            IdentificationType = JsonHelper.SerializeObject(parma.IdentificationType);
            Address = JsonHelper.SerializeObject(parma.Address);
        }

        public int ConsumerId { get; set; }

        public string ExtData { get; set; } = "";

        [NotMapped] // This is to be ignored, not be save to DB
        [JsonIgnore]
        public DigitalBillModelRequestExtData MetaData {
            // MetaData is not stored in the database, and every read deserializes ExtData again.
            // Changing the returned object alone leaves ExtData unchanged, so assign the object
            // back through the setter.
            get => JsonHelper.DeserializeObject<DigitalBillModelRequestExtData>(ExtData);
            set => ExtData = JsonHelper.SerializeObject(value);
        }

        public string Title  { get; set; }
        public string Name       { get; set; }
        public string NameLatin { get; set; }
        public string CompanyName { get; set; }

        public string Gender { get; set; }

        public DateTime DateOfBirth { get; set; }

        public string IdentificationType { get; set; }
        public string IdentificationRef { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Reason { get; set; }

        public string Attachments { get; set; }
    }
}
