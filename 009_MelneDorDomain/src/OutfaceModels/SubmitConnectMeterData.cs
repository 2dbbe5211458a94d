/*
 * Connect-meter submission from the mobile app: the shared submit wrapper carries
 * SubmitConnectMeterDetail, which adds free-text fields and lists of meters, warehouse materials,
 * transistors, diverters and old meters to the request base data. Every property pairs a short
 * JSON key with a MappingResource text. Every value, including counts, prices and readings, is a
 * string, so no number parsing or range check happens here. Strings default to empty and lists to
 * empty lists, so a payload that omits a key yields an empty value rather than null; an explicit
 * JSON null still sets null.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using Helpers;
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public class SubmitConnectMeterData : BaseMobileAppSubmitData<SubmitConnectMeterDetail> { }

    /// <summary>
    /// Each list is a table of rows; an omitted list stays an empty list, so after deserialization
    /// an empty list and a missing one cannot be told apart.
    /// </summary>
    public class SubmitConnectMeterDetail : RequestBaseSubmitData
    {
        [JsonProperty("connector")]
        [MappingResource("ឈ្មោះអ្នកចុះដាក់នាឡិកាស្ទង់")]
        public string User { get; set; } = string.Empty;

        [JsonProperty("newRequestBy")]
        [MappingResource("ឈ្មោះអតិថិជនថ្មី")]
        public string NewRequestBy { get; set; } = string.Empty;

        /// <summary>
        /// PutMeter is a string, with no date format enforced in this model.
        /// </summary>
        [JsonProperty("putMeter")]
        [MappingResource("ថ្ងៃមកពីដាក់នាឡិកាស្ទង់")]
        public string PutMeter { get; set; } = string.Empty;

        [JsonProperty("noted")]
        [MappingResource("ចំណាំ/សម្គាល់")]
        public string Noted { get; set; } = string.Empty;

        /// <summary>
        /// Attachments is one string rather than a list; any structure inside it is not parsed
        /// here.
        /// </summary>
        [JsonProperty("attachments")]
        [MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; } = string.Empty;

        /// <summary>
        /// Meters uses ChoosingMeter rows while OldMeters uses OldMeterInformation, so new and old
        /// meters are described with different field sets.
        /// </summary>
        [JsonProperty("meters")]
        [MappingResource("នាឡិកាស្ទង់ថ្មី")]
        public List<ChoosingMeter> Meters { get; set; } = new List<ChoosingMeter>();

        [JsonProperty("materialsForWarehouse")]
        [MappingResource("បញ្ជីរាយនាមសម្ភារៈសម្រាប់ ផ្នែកឃ្លាំង")]
        public List<MaterialForWareHourse> MaterialsForWareHouse { get; set; } = new List<MaterialForWareHourse>();

        [JsonProperty("materialsFromWarehouse")]
        [MappingResource("តារាងស្នើបើកសម្ភារៈពីឃ្លាំងទៅបន្ដចរន្ដជូនអតិថិជន")]
        public List<MaterialFromWareHouse> MaterialsFromWareHouse { get; set; } = new List<MaterialFromWareHouse>();

        [JsonProperty("transistor")]
        [MappingResource("ត្រង់ស្វូចរន្ត")]
        public List<Transistor> Transistors { get; set; } = new List<Transistor>();

        /// <summary>
        /// Diverter is a list despite its singular name, keyed diverter in JSON.
        /// </summary>
        [JsonProperty("diverter")]
        [MappingResource("ឌីស្យុងទ័រ")]
        public List<Diverter> Diverter { get; set; } = new List<Diverter>();

        [JsonProperty("oldMeters")]
        [MappingResource("ព័ត៌មាននាឡិកាស្ទង់ចាស់( ក្រោយដោះបញ្ឈប់ )")]
        public List<OldMeterInformation> OldMeters { get; set; } = new List<OldMeterInformation>();
    }

    /// <summary>
    /// One row per meter in Meters; its mType key is the same JSON key as in OldMeterInformation,
    /// but the two map to different MappingResource texts.
    /// </summary>
    public class ChoosingMeter
    {
        [JsonProperty("mSerial")]
        [MappingResource("អត្តលេខនាឡិកាស្ទង់")]
        public string MeterSerial { get; set; } = string.Empty;

        [JsonProperty("stamp")]
        [MappingResource("លេខតែម ន\u200B.ស")]
        public string Stamp { get; set; } = string.Empty;

        [JsonProperty("mType")]
        [MappingResource("ធុន")]
        public string MeterType { get; set; } = string.Empty;

        [JsonProperty("ampare")]
        [MappingResource("អាំងតង់ស៊ីតេ")]
        public string Ampare { get; set; } = string.Empty;

        [JsonProperty("voltage")]
        [MappingResource("តង់ស្យុង")]
        public string Voltage { get; set; } = string.Empty;

        [JsonProperty("phase")]
        [MappingResource("ចំនួនហ្វា")]
        public string Phase { get; set; } = string.Empty;

        [JsonProperty("poles")]
        [MappingResource("ចំនួនប៉ូល")]
        public string Poles { get; set; } = string.Empty;

        [JsonProperty("earPlugs")]
        [MappingResource("សំណត្រចៀក")]
        public string EarPlugs { get; set; } = string.Empty;

        [JsonProperty("cableCover")]
        [MappingResource("សំណគំរបខ្សែ")]
        public string CableCover { get; set; } = string.Empty;

        /// <summary>
        /// Multiplier, LastReading, ReadDigit and DecimalDigit are strings, so a reading of "00123"
        /// keeps its leading zeros and is not checked against ReadDigit or DecimalDigit here.
        /// </summary>
        [JsonProperty("multiply")]
        [MappingResource("មេគុណមុខន.ស")]
        public string Multiplier { get; set; } = string.Empty;

        [JsonProperty("lRead")]
        [MappingResource("លេខអំណានចុងក្រោយ")]
        public string LastReading { get; set; } = string.Empty;

        [JsonProperty("rDigit")]
        [MappingResource("ចំនួនខ្ទង់")]
        public string ReadDigit { get; set; } = string.Empty;

        [JsonProperty("dDigit")]
        [MappingResource("ខ្ទង់ទសភាគ")]
        public string DecimalDigit { get; set; } = string.Empty;
    }

    /// <summary>
    /// One row per warehouse material; Amount is stored as sent and is not derived from Quantity
    /// and UnitPrice in this class, so qty "3" with unitPrice "10" leaves amount as whatever the
    /// payload held.
    /// </summary>
    public class MaterialForWareHourse
    {
        [JsonProperty("eqm")]
        [MappingResource("រាយមុខសម្ភារៈ(ឃ្លាំង)")]
        public string EquipmentName { get; set; } = string.Empty;

        [JsonProperty("qty")]
        [MappingResource("បរិមាណ")]
        public string Quantity { get; set; } = string.Empty;

        [JsonProperty("unit")]
        [MappingResource("ឯកតា")]
        public string Unit { get; set; } = string.Empty;

        [JsonProperty("unitPrice")]
        [MappingResource("តម្លៃឯកតា")]
        public string UnitPrice { get; set; } = string.Empty;

        [JsonProperty("amount")]
        [MappingResource("តម្លៃសរុប")]
        public string Amount { get; set; } = string.Empty;

        [JsonProperty("other")]
        [MappingResource("ផ្សេងៗ")]
        public string Other { get; set; } = string.Empty;
    }

    /// <summary>
    /// A fixed set of named material counts, one property per item kind, rather than rows of name
    /// and quantity as in MaterialForWareHourse; adding an item kind means adding a property with
    /// its own JSON key and MappingResource.
    /// </summary>
    public class MaterialFromWareHouse
    {
        [JsonProperty("transformer")]
        [MappingResource("ប.តប្រអប់")]
        public string Transformer { get; set; } = string.Empty;

        [JsonProperty("teamLeader")]
        [MappingResource("ឈ្មោះប្រធានក្រុម")]
        public string TeamleaderName { get; set; } = string.Empty;

        [JsonProperty("frontBox")]
        [MappingResource("ប្រអប់មុខបង្គោល")]
        public string FrontBox { get; set; } = string.Empty;

        [JsonProperty("wallFrontBox")]
        [MappingResource("ប្រអប់មុខជញ្ជាំង")]
        public string WallFrontBox { get; set; } = string.Empty;

        [JsonProperty("cbBox")]
        [MappingResource("ប្រអប់ CB(គ្រឿង)")]
        public string CBBox { get; set; } = string.Empty;

        [JsonProperty("mPower")]
        [MappingResource("កម្លាំង\u200Bនាឡិកាស្ទង់")]
        public string MeterPower { get; set; } = string.Empty;

        [JsonProperty("mQuantity")]
        [MappingResource("ចំនួននាឡិកាស្ទង់")]
        public string MeterQuantity { get; set; } = string.Empty;

        [JsonProperty("diverterPower")]
        [MappingResource("កម្លាំងឌីស្យុងទ័រ")]
        public string DiverterPower { get; set; } = string.Empty;

        [JsonProperty("transformerCurrent")]
        [MappingResource("ត្រង់ស្វូរចរន្ដ(CT)(គ្រឿង)")]
        public string TransformerCurrent { get; set; } = string.Empty;

        /// <summary>
        /// JSON keys are fixed strings, so renaming a property keeps the wire format, while
        /// changing a key breaks payloads that already use it.
        /// </summary>
        [JsonProperty("pong15035")]
        [MappingResource("ក្រចាប់ប៉ុង 150/35(គ្រាប់)")]
        public string Pong15035 { get; set; } = string.Empty;

        [JsonProperty("pong7035")]
        [MappingResource("ក្រចាប់ប៉ុង 70/35(គ្រាប់)")]
        public string Pong7035 { get; set; } = string.Empty;

        [JsonProperty("fuetNert")]
        [MappingResource("Fuet ណឺត (គ្រាប់)")]
        public string FuetNert { get; set; } = string.Empty;

        [JsonProperty("fuetFa")]
        [MappingResource("Fuet ហ្វា(គ្រាប់)")]
        public string FuetFa { get; set; } = string.Empty;

        [JsonProperty("cable2x35")]
        [MappingResource("ខ្សែប៉ុង 2x35(AL)(ម)")]
        public string Cable2x35 { get; set; } = string.Empty;

        [JsonProperty("cable4x35")]
        [MappingResource("ខ្សែប៉ុង 4x35(AL)(ម)")]
        public string Cable4x35 { get; set; } = string.Empty;

        [JsonProperty("cableCu")]
        [MappingResource("ខ្សែ(Cu)4ពណ៏")]
        public string CableCu { get; set; } = string.Empty;

        [JsonProperty("fuellard")]
        [MappingResource("Fuellard(ម៉ែត្រ)")]
        public string Fuellard { get; set; } = string.Empty;

        [JsonProperty("chaplnox")]
        [MappingResource("Chaplnox(គ្រាប់)")]
        public string Chaplnox { get; set; } = string.Empty;

        [JsonProperty("clasp")]
        [MappingResource("ក្រចាប់ខ្សែ(គ្រាប់)")]
        public string Clasp { get; set; } = string.Empty;

        [JsonProperty("takeoIron")]
        [MappingResource("តាកេដែក(គ្រាប់)")]
        public string TakeoIron { get; set; } = string.Empty;

        [JsonProperty("cableTies")]
        [MappingResource("ខ្សែចំណង(កន្ទុយ)")]
        public string CableTies { get; set; } = string.Empty;
    }

    /// <summary>
    /// One row per entry in Transistors, keyed with a trans prefix; TransistorType and
    /// TransistorAmpare share MappingResource texts with ChoosingMeter's MeterType and Ampare.
    /// </summary>
    public class Transistor
    {
        [JsonProperty("transCode")]
        [MappingResource("អត្តលេខត្រង់ស្វូ")]
        public string TransistorCode { get; set; } = string.Empty;

        [JsonProperty("transType")]
        [MappingResource("ធុន")]
        public string TransistorType { get; set; } = string.Empty;

        [JsonProperty("transAmpare")]
        [MappingResource("អាំងតង់ស៊ីតេ")]
        public string TransistorAmpare { get; set; } = string.Empty;
        /// <summary>
        /// TransistorPoles maps to a MappingResource text different from the poles text in
        /// ChoosingMeter, so its meaning is set by that resource, not by the property name.
        /// </summary>
        [JsonProperty("transPoles")]
        [MappingResource("ចំនួនជុំបូប៊ីនទី១")]
        public string TransistorPoles { get; set; } = string.Empty;

        [JsonProperty("transEarPlugs")]
        [MappingResource("សំណគំរប")]
        public string TransistorEarPlugs { get; set; } = string.Empty;
    }

    /// <summary>
    /// One row per entry in Diverter; its type, phase and ampere fields share MappingResource texts
    /// with ChoosingMeter's MeterType, Phase and Ampare.
    /// </summary>
    public class Diverter
    {
        [JsonProperty("divType")]
        [MappingResource("ធុន")]
        public string DiverterType { get; set; } = string.Empty;

        [JsonProperty("divPhase")]
        [MappingResource("ចំនួនហ្វា")]
        public string DiverterPhase { get; set; } = string.Empty;

        [JsonProperty("divAmpare")]
        [MappingResource("អាំងតង់ស៊ីតេ")]
        public string DiverterAmpare { get; set; } = string.Empty;
    }

    /// <summary>
    /// One row per meter in OldMeters; its mType key matches ChoosingMeter's, so both classes read
    /// the same JSON key into MeterType.
    /// </summary>
    public class OldMeterInformation
    {
        [JsonProperty("mCode")]
        [MappingResource("អត្តលេខ")]
        public string MeterCode { get; set; } = string.Empty;

        [JsonProperty("mType")]
        [MappingResource("ប្រភេទ")]
        public string MeterType { get; set; } = string.Empty;

        [JsonProperty("mAmpare")]
        [MappingResource("កម្លាំងនាឡិកាស្ទង់")]
        public string AmpareMeter { get; set; } = string.Empty;

        /// <summary>
        /// The multiPly key differs from ChoosingMeter's multiply only by case; when there is no
        /// exact match, Newtonsoft matches property names case-insensitively on read, so either
        /// spelling deserializes into Multiplier.
        /// </summary>
        [JsonProperty("multiPly")]
        [MappingResource("មេគុណ")]
        public string Multiplier { get; set; } = string.Empty;

        [JsonProperty("mReading")]
        [MappingResource("លេខអំណាន")]
        public string MeterReading { get; set; } = string.Empty;
    }
}
