/*
 * Static field-name lists used in audit trail handling, and two setting classes for connection,
 * feature and timeout configuration.
 */
using System;
using System.Collections.Generic;
namespace Zentalia.Base.Domain.Models
{
    public class AuditTrallIgnoreField
    {
        public AuditTrallIgnoreField() { }
        /// <summary>
        /// Static and mutable, so any code that adds names changes the list for the whole process.
        /// </summary>
        public static List<string> IgnoreFields = new List<string>{
            "RowDate",
            "Active",
            "RowDate"
        };
    }
    public class AuditTrailIsNullReturnValueAllField
    {
        public AuditTrailIsNullReturnValueAllField() { }
        /// <summary>
        /// Starts empty and is shared process-wide in the same way as IgnoreFields.
        /// </summary>
        public static List<string> IsNullReturnValueAllFields = new List<string>();
    }
    public class AppSetting
    {
        /// <summary>
        /// Every member here is virtual so a subclass can override it; BaseAppSetting below carries
        /// only a subset and none of it is virtual.
        /// </summary>
        public virtual bool? EnableSwagger { get; set; }
        public virtual string ConnectionString { get; set; }
        public virtual string RMQUrl { get; set; }
        public virtual bool AutoMigrate { get; set; }
        public virtual string RedisUrl { get; set; }
        public virtual string NotificationUrl { get; set; }
        public virtual string TenantServiceAPIUrl { get; set; }
        /// <summary>
        /// Value is in seconds: three minutes gives 180.
        /// </summary>
        public virtual int TransactionScopeTimeOut { get; set; } = (int)TimeSpan.FromMinutes(3).TotalSeconds;
    }

    public class BaseAppSetting
    {
        public bool? EnableSwagger { get; set; }
        public string ConnectionString { get; set; }
        public bool AutoMigrate { get; set; }
        public int TransactionScopeTimeOut { get; set; } = (int)TimeSpan.FromMinutes(3).TotalSeconds;
    }
}
