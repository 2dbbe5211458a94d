using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// ConsumerSubmitSingle is the base for requests on an existing consumer. ConsumerId is sent
    /// but has no template label; only ConsumerCode does.
    /// </summary>
    public class ConsumerSubmitSingle : SubmitSingle
    {
        [JsonProperty("consId")]
        public int ConsumerId { get; set; }
        [Newtonsoft.Json.JsonProperty("consCode")]
        [Helpers.MappingResource("លេខគណនីប្រើប្រាស់(ID)")]
        public string ConsumerCode { get; set; }
    }
    /// <summary>
    /// UpgradeConnection requests a change of usage type or installation type for an existing
    /// consumer.
    /// </summary>
    public class UpgradeConnection : ConsumerSubmitSingle
    {
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("oldTypeCus")]
        [Helpers.MappingResource("ប្រភេទប្រើប្រាស់ចាស់")]

        public string OldTypeCustomer { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("newTypeCus")]
        [Helpers.MappingResource("ប្រភេទប្រើប្រាស់ថ្មី")]

        public string NewTypeCustomer { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("newInstType")]
        [Helpers.MappingResource("កម្លាំងប្រើប្រាស់ស្នើសុំ")]
        public string NewInstallationType { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("attchs")]
        [Helpers.MappingResource("ឯកសារភ្ជាប់")]
        public string Attachments { get; set; }
        /// <summary>
        /// Phone has no comment but still has a template label, so it fills the document like the
        /// properties above it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("phone")]
        [Helpers.MappingResource("លេខទូរស័ព្ទ")]
        public string Phone { get; set; }
    }
    /// <summary>
    /// UpdateConsumerInformation requests a change to a consumer's name, Latin name or address,
    /// with a reason.
    /// </summary>
    public class UpdateConsumerInformation : ConsumerSubmitSingle
    {
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nName")]
        [Helpers.MappingResource("ឈ្មោះថ្មី")]

        public string NewName { get; set; }
        /// <summary>
        /// This label contains two zero-width spaces, so the template placeholder must match it
        /// character for character.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nLatinName")]
        [Helpers.MappingResource("ឈ្មោះ\u200B\u200Bឡាតាំងថ្មី")]

        public string NewLatinName { get; set; }
        [Newtonsoft.Json.JsonProperty("nAddr")]
        [Helpers.MappingResource("អាសយដ្ឋានថ្មី")]

        public string NewAddress { get; set; }
        [Newtonsoft.Json.JsonProperty("attchs")]
        [Helpers.MappingResource("ឯកសារភ្ជាប់")]

        public string Attachments { get; set; }
        [Newtonsoft.Json.JsonProperty("phone")]
        [Helpers.MappingResource("លេខទូរស័ព្ទ")]

        public string Phone { get; set; }
        [Newtonsoft.Json.JsonProperty("reason")]
        [Helpers.MappingResource("មូលហេតុ")]

        public string Reason { get; set; }
    }
    /// <summary>
    /// SingleMVNewConnectionOwnTranformer requests a new connection on the customer's own
    /// transformer. Labels with an underscore prefix a section name before the field name, so
    /// labels repeated in other sections stay distinct.
    /// </summary>
    public class SingleMVNewConnectionOwnTranformer : SubmitSingle
    {
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("relationPresentative")]
        [Helpers.MappingResource("ការទំនាក់ទំនងការងារ")]
        public string RelationalPresentative { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("completion")]
        [Helpers.MappingResource("ការបំពេញបែបបទ")]
        public string Completion { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("title")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ងារ")]
        public string Title { get; set; }

        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nameReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ឈ្មោះជាខ្មែរ")]
        public string NameRequest { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("ethnicityReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ជនជាតិ")]
        public string EthnicityRequest { get; set; }
        //used in auto generate document template

        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_លេខទូរស័ព្ទ")]
        [Newtonsoft.Json.JsonProperty("phoneReq")]
        public string PhoneRequest { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nameLatinReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ឈ្មោះជាឡាតាំង")]

        public string NameLatinRequest { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nationalityReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_សញ្ជាតិ")]

        public string NationalityRequest { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("whatsAppReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_Teleg./What.")]

        public string WhatsAppRequest { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("sexReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ភេទ")]

        public string SexRequest { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("jobTypeReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_មុខរបរ")]

        public string JobTypeRequest { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("emailReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_E-mail")]
        public string EmailRequest { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("addrReq")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_អាសយដ្ឋាន")]
        public string AddressRequest { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("identityType")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_ប្រភេទអត្តសញ្ញាណ")]
        public string IdentificationType { get; set; }
        //used in auto generate document template

        [Newtonsoft.Json.JsonProperty("identityRef")]
        [Helpers.MappingResource("ព័ត៌មានផ្ទាល់ខ្លួនរបស់អ្នកស្នើសុំបន្តចរន្ត_លេខអត្តសញ្ញាណ")]
        public string IdentificationRef { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("mvServ")]
        [Helpers.MappingResource("ប្រភេទសេវាកម្ម")]
        public string MVService { get; set; }

        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("everNever")]
        [Helpers.MappingResource("ប្រវត្តិប្រើប្រាស់ចរន្ត")]
        public string EeverNever { get; set; }

        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("requestBy")]
        [Helpers.MappingResource("ឈ្មោះទីតាំងប្រើប្រាស់")]
        public string RequestBy { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("transformerPow")]
        [Helpers.MappingResource("កម្លាំងស្នើសុំ")]
        public string TransformerPower { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("transformer")]
        [Helpers.MappingResource("លេខបន្ទប់ភ្លើង")]
        public string Transformer { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("mvTypeCust")]
        [Helpers.MappingResource("ប្រភេទប្រើប្រាស់")]
        public string MVTypeCustomer { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("totalTransformPow")]
        [Helpers.MappingResource("កម្លាំងសរុប")]
        public string TotalTransformerPower { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("addr")]
        [Helpers.MappingResource("អាសយដ្ឋាន")]
        public string Address { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("representative")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_ឈ្មោះជាខ្មែរ")]
        public string Representative { get; set; }
        //Used in auto document template
        [Newtonsoft.Json.JsonProperty("nameLatinRepresenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_ឈ្មោះជាអក្សរឡាតាំង")]
        public string NameLatinRepresentative { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("identifiReprenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_លេខអត្តសញ្ញាណប័ណ្ណ")]
        public string IdentificationRepresentative { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("phonReprenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_លេខទូរស័ព្ទ")]
        public string PhoneRepresentative { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("idCardNumRepresenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_លេខលិខិតឆ្លងដែន")]
        public string IdCardNumberRepresentative { get; set; }
        //use in auto generate document template
        [Newtonsoft.Json.JsonProperty("whatsAppReprenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_Teleg./What.")]
        public string WhatsAppRepresentative { get; set; }
        // used in auto generate document template
        [Newtonsoft.Json.JsonProperty("sexRepresenta")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទំនាក់ទំនងការងារ_ភេទ")]
        public string SexRepresentative { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("ethnicityComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_ឈ្មោះជាខ្មែរ")]
        public string EthnicityCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nationalityComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_លេខអត្តសញ្ញាណប័ណ្ណ")]
        public string NationalityCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("phoneComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_លេខទូរស័ព្ទ")]
        public string PhoneCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("nameLationComple")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_ឈ្មោះជាឡាតាំង")]
        public string NameLatinCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("idCardNumComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_លេខលិខិតឆ្លងដែន")]
        public string IdCardNumberCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("whatsAppComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_Teleg./What.")]
        public string WhatsAppCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("sexComplet")]
        [Helpers.MappingResource("ព័ត៌មានអ្នកទទួលសិទ្ធិបំពេញបែបបទ_ភេទ")]
        public string SexCompletion { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("attchs")]
        [Helpers.MappingResource("ឯកសារភ្ជាប់")]
        public string Attachment { get; set; }
        //used in auto generate document template
        [Newtonsoft.Json.JsonProperty("noteCust")]
        [Helpers.MappingResource("កំណត់សម្កាល់")]
        public string NoteCustomer { get; set; }
    }
}
