using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A change to one user's place at a station.
    /// </summary>
    public class UpdateUserStation
    {

    }
}
