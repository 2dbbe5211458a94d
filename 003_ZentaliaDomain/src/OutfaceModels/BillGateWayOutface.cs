/*
 * Empty subclass of BaseModel that adds no members of its own.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BillGateWayOutface : Zentalia.Domain.Models.BaseModel
    {
    }
}
