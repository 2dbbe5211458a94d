/*
 * Records one bond entry for a consumer and installation. It holds dates, a reference document,
 * currency, amount including tax, balance, non-bond fee, a parent reference, and how much has been
 * paid and when.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class ConsumerBond : LongBaseModel
    {
        #region Construcors
        public ConsumerBond()
        {

        }

        #endregion // Constructors

        #region Properties
        /// <summary>
        /// Both dates take local DateTime.Now when the instance is built. LastPaidDate instead
        /// starts at Consts.MIN_DATE until it is assigned.
        /// </summary>
        public DateTime EntryDate { get; set; } = DateTime.Now;
        public DateTime TransDate { get; set; } = DateTime.Now;
        public string RefNo { get; set; } = ""; //Document ref no; ກໍລະນີການຈ່າຍວາງມັດຈໍ, ອາດເປັນ Receipt No
        public string Note { get; set; } = "";
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public int InstallationId { get; set; }
        public int CurrencyId { get; set; }
        public BondRefType RefType { get; set; }
        public long RefId { get; set; } //Document Id; ກໍລະນີການຈ່າຍວາງມັດຈໍ, ອາດເປັນ Receipt Id
        public decimal Amount { get; set; }//incl tax
        /// <summary>
        /// Balance and PaidAmount are independent stored values, and this class does not derive
        /// either from Amount.
        /// </summary>
        public decimal Balance { get; set; }
        public decimal NonBondFee { get; set; }
        public long RefParentId { get; set; }
        public decimal PaidAmount { get; set; } = 0;
        public DateTime LastPaidDate { get; set; } = Consts.MIN_DATE;
        #endregion Properties

        #region Navigate Properties ===========================
        public Consumer Consumer { get; set; }
        public Installation Installation { get; set; }

        #endregion // Navigate Properties
    }
}
