/*
 * Wraps System.Text.Json so that reading ignores property-name case by default, writing uses camel
 * case, and a string can be checked for valid JSON.
 */
using System.Text.Json;

namespace Zentalia.Base.Domain.Helps
{
	public static class JsonHelper
	{
		/// <summary>
		/// Both properties build a new options object on every access, so a caller can change one
		/// without affecting later calls.
		/// </summary>
		public static JsonSerializerOptions DefaultSerializerOptions => new JsonSerializerOptions(JsonSerializerOptions.Default) { PropertyNameCaseInsensitive = true };
		public static JsonSerializerOptions CamelCaseSerializerOptions => new JsonSerializerOptions() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true };

		/// <summary>
		/// A null string counts as invalid, because the exception from parsing it is caught.
		/// </summary>
		public static bool IsJson(this string jsonString)
		{
			try
			{
				using JsonDocument doc = JsonDocument.Parse(jsonString);
				return true;
			}
			catch
			{
				return false;
			}
		}
		public static T DeserializeObject<T>(this string jsonString, bool throwError = false, JsonSerializerOptions options = null)
		{
			try
			{
				options ??= DefaultSerializerOptions;
				return JsonSerializer.Deserialize<T>(jsonString, options);
			}
			catch
			{
				// Any failure returns default(T), such as null or zero, unless throwError is set;
				// then the original exception is rethrown.
				if (throwError)
					throw;

				return default;
			}
		}
		public static string SerializeObject(this object obj, JsonSerializerOptions options = null)
		{
			options ??= CamelCaseSerializerOptions;
			return JsonSerializer.Serialize(obj, options);
		}
	}
}
