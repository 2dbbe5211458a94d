using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// Sequence controls, by the search text.
    /// </summary>
    public class SequenceControlSearch : BasicSearchModel
    {

    }
}
