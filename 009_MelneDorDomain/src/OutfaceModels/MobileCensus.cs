/*
 * Defines the JSON shapes a mobile client sends for census and approval steps, plus an options
 * holder for preparing status transitions. A submission is an envelope (user id, whether to
 * advance, a note) holding a list of per-request details. Each detail inherits the request id, row
 * date and target transition id from a shared base, and the census detail adds many string fields
 * and four nested lists. Short JsonProperty keys fix the wire names, and each census field also
 * carries a MappingResource label. Most fields default to an empty string or empty list, so a new
 * object, or JSON that omits a key, leaves no null strings or lists.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class StaffApp
    {

    }

    /// <summary>
    /// Options holder with no behaviour of its own: the transitions to work on, three independent
    /// flags, and the transition types to require. Nothing is initialised, so both lists start null
    /// and every flag starts false; a caller that reads a list must set it first.
    /// </summary>
    public class PrepareNextTransition
    {
        public List<StatusTransition> StatusTransitions { get; set; }
        public bool IncludMobileFieldConfigs { get; set; }
        public bool IncludeMobileNextTrans { get; set; }
        public bool ValidateNextTransition { get; set; }

        public List<StatusTransitionType> RequireTransitionTypes { get; set; }
    }

    /// <summary>
    /// Generic submission envelope reused by census and approval payloads; the type argument only
    /// decides what each entry of rDatas looks like. UserId and SubmitToNextStep apply to the whole
    /// batch, while each entry names its own request and target transition.
    /// </summary>
    public class BaseMobileAppSubmitData<TSubmitData> where TSubmitData : class
    {
        [JsonProperty("uId")]
        public int UserId { get; set; }
        [JsonProperty("toNext")]
        public bool SubmitToNextStep { get; set; }
        [JsonProperty("note")]
        public string Note { get; set; }

        /// <summary>
        /// Starts as an empty list, so a body without "rDatas" yields zero entries rather than
        /// null, and a loop over it does nothing.
        /// </summary>
        [JsonProperty("rDatas")]
        public List<TSubmitData> RequestWithDatas { get; set; } = new List<TSubmitData>();
    }
    /// <summary>
    /// Per-request identity shared by every detail type in an envelope. Because
    /// ToStatusTransitionId lives here and not on the envelope, two entries in one batch can aim at
    /// different transitions.
    /// </summary>
    public class RequestBaseSubmitData
    {
        [JsonProperty("rId")]
        public long RequestId{get;set;}
        /// <summary>
        /// Unlike the census date fields below, this is a real DateTime, so the client must send a
        /// value Newtonsoft can parse as a date or deserialization fails.
        /// </summary>
        [JsonProperty("rDate")]
        public DateTime RowDate { get; set; }
        [JsonProperty("toTransitionId")]
        public int ToStatusTransitionId { get; set; }
    }

    /// <summary>
    /// Binds the envelope to census details and adds no members, so its JSON is exactly the
    /// envelope's four keys.
    /// </summary>
    public class SubmitCensusData : BaseMobileAppSubmitData<SubmitCensusDataDetail>
    {
    }
    /// <summary>
    /// One census entry: the inherited request keys plus the surveyed values. The MappingResource
    /// label is separate from the JSON key, so renaming a label leaves the wire format untouched,
    /// while changing a key breaks clients that send the old name.
    /// </summary>
    public class SubmitCensusDataDetail : RequestBaseSubmitData
    {
        /// <summary>
        /// Held as text, not DateTime, and defaults to the string form of Consts.MIN_DATE. That
        /// string depends on the current culture, so code comparing it to the default should build
        /// the default the same way.
        /// </summary>
        [JsonProperty("dateGo")]
        [MappingResource("ថ្ងៃចុះជំរឿន")]
        public string DateGo { get; set; } = Consts.MIN_DATE.ToString();
        [JsonProperty("dateBack")]
        [MappingResource("ថ្ងៃមកពីជំរឿន")]
        public string DateBack { get; set; } = Consts.MIN_DATE.ToString();
        [JsonProperty("census")]
        [MappingResource("អ្នកជំរឿន")]
        public string CensusName { get; set; } = string.Empty;
        [JsonProperty("placeRequest")]
        [MappingResource("ប្រភេទស្នើសុំ")]
        public string PlaceRequest { get; set; } = string.Empty;
        [JsonProperty("typeUsing")]
        [MappingResource("រូបភាពប្រើប្រាស់")]
        public string TypeUsing { get; set; } = string.Empty;
        [JsonProperty("transformer")]
        [MappingResource("បន្ទប់ភ្លើង")]
        public string Transformer { get; set; } = string.Empty;
        [JsonProperty("box")]
        [MappingResource("លេខប្រអប់")]
        public string BoxCode { get; set; } = string.Empty;
        [JsonProperty("feeder")]
        [MappingResource("ទ្វារចរន្ត")]
        public string Feeder { get; set; } = string.Empty;
        [JsonProperty("newBox")]
        [MappingResource("ចាប់ប្រអប់ថ្មី")]
        public string NewBox { get; set; } = string.Empty;
        [JsonProperty("connectType")]
        [MappingResource("ប្រភេទភ្ជាប់ចរន្ត")]
        public string ConnectionType { get; set; } = string.Empty;
        [JsonProperty("customerType")]
        [MappingResource("ប្រភេទអតិថិជន")]
        public string CustomerType { get; set; } = string.Empty;
        [JsonProperty("installationType")]
        [MappingResource("កម្លាំងស្នើសុំ")]
        public string InstallationType { get; set; } = string.Empty;
        [JsonProperty("newBoxType")]
        [MappingResource("ប្រភេទប្រអប់ថ្មី")]
        public string NewBoxType { get; set; } = string.Empty;
        [JsonProperty("pong")]
        [MappingResource("បំពាក់លើ (\u200Bបង្គោល,\u200Bជញ្ជាំង)")]
        public string Pong { get; set; } = string.Empty;
        [JsonProperty("meterOrder")]
        [MappingResource("លំដាប់នាឡិការ")]
        public string MeterOrder { get; set; } = string.Empty;
        /// <summary>
        /// Length and the later measurement fields such as Phase, Voltage, Total and TotalCurrent
        /// are strings; no parsing or unit check happens here, so an empty string means "not given"
        /// and any numeric use must parse and handle failure itself.
        /// </summary>
        [JsonProperty("length")]
        [MappingResource("ប្រវែងខ្សែ")]
        public string Length { get; set; } = string.Empty;
        [JsonProperty("road")]
        [MappingResource("អូសឆ្លងផ្លូវតូច ធំ")]
        public string Road { get; set; } = string.Empty;
        [JsonProperty("pillarContract")]
        [MappingResource("កិច្ចសន្យាដាំបង្គោល")]
        public string PillarContract { get; set; } = string.Empty;
        [JsonProperty("powerMeter")]
        [MappingResource("កម្លាំងនាឡិការស្ទង់ស្នើសុំ")]
        public string PowerMeter { get; set; } = string.Empty;
        [JsonProperty("meterTotal")]
        [MappingResource("ចំនួននាឡិការស្ទង់ត្រូវបើក")]
        public string MeterGetTotal { get; set; } = string.Empty;
        [JsonProperty("buyCable")]
        [MappingResource("អតិថិជនទិញខ្សែបន្តចរន្ដ")]
        public string BuyCable { get; set; } = string.Empty;
        [JsonProperty("everConnected")]
        [MappingResource("ធ្លាប់ មិនធ្លាបភ្ជាប់ចរន្ត")]
        public string EverConnected { get; set; } = string.Empty;
        [JsonProperty("phase")]
        [MappingResource("ចំនួនហ្វា")]
        public string Phase { get; set; } = string.Empty;
        [JsonProperty("voltage")]
        [MappingResource("តង់ស្យុង")]
        public string Voltage { get; set; } = string.Empty;
        [JsonProperty("total")]
        [MappingResource("អានុភាព")]
        public string Total { get; set; } = string.Empty;
        [JsonProperty("totalCurrent")]
        [MappingResource("អាំងតង់ស៊ីតេចរន្តសរុប")]
        public string TotalCurrent { get; set; } = string.Empty;
        /// <summary>
        /// The only boolean among the census values, so an omitted "poleConstruct" reads as false
        /// with no way to tell it from an explicit false.
        /// </summary>
        [JsonProperty("poleConstruct")]
        [MappingResource("យល់ព្រមដាំបង្គោល ទ្រខ្សែពីបង្គោល SOLRAZO ដល់ទីតាំងស្នើសុំ")]
        public bool IsPoleConstruct { get; set; } = false;
        [JsonProperty("attachments")]
        [MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; } = string.Empty;
        /// <summary>
        /// This "note" belongs to one request entry and is separate from the envelope's "note" one
        /// level up; both share the key without clashing because they sit in different JSON
        /// objects.
        /// </summary>
        [JsonProperty("note")]
        [MappingResource("បរិយាយ")]
        public string Note { get; set; } = string.Empty;
        [JsonProperty("other")]
        [MappingResource("ផ្សេងៗ (ស្ថានភាពពត៌មាន)")]
        public string Other { get; set; } = string.Empty;
        [JsonProperty("krachapPong")]
        [MappingResource("ក្រចាប់ប៉ុង")]
        public string KrachapPong { get; set; } = string.Empty;
        [JsonProperty("directInDirect")]
        [MappingResource("Direct ឫ Indirect")]
        public string DirectOrIndirect { get; set; } = string.Empty;
        [JsonProperty("chapInox")]
        [MappingResource("Chap Inox")]
        public string ChapInox { get; set; } = string.Empty;
        [JsonProperty("cbBox")]
        [MappingResource("ប្រអប់ CB")]
        public string CBBox { get; set; } = string.Empty;
        [JsonProperty("ties")]
        [MappingResource("ខ្សែចំណង")]
        public string Ties { get; set; } = string.Empty;
        /// <summary>
        /// Others and OtherOfLocation carry the same MappingResource label; only their JSON keys
        /// ("others", "otherOfLoc") and property names tell them apart.
        /// </summary>
        [JsonProperty("others")]
        [MappingResource("ផ្សេងៗ")]
        public string Others { get; set; } = string.Empty;
        [JsonProperty("energySource")]
        [MappingResource("ប្រភពចរន្ត")]
        public string EnergySource { get; set; } = string.Empty;
        [JsonProperty("cablePong")]
        [MappingResource("បើកខ្សែប៉ុង")]
        public string CablePong { get; set; } = string.Empty;
        [JsonProperty("CT")]
        [MappingResource("CT")]
        public string CT { get; set; } = string.Empty;
        [JsonProperty("takeoIron")]
        [MappingResource("តាកេដែក")]
        public string TakeoIron { get; set; } = string.Empty;
        [JsonProperty("scot")]
        [MappingResource("ស្កុត")]
        public string Scot { get; set; } = string.Empty;
        /// <summary>
        /// The wire key is spelled "feulllard" while the property and label read Fuellard; clients
        /// must send the key exactly as written here.
        /// </summary>
        [JsonProperty("feulllard")]
        [MappingResource("Fuellard(ម៉ែត្រ)")]
        public string Fuellard { get; set; } = string.Empty;
        [JsonProperty("cableCU")]
        [MappingResource("ខ្សែCu-1x2,5mm^2(ម៉ែត្រ)")]
        public string CableCu { get; set; } = string.Empty;
        [JsonProperty("fuse")]
        [MappingResource("ហ្វុយអេ")]
        public string Fuse { get; set; } = string.Empty;
        [JsonProperty("lengthPong")]
        [MappingResource("ប្រវែង(ម៉ែត្រ)")]
        public string LengthPong { get; set; } = string.Empty;
        [JsonProperty("clasp")]
        [MappingResource("ក្រចាប់ខ្សែ")]
        public string Clasp { get; set; } = string.Empty;
        [JsonProperty("postConnection")]
        [MappingResource("កន្លងមកធ្លាប់ភ្ជាបចរន្ដពី")]
        public string PostConnectionFrom { get; set; } = string.Empty;
        [JsonProperty("mSystem")]
        [MappingResource("ប្រពន្ឋនាឡិកាស្ទង់ ")]
        public string MeterSystem { get; set; } = string.Empty;
        [JsonProperty("mAction")]
        [MappingResource("ដំណើរការនាឡិកាស្ទង់")]
        public string MeterAction { get; set; } = string.Empty;
        [JsonProperty("boxWrap")]
        [MappingResource("កាត់ប្លុំបេប្រអប់លេខ")]
        public string BoxWrap { get; set; } = string.Empty;
        [JsonProperty("curInstallationType")]
        [MappingResource("កម្លាំប្រើប្រាស់មានស្រាប់")]
        public string CurrentInstallationType { get; set; } = string.Empty;
        [JsonProperty("typeCusOld")]
        [MappingResource("ប្រភេទប្រើប្រាស់ចាស់")]
        public string TypeCustomerOld { get; set; } = string.Empty;
        [JsonProperty("newRequestBy")]
        [MappingResource("ឈ្មោះអតិថិជនថ្មី")]
        public string NewRequestBy { get; set; } = string.Empty;
        [JsonProperty("impLoad")]
        [MappingResource("ការបន្ថែមបន្ទុក")]
        public string ImportLoad { get; set; } = string.Empty;
        [JsonProperty("reason")]
        [MappingResource("មូលហេតុ")]
        public string Reason { get; set; } = string.Empty;
        [JsonProperty("boxNew")]
        [MappingResource("លេខប្រអប់ថ្មី")]
        public string BoxNew { get; set; } = string.Empty;
        [JsonProperty("otherPastConnection")]
        [MappingResource("ផ្សេងៗ(កំណត់ចំណាំ)")]
        public string OtherPastConnection { get; set; } = string.Empty;
        [JsonProperty("isAddPong")]
        [MappingResource("ប៉ុងបន្ថែម")]
        public string IsAddPong { get; set; } = string.Empty;
        [JsonProperty("exInsCode")]
        [MappingResource("លេខទីតាំងប្រើប្រាស់ចរន្ដ")]
        public string ExInstallationCode { get; set; } = string.Empty;
        [JsonProperty("otherOfLoc")]
        [MappingResource("ផ្សេងៗ")]
        public string OtherOfLocation { get; set; } = string.Empty;
        [JsonProperty("cusMaterial")]
        [MappingResource("សម្ភារៈអតិថិជន")]
        public string CustomerMaterial { get; set; } = string.Empty;
        [JsonProperty("selectRepo")]
        [MappingResource("ជ្រើសរើសឃ្លាំង")]
        public string SelectRepository { get; set; } = string.Empty;
        /// <summary>
        /// Uppercase keys such as "ID" and "CT" are written out exactly as given; Newtonsoft
        /// matches incoming keys case-insensitively when no exact match exists, so "id" would still
        /// bind.
        /// </summary>
        [JsonProperty("ID")]
        [MappingResource("លេខសម្គាល់អតិថិជន(ID)")]
        public string ID { get; set; } = string.Empty;
        [JsonProperty("crossSecArea")]
        [MappingResource("ទំហំមុខកាត់ខ្សែ")]
        public string CrossSectionalArea { get; set; } = string.Empty;

        /// <summary>
        /// The four nested tables start empty, so a census without equipment, old meters or
        /// warehouse materials deserializes to empty lists and code can iterate without null
        /// checks.
        /// </summary>
        [JsonProperty("houseEqms")]
        [MappingResource("ឧបករណ៍ប្រើប្រាស់")]
        public List<HouseHoldEquipment> HouseHoldEquipment { get; set; } = new List<HouseHoldEquipment>();
        [JsonProperty("requireEqms")]
        [MappingResource("តារាងបើកសម្ភារះ")]
        public List<RequireEquipments> RequireEquipments { get; set; } = new List<RequireEquipments>();
        [JsonProperty("oldMeters")]
        [MappingResource("ព័ត៌មាននាឡិកាស្ទង់ចាស់")]
        public List<OldMeter> OldMeters { get; set; } = new List<OldMeter>();
        [JsonProperty("materialsFromWarehouse")]
        [MappingResource("តារាងស្នើបើកសម្ភារៈពីឃ្លាំងទៅបន្ដចរន្ដជូនអតិថិជន")]
        public List<CensusMaterialFromWareHouse> MaterialFromWareHouse { get; set; } = new List<CensusMaterialFromWareHouse>();
    }

    /// <summary>
    /// Adds no members, so it serializes exactly like MaterialFromWareHouse; it only gives the
    /// census list its own element type.
    /// </summary>
    public class CensusMaterialFromWareHouse : MaterialFromWareHouse
    {
    }
    /// <summary>
    /// One row of the household equipment table. Quantity, multiplier and total are all free text,
    /// and nothing in this class derives Total from the other columns, so Total holds whatever the
    /// client sent.
    /// </summary>
    public class HouseHoldEquipment
    {
        [JsonProperty("eqm")]
        [MappingResource("ឈ្មោះឩបករណ")]
        public string Equipment { get; set; } = string.Empty;
        [JsonProperty("qty")]
        [MappingResource("ចំនួន")]
        public string Qty { get; set; } = string.Empty;
        [JsonProperty("unit")]
        [MappingResource("ឯកតា")]
        public string Unit { get; set; } = string.Empty;
        [JsonProperty("multiPly")]
        [MappingResource("មេគុណ")]
        public string Multiplier { get; set; } = string.Empty;
        [JsonProperty("total")]
        [MappingResource("អានុភាពសរុប (W)")]
        public string Total { get; set; } = string.Empty;
    }
    /// <summary>
    /// One row of the required-materials table. As with household equipment, Amount is stored as
    /// sent and is not recomputed from Quantity and UnitPrice here.
    /// </summary>
    public class RequireEquipments
    {
        [JsonProperty("eqm")]
        [MappingResource("រាយមុខ")]
        public string EquipmentName { get; set; } = string.Empty;
        [JsonProperty("qty")]
        [MappingResource("បរិមាណ")]
        public string Quantity { get; set; } = string.Empty;
        [JsonProperty("unit")]
        [MappingResource("ឯកតា")]
        public string Unit { get; set; } = string.Empty;
        [JsonProperty("unitPrice")]
        [MappingResource("តម្លៃ\u200Bឯកតា")]
        public string UnitPrice { get; set; } = string.Empty;
        [JsonProperty("amount")]
        [MappingResource("តម្លៃសរុប")]
        public string Amount { get; set; } = string.Empty;
        [JsonProperty("other")]
        [MappingResource("ផ្សេងៗ (ស្ថានភាពពត៌មាន)")]
        public string Other { get; set; } = string.Empty;
    }

    /// <summary>
    /// Readings from a meter being replaced, kept as strings so blank fields survive a round trip;
    /// SpeedCalculation and ExactSpeed are two separate client values with no comparison made in
    /// this class.
    /// </summary>
    public class OldMeter
    {
        [JsonProperty("mReading")]
        [MappingResource("លេខអំណាន")]
        public string MeterReading { get; set; } = string.Empty;
        [JsonProperty("mCode")]
        [MappingResource("អត្តលេខ")]
        public string MeterCode { get; set; } = string.Empty;
        [JsonProperty("mAmpare")]
        [MappingResource("កម្លាំងនាឡិកាស្ទង់")]
        public string AmpareMeter { get; set; } = string.Empty;
        [JsonProperty("mType")]
        [MappingResource("ប្រភេទ")]
        public string MeterType { get; set; } = string.Empty;
        [JsonProperty("multiPly")]
        [MappingResource("មេគុណ")]
        public string Multiplier { get; set; } = string.Empty;
        [JsonProperty("pad")]
        [MappingResource("សំណត្រចៀក")]
        public string Pad { get; set; } = string.Empty;
        [JsonProperty("castCard")]
        [MappingResource("សំណកាសប័ន")]
        public string CastCard { get; set; } = string.Empty;
        [JsonProperty("stamp")]
        [MappingResource("តែម(ក្រដាស)")]
        public string Stamp { get; set; } = string.Empty;
        [JsonProperty("breakerPow")]
        [MappingResource("កម្លាំងឌីស្យុងទ័រ(A)")]
        public string BreakerPower { get; set; } = string.Empty;
        [JsonProperty("breakerCur")]
        [MappingResource("ចរន្ដវាស់(A)")]
        public string BreakerCurrent { get; set; } = string.Empty;
        [JsonProperty("boxShield")]
        [MappingResource("ប្រអប់សំណ")]
        public string BoxShield { get; set; } = string.Empty;
        [JsonProperty("speedCalc")]
        [MappingResource("ល្បឿនគណនា")]
        public string SpeedCalculation { get; set; } = string.Empty;
        [JsonProperty("speedExact")]
        [MappingResource("ល្បឿនជាក់ស្ដែង")]
        public string ExactSpeed { get; set; } = string.Empty;
        [JsonProperty("other")]
        [MappingResource("ផ្សេងៗ")]
        public string Other { get; set; } = string.Empty;
    }

    /// <summary>
    /// Reuses the envelope with RequestApprovalDetail entries, so an approval batch has the same
    /// uId, toNext, note and rDatas keys as a census batch.
    /// </summary>
    public class SubmitRequestApproval : BaseMobileAppSubmitData<RequestApprovalDetail>
    {
    }

}
