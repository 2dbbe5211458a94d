/*
 * Newtonsoft.Json wrappers that return a value instead of throwing. Bad JSON deserializes to
 * default(T), which is null for reference types, and a failed serialization returns an empty
 * string.
 */
using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.Helpers
{
    public static class JsonHelper
    {
        public static T DeserializeObject<T>(this string json)
        {
            try{
                return JsonConvert.DeserializeObject<T>(json);
            }catch(Exception){
                return default(T);
            }
        }
        public static string SerializeObject(this object obj)
        {
            try{
                return JsonConvert.SerializeObject(obj);
            }catch(Exception){
                return string.Empty;
            }
        }
    }
}
