/*
 * Declares an internal class that holds only an empty public constructor.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Security.Logics
{
    class AudiTrailGroupAPI
    {
        public AudiTrailGroupAPI()
        {
        }
    }
}
