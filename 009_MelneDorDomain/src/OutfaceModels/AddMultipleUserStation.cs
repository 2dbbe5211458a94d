using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Places several users at stations at once.
    /// </summary>
    public class AddMultipleUserStation
    {

    }
}
