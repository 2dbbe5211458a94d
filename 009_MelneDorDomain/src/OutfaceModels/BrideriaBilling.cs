/*
 * BrideriaBilling adds no members; it carries only what BaseModel defines.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class BrideriaBilling : BaseModel
    {
    }
}
