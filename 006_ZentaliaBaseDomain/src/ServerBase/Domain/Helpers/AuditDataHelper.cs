/*
 * Reads AuditDataAttribute values off a type's public properties by reflection and looks them up
 * by property name. GetAuditDataAttributes builds one AuditDataProperty per property, and the
 * lookup, index and resource helpers search that sequence by exact, case-sensitive name.
 */
using ServerBase.Domain.Helpers;
using Zentalia.Base.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ServerBase.Domain.Helpers
{
    public static class AuditDataHelper
    {
        public static AuditDataProperty GetAuditDataAttribute<T>(string propertyName)
        {
            // This generic overload rebuilds the property list by reflection on every call; for
            // many lookups the list can be fetched once and passed to the extension overloads.
            IEnumerable<AuditDataProperty> auditDataProperties = GetAuditDataAttributes<T>();
            try
            {
                // Yields null when no property has that name.
                return auditDataProperties.FirstOrDefault(x => x.PropertyName == propertyName);
            }
            catch (Exception)
            {
                throw new Exception($"Can not find property {propertyName}");
            }
        }
        public static AuditDataProperty GetAuditDataAttribute(this IEnumerable<AuditDataProperty> auditProperties, string propertyName)
        {
            try
            {
                return auditProperties.FirstOrDefault(x => x.PropertyName == propertyName);
            }
            catch (Exception)
            {
                throw new Exception($"Can not find property {propertyName}");
            }
        }
        public static int GetAuditDataIndex(this IEnumerable<AuditDataProperty> auditProperties, string propertyName)
        {
            return auditProperties.GetAuditDataAttribute(propertyName).Index;
        }
        public static string GetAuditDataResource(this IEnumerable<AuditDataProperty> auditProperties, string propertyName)
        {
            return auditProperties.GetAuditDataAttribute(propertyName).ResourceName;
        }
        public static IEnumerable<AuditDataProperty> GetAuditDataAttributes<T>()
        {
            return GetAuditDataAttributes(typeof(T));
        }
        public static IEnumerable<AuditDataProperty> GetAuditDataAttributes(Type type)
        {
            // Lazy: reflection runs again each time the sequence is enumerated. Properties without
            // the attribute are included too, with Index 0 and a null ResourceName.
            return type.GetProperties()
                .Select(x => new AuditDataProperty(x, x.GetCustomAttribute<AuditDataAttribute>()));
        }
    }
    public partial class AuditDataProperty
    {
        /// <summary>
        /// A missing attribute gives Index 0 and a null ResourceName, while an attribute with no
        /// name gives an empty string through AuditDataAttribute.ResourceName.
        /// </summary>
        public AuditDataProperty(PropertyInfo prop, AuditDataAttribute attr) : this( prop.Name, attr?.Index ?? 0, attr?.ResourceName)
        {
        }
        public string PropertyName { get; set; }
        public int Index { get; set; }
        public string ResourceName { get; set; }
    }
}
