/*
 * Copies public property values from one object to another by reflection. A destination property
 * is filled only when a source property has the same name and type and the destination property
 * has a public setter. The two static overloads match on the runtime types of both objects and
 * return the filled destination, and the second one skips the names you pass. The extension
 * overload matches on the declared type T and returns nothing. Values are assigned as they are, so
 * a reference-typed property ends up pointing to the same object in both.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Zentalia.Base.Domain.Helpers
{
	public static class Copier
	{
		/// <summary>
		/// When source is null, a new TSource is used, so each matched property gets that new
		/// instance's default value.
		/// </summary>
		public static TDestination CopyTo<TSource, TDestination>(TSource source, TDestination destination)
			where TDestination : class, new()
			where TSource : class, new()
		{
			if (destination == null)
				destination = new TDestination();

			if (source == null)
				source = new TSource();

			var sources = source.GetType().GetProperties();
			var destinations = destination.GetType().GetProperties()
				.Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null));

			foreach (var destPi in destinations)
			{
				object sourceValue = sources.FirstOrDefault(x => x.Name == destPi.Name)?.GetValue(source);
				destPi.SetValue(destination, sourceValue);
			}

			return destination;
		}

		public static TDestination CopyTo<TSource, TDestination>(TSource source, TDestination destination, params string[] excludeColums)
			where TDestination : class, new()
			where TSource : class, new()
		{
			if (destination == null)
				destination = new TDestination();

			var sources = source.GetType().GetProperties();
			var destinations = destination.GetType().GetProperties()
				.Where(x => sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null));

			foreach (var destPi in destinations)
				if (!excludeColums.Contains(destPi.Name))
				{
					// Names are excluded only on an exact, case-sensitive match: "id" does not
					// skip a property named Id.
					object sourceValue = sources.FirstOrDefault(x => x.Name == destPi.Name)?.GetValue(source);
					destPi.SetValue(destination, sourceValue);
				}

			return destination;
		}

		public static void CopyTo<T>(this T objSource, T objDes)
		{
			if (objDes == null)
				objDes = Activator.CreateInstance<T>();

			var sources = (objSource)?.GetType().GetProperties();
			var destinations = typeof(T).GetProperties()
				.Where(x => sources != null && sources.Any(s => s.Name == x.Name && s.PropertyType == x.PropertyType && x.GetSetMethod() != null))
				.ToList();

			// The destination's PropertyInfo reads the source directly, because both objects are
			// typed as T. If objSource is null, the list is empty and nothing is copied.
			foreach (var destPi in destinations)
				destPi.SetValue(objDes, destPi.GetValue(objSource, null), null);
		}

	}
}
