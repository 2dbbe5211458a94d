using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// One change log of a record, found by TableName and PrimaryKey.
    /// </summary>
    public class AuditTrail : LongBaseModel
    {
        public string TableName { get; set; } = string.Empty;
        public long PrimaryKey { get; set; }
    }
}
