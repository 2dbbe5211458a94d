using System;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// A user of the system: the sign-in name and the full name shown on screens.
    /// </summary>
    public class User : ActiveBaseModel
    {
        public string Name { get; set; } = "";
        public string FullName { get; set; } = "";
    }

    public class Role : ActiveBaseModel
    {
        public int AppId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// One change to a record as the server logs it; read through AuditTrailAPI.
    /// </summary>
    public class AuditTrail : LongBaseModel
    {
    }
}
