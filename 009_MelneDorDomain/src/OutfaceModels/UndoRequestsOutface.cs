/*
 * Undo payload: the shared submit wrapper with plain request base data plus a note.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Newtonsoft.Json;

    public class UndoRequestsOutface : BaseMobileAppSubmitData<RequestBaseSubmitData>
    {
        [JsonProperty("note")]
        public string Note { get; set; }
    }
}
