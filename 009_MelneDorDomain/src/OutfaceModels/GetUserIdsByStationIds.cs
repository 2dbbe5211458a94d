using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks for the users of the stations.
    /// </summary>
    public class GetUserIdsByStationIds
    {

    }
}
