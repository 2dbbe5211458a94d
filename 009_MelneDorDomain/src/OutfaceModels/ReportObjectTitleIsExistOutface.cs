using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Whether a report object title already stands.
    /// </summary>
    public class ReportObjectTitleIsExistOutface
    {

    }
}
