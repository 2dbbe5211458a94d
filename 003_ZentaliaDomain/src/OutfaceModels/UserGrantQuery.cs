/*
 * Query by user ids with an optional GrantType, which stays null unless set.
 */
using Zentalia.Domain.Enums;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class UserGrantQuery
    {
        public List<Int32> UserIds { get; set; }
        public GrantType? GrantType { get; set; }
    }
}
