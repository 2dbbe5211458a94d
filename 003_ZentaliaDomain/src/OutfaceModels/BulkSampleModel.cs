/*
 * Holds a bulk operation type id together with a format string and a result string.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BulkSampleModel
    {
        public int BulkOperatoinTypeId { get; set; }

        public string Format { get; set; }
        public string Result { get; set; }


    }
}
