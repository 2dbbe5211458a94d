/*
 * Runs one customer type from add to removal through CustomerTypeAPI.Instance against the test
 * server. After each change it reads the record back to check it.
 */
using Xunit;
using Zentalia.Base.BaseModules;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Tests
{
    // Through the project's own TBaseAPILogic classes against the stand-in server.
    public class ApiLogicTests
    {
        /// <summary>
        /// Every test instance points the API logic at the test server's settings before any call
        /// is made, so no request goes to another address.
        /// </summary>
        public ApiLogicTests() => LocprivaViable.ServerEncryptUrl = TestServer.Settings;

        [Fact]
        public void RecordIsAddedFoundSearchedUpdatedAndRemoved()
        {
            var added = CustomerTypeAPI.Instance.Add(new CustomerType { Code = "RES", Name = "Residential" });
            Assert.True(added.Id > 0);
            Assert.Equal("Residential", CustomerTypeAPI.Instance.Find(added.Id).Name);
            Assert.Contains(CustomerTypeAPI.Instance.Search(new CustomerTypeSearch { Search = "RES" }), x => x.Id == added.Id);

            added.Name = "Household";
            CustomerTypeAPI.Instance.Update(added);
            Assert.Equal("Household", CustomerTypeAPI.Instance.Find(added.Id).Name);

            CustomerTypeAPI.Instance.Remove(added);
            Assert.Null(CustomerTypeAPI.Instance.Find(added.Id));
        }
    }
}
