/*
 * Defines a search type that inherits BasicSearchModel's members and adds none of its own.
 */
using Zentalia.Domain.Models;

namespace MelneDor.Interfaces
{
    public class UserStationSearchAsDomain : BasicSearchModel
    {
        public UserStationSearchAsDomain()
        {
            
        }
    }
}
