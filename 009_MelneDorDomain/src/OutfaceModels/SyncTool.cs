using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Resource of the setting export/import calls (SyncToolAPI); carries no fields of its own.
    /// </summary>
    public class SyncTool : BaseModel
    {
    }
}
