using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// How an export of services compares with the local setup.
    /// </summary>
    public class ImportServiceCheckResult
    {

    }
}
