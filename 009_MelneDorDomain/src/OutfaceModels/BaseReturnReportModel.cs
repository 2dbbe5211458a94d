using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Base of the figures a report returns.
    /// </summary>
    public class BaseReturnReportModel
    {

    }
}
