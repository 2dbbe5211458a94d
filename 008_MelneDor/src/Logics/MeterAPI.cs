/*
 * Meter client with no members of its own; all its calls come from BaseAPILogic.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class MeterAPI : BaseAPILogic<Meter, MeterAPI>
    {
    }
}
