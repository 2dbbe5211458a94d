/*
 * Tests the customer-type API object and the bill gateway call end to end against the server whose
 * settings TestServer gives. xUnit builds a new instance for each test, so the constructor points
 * LocprivaViable.ServerEncryptUrl at those settings before every test.
 */
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Tests
{
    // Through the project's own TBaseAPILogic classes against the stand-in server.
    public class ApiLogicTests
    {
        public ApiLogicTests() => LocprivaViable.ServerEncryptUrl = TestServer.Settings;

        [Fact]
        public void RecordIsAddedFoundSearchedUpdatedAndRemoved()
        {
            // The server gives the Id on Add, so an Id above zero shows the record came back from
            // the store.
            var added = CustomerTypeAPI.Instance.Add(new CustomerType { Code = "RES", Name = "Residential" });
            Assert.True(added.Id > 0);
            Assert.Equal("Residential", CustomerTypeAPI.Instance.Find(added.Id).Name);
            // Search by the code "RES" must include the new record among whatever else carries
            // that text.
            Assert.Contains(CustomerTypeAPI.Instance.Search(new CustomerTypeSearch { Search = "RES" }), x => x.Id == added.Id);

            added.Name = "Household";
            CustomerTypeAPI.Instance.Update(added);
            Assert.Equal("Household", CustomerTypeAPI.Instance.Find(added.Id).Name);

            CustomerTypeAPI.Instance.Remove(added);
            // After Remove, Find is expected to answer null for the removed Id rather than throw.
            Assert.Null(CustomerTypeAPI.Instance.Find(added.Id));
        }

        // The consumer's code fills its segment of the route: the update reaches that consumer's UpdateBillAsModelAccessUrl.
        [Fact]
        public void BillAsModelUrlUpdateGoesToTheConsumersRoute()
        {
            BillGateWayAPI.Instance.UpdateBillAsModelUrl(new UpdateBillAsModelAccessUrlModel { ConsumerCode = "BAM-01", RefNo = "REF-BAM" });
            // The route is LocprivaViable.CoreApi plus the consumer code in its own segment, and
            // reading it back must answer the RefNo sent.
            using (var web = new System.Net.WebClient())
                Assert.Contains("REF-BAM", web.DownloadString(LocprivaViable.CoreApi + "/BillGateWay/DigitalBillConsumer/BAM-01/UpdateBillAsModelAccessUrl"));
        }
    }
}
