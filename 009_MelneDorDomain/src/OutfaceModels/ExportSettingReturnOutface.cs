using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The settings of the services exported, to import elsewhere.
    /// </summary>
    public class ExportSettingReturnOutface
    {

    }
}
