/*
 * Copies property values between objects by reflection, pairing public properties by name. The
 * two-type overloads copy only where the source has a property of the same name and exact type and
 * the destination property has a public setter, then return the destination. The single-type
 * overload copies every property of T with a public setter. Overloads with excludeColums skip the
 * named properties, compared case-sensitively.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Zentalia.Domain.Helpers
{
    public static class Copier
    {
        public static TDestination CopyTo<TSource, TDestination>(this TSource source, TDestination destination)
        {
            // Uses the runtime types of both objects, so properties declared only on a subclass
            // take part.
            var sources = source.GetType().GetProperties();
            // Type must match exactly: an int source and a long destination of the same name are
            // skipped, not converted.
            foreach (var destPi in destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null)))
            {
                var srcPi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var value = srcPi.GetValue(source);
                destPi.SetValue(destination, value);
            }

            return destination;
        }

        public static TDestination CopyTo<TSource, TDestination>(TSource source, TDestination destination, params string[] excludeColums)
        {
            var sources = source.GetType().GetProperties();
            foreach (var destPi in destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null)))
            {
                if (excludeColums.Contains(destPi.Name))
                    continue;

                var srcPi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var value = srcPi.GetValue(source);
                destPi.SetValue(destination, value);
            }

            return destination;
        }

        /// <summary>
        /// Copies every public property of T not named in excludeColums; a read-only property is
        /// skipped.
        /// </summary>
        public static void CopyTo<T>(this T objSource, T objDes, params string[] excludeColums)
        {
            if (objDes == null)
            {
                objDes = System.Activator.CreateInstance<T>();
            }

            Type Ts = typeof(T);
            PropertyInfo[] Ps = Ts.GetProperties();
            foreach (PropertyInfo Pi in Ps.Where(x => !excludeColums.Contains(x.Name) && x.GetSetMethod() != null))
            {
                Pi.SetValue(objDes, Pi.GetValue(objSource, null), null);
            }
        }
    }
}
