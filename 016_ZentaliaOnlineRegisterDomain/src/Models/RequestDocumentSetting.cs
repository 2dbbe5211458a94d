/*
 * Setting row that says whether a document is required for a given service ref, service type,
 * owner type and request type, along with a template download URL.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class RequestDocumentSetting
    {
        public ServiceRef ServiceRef { get; set; }
        public ServiceType ServiceType { get; set; }
        public DocumentType DocumentType { get; set; }
        public int DocumentId { get; set; }
        public bool IsRequired { get; set; }
        public int OwnerTypeId { get; set; }
        public int RequestTypeId { get; set; }
        public string DownloadTemplateURL { get; set; }
    }    
}
