/*
 * Copies public property values between objects by reflection. The two-type overloads pair
 * properties on the runtime types by name and exact type, write only those the destination can
 * set, and return the destination; the second also skips names in excludeColums. The extension
 * overload walks the declared type T instead, so properties that exist only on a derived runtime
 * type are not copied.
 */
using System;
using System.Linq;
using System.Reflection;

namespace MelneDor.Domain.Helpers
{
    public static class Copier
    {
        public static TDestination CopyTo<TSource, TDestination>(TSource source, TDestination destination)
        {
            var sources = source.GetType().GetProperties();

            // The source needs a property of the same name and identical PropertyType; an int
            // source with a long destination, for example, is skipped.
            var destPis = destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null));
            foreach (var destPi in destPis)
            {
                var sourcePi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var value = sourcePi.GetValue(source);
                destPi.SetValue(destination, value);
            }

            return destination;
        }

        public static TDestination CopyTo<TSource, TDestination>(TSource source, TDestination destination, params string[] excludeColums)
        {
            var sources = source.GetType().GetProperties();

            var destPis = destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null));
            foreach (var destPi in destPis)
            {
                // Exclusion is by exact, case-sensitive property name.
                if (excludeColums.Contains(destPi.Name))
                {
                    continue;
                }

                var sourcePi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var value = sourcePi.GetValue(source);
                destPi.SetValue(destination, value);
            }

            return destination;
        }

        public static void CopyTo<T>(this T objSource, T objDes)
        {
            if (objDes == null)
                objDes = Activator.CreateInstance<T>();
            Type typeDest = typeof(T);
            PropertyInfo[] arrPropDest = typeDest.GetProperties();
            foreach (var p in arrPropDest)
                if (p.GetSetMethod() != null)
                    p.SetValue(objDes, p.GetValue(objSource, null), null);
        }
    }
}
