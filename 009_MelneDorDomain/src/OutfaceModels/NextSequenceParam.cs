using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Asks for the next number of a sequence without taking it.
    /// </summary>
    public class NextSequenceParam
    {

    }
}
