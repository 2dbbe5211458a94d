/*
 * Generic root of the models. It supplies a struct key, a creation stamp and a creator, along with
 * shallow cloning and a display string built by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zentalia.Domain.Models
{
    public class TBaseModel<TKey> : ICloneable where TKey : struct
    {
        public TKey Id { get; set; }
        public DateTime RowDate { get; set; } = DateTime.Now;
        public string CreatedBy { get; set; } = "";

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so lists and referenced objects are shared
        /// between the original and the clone.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            // Collects the public properties named Code or Name, ordered so Code comes first: Code
            // "C1" and Name "Main" give "C1 Main". A null value joins as empty text, and a type
            // with neither property shows its Id.
            var props = GetType().GetProperties().Where(x => x.Name == "Code" || x.Name == "Name").OrderBy(x => x.Name).ToList();
            var values = new List<string>();
            foreach (var i in props)
            {
                values.Add(i.GetValue(this)?.ToString());
            }
            return (values.Any()) ? string.Join(" ", values.ToArray()) : Id.ToString();
        }
    }
}
