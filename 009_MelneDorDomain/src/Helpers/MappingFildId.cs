namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Fixed field IDs for sign and invoice dates on bond forms. The _MV_01 and _MV_02 IDs have six
    /// digits, unlike the five-digit _MV IDs.
    /// </summary>
    public static class MappingFildId
    {
        public static int BondDPCSingDateId { get { return 7000; } }
        public static int BondBMSingDateId { get { return 7001; } }

        public static int BondInvoiceDateId { get { return 8500; } }

        /// <summary> field id BondDistributionBusinessDirectorSingDateId_MV </summary>
        public static int BondDistributionBusinessDirectorSingDateId_MV { get { return 30027; } }

        /// <summary>
        /// Pairs with BondDistributionBusinessDirectorSingDateId_MV at the next number.
        /// </summary>
        public static int BondDeputyDistributionManagerSingDateId_MV { get { return 30028; } }

        /// <summary> field id BondInvoiceDateId_MV </summary>
        public static int BondInvoiceDateId_MV { get { return 30009; } }

        /// <summary> field id BondInvoiceDate_MV_01 </summary>
        public static int BondInvoiceDate_MV_01 { get { return 303011; } }

        /// <summary> field id BondInvoiceManagementManagerSignDate_MV_01 </summary>
        public static int BondInvoiceManagementManagerSignDate_MV_01 { get { return 303025; } }

        /// <summary> field id BondInvoiceDate_MV_02 </summary>
        public static int BondInvoiceDate_MV_02 { get { return 309227; } }

        /// <summary>
        /// The _MV_02 sign-date fields sit in the 3092xx range beside BondInvoiceDate_MV_02.
        /// </summary>
        public static int DistributionBusinessDirectorSignDate_MV_02 { get { return 309237; } }
        public static int DistributionManagerSignDate_MV_02 { get { return 309242; } }
    }
}
