using System;
namespace Zentalia.OnlineRegister.Domain.OutfaceModels.Banks
{
    /// <summary>
    /// AMK SHARE API
    /// </summary>
    public class AMKShareAPI
    {
        /// <summary>
        /// 驗證KEY
        /// </summary>
        public AMKJwtKey Jwt { get; set; }
        /// <summary>
        /// 連接的Auth資訊
        /// </summary>
        public AMKOauth Oauth { get; set; }
      
        /// <summary>
        /// Built on first access only; default Lazy mode lets one thread create it while others
        /// wait.
        /// </summary>
        protected static Lazy<AMKShareAPI> _instance = new Lazy<AMKShareAPI>(() => new AMKShareAPI());

        /// <summary>
        /// All callers share this instance, so setting Jwt or Oauth affects every user.
        /// </summary>
        public static AMKShareAPI Instance { get { return _instance.Value; } }

    }
}
