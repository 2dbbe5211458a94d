/*
 * Document entity whose Name, Note and Attachments carry AuditData attributes. The attachment type
 * is kept as an id plus current and previous Lookup objects.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Linq;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Document : ActiveBaseModel
    {
        [AuditData(null, 0)]
        public string Name { get; set; } = string.Empty;

        [AuditData(null, 2)]
        public string Note { get; set; } = string.Empty;
        
        [AuditData(null, 3)]
        public string Attachments { get; set; } = string.Empty;
        public int AttachmentTypeId { get; set; }
        public Lookup AttachmentType { get; set; }
        public Lookup OldAttachmentType { get; set; }
    }
}
