namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// Fixed control type IDs. They must match the stored control setup, so a value changes only
    /// together with that data.
    /// </summary>
    public static class MappingControlTypeId
    {
        public static int Label { get { return 1; } }
        public static int TextBox { get { return 2; } }
        public static int TextBoxNumberOnly { get { return 3; } }
        public static int TextBoxDecimalOnly { get { return 4; } }
        public static int TextBoxDecimalSeparater { get { return 5; } }
        /// <summary>
        /// TextBoxHide is far outside the range of the other textbox IDs 2 to 5.
        /// </summary>
        public static int TextBoxHide { get { return 9800; } }
        public static int DateTimePicker { get { return 8; } }
        public static int DatePicker { get { return 9; } }
        public static int TextboxAddress { get { return 12; } }
        public static int Attachment { get { return 14; } }

        public static int CuttingGroup { get { return 231; } }
        public static int CuttingAmount { get { return 1540; } }
        public static int ReaderStation { get { return 12122; } } // หน่วยตรวจสอบ

        public static int Signature { get { return 700; } }
        public static int SignersRole { get { return 800; } }
        public static int BondExpiredDate { get { return 489; } }
        public static int BondDetail { get { return 100; } }

        // ~ Added for MV
        public static int MVTypeCustomer { get { return 1542; } } // 1542 ประเภทผู้ขอติดตั้ง
        /// <summary>
        /// CheckLocation_MV_ISS below carries the 9502 value named in this comment.
        /// </summary>
        public static int CheckLocation { get { return 1544; } } // ไม่แจ้งสถานที่  // '= '9501: found in formid=1300, '= '9502: found in formid=4000 refer to MVHelper.IsCheckLocation()
        public static int CheckLocation_MV_ISS { get { return 9502; } }
        public static int InstallLiveFrom { get { return 1545; } } // 1545 ติดตั้งที่
        public static int CompanyMV { get { return 1565; } } // 1565 บริษัท
        public static int BondDetailMV { get { return 2000; } } // 2000 รายละเอียดมิเตอร์วัด
        public static int Capacity { get { return 2001; } } // 2001 ขนาดฟิวส์
        public static int CboBranch { get { return 2500; } } // 2500 ค้นหาทะเบียน
        public static int CboTariff { get { return 2510; } }
        public static int CboTransformer { get { return 23; } }
        public static int CboFeeder { get { return 24; } }

        public static int ReportViewer { get { return 3100; } }

        public static int CboConsumerType { get { return 3500; } }
        public static int CboDuration { get { return 3400; } }
        public static int CboValidityPaymentDay { get { return 3600; } }

        public static int CboIdentificationType { get { return 18; } }
        public static int CboConnectionType { get { return 19; } }
        public static int CboCustomerType { get { return 20; } }
        public static int CboSex { get { return 15; } }
        public static int CboTitle { get { return 16; } }

        public static int SearchConsumer { get { return 152; } }
        public static int TimePicker { get { return 4000; } } // Label Form
        public static int TransformerPostType { get { return 4008; } }
        public static int InstallationTypeMV { get { return 4009; } } // Installation Type MV
        public static int LicenseAreaMV { get { return 4013; } } // เขตใบอนุญาตนิติบุคคล
        public static int MultipleCapacity { get { return 4100; } } // ระบบไฟฟ้าหลายขนาด
        public static int ButtonActionInvoiceTaxForm_SOLRAZO { get { return 4201; } }
        public static int ButtonActionBondForm_SOLRAZO { get { return 4202; } }
        public static int ButtonActionBondSlipForm_SOLRAZO { get { return 4203; } }
        public static int ButtonActionTechnicalRoleForm_SOLRAZO { get { return 4204; } }
        public static int ButtonActionTechnicalPlanForm_SOLRAZO { get { return 4205; } }

        public static int ButtonActionInvoiceTaxForm_Customer { get { return 4206; } }
        /// <summary>
        /// Callers compare against 4216; 4207 no longer maps to this button.
        /// </summary>
        public static int ButtonActionBondForm_Customer { get { return 4216; } } // changed from 4207 to 4216
        public static int ButtonActionBondSlipForm_Customer { get { return 4208; } }
        public static int ButtonActionTechnicalRoleForm_Customer { get { return 4209; } }
        public static int ButtonActionTechnicalPlanForm_Customer { get { return 4210; } }

        /// <summary> เลขหัวเสาที่วางเพิ่ม Note: use new plugin textbox from 5101 (Between_ConnectFrom) </summary>
        public static int SequencePostNumber { get { return 4310; } }
        public static int ExchangeRate { get { return 5000; } }
        public static int Substation_Feeder { get { return 5100; } }
        /// <summary> New plugin textbox :: for pattern SAAA.AA.123.D55-D56 </summary>
        public static int Between_ConnectFrom { get { return 5101; } }
        public static int CboConnectionType_RD_UD_Only { get { return 5201; } }

        /// <summary>( บางกะทิ )</summary>
        public static int BondRateCustomPair { get { return 6000; } }
        /// <summary>( วันที่ประชุม )</summary>
        public static int MeetingDate { get { return 500; } }
        /// <summary> Select match keyupdown pair before add to datasource </summary>
        public static int MaterialProviderInvoicePair { get { return 8000; } }
        /// <summary> Select match keyupdown pair before add to datasource </summary>
        public static int ConsumerBondTextBox { get { return 9000; } }

        public static int NewReportViewer { get { return 9500; } }

        /// <summary>( รายละเอียดมิเตอร์วัด 22 )</summary>
        public static int BondDetailMV_NSS { get { return 9600; } }
        public static int CboDepositPower { get { return 9610; } }
        /// <summary> Add new plugin textbox :: for pattern #-###/2551</summary>
        public static int SequenceEstimatedListNumber { get { return 5202; } }
        /// <summary> payment transfer from MSB to System </summary>
        public static int CboPaymentCustomer { get { return 5003; } }

        /// <summary> NSS M1 /สส.3#1</summary>
        public static int BtnInvoiceTaxForm_SOLRAZO_NSS_M1 { get { return 9520; } }
        /// <summary> NSS M1 /สส.6#1</summary>
        public static int BtnBondSlipForm_SOLRAZO_NSS_M1 { get { return 9523; } }
        /// <summary> NSS M1 /สส.7#1</summary>
        public static int BtnTechnicalRoleForm_SOLRAZO_NSS_M1 { get { return 9527; } }
        /// <summary> NSS M1 /สส.8#1</summary>
        public static int BtnTechnicalPlanForm_SOLRAZO_NSS_M1 { get { return 9531; } }
        /// <summary> NSS M1 /สส.3#2</summary>
        public static int BtnInvoiceTaxForm_Customer_NSS_M1 { get { return 9519; } }
        /// <summary> NSS M1 /สส.6#2</summary>
        public static int BtnBondSlipForm_Customer_NSS_M1 { get { return 9524; } }
        /// <summary> NSS M1 /สส.7#2</summary>
        public static int BtnTechnicalRoleForm_Customer_NSS_M1 { get { return 9528; } }
        /// <summary> NSS M1 /สส.8#2</summary>
        public static int BtnTechnicalPlanForm_Customer_NSS_M1 { get { return 9532; } }
        /// <summary> NSS M1 /สส.5 button size center</summary>
        public static int BtnBondForm_NSS_M1 { get { return 9611; } }

        /// <summary> NSS M2 /สส.3#1</summary>
        public static int BtnInvoiceTaxForm_SOLRAZO_NSS_M2 { get { return 9522; } }
        /// <summary> NSS M2 /สส.6#1</summary>
        public static int BtnBondSlipForm_SOLRAZO_NSS_M2 { get { return 9525; } }
        /// <summary> NSS M2 /สส.7#1</summary>
        public static int BtnTechnicalRoleForm_SOLRAZO_NSS_M2 { get { return 9529; } }
        /// <summary> NSS M2 /สส.8#1</summary>
        public static int BtnTechnicalPlanForm_SOLRAZO_NSS_M2 { get { return 9533; } }
        /// <summary> NSS M2 /สส.3#2</summary>
        public static int BtnInvoiceTaxForm_Customer_NSS_M2 { get { return 9521; } }
        /// <summary> NSS M2 /สส.6#2</summary>
        public static int BtnBondSlipForm_Customer_NSS_M2 { get { return 9526; } }
        /// <summary> NSS M2 /สส.7#2</summary>
        public static int BtnTechnicalRoleForm_Customer_NSS_M2 { get { return 9530; } }
        /// <summary> NSS M2 /สส.8#2</summary>
        public static int BtnTechnicalPlanForm_Customer_NSS_M2 { get { return 9534; } }
        /// <summary> NSS M2 /สส.5 button size center</summary>
        public static int BtnBondForm_NSS_M2 { get { return 9612; } }

        /// <summary> ISS M1 /สส.3#1</summary>
        public static int BtnInvoiceTaxForm_SOLRAZO_ISS_M1 { get { return 9616; } }
        /// <summary> ISS M1 /สส.6#1</summary>
        public static int BtnBondSlipForm_SOLRAZO_ISS_M1 { get { return 9619; } }
        /// <summary> ISS M1 /สส.7#1</summary>
        public static int BtnTechnicalRoleForm_SOLRAZO_ISS_M1 { get { return 9623; } }
        /// <summary> ISS M1 /สส.8#1</summary>
        public static int BtnTechnicalPlanForm_SOLRAZO_ISS_M1 { get { return 9627; } }
        /// <summary> ISS M1 /สส.3#2</summary>
        public static int BtnInvoiceTaxForm_Customer_ISS_M1 { get { return 9615; } }
        /// <summary> ISS M1 /สส.6#2</summary>
        public static int BtnBondSlipForm_Customer_ISS_M1 { get { return 9620; } }
        /// <summary> ISS M1 /สส.7#2</summary>
        public static int BtnTechnicalRoleForm_Customer_ISS_M1 { get { return 9624; } }
        /// <summary> ISS M1 /สส.8#2</summary>
        public static int BtnTechnicalPlanForm_Customer_ISS_M1 { get { return 9628; } }
        /// <summary> ISS M1 /สส.5 button size center</summary>
        public static int BtnBondForm_ISS_M1 { get { return 9631; } }

        /// <summary> ISS M2 /สส.3#1</summary>
        public static int BtnInvoiceTaxForm_SOLRAZO_ISS_M2 { get { return 9618; } }
        /// <summary> ISS M2 /สส.6#1</summary>
        public static int BtnBondSlipForm_SOLRAZO_ISS_M2 { get { return 9621; } }
        /// <summary> ISS M2 /สส.7#1</summary>
        public static int BtnTechnicalRoleForm_SOLRAZO_ISS_M2 { get { return 9625; } }
		/// <summary> ISS M2 /สส.8#1</summary>
		public static int BtnTechnicalPlanForm_SOLRAZO_ISS_M2 { get { return 9629; } }
		/// <summary> ISS M2 /สส.3#2</summary>
		public static int BtnInvoiceTaxForm_Customer_ISS_M2 { get { return 9617; } }
		/// <summary> ISS M2 /สส.6#2</summary>
		public static int BtnBondSlipForm_Customer_ISS_M2 { get { return 9622; } }
		/// <summary> ISS M2 /สส.7#2</summary>
		public static int BtnTechnicalRoleForm_Customer_ISS_M2 { get { return 9626; } }
		/// <summary> ISS M2 /สส.8#2</summary>
		public static int BtnTechnicalPlanForm_Customer_ISS_M2 { get { return 9630; } }
		/// <summary> ISS M2 /สส.5 button size center</summary>
		public static int BtnBondForm_ISS_M2 { get { return 9632; } }

        /// <summary> การไม่อนุมัติใบเพิ่มลด + ISS + NSS </summary>
        public static int RejectDV_NSS_ISS { get { return 9637; } }

        /// <summary> autocomplete to selectable </summary>
        public static int CboConnectBelowTransformer { get { return 9900; } }
        /// <summary>
        /// Priority sits above every other control ID in this class.
        /// </summary>
        public static int Priority { get { return 10200; } }
    }
}
