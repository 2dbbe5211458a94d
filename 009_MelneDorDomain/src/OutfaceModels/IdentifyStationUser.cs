using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks which stations a user works at.
    /// </summary>
    public class IdentifyStationUser
    {

    }
}
