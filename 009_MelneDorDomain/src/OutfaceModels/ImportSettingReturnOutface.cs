using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The outcome of importing exported settings.
    /// </summary>
    public class ImportSettingReturnOutface
    {

    }
}
