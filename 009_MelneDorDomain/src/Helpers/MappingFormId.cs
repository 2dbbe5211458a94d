namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Fixed form IDs, looked up against stored form setup. NSS and ISS bond-fee forms are grouped
    /// by tens per milestone: 6000/6010 for NSS and 6020/6030 for ISS.
    /// </summary>
    public static class MappingFormId
    {
        public static int BondAndConnectionFee { get { return 100; } }
        public static int BondAndConnectionFee_MV { get { return 1000; } }
        public static int BondAndConnectionFee_MV_01 { get { return 1100; } }
        public static int BondAndConnectionFee_MV_02 { get { return 1300; } }
        /// <summary>
        /// The PrepareDV forms for NSS and ISS follow at 8010/8020 and 8100/8110.
        /// </summary>
        public static int PrepareDV_MV { get { return 1400; } }

        /// <summary> FormId for NSS module in milestone 1 </summary>
        public static int BondAndConnectionFee_MV_NSS_M1 { get { return 6000; } }
        /// <summary> FormId for NSS module in milestone 2 </summary>
        public static int BondAndConnectionFee_MV_NSS_M2 { get { return 6010; } }

        /// <summary> FormId for ISS module in milestone 1 </summary>
        public static int BondAndConnectionFee_MV_ISS_M1 { get { return 6020; } }
        /// <summary> FormId for ISS module in milestone 2 </summary>
        public static int BondAndConnectionFee_MV_ISS_M2 { get { return 6030; } }

        /// <summary> FormId for paralle with price calculation(send back) in milestone 1 </summary>
        public static int PrepareDV_NSS_M1 { get { return 8010; } }
        /// <summary> FormId for paralle with price calculation(send back) in milestone 2 </summary>
        public static int PrepareDV_NSS_M2 { get { return 8020; } }

        /// <summary> FormId for paralle with price calculation(send back) in milestone 1 </summary>
        public static int PrepareDV_ISS_M1 { get { return 8100; } }
        /// <summary> FormId for paralle with price calculation(send back) in milestone 2 </summary>
        public static int PrepareDV_ISS_M2 { get { return 8110; } }
        /// <summary> FormId for paralle with price calculation(send back) !</summary>
        public static int BondAndConnectionFee_ISS_Billing { get { return 8200; } }
        /// <summary> ไม่อนุมัติ </summary>
        public static int BondAndConnectionFee_ISS_Billing_01 { get { return 8210; } }
    }
}
