using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.SearchModels
{
    /// <summary>
    /// Control types whose extra data the user may update.
    /// </summary>
    public class ControlTypeUpdateExtraDataSearch : BasicSearchModel
    {

    }
}
