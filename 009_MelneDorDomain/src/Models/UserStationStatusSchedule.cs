using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// When a user is on or off at a station.
    /// </summary>
    public class UserStationStatusSchedule : ActiveBaseModel
    {

    }
}
