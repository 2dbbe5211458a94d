/*
 * Copies public property values from one object to another by reflection and returns the
 * destination. The two-object overloads pair properties by exact name and identical type. They
 * copy only where the destination has a public setter. The out overload creates the destination
 * and passes it to the two-argument overload.
 */
using System;
using System.Linq;
using System.Reflection;
namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public static class Copier
    {
        public static TDest CopyTo<TSource, TDest>(this TSource source, out TDest destination) where TDest : class, new()
        {
            // TDest must have a parameterless constructor, so the copy always goes into a new
            // object.
            destination = new TDest();

            return CopyTo(source, destination);
        }

        public static TDestination CopyTo<TSource, TDestination>(this TSource source, TDestination destination)
        {

           
            // Properties are read from the runtime types, not the generic arguments, so neither
            // object may be null. A name match with a different type, such as int versus int?, is
            // skipped.
            var sources = source.GetType().GetProperties();
            foreach (var destPi in destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null)))
            {
                var sourcePi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var SourceValue = sourcePi.GetValue(source);
                destPi.SetValue(destination, SourceValue);
            }

            return destination;
        }

        public static TDestination CopyTo<TSource, TDestination>(this TSource source, TDestination destination,
        params string[] excludeColums)
        {
             var sources = source.GetType().GetProperties();
            foreach (var destPi in destination.GetType().GetProperties().Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null
           )))
            {
                // Excluded names are compared exactly, so "Id" does not exclude a property named
                // "ID".
                if (excludeColums.Contains(destPi.Name)) continue;
                var sourcePi = sources.FirstOrDefault(x => x.Name == destPi.Name);
                var SourceValue = sourcePi.GetValue(source);
                destPi.SetValue(destination, SourceValue);
            }


            return destination;
        }

        public static T CopyTo<T>(this T objSource, T objDes)
        {
            //create object destination when null
            if (objDes == null)
            {
                objDes = Activator.CreateInstance<T>();
            }
            //loop to copy object source into object destination
            var t = typeof(T);
            PropertyInfo[] properties = t.GetProperties();
            foreach (var item in properties)
            {
                // Any property with a public setter is overwritten, including with null values
                // from the source.
                if (item.GetSetMethod() != null)
                    item.SetValue(objDes, item.GetValue(objSource, null), null);
            }

            return objDes;
        }
    }
}
