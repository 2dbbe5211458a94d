/*
 * Returns only the id of a notification record.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class NotificationResponseOutfaceModel
    {
        public long Id { get; set; }
    }
}
