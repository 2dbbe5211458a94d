/*
 * Declares no members of its own, so it holds exactly what ActiveBaseModel provides.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ZentaliaPGOutface: ActiveBaseModel
    {
    }
}
