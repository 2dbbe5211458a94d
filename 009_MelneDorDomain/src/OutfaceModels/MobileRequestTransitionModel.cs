using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A request a user moved on, listed in the user's activity.
    /// </summary>
    public class MobileRequestTransitionModel
    {

    }
}
