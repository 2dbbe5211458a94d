using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Records one logged activity for a session, found by SessionId, with its time, an error
    /// message and change JSON.
    /// </summary>
    public class UserSessionLog : GuidBaseModel
    {
        public Guid SessionId { get; set; }

        public DateTime LogTime { get; set; }

        public string Activity { get; set; } = "";

        public string ErroMsg { get; set; } = "";

        public string ChangeJson { get; set; } = "";
    }
}
