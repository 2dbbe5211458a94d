/*
 * List row for a document that carries name, note, media id and attachment type id. The
 * parameterised constructor hands the document to the base list model.
 */
using Zentalia.OnlineRegister.Domain.Models;
using DTO = Zentalia.OnlineRegister.Domain.ListModels;

namespace Zentalia.OnlineRegister.Domain.ListModels
{
    public class DocumentList:BaseListModel
    {
        public DocumentList()
        {

        }
        public DocumentList(Document document):base(document)
        {

        }
        public string Name { get; set; }
        public string Note { get; set; }
        public string MediaId { get; set; }
        public int AttachmentTypeId { get; set; }
    }
}
