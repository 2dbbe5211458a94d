using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The stations found for a user.
    /// </summary>
    public class IdentifiedStationUser
    {

    }
}
