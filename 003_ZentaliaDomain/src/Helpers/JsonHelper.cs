using System;
using Newtonsoft.Json;

namespace Zentalia.Domain.Helpers
{
    public class JsonHelper
    {
        public static T DeserializeObject<T>(string json)
        {
            try{
                return JsonConvert.DeserializeObject<T>(json);
            }catch(Exception){
                return default(T);
            }
        }
        public static string SerializeObject(object obj)
        {
            try{
                return JsonConvert.SerializeObject(obj);
            }catch(Exception){
                return string.Empty;
            }
        }
    }
}
