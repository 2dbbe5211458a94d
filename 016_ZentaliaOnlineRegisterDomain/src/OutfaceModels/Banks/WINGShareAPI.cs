/*
 * Holds one lazily created shared object whose Auth model callers read or assign.
 */
using System;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels.Banks
{
    public class WINGShareAPI
    {
        public WINGAuthorizeModel Auth { get; set; }
        /// <summary>
        /// Lazy's default mode is thread-safe, so concurrent first reads of Instance build a single
        /// object.
        /// </summary>
        protected static Lazy<WINGShareAPI> _instance = new Lazy<WINGShareAPI>(() => new WINGShareAPI());
        public static WINGShareAPI Instance => _instance.Value;

    }
}
