using MelneDor.Logics;
using Zentalia.Base.Logics;

namespace MelneDor.Helpers
{
    /// <summary>
    /// Signs this module in to the MelneDor servers with the user the start program logged in
    /// (CCShareValue.MelneDorShareValues, set by SetParameter) and keeps the result in
    /// CCShareValue.StromCCAuthorizeModel, whose token every CC request sends.
    /// </summary>
    public static class ModuleHelper
    {
        /// <summary>
        /// Asks the security server for a token by app id. The old model is cleared first, so the
        /// request itself does not re-enter this method through the expiry check; on failure it
        /// stays null.
        /// </summary>
        public static void AuthorizeMelneDor()
        {
            var model = new AuthenticateAppIdModel
            {
                UserId = CCShareValue.Instance.User?.Id ?? 0,
                ClientId = CCShareValue.Instance.AppId,
                RefreshToken = CCShareValue.StromCCAuthorizeModel?.RefreshToken ?? CCShareValue.Instance.ZentaliaBillingRefreshToken ?? ""
            };
            CCShareValue.StromCCAuthorizeModel = null;
            CCShareValue.StromCCAuthorizeModel = ZentaliaSecurityAPILogic.Instance.AppIdAuthorize(model);
        }

        /// <summary>
        /// For calls coming from other modules: signs in only when no token is held yet.
        /// </summary>
        public static void CheckingAuthorizeMelneDor()
        {
            if (CCShareValue.StromCCAuthorizeModel == null)
            {
                AuthorizeMelneDor();
            }
        }
    }
}
