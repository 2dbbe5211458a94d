/*
 * Document requirement row that defaults to not required with an empty media id. IsIDCard is true
 * only when the attachment type id equals 2.
 */
using Zentalia.OnlineRegister.Domain.Models;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class RequestDocumentList : BaseListModel
    {
        public string Name { get; set; }
        public bool IsRequired { get; set; } = false;
        public string MediaId { get; set; } = string.Empty;
        public int AttachmentTypeId { get; set; }
        public bool IsIDCard => AttachmentTypeId == 2;
    }
}
