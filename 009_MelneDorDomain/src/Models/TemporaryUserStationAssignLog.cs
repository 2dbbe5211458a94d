using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A user placed at a station for a while.
    /// </summary>
    public class TemporaryUserStationAssignLog : BaseModel
    {

    }
}
