/*
 * Describes one attachment slot for a request type: its ids, its reference ids, whether it is
 * required and which document type it holds.
 */
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RequestAttachmentModel
    {
        public int AttachmentId { get; set; }
        public int RequestTypeId { get; set; }

        public int RefId { get; set; }
        public int AltRefId { get; set; }

        public bool IsRequired { get; set; }
        public DocumentType AttachmentType { get; set; }
    }
}
