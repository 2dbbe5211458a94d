/*
 * Describes a company by code, name, contacts and AuditData order numbers, and links it to its
 * address, exchange rates, ledgers and currency lists. Its settings are kept as JSON text in
 * SettingData, which CompanySetting parses on first read and then caches.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("CompanyModule")]
    public class Company : ActiveBaseModel
    {
        #region Properties
        [AuditData(order: 1)]
        public string Code { get; set; } = "";
        [AuditData(order: 2)]
        public string Name { get; set; } = "";
        /// <summary>
        /// Starts as "" rather than null, so the first CompanySetting read passes text to FromJson.
        /// </summary>
        public string SettingData { get; set; } = "";
        [AuditData(order: 8)]
        public string Phone { get; set; } = "";
        [AuditData(order: 9)]
        public string Email { get; set; } = "";
        [AuditData(order: 6)]
        public string AddressText { get; set; } = "";
        #endregion Properties

        #region Navigation Properties
        public long AddressId { get; set; }

        public Address Address { get; set; }
        public List<ExchangeRate> ExchangeRates { get; set; }
        /// <summary>
        /// The company's ledgers, and the currencies its bonds and connection fees are taken in.
        /// </summary>
        public List<Ledger> Ledgers { get; set; }
        public List<Currency> BondCurrencies { get; set; }
        public List<Currency> ConnectionFeeCurrencies { get; set; }
        #endregion

        #region Implement IDataModel
        private CompanySetting _setting = null;

        /// <summary>
        /// JsonIgnore keeps the parsed object out of Newtonsoft serialization, so only SettingData
        /// is serialized. A value given through the setter is never written back to SettingData, so
        /// it is lost on a round trip.
        /// </summary>
        [JsonIgnore]
        public CompanySetting CompanySetting
        {
            get
            {
                if (_setting == null)
                {
                    // Parsing happens once per instance. Edits to SettingData after the first read
                    // are not reflected, and a null result from FromJson makes the next read parse
                    // again.
                    _setting = CompanySetting.FromJson(this.SettingData);
                }

                return _setting;
            }
            set => _setting = value;
        }
        #endregion Implement IDataModel
    }
}
