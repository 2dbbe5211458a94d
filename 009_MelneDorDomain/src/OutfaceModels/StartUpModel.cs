using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// What customer care loads for a user and company at start.
    /// </summary>
    public class StartUpModel
    {

    }
}
