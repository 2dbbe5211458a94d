/*
 * Groups connection settings for one payment provider: credentials, a merchant id, a hash secret,
 * a base address, and relative paths for the token, settlement, transaction creation and
 * verification calls. Each property has a default value that its setter can override, and every
 * path begins with a slash and names no host.
 */
namespace Zentalia.OnlineRegister.Domain.OutfaceModels.Banks
{
    public class SATHAPANASetting
    {
        public string Username { get; set; } = "<USERNAME>";
        public string Password { get; set; } = "<PASSWORD>";
        public string MerchantId { get; set; } = "<MERCHANT_ID>";
        public string HashSecret { get; set; } = "<HASH_SECRET>";
        public string BASE_URL { get; set; } = "https://uatsandbox.sathapana.com.kh:2284/solrazo-incoming/1.0";
        public string TOKEN_PATH { get; set; } = "/security/token";
        public string SETTLEMENT_PATH { get; set; } = "/settle";
        public string CREATE_TRANSACTION_PATH { get; set; } = "/transaction/create";
        public string VERIFY_PATH { get; set; } = "/verify";
    }
}
