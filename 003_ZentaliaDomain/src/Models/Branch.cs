/*
 * Describes a company branch with contact details, an address and AuditData order numbers. Its
 * settings are kept as JSON text in SettingData, which BranchSetting parses on first read and then
 * caches.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    [AuditGroupData("CompanyModule")]
    public class Branch : ActiveBaseModel
    {
        #region Properties
        [AuditData(order: 1)]
        public Company Company { get; set; }
        public int CompanyId { get; set; }
        public Address Address { get; set; }
        public long AddressId { get; set; }
        [AuditData(order: 2)]
        public string Code { get; set; } = "";
        [AuditData(order: 3)]
        public string Email { get; set; } = "";
        [AuditData(order: 7)]
        public string AddressText { get; set; } = "";
        [AuditData(order: 9)]
        public string Name { get; set; } = "";
        [AuditData(order: 10)]
        public string Phone { get; set; } = "";
        /// <summary>
        /// Has no initializer, so it is null unless loaded or assigned, and BranchSetting.FromJson
        /// receives that value as is.
        /// </summary>
        public string SettingData { get; set; }
        #endregion Properties

        #region Constructor
        public Branch()
        {

        }

        public Branch(Branch source)
        {
            source.CopyTo(this);
        }

        #endregion

        #region Implement IDataModel
        private BranchSetting _setting = null;

        public BranchSetting BranchSetting
        {
            get
            {
                // Parsing happens once, so later edits to SettingData are not seen through the
                // cache. If FromJson returns null, the parse repeats on each read.
                if (_setting == null)
                {
                    _setting = BranchSetting.FromJson(this.SettingData);
                }

                return _setting;
            }
            // Assigning replaces only the cached object and writes nothing back into SettingData.
            set => _setting = value;
        }
        #endregion Implement IDataModel
    }
}
