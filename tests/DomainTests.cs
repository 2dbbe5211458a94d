using System.Linq;
using Xunit;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    public class DomainTests
    {
        // The embedded .resources names must equal what the designers pass to ResourceManager.
        [Fact]
        public void ErrResxAndResourcesResolveUnderMono()
        {
            Assert.Equal("Connection Error", ErrResx.MsgConnectionError);
            Assert.Equal("Day(s) Late", Resources._DaysLate);
        }

        // Grids and combos show an enum as Resources["Type_Value"], or the key when there is none.
        [Fact]
        public void EnumTranslatesThroughResourcesOrFallsBackToItsKey()
        {
            Assert.Equal("Adjust Amount", AccountOperationType.AdjustAmount.Translate());
            Assert.Equal("BillingStatusSearchOption_All", BillingStatusSearchOption.All.Translate());
        }

        // A company's settings are stored as JSON: a default final-round account the admin removed stays removed.
        [Fact]
        public void ARemovedFinalRoundAccountStaysRemovedWhenTheSettingIsReadBack()
        {
            var setting = new CompanySetting();
            setting.FinalRoundAccounts.Remove(2);

            var read = CompanySetting.FromJson(setting.ToJson());

            Assert.Equal(new[] { 1 }, read.FinalRoundAccounts.Keys.ToArray());
        }
    }
}
