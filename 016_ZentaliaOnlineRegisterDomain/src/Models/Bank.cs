/*
 * Defines the Bank record, with an enum Key and two audited availability flags, and
 * BankInquiryOutface, a lighter view filled from a Bank through Copier.CopyTo. The view does not
 * derive from the base models, so it has no Id, RowDate or SettingData.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Bank : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public OnlineRegister.Domain.Enums.Bank Key { get; set; }
        public string SettingData { get; set; } = "";

        /// <summary>
        /// AuditData tags each flag with a display key and a number, and both flags default to
        /// true.
        /// </summary>
        [AuditData("BankAvailable", 3)]
        public bool Available { get; set; } = true;

        [AuditData("BankWebAvailable", 4)]
        public bool WebAvailable { get; set; } = true;
    }

    public class BankInquiryOutface
    {
        public bool Available { get; set; } = true;
        public bool WebAvailable { get; set; } = true;

        public BankInquiryOutface()
        {

        }

        public BankInquiryOutface(Bank model)
        {
            Copier.CopyTo(model, this);
        }


        public string Code { get; set; }
        public string Name { get; set; }
        public OnlineRegister.Domain.Enums.Bank Key { get; set; }
    }
}
