using Xunit;
using Zentalia.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.SearchModels;

namespace Zentalia.Tests
{
    public class CryptoTests
    {
        // GetLinksToServer decrypts the settings address with Crypto.Pwd before downloading it.
        [Fact]
        public void SettingsAddressSurvivesEncryptThenDecrypt()
        {
            const string url = "http://127.0.0.1:5080/settings";
            var cipher = Crypto.Encrypt(url, Crypto.Pwd);
            Assert.NotEqual(url, cipher);
            Assert.Equal(url, Crypto.Decrypt(cipher, Crypto.Pwd));
        }

        // A plain (not base64) address is encrypted on the fly, so it decrypts to itself.
        [Fact]
        public void PlainAddressDecryptsToItself()
        {
            Assert.Equal("http://127.0.0.1:5080/settings", Crypto.Decrypt("http://127.0.0.1:5080/settings", Crypto.Pwd));
        }

        // A channel search for a user with no consumer id list hashes as one with an empty list.
        [Fact]
        public void ConsumerChannelSearchWithoutIdsHashes()
        {
            var search = new ConsumerChannelSearchModel { UserId = 7 };
            var empty = new ConsumerChannelSearchModel { UserId = 7, ConsumerIds = new System.Collections.Generic.List<int>() };
            Assert.Equal(empty.CreateHash("key"), search.CreateHash("key"));
        }

        // An address copied into none comes back as a new address holding the source's fields.
        [Fact]
        public void AddressCopiedIntoNoneComesBackAsANewOne()
        {
            var source = new Zentalia.OnlineRegister.Domain.Models.Address { Province = "Kandal", Street = "St 2" };
            var copy = Zentalia.OnlineRegister.Domain.Helpers.Copier.CopyTo(source, null);
            Assert.Equal(("Kandal", "St 2"), (copy?.Province, copy?.Street));
        }
    }
}
