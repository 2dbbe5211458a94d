using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Settings of one batch-adding detail, kept as JSON on the detail.
    /// </summary>
    public class BatchAddingDetailMetaData
    {

    }
}
