using System;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// The customer-care models keep their own base types (callers name MelneDor.Domain.Models.BaseModel),
    /// each resting on the Zentalia.Domain base of the same key type.
    /// </summary>
    public class BaseModel : Zentalia.Domain.Models.BaseModel { }

    public class ActiveBaseModel : BaseModel
    {
        public bool Active { get; set; } = true;
    }

    public class LongBaseModel : Zentalia.Domain.Models.LongBaseModel { }

    public class LongActiveBaseModel : LongBaseModel
    {
        public bool Active { get; set; } = true;
    }

    public class GuidBaseModel : Zentalia.Domain.Models.GuidBaseModel { }

    /// <summary>
    /// A setup record that can be copied between services: TransferHelper.AssignCopyId tags the
    /// copy with its session and the id it was copied from.
    /// </summary>
    public class CopyAbleSetupBaseActiveModel : ActiveBaseModel
    {
        public Guid CopySessionId { get; set; }
        public int CopyFromId { get; set; }
    }
}
