using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A user's place at a station.
    /// </summary>
    public class UserStation : ActiveBaseModel
    {
        public int UserId { get; set; }
        public int StationId { get; set; }
        public Station Station { get; set; }
    }
}
