using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The requests a condition allows.
    /// </summary>
    public class ConditionAllowRequests
    {

    }
}
