/*
 * Holds lists of media ids and URLs, both starting empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.Base.Domain.Models
{
    public class GetMultipleMediaOutface
    {
        public List<Guid> Ids { get; set; } = new List<Guid>();
        public List<string> Urls { get; set; } = new List<string>();
    }
}
