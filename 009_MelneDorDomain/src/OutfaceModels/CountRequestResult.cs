using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A count of the requests found by a request search.
    /// </summary>
    public class CountRequestResult
    {
        public int RequestCount { get; set; }

    }
}
