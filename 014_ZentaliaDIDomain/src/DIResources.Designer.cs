namespace Zentalia.DI.Domain
{
    /// <summary>
    ///   The data-integration module's strings (embedded as Zentalia.DI.Domain.DIResources).
    /// </summary>
    public class DIResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal DIResources() { }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Zentalia.DI.Domain.DIResources", typeof(DIResources).Assembly);
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>
        ///   Looks up a localized string similar to Agreement Sign Date.
        /// </summary>
        public static string AgreementSignDate => ResourceManager.GetString("AgreementSignDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Auxiliary Use.
        /// </summary>
        public static string AuxiliaryUse => ResourceManager.GetString("AuxiliaryUse", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Biller.
        /// </summary>
        public static string Biller => ResourceManager.GetString("Biller", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Cable.
        /// </summary>
        public static string Cable => ResourceManager.GetString("Cable", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Capacity Of Generator.
        /// </summary>
        public static string CapacityOfGenerator => ResourceManager.GetString("CapacityOfGenerator", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Customer Connection Type.
        /// </summary>
        public static string CustomerConnectionType => ResourceManager.GetString("CustomerConnectionType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Customer Direct User.
        /// </summary>
        public static string CustomerDirectUser => ResourceManager.GetString("CustomerDirectUser", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Distribution.
        /// </summary>
        public static string Distribution => ResourceManager.GetString("Distribution", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Distribution Facility.
        /// </summary>
        public static string DistributionFacility => ResourceManager.GetString("DistributionFacility", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Generation.
        /// </summary>
        public static string EnergyGeneration => ResourceManager.GetString("EnergyGeneration", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Purchase.
        /// </summary>
        public static string EnergyPurchase => ResourceManager.GetString("EnergyPurchase", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Purchase Source.
        /// </summary>
        public static string EnergyPurchaseSource => ResourceManager.GetString("EnergyPurchaseSource", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Sent Out.
        /// </summary>
        public static string EnergySentOut => ResourceManager.GetString("EnergySentOut", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Sold2 Customer.
        /// </summary>
        public static string EnergySold2Customer => ResourceManager.GetString("EnergySold2Customer", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Sold2 Licensee.
        /// </summary>
        public static string EnergySold2Licensee => ResourceManager.GetString("EnergySold2Licensee", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Energy Source.
        /// </summary>
        public static string EnergySource => ResourceManager.GetString("EnergySource", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Factory.
        /// </summary>
        public static string Factory => ResourceManager.GetString("Factory", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Finalize.
        /// </summary>
        public static string Finalize => ResourceManager.GetString("Finalize", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Fuel Type.
        /// </summary>
        public static string FuelType => ResourceManager.GetString("FuelType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Generation.
        /// </summary>
        public static string Generation => ResourceManager.GetString("Generation", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Generator.
        /// </summary>
        public static string Generator => ResourceManager.GetString("Generator", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Generator Facility.
        /// </summary>
        public static string GeneratorFacility => ResourceManager.GetString("GeneratorFacility", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Licensee.
        /// </summary>
        public static string Licensee => ResourceManager.GetString("Licensee", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Licensee Consumer.
        /// </summary>
        public static string LicenseeConsumer => ResourceManager.GetString("LicenseeConsumer", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Liter.
        /// </summary>
        public static string Liter => ResourceManager.GetString("Liter", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Capacity Measure.
        /// </summary>
        public static string LookupType_CapacityMeasure => ResourceManager.GetString("LookupType_CapacityMeasure", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Licensee Operation Type.
        /// </summary>
        public static string LookupType_LicenseeOperationType => ResourceManager.GetString("LookupType_LicenseeOperationType", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Voltage Measure.
        /// </summary>
        public static string LookupType_VoltageMeasure => ResourceManager.GetString("LookupType_VoltageMeasure", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Lub Consumption.
        /// </summary>
        public static string LubConsumption => ResourceManager.GetString("LubConsumption", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 180.
        /// </summary>
        public static string LubHFO_180 => ResourceManager.GetString("LubHFO_180", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to 380.
        /// </summary>
        public static string LubHFO_380 => ResourceManager.GetString("LubHFO_380", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to DO.
        /// </summary>
        public static string LubLFO_DO => ResourceManager.GetString("LubLFO_DO", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Map Code.
        /// </summary>
        public static string MapCode => ResourceManager.GetString("MapCode", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Meter Installed Date.
        /// </summary>
        public static string MeterInstalledDate => ResourceManager.GetString("MeterInstalledDate", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Msg Can Not Remove Data From Old Quarter Repot.
        /// </summary>
        public static string MsgCanNotRemoveDataFromOldQuarterRepot => ResourceManager.GetString("MsgCanNotRemoveDataFromOldQuarterRepot", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Msg Can Not {0} {1} Not In This {2}.
        /// </summary>
        public static string MsgCanNot__NotInThis_ => ResourceManager.GetString("MsgCanNot__NotInThis_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Msg No Report Template To Show.
        /// </summary>
        public static string MsgNoReportTemplateToShow => ResourceManager.GetString("MsgNoReportTemplateToShow", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Msg {0} Can Not Grater Then {1}.
        /// </summary>
        public static string Msg_CanNotGraterThen_ => ResourceManager.GetString("Msg_CanNotGraterThen_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Parameter Setup.
        /// </summary>
        public static string ParameterSetup => ResourceManager.GetString("ParameterSetup", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Quarter.
        /// </summary>
        public static string Quarter => ResourceManager.GetString("Quarter", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Quarter Report.
        /// </summary>
        public static string QuarterReport => ResourceManager.GetString("QuarterReport", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Cover.
        /// </summary>
        public static string QuarterReport_Cover => ResourceManager.GetString("QuarterReport_Cover", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Report Run.
        /// </summary>
        public static string QuarterReport_ReportRun => ResourceManager.GetString("QuarterReport_ReportRun", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T01.
        /// </summary>
        public static string QuarterReport_T01 => ResourceManager.GetString("QuarterReport_T01", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T02.
        /// </summary>
        public static string QuarterReport_T02 => ResourceManager.GetString("QuarterReport_T02", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T03.
        /// </summary>
        public static string QuarterReport_T03 => ResourceManager.GetString("QuarterReport_T03", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T04.
        /// </summary>
        public static string QuarterReport_T04 => ResourceManager.GetString("QuarterReport_T04", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T05.
        /// </summary>
        public static string QuarterReport_T05 => ResourceManager.GetString("QuarterReport_T05", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T06.
        /// </summary>
        public static string QuarterReport_T06 => ResourceManager.GetString("QuarterReport_T06", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T07.
        /// </summary>
        public static string QuarterReport_T07 => ResourceManager.GetString("QuarterReport_T07", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T08.
        /// </summary>
        public static string QuarterReport_T08 => ResourceManager.GetString("QuarterReport_T08", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T09.
        /// </summary>
        public static string QuarterReport_T09 => ResourceManager.GetString("QuarterReport_T09", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T10.
        /// </summary>
        public static string QuarterReport_T10 => ResourceManager.GetString("QuarterReport_T10", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T11.
        /// </summary>
        public static string QuarterReport_T11 => ResourceManager.GetString("QuarterReport_T11", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Report Run.
        /// </summary>
        public static string ReportRun => ResourceManager.GetString("ReportRun", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Running Hours.
        /// </summary>
        public static string RunningHours => ResourceManager.GetString("RunningHours", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Running Hours {0}.
        /// </summary>
        public static string RunningHours_ => ResourceManager.GetString("RunningHours_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Send Email.
        /// </summary>
        public static string SendEmail => ResourceManager.GetString("SendEmail", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Sync External Data.
        /// </summary>
        public static string SyncExternalData => ResourceManager.GetString("SyncExternalData", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T04 Transformer.
        /// </summary>
        public static string T04Transformer => ResourceManager.GetString("T04Transformer", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T05.
        /// </summary>
        public static string T05 => ResourceManager.GetString("T05", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T11.
        /// </summary>
        public static string T11 => ResourceManager.GetString("T11", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to T11 Energy Distribution.
        /// </summary>
        public static string T11EnergyDistribution => ResourceManager.GetString("T11EnergyDistribution", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Transformer.
        /// </summary>
        public static string Transformer => ResourceManager.GetString("Transformer", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Transformer Location.
        /// </summary>
        public static string TransformerLocation => ResourceManager.GetString("TransformerLocation", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to The report run {0} is locked: its tables cannot be changed..
        /// </summary>
        public static string MsgReportRunIsLocked_ => ResourceManager.GetString("MsgReportRunIsLocked_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to The request to sync {0} is sent; the data come in when the billing system answers..
        /// </summary>
        public static string MsgSyncRequested_ => ResourceManager.GetString("MsgSyncRequested_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to The server did not take the request to sync {0}..
        /// </summary>
        public static string MsgSyncNotAccepted_ => ResourceManager.GetString("MsgSyncNotAccepted_", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to {0} the report run {1}?.
        /// </summary>
        public static string MsgConfirmReportRunAction__ => ResourceManager.GetString("MsgConfirmReportRunAction__", resourceCulture);
    }
}
