/*
 * Exposes localized interface and message text as static string properties. Each property looks up
 * a resource entry whose key is identical to its own name. Every getter calls
 * ResourceManager.GetString with that key and the shared resourceCulture value, so the returned
 * text follows whatever culture that member holds at the moment of the call. No getter stores its
 * result or depends on any other getter, so the properties can be read in any order. A key with no
 * entry in the requested culture is looked up along the ResourceManager's culture fallback chain,
 * and a key absent from every resource set that is found yields null.
 */
namespace Zentalia.Domain
{
    public partial class Resources
    {
        /// <summary>
        /// The string literal passed to GetString selects the entry, not the property name. The
        /// match is case-sensitive unless the ResourceManager's IgnoreCase flag is set. Renaming
        /// the property leaves the lookup working. Changing the literal without adding a matching
        /// resource entry makes the getter return null.
        /// </summary>
        public static string LastSyncDate { get { return ResourceManager.GetString("LastSyncDate", resourceCulture); } }
        /// <summary>
        /// Each access performs a new lookup, because nothing here keeps the result. If
        /// resourceCulture changes between two reads, the same property can return text for two
        /// different cultures. Callers that need stable text for a whole operation should read it
        /// once and hold on to it.
        /// </summary>
        public static string LastUpdate { get { return ResourceManager.GetString("LastUpdate", resourceCulture); } }
        /// <summary>
        /// If resourceCulture is null, GetString falls back to the calling thread's
        /// CurrentUICulture. In that case the text follows each thread's own UI culture rather than
        /// one choice shared by the whole process.
        /// </summary>
        public static string LastWeek { get { return ResourceManager.GetString("LastWeek", resourceCulture); } }
        public static string LastYear { get { return ResourceManager.GetString("LastYear", resourceCulture); } }
        /// <summary>
        /// Latitude and Latitute on the next line are two separate properties with two separate
        /// keys. Each reads only its own entry, so editing the text of one leaves the other's text
        /// unchanged.
        /// </summary>
        public static string Latitude { get { return ResourceManager.GetString("Latitude", resourceCulture); } }
        public static string Latitute { get { return ResourceManager.GetString("Latitute", resourceCulture); } }
        /// <summary>
        /// Ledger, LedgerReference and LookupType_LedgerReference further down are three distinct
        /// keys. They can carry different text even though one name contains another. Changing one
        /// entry in the resource file does not affect the others.
        /// </summary>
        public static string Ledger { get { return ResourceManager.GetString("Ledger", resourceCulture); } }
        public static string LedgerReference { get { return ResourceManager.GetString("LedgerReference", resourceCulture); } }
        /// <summary>
        /// Fallback example: resourceCulture is set to km-KH, and the only entry for Length is in
        /// the neutral resources. GetString checks km-KH, then km, then the neutral set, and
        /// returns the neutral text instead of null.
        /// </summary>
        public static string Length { get { return ResourceManager.GetString("Length", resourceCulture); } }
        public static string Level { get { return ResourceManager.GetString("Level", resourceCulture); } }
        /// <summary>
        /// The key is a non-null string literal in every getter in this class. The
        /// ArgumentNullException that GetString raises for a null name therefore cannot come from
        /// these properties.
        /// </summary>
        public static string LicenseeCode { get { return ResourceManager.GetString("LicenseeCode", resourceCulture); } }
        public static string LicenseeConsumer { get { return ResourceManager.GetString("LicenseeConsumer", resourceCulture); } }
        public static string LikeCustomer { get { return ResourceManager.GetString("LikeCustomer", resourceCulture); } }
        /// <summary>
        /// LimitedKhr and LimitedUsd differ only in their suffix, and each returns its own stored
        /// text. Neither getter converts, rounds or formats an amount; they return a resource
        /// string and nothing more.
        /// </summary>
        public static string LimitedKhr { get { return ResourceManager.GetString("LimitedKhr", resourceCulture); } }
        public static string LimitedUsd { get { return ResourceManager.GetString("LimitedUsd", resourceCulture); } }
        public static string LineTotal { get { return ResourceManager.GetString("LineTotal", resourceCulture); } }
        /// <summary>
        /// LinkBillingShcedule_Auditrial on the next line is matched on its literal exactly as
        /// written, letter for letter and including its underscore. The resource file must carry
        /// that identical key for the getter to return anything but null.
        /// </summary>
        public static string LinkBillingSchedule { get { return ResourceManager.GetString("LinkBillingSchedule", resourceCulture); } }
        public static string LinkBillingShcedule_Auditrial { get { return ResourceManager.GetString("LinkBillingShcedule_Auditrial", resourceCulture); } }
        public static string LinkDate { get { return ResourceManager.GetString("LinkDate", resourceCulture); } }
        /// <summary>
        /// The underscore in LinkedServer_NotFound is part of the key. A key written
        /// LinkedServerNotFound would name a different entry, so LinkedServerName on the next line
        /// and this property share nothing but their prefix.
        /// </summary>
        public static string LinkedServer_NotFound { get { return ResourceManager.GetString("LinkedServer_NotFound", resourceCulture); } }
        public static string LinkedServerName { get { return ResourceManager.GetString("LinkedServerName", resourceCulture); } }
        public static string List { get { return ResourceManager.GetString("List", resourceCulture); } }
        /// <summary>
        /// Location, LocationCode, LocationTitle, LocationType and LocationX are independent
        /// lookups. Reading one never loads or checks another, and each can be missing from the
        /// resource file on its own, in which case only that property returns null.
        /// </summary>
        public static string Location { get { return ResourceManager.GetString("Location", resourceCulture); } }
        public static string LocationCode { get { return ResourceManager.GetString("LocationCode", resourceCulture); } }
        /// <summary>
        /// There are five LocationLevel_ entries here: Commune, Country, District, Province and
        /// Village. Each maps one suffix to one key. They share only the prefix, and nothing in
        /// these getters ties them to an enum, an ordering or a numeric level.
        /// </summary>
        public static string LocationLevel_Commune { get { return ResourceManager.GetString("LocationLevel_Commune", resourceCulture); } }
        public static string LocationLevel_Country { get { return ResourceManager.GetString("LocationLevel_Country", resourceCulture); } }
        public static string LocationLevel_District { get { return ResourceManager.GetString("LocationLevel_District", resourceCulture); } }
        public static string LocationLevel_Province { get { return ResourceManager.GetString("LocationLevel_Province", resourceCulture); } }
        public static string LocationLevel_Village { get { return ResourceManager.GetString("LocationLevel_Village", resourceCulture); } }
        public static string LocationTitle { get { return ResourceManager.GetString("LocationTitle", resourceCulture); } }
        public static string LocationType { get { return ResourceManager.GetString("LocationType", resourceCulture); } }
        public static string LocationX { get { return ResourceManager.GetString("LocationX", resourceCulture); } }
        public static string LockInstallationFromBilling { get { return ResourceManager.GetString("LockInstallationFromBilling", resourceCulture); } }
        /// <summary>
        /// Log, LogDetail, LogLevel, LogOutTime and LogTime each read their own key. The returned
        /// text is a label from the resource file and carries no time or log data of its own.
        /// </summary>
        public static string Log { get { return ResourceManager.GetString("Log", resourceCulture); } }
        public static string LogDetail { get { return ResourceManager.GetString("LogDetail", resourceCulture); } }
        public static string LoggedOutFromSystem { get { return ResourceManager.GetString("LoggedOutFromSystem", resourceCulture); } }
        public static string Login { get { return ResourceManager.GetString("Login", resourceCulture); } }
        public static string LoginTime { get { return ResourceManager.GetString("LoginTime", resourceCulture); } }
        /// <summary>
        /// LogLevel and the seven LogLevel_ entries that follow, Critical through Warning, are
        /// separate lookups. Any code that builds one of these keys from a prefix and a level name
        /// must produce these exact strings, because GetString does no name mapping.
        /// </summary>
        public static string LogLevel { get { return ResourceManager.GetString("LogLevel", resourceCulture); } }
        public static string LogLevel_Critical { get { return ResourceManager.GetString("LogLevel_Critical", resourceCulture); } }
        public static string LogLevel_Debug { get { return ResourceManager.GetString("LogLevel_Debug", resourceCulture); } }
        public static string LogLevel_Error { get { return ResourceManager.GetString("LogLevel_Error", resourceCulture); } }
        public static string LogLevel_Information { get { return ResourceManager.GetString("LogLevel_Information", resourceCulture); } }
        public static string LogLevel_None { get { return ResourceManager.GetString("LogLevel_None", resourceCulture); } }
        public static string LogLevel_Trace { get { return ResourceManager.GetString("LogLevel_Trace", resourceCulture); } }
        public static string LogLevel_Warning { get { return ResourceManager.GetString("LogLevel_Warning", resourceCulture); } }
        public static string LogOutTime { get { return ResourceManager.GetString("LogOutTime", resourceCulture); } }
        public static string LogTime { get { return ResourceManager.GetString("LogTime", resourceCulture); } }
        /// <summary>
        /// Longtitude and Longtitute on the next two lines are separate keys, in the same way as
        /// Latitude and Latitute above. Which property a caller reads decides which resource entry
        /// supplies the text.
        /// </summary>
        public static string LongText { get { return ResourceManager.GetString("LongText", resourceCulture); } }
        public static string Longtitude { get { return ResourceManager.GetString("Longtitude", resourceCulture); } }
        public static string Longtitute { get { return ResourceManager.GetString("Longtitute", resourceCulture); } }
        public static string Look { get { return ResourceManager.GetString("Look", resourceCulture); } }
        /// <summary>
        /// LookUp and LookupGroup differ in the case of the letter U, and both the property names
        /// and the keys keep that case. With case-sensitive lookup, a key written Lookup would not
        /// find the LookUp entry.
        /// </summary>
        public static string LookUp { get { return ResourceManager.GetString("LookUp", resourceCulture); } }
        public static string LookupGroup { get { return ResourceManager.GetString("LookupGroup", resourceCulture); } }
        public static string LookupGroupAndLookup { get { return ResourceManager.GetString("LookupGroupAndLookup", resourceCulture); } }
        /// <summary>
        /// The nineteen LookupType_ entries that follow, from AttachmentType to TransformerType,
        /// each return the text for one lookup category. Adding a category here also needs a
        /// matching entry in the resource file, or the new property returns null.
        /// </summary>
        public static string LookupType_AttachmentType { get { return ResourceManager.GetString("LookupType_AttachmentType", resourceCulture); } }
        public static string LookupType_BoxPosition { get { return ResourceManager.GetString("LookupType_BoxPosition", resourceCulture); } }
        public static string LookupType_BoxType { get { return ResourceManager.GetString("LookupType_BoxType", resourceCulture); } }
        public static string LookupType_FeedbackStatus { get { return ResourceManager.GetString("LookupType_FeedbackStatus", resourceCulture); } }
        public static string LookupType_FeedbackType { get { return ResourceManager.GetString("LookupType_FeedbackType", resourceCulture); } }
        public static string LookupType_FeederLink { get { return ResourceManager.GetString("LookupType_FeederLink", resourceCulture); } }
        public static string LookupType_HouseHoldItem { get { return ResourceManager.GetString("LookupType_HouseHoldItem", resourceCulture); } }
        public static string LookupType_IdentificationType { get { return ResourceManager.GetString("LookupType_IdentificationType", resourceCulture); } }
        public static string LookupType_InstallEquipment { get { return ResourceManager.GetString("LookupType_InstallEquipment", resourceCulture); } }
        public static string LookupType_LedgerReference { get { return ResourceManager.GetString("LookupType_LedgerReference", resourceCulture); } }
        public static string LookupType_MaritalStatus { get { return ResourceManager.GetString("LookupType_MaritalStatus", resourceCulture); } }
        public static string LookupType_MeterCommType { get { return ResourceManager.GetString("LookupType_MeterCommType", resourceCulture); } }
        public static string LookupType_MeterPosition { get { return ResourceManager.GetString("LookupType_MeterPosition", resourceCulture); } }
        public static string LookupType_ReadingType { get { return ResourceManager.GetString("LookupType_ReadingType", resourceCulture); } }
        /// <summary>
        /// LookupType_Sex and LookupType_Title are keys of their own, separate from Male above and
        /// from Mr, Mrs and Ms further down. Editing the text of any one of them changes nothing in
        /// the others.
        /// </summary>
        public static string LookupType_Sex { get { return ResourceManager.GetString("LookupType_Sex", resourceCulture); } }
        public static string LookupType_Title { get { return ResourceManager.GetString("LookupType_Title", resourceCulture); } }
        public static string LookupType_TransformerBrand { get { return ResourceManager.GetString("LookupType_TransformerBrand", resourceCulture); } }
        public static string LookupType_TransformerPosition { get { return ResourceManager.GetString("LookupType_TransformerPosition", resourceCulture); } }
        public static string LookupType_TransformerType { get { return ResourceManager.GetString("LookupType_TransformerType", resourceCulture); } }
        /// <summary>
        /// MachineName returns whatever resource text is stored under this key, not the name of the
        /// computer running the code. The getter makes no call other than GetString.
        /// </summary>
        public static string MachineName { get { return ResourceManager.GetString("MachineName", resourceCulture); } }
        public static string Macros { get { return ResourceManager.GetString("Macros", resourceCulture); } }
        public static string Male { get { return ResourceManager.GetString("Male", resourceCulture); } }
        /// <summary>
        /// MappedString, MappingCode and MappingString read three separate keys. Their text can
        /// differ per culture independently of one another.
        /// </summary>
        public static string MappedString { get { return ResourceManager.GetString("MappedString", resourceCulture); } }
        public static string MappingCode { get { return ResourceManager.GetString("MappingCode", resourceCulture); } }
        public static string MappingString { get { return ResourceManager.GetString("MappingString", resourceCulture); } }
        /// <summary>
        /// March, May and Monday further down come from resource entries rather than from
        /// CultureInfo date names. Their text depends on what the resource file holds for each
        /// culture, not on the culture's calendar data.
        /// </summary>
        public static string March { get { return ResourceManager.GetString("March", resourceCulture); } }
        public static string MaritalStatus { get { return ResourceManager.GetString("MaritalStatus", resourceCulture); } }
        public static string MarriedStatusAndSpouseName { get { return ResourceManager.GetString("MarriedStatusAndSpouseName", resourceCulture); } }
        /// <summary>
        /// MaxedDate and MinDate further down return label text only. Neither getter produces or
        /// compares a DateTime value.
        /// </summary>
        public static string MaxedDate { get { return ResourceManager.GetString("MaxedDate", resourceCulture); } }
        public static string MaximumCurrent { get { return ResourceManager.GetString("MaximumCurrent", resourceCulture); } }
        /// <summary>
        /// MaxPercent and MaxPercentage are distinct keys, as are MinPercent and MinPercentage
        /// further down. Each of the four returns only its own entry.
        /// </summary>
        public static string MaxPercent { get { return ResourceManager.GetString("MaxPercent", resourceCulture); } }
        public static string MaxPercentage { get { return ResourceManager.GetString("MaxPercentage", resourceCulture); } }
        public static string May { get { return ResourceManager.GetString("May", resourceCulture); } }
        public static string MessageOnOverDue { get { return ResourceManager.GetString("MessageOnOverDue", resourceCulture); } }
        public static string Meter { get { return ResourceManager.GetString("Meter", resourceCulture); } }
        /// <summary>
        /// Meter_StartUseDate has an underscore in its key, but MeterEndUseDate further down does
        /// not. Each literal must match its resource entry exactly as written.
        /// </summary>
        public static string Meter_StartUseDate { get { return ResourceManager.GetString("Meter_StartUseDate", resourceCulture); } }
        public static string MeterAlreadyRemoved { get { return ResourceManager.GetString("MeterAlreadyRemoved", resourceCulture); } }
        public static string MeterBillingFlag { get { return ResourceManager.GetString("MeterBillingFlag", resourceCulture); } }
        /// <summary>
        /// The four MeterBillingFlag_ entries, NoBill, Normal, NoStatistics and Removed, sit beside
        /// the plain MeterBillingFlag key above them. Each is looked up on its own, and none
        /// depends on another being present.
        /// </summary>
        public static string MeterBillingFlag_NoBill { get { return ResourceManager.GetString("MeterBillingFlag_NoBill", resourceCulture); } }
        public static string MeterBillingFlag_Normal { get { return ResourceManager.GetString("MeterBillingFlag_Normal", resourceCulture); } }
        public static string MeterBillingFlag_NoStatistics { get { return ResourceManager.GetString("MeterBillingFlag_NoStatistics", resourceCulture); } }
        public static string MeterBillingFlag_Removed { get { return ResourceManager.GetString("MeterBillingFlag_Removed", resourceCulture); } }
        public static string MeterBrand { get { return ResourceManager.GetString("MeterBrand", resourceCulture); } }
        public static string MeterByAge { get { return ResourceManager.GetString("MeterByAge", resourceCulture); } }
        /// <summary>
        /// MeterByAge_ differs from MeterByAge only by its trailing underscore, and that underscore
        /// is part of the key. The two properties read two separate resource entries.
        /// </summary>
        public static string MeterByAge_ { get { return ResourceManager.GetString("MeterByAge_", resourceCulture); } }
        public static string MeterClass { get { return ResourceManager.GetString("MeterClass", resourceCulture); } }
        /// <summary>
        /// There are three MeterClass_ entries: Any, kVar and kWh. The last two begin with a
        /// lowercase k in both the property name and the key, so a key written with an uppercase K
        /// would not match under case-sensitive lookup.
        /// </summary>
        public static string MeterClass_Any { get { return ResourceManager.GetString("MeterClass_Any", resourceCulture); } }
        public static string MeterClass_kVar { get { return ResourceManager.GetString("MeterClass_kVar", resourceCulture); } }
        public static string MeterClass_kWh { get { return ResourceManager.GetString("MeterClass_kWh", resourceCulture); } }
        public static string MeterCode { get { return ResourceManager.GetString("MeterCode", resourceCulture); } }
        public static string MeterCurrentReading { get { return ResourceManager.GetString("MeterCurrentReading", resourceCulture); } }
        public static string MeterEndUseDate { get { return ResourceManager.GetString("MeterEndUseDate", resourceCulture); } }
        public static string MeterModel { get { return ResourceManager.GetString("MeterModel", resourceCulture); } }
        public static string MeterModule { get { return ResourceManager.GetString("MeterModule", resourceCulture); } }
        public static string MeterMultiplier { get { return ResourceManager.GetString("MeterMultiplier", resourceCulture); } }
        public static string MeterPosition { get { return ResourceManager.GetString("MeterPosition", resourceCulture); } }
        /// <summary>
        /// The key keeps the spelling Prevoius exactly as it appears in the property name. The
        /// resource entry is matched on that literal, so it must be spelled the same way there.
        /// </summary>
        public static string MeterPrevoiusReading { get { return ResourceManager.GetString("MeterPrevoiusReading", resourceCulture); } }
        public static string MeterRate { get { return ResourceManager.GetString("MeterRate", resourceCulture); } }
        public static string MeterRating { get { return ResourceManager.GetString("MeterRating", resourceCulture); } }
        public static string MeterReading { get { return ResourceManager.GetString("MeterReading", resourceCulture); } }
        public static string MeterRegister { get { return ResourceManager.GetString("MeterRegister", resourceCulture); } }
        /// <summary>
        /// Even a long key like this one is only a lookup name. The getter checks nothing about
        /// meter registers or readings; it returns the stored text, or null when the key has no
        /// entry.
        /// </summary>
        public static string MeterRegisterCannotBeChangeClassAfterHasInReading { get { return ResourceManager.GetString("MeterRegisterCannotBeChangeClassAfterHasInReading", resourceCulture); } }
        public static string MeterSerial { get { return ResourceManager.GetString("MeterSerial", resourceCulture); } }
        public static string MeterStatus { get { return ResourceManager.GetString("MeterStatus", resourceCulture); } }
        /// <summary>
        /// There are six MeterStatus_ entries: Available, Broken, Inused, Reusable, Unavailable and
        /// Unknown. Each returns the text for its own key, and no getter here maps a status value
        /// to one of them.
        /// </summary>
        public static string MeterStatus_Available { get { return ResourceManager.GetString("MeterStatus_Available", resourceCulture); } }
        public static string MeterStatus_Broken { get { return ResourceManager.GetString("MeterStatus_Broken", resourceCulture); } }
        public static string MeterStatus_Inused { get { return ResourceManager.GetString("MeterStatus_Inused", resourceCulture); } }
        public static string MeterStatus_Reusable { get { return ResourceManager.GetString("MeterStatus_Reusable", resourceCulture); } }
        public static string MeterStatus_Unavailable { get { return ResourceManager.GetString("MeterStatus_Unavailable", resourceCulture); } }
        public static string MeterStatus_Unknown { get { return ResourceManager.GetString("MeterStatus_Unknown", resourceCulture); } }
        public static string MeterSummaryByTransformer { get { return ResourceManager.GetString("MeterSummaryByTransformer", resourceCulture); } }
        public static string MeterTamper { get { return ResourceManager.GetString("MeterTamper", resourceCulture); } }
        public static string MeterType { get { return ResourceManager.GetString("MeterType", resourceCulture); } }
        public static string MeterTypeRegister { get { return ResourceManager.GetString("MeterTypeRegister", resourceCulture); } }
        public static string MinDate { get { return ResourceManager.GetString("MinDate", resourceCulture); } }
        public static string MinFailedAttemptCountStricted { get { return ResourceManager.GetString("MinFailedAttemptCountStricted", resourceCulture); } }
        /// <summary>
        /// MinimumCharge, MinimumChargeQty and MinimumChargeValue are three keys that share a
        /// prefix. Each returns its own label, and no charge is computed here.
        /// </summary>
        public static string MinimumCharge { get { return ResourceManager.GetString("MinimumCharge", resourceCulture); } }
        public static string MinimumChargeQty { get { return ResourceManager.GetString("MinimumChargeQty", resourceCulture); } }
        public static string MinimumChargeValue { get { return ResourceManager.GetString("MinimumChargeValue", resourceCulture); } }
        public static string MinPercent { get { return ResourceManager.GetString("MinPercent", resourceCulture); } }
        public static string MinPercentage { get { return ResourceManager.GetString("MinPercentage", resourceCulture); } }
        public static string Minute { get { return ResourceManager.GetString("Minute", resourceCulture); } }
        public static string MiscellaneousCashReceipt { get { return ResourceManager.GetString("MiscellaneousCashReceipt", resourceCulture); } }
        public static string MiscIncome { get { return ResourceManager.GetString("MiscIncome", resourceCulture); } }
        public static string MiscIncomeTransaction { get { return ResourceManager.GetString("MiscIncomeTransaction", resourceCulture); } }
        public static string MiscIncomeType { get { return ResourceManager.GetString("MiscIncomeType", resourceCulture); } }
        /// <summary>
        /// The three MiscIncomeType_ entries, Normal, Request and TaxBill, follow the parent
        /// MiscIncomeType key. Each suffix is part of its own literal key.
        /// </summary>
        public static string MiscIncomeType_Normal { get { return ResourceManager.GetString("MiscIncomeType_Normal", resourceCulture); } }
        public static string MiscIncomeType_Request { get { return ResourceManager.GetString("MiscIncomeType_Request", resourceCulture); } }
        public static string MiscIncomeType_TaxBill { get { return ResourceManager.GetString("MiscIncomeType_TaxBill", resourceCulture); } }
        public static string Monday { get { return ResourceManager.GetString("Monday", resourceCulture); } }
        public static string MonitorReport { get { return ResourceManager.GetString("MonitorReport", resourceCulture); } }
        /// <summary>
        /// The MonitorReportStatus_ and MonitorReportTemplate_ pairs each hold two entries. They
        /// are looked up independently of the plain MonitorReport key on the line above.
        /// </summary>
        public static string MonitorReportStatus_Fail { get { return ResourceManager.GetString("MonitorReportStatus_Fail", resourceCulture); } }
        public static string MonitorReportStatus_Success { get { return ResourceManager.GetString("MonitorReportStatus_Success", resourceCulture); } }
        public static string MonitorReportTemplate_AgentSchedule { get { return ResourceManager.GetString("MonitorReportTemplate_AgentSchedule", resourceCulture); } }
        public static string MonitorReportTemplate_ReportRun { get { return ResourceManager.GetString("MonitorReportTemplate_ReportRun", resourceCulture); } }
        public static string Month { get { return ResourceManager.GetString("Month", resourceCulture); } }
        public static string Monthly { get { return ResourceManager.GetString("Monthly", resourceCulture); } }
        public static string MonthlyGLConsolidate { get { return ResourceManager.GetString("MonthlyGLConsolidate", resourceCulture); } }
        public static string MonthlyRate { get { return ResourceManager.GetString("MonthlyRate", resourceCulture); } }
        public static string More { get { return ResourceManager.GetString("More", resourceCulture); } }
        public static string MoveToNextPosition { get { return ResourceManager.GetString("MoveToNextPosition", resourceCulture); } }
        /// <summary>
        /// Mr, Mrs and Ms are separate short keys. With case-sensitive lookup, their exact casing
        /// must match the resource file.
        /// </summary>
        public static string Mr { get { return ResourceManager.GetString("Mr", resourceCulture); } }
        public static string Mrs { get { return ResourceManager.GetString("Mrs", resourceCulture); } }
        public static string Ms { get { return ResourceManager.GetString("Ms", resourceCulture); } }
        /// <summary>
        /// MsConfirmForReverse begins with Ms, and Msg_IsAlreadyReverse has an underscore after
        /// Msg. Both prefixes are part of their literal keys, so neither is found under the plain
        /// Msg naming used by most keys nearby.
        /// </summary>
        public static string MsConfirmForReverse { get { return ResourceManager.GetString("MsConfirmForReverse", resourceCulture); } }
        public static string Msg_IsAlreadyReverse { get { return ResourceManager.GetString("Msg_IsAlreadyReverse", resourceCulture); } }
        public static string MsgCannotAddOrEditInstallationFixedChrge { get { return ResourceManager.GetString("MsgCannotAddOrEditInstallationFixedChrge", resourceCulture); } }
        public static string MsgCannotAddOrEditInstallationMeters { get { return ResourceManager.GetString("MsgCannotAddOrEditInstallationMeters", resourceCulture); } }
        public static string MsgCanNotFindBondCertificate { get { return ResourceManager.GetString("MsgCanNotFindBondCertificate", resourceCulture); } }
        public static string MsgCannotReversePaidInvoice { get { return ResourceManager.GetString("MsgCannotReversePaidInvoice", resourceCulture); } }
        public static string MsgConnectionError { get { return ResourceManager.GetString("MsgConnectionError", resourceCulture); } }
        public static string MsgConnectionServerFailed { get { return ResourceManager.GetString("MsgConnectionServerFailed", resourceCulture); } }
        /// <summary>
        /// Several Msg keys end in an underscore, such as MsgCopied_ and MsgDataMultiRow_. The
        /// getters take no arguments and return the stored text unchanged, whatever it contains.
        /// </summary>
        public static string MsgCopied_ { get { return ResourceManager.GetString("MsgCopied_", resourceCulture); } }
        public static string MsgDataMultiRow_ { get { return ResourceManager.GetString("MsgDataMultiRow_", resourceCulture); } }
        public static string MsgDocumentFailorUploading { get { return ResourceManager.GetString("MsgDocumentFailorUploading", resourceCulture); } }
        public static string MsgFieldExists { get { return ResourceManager.GetString("MsgFieldExists", resourceCulture); } }
        public static string MsgFieldNumber { get { return ResourceManager.GetString("MsgFieldNumber", resourceCulture); } }
        /// <summary>
        /// A missing entry makes this getter return null rather than empty text. Code that shows
        /// the result directly should be ready for null when a culture's resource set lacks the
        /// key.
        /// </summary>
        public static string MsgFieldRequire { get { return ResourceManager.GetString("MsgFieldRequire", resourceCulture); } }
        public static string MsgFileAlreadyUploaded { get { return ResourceManager.GetString("MsgFileAlreadyUploaded", resourceCulture); } }
        public static string MsgInputedUrlNotFound { get { return ResourceManager.GetString("MsgInputedUrlNotFound", resourceCulture); } }
        public static string MsgInputReagingDigitWarning_ { get { return ResourceManager.GetString("MsgInputReagingDigitWarning_", resourceCulture); } }
        public static string MsgInvalideRow { get { return ResourceManager.GetString("MsgInvalideRow", resourceCulture); } }
        public static string MsgInvalidSecurityServerLink { get { return ResourceManager.GetString("MsgInvalidSecurityServerLink", resourceCulture); } }
        public static string MsgInValidTariffMinimumCharge_ { get { return ResourceManager.GetString("MsgInValidTariffMinimumCharge_", resourceCulture); } }
        public static string MsgInvoiceCannotRemove { get { return ResourceManager.GetString("MsgInvoiceCannotRemove", resourceCulture); } }
        public static string MsgInvoiceNotReversable { get { return ResourceManager.GetString("MsgInvoiceNotReversable", resourceCulture); } }
        public static string MsgInvoicePaidCannotEditorRemove_ { get { return ResourceManager.GetString("MsgInvoicePaidCannotEditorRemove_", resourceCulture); } }
        public static string MsgMeterRegisterInUsed { get { return ResourceManager.GetString("MsgMeterRegisterInUsed", resourceCulture); } }
        public static string MsgNotFoundFixedChargeDetail { get { return ResourceManager.GetString("MsgNotFoundFixedChargeDetail", resourceCulture); } }
        public static string MsgPasswordComplexRequired { get { return ResourceManager.GetString("MsgPasswordComplexRequired", resourceCulture); } }
        public static string MsgPleaseCheck { get { return ResourceManager.GetString("MsgPleaseCheck", resourceCulture); } }
        /// <summary>
        /// MsgPleaseCheck and MsgPleaseCheck_ are two keys that differ only by the trailing
        /// underscore. Each reads its own entry, and either can exist without the other.
        /// </summary>
        public static string MsgPleaseCheck_ { get { return ResourceManager.GetString("MsgPleaseCheck_", resourceCulture); } }
        public static string MsgPleaseChooseReadyBy { get { return ResourceManager.GetString("MsgPleaseChooseReadyBy", resourceCulture); } }
        public static string MsgPleaseInputData { get { return ResourceManager.GetString("MsgPleaseInputData", resourceCulture); } }
        public static string MsgPleaseInputDataInTable_ { get { return ResourceManager.GetString("MsgPleaseInputDataInTable_", resourceCulture); } }
        /// <summary>
        /// MsgPleaseInputDataInTable_ above and MsgPleaseInputDateInTable_ here differ by one
        /// letter, Data against Date. They are two separate resource entries, and choosing one over
        /// the other changes the text shown.
        /// </summary>
        public static string MsgPleaseInputDateInTable_ { get { return ResourceManager.GetString("MsgPleaseInputDateInTable_", resourceCulture); } }
        public static string MsgPleaseInputEmail { get { return ResourceManager.GetString("MsgPleaseInputEmail", resourceCulture); } }
        public static string MsgPleaseInputGreater_ { get { return ResourceManager.GetString("MsgPleaseInputGreater_", resourceCulture); } }
        public static string MsgPleaseInputGreaterZero { get { return ResourceManager.GetString("MsgPleaseInputGreaterZero", resourceCulture); } }
        public static string MsgPleaseInputInteger { get { return ResourceManager.GetString("MsgPleaseInputInteger", resourceCulture); } }
        public static string MsgPleaseInputIntegerBiggerOrEqual_ { get { return ResourceManager.GetString("MsgPleaseInputIntegerBiggerOrEqual_", resourceCulture); } }
        public static string MsgPleaseInputLessThan_ { get { return ResourceManager.GetString("MsgPleaseInputLessThan_", resourceCulture); } }
        public static string MsgPleaseInputNegativeNumber { get { return ResourceManager.GetString("MsgPleaseInputNegativeNumber", resourceCulture); } }
        public static string MsgPleaseInputNumber { get { return ResourceManager.GetString("MsgPleaseInputNumber", resourceCulture); } }
        public static string MsgPleaseInputPhone { get { return ResourceManager.GetString("MsgPleaseInputPhone", resourceCulture); } }
        public static string MsgPleaseInputPositiveInteger { get { return ResourceManager.GetString("MsgPleaseInputPositiveInteger", resourceCulture); } }
        public static string MsgPleaseInputPositiveNumber { get { return ResourceManager.GetString("MsgPleaseInputPositiveNumber", resourceCulture); } }
        public static string MsgPleaseInputReading { get { return ResourceManager.GetString("MsgPleaseInputReading", resourceCulture); } }
        public static string MsgPleaseInputRecipe { get { return ResourceManager.GetString("MsgPleaseInputRecipe", resourceCulture); } }
        public static string MsgPleaseInputUnsignedInteger { get { return ResourceManager.GetString("MsgPleaseInputUnsignedInteger", resourceCulture); } }
        public static string MsgPleaseInputUnsignedNumber { get { return ResourceManager.GetString("MsgPleaseInputUnsignedNumber", resourceCulture); } }
        public static string MsgPleaseInputUrl { get { return ResourceManager.GetString("MsgPleaseInputUrl", resourceCulture); } }
        public static string MsgPleaseInputUserPhone { get { return ResourceManager.GetString("MsgPleaseInputUserPhone", resourceCulture); } }
        public static string MsgPleaseSelect_ { get { return ResourceManager.GetString("MsgPleaseSelect_", resourceCulture); } }
        public static string MsgPleaseSelectValue { get { return ResourceManager.GetString("MsgPleaseSelectValue", resourceCulture); } }
        /// <summary>
        /// MsgPleaseSelectValue and MsgPleaseSelectValue_ read separate keys, in the same way as
        /// MsgPleaseCheck and MsgPleaseCheck_ above.
        /// </summary>
        public static string MsgPleaseSelectValue_ { get { return ResourceManager.GetString("MsgPleaseSelectValue_", resourceCulture); } }
        public static string MsgPleaseVerifyCurrentReading_ { get { return ResourceManager.GetString("MsgPleaseVerifyCurrentReading_", resourceCulture); } }
        public static string MsgPleaseVerifyDataInTable_ { get { return ResourceManager.GetString("MsgPleaseVerifyDataInTable_", resourceCulture); } }
        /// <summary>
        /// MsgPlsInputLatitute and MsgPlsInputLongtitute use the same spelling as the Latitute and
        /// Longtitute keys above. They remain separate entries from those labels.
        /// </summary>
        public static string MsgPlsInputLatitute { get { return ResourceManager.GetString("MsgPlsInputLatitute", resourceCulture); } }
        public static string MsgPlsInputLongtitute { get { return ResourceManager.GetString("MsgPlsInputLongtitute", resourceCulture); } }
        public static string MsgRemoveTariffDetail { get { return ResourceManager.GetString("MsgRemoveTariffDetail", resourceCulture); } }
        public static string MsgRequireBondBeforeActivateInstallation { get { return ResourceManager.GetString("MsgRequireBondBeforeActivateInstallation", resourceCulture); } }
        public static string MsgRequiredBNT { get { return ResourceManager.GetString("MsgRequiredBNT", resourceCulture); } }
        public static string MsgRowNotFound { get { return ResourceManager.GetString("MsgRowNotFound", resourceCulture); } }
        public static string MsgSavedSuccess { get { return ResourceManager.GetString("MsgSavedSuccess", resourceCulture); } }
        public static string MsgServerLinkNotFound { get { return ResourceManager.GetString("MsgServerLinkNotFound", resourceCulture); } }
        /// <summary>
        /// Both the property and the key begin with a lowercase m. C# treats msgSessionTerminated
        /// and MsgSessionTerminated as different names, and case-sensitive lookup treats the two
        /// keys the same way.
        /// </summary>
        public static string msgSessionTerminated { get { return ResourceManager.GetString("msgSessionTerminated", resourceCulture); } }
        public static string MsgSuccess_Fail_ { get { return ResourceManager.GetString("MsgSuccess_Fail_", resourceCulture); } }
        public static string MsgTariffMinimumChargeHasValueMaxDate { get { return ResourceManager.GetString("MsgTariffMinimumChargeHasValueMaxDate", resourceCulture); } }
        public static string MsgUnabledToDelete { get { return ResourceManager.GetString("MsgUnabledToDelete", resourceCulture); } }
        /// <summary>
        /// msgUnableToTerminate also starts with a lowercase m in both its name and its key. Like
        /// msgSessionTerminated, it must be referenced with that exact casing.
        /// </summary>
        public static string msgUnableToTerminate { get { return ResourceManager.GetString("msgUnableToTerminate", resourceCulture); } }
        public static string MsgUrlNotValide { get { return ResourceManager.GetString("MsgUrlNotValide", resourceCulture); } }
        public static string MsgUserLocked { get { return ResourceManager.GetString("MsgUserLocked", resourceCulture); } }
        public static string MsgUserWasLoggedIn { get { return ResourceManager.GetString("MsgUserWasLoggedIn", resourceCulture); } }
        /// <summary>
        /// Members run in alphabetical order without regard to case. That is why
        /// msgSessionTerminated sits among the Msg entries and the MTD entries come after them. The
        /// order has no effect at run time.
        /// </summary>
        public static string MTDandYTDStatisticsReport { get { return ResourceManager.GetString("MTDandYTDStatisticsReport", resourceCulture); } }
        public static string MTDStatisticSummary { get { return ResourceManager.GetString("MTDStatisticSummary", resourceCulture); } }
    }
}
