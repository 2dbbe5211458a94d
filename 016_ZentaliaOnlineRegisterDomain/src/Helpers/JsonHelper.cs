namespace Zentalia.OnlineRegister.Domain.Helpers
{
    /// <summary>
    /// The domain's Newtonsoft JsonHelper (so the models' JsonProperty names apply) under this
    /// library's Helpers; a failure gives default(T) or "".
    /// </summary>
    public static class JsonHelper
    {
        public static T DeserializeObject<T>(string json) => Zentalia.Domain.Helpers.JsonHelper.DeserializeObject<T>(json);

        public static string SerializeObject(object obj) => Zentalia.Domain.Helpers.JsonHelper.SerializeObject(obj);
    }
}
