/*
 * Document search that adds one attachment type ID to the base search.
 */
namespace Zentalia.OnlineRegister.Domain.SearchModels {
    public class DocumentSearchModel : BasicSearchModel {
        public int AttachmentTypeId { get; set; }
    }
}
