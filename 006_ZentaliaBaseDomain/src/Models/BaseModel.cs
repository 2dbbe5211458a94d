using System;

namespace Zentalia.Base.Domain.Models
{
    /// <summary>
    /// Base for stored rows (Id, RowDate, CreatedBy, Clone, "Code Name" ToString): the domain's
    /// TBaseModel under the server-base name. TKey is int, long or Guid in the subclasses below.
    /// </summary>
    public class TBaseModel<TKey> : Zentalia.Domain.Models.TBaseModel<TKey> where TKey : struct { }

    public class BaseModel : TBaseModel<int> { }

    public class LongBaseModel : TBaseModel<long> { }

    public class GuidBaseModel : TBaseModel<Guid> { }

    /// <summary>
    /// Active defaults to true, so new records are active unless cleared.
    /// </summary>
    public class BaseActiveModel : BaseModel
    {
        public bool Active { get; set; } = true;
    }
}
