/*
 * Pairs a bill id with a string reference id. RefIdToInt turns that string into an int through the
 * ToInt helper extension.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.OutfaceModels
{
    public class BillDataResult
    {
        public long BillId { get; set; }
        public string RefId { get; set; }

        public int RefIdToInt()
        {
            return RefId.ToInt();
        }
    }
}
