using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The next number of a sequence.
    /// </summary>
    public class NextSequenceResult
    {

    }
}
