/*
 * Holds the app's version string and its two store links, each preset to a default value.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels {
    public class SOLRAZOAppVersion {
        public string Version { get; set; } = "1.5.6";
        public string PlayStore { get; set; } = "https://play.google.com/store/apps/details?id=PLAY_STORE_APP_ID";
        public string AppStore { get; set; } = "https://apps.apple.com/us/app/solrazo-app/idAPP_STORE_APP_ID";
    }
}
