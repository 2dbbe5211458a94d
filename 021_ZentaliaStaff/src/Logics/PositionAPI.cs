/*
 * Gives positions the shared API logic with no members of its own.
 */
namespace Zentalia.Staff.Logics
{
    using Zentalia.Base.Logics;
    using Zentalia.Domain.Models;

    public class PositionAPI : BaseAPILogic<Position, PositionAPI>
    {
    }
}
