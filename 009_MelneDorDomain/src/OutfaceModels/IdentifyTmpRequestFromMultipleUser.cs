using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks which of several users holds a request for a while.
    /// </summary>
    public class IdentifyTmpRequestFromMultipleUser
    {

    }
}
