using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Stores a named, typed template owned by a user: metadata text, a default flag, usage
    /// counters, last use and tags. The strings and Tags have no initializer and start null.
    /// LastUsed starts at DateTime's default value.
    /// </summary>
    public class UserTemplate : BaseModel
    {
        public int UserId { get; set; }

        public string Name { get; set; }

        public UserTemplateType Type { get; set; }

        public string MetaData { get; set; }

        public string Note { get; set; }

        public bool IsDefault { get; set; }

        public int UsedCount { get; set; }

        public int MostFavorite { get; set; }

        public DateTime LastUsed { get; set; }

        public List<UserTag> Tags { get; set; }
    }
}
