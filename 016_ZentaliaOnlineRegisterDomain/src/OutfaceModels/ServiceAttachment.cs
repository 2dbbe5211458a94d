/*
 * Holds fixed tables of the documents that different kinds of service request call for, and
 * returns each table as a JSON string. Every row is a ServiceAttachment. A row says which document
 * is meant (AttachmentId), which request type it belongs to, whether it is required, and whether
 * it is an ID card or another document. Low-voltage rows add an owner type, and medium-voltage
 * rows add applicant and representative flags, so a consumer can pick the rows that match one
 * case. Each static method builds its list from scratch on every call and passes it to
 * JsonHelper.SerializeObject, so the methods share no state and can be called in any order.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using System.Collections.Generic;


namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// One row of a requirement table, and also the host of the static methods that build and
    /// serialize every table. A row is identified by its keys (RequestTypeId plus any subclass
    /// keys), not by AttachmentId alone: the same AttachmentId sits in many rows across the tables.
    /// The three plain tables (consumer info, digital bill, short term) use this base type directly
    /// and set no RequestTypeId, so their rows serialize with RequestTypeId 0.
    /// </summary>
    public class ServiceAttachment
    {
        /// <summary>
        /// Defaults to true, and only ShortTermConnectionAttachments overrides it, for ids 21 and
        /// 48. Every other row in every table is required only because it leaves this default in
        /// place. Changing the initializer would flip all of those rows at once, so a different
        /// default has to be paired with explicit values in each table.
        /// </summary>
        public bool IsRequired { get; set; } = true;
        /// <summary>
        /// Defaults to Other, and rows that need an identity document set IDCard explicitly. For
        /// example, the low-voltage table lists id 1 for owner type 1 as Other and id 2 for the
        /// same owner as IDCard. A row added without this property is therefore treated as a plain
        /// document.
        /// </summary>
        public DocumentType AttachmentType { get; set; } = DocumentType.Other;
        /// <summary>
        /// Groups rows by request type, which is the first key a consumer of the JSON must match.
        /// The values used are 1, 2 and 6 in the low-voltage and modify-connection tables, and 1
        /// through 7 in the medium-voltage table. The three tables built from the base type leave
        /// it at 0.
        /// </summary>
        public int RequestTypeId { get; set; }
        /// <summary>
        /// Names the document itself and repeats freely across rows. For instance, id 1 appears
        /// under owner types 1, 2, 3 and 4 in the low-voltage table, and id 23 appears in every
        /// medium-voltage group. Deduplicating or indexing by this value alone would merge rows
        /// that differ in request type, owner or party flags.
        /// </summary>
        public int AttachmentId { get; set; }
        /// <summary>
        /// Builds the low-voltage table, with keys (RequestTypeId, OwnerTypeId). Request type 1
        /// covers owner types 1 (ids 1 and 2, where 2 is an ID card) and 2 (ids 1, 4, 5 and 6).
        /// Request type 2 covers owner types 3 (ids 7, 1, and 8 as ID card) and 4 (ids 7, 1, 9, 10,
        /// and 11 as ID card). Request type 6 uses owner type 0 with ids 12 and 13, 13 being the ID
        /// card. The list is typed to the subclass, so each object handed to the serializer
        /// includes OwnerTypeId.
        /// </summary>
        public static string GetLowVoltageRequestAttachmentMetaData() => JsonHelper.SerializeObject(new List<LowVoltageServiceAttachment>() {
      new LowVoltageServiceAttachment(){AttachmentId=1, RequestTypeId=1,OwnerTypeId=1 },
      new LowVoltageServiceAttachment() { AttachmentId = 2, RequestTypeId = 1,OwnerTypeId=1, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 1, RequestTypeId = 1,OwnerTypeId=2},
      new LowVoltageServiceAttachment() { AttachmentId = 4, RequestTypeId = 1,OwnerTypeId=2},
      new LowVoltageServiceAttachment() { AttachmentId = 5, RequestTypeId = 1,OwnerTypeId=2},
      new LowVoltageServiceAttachment() { AttachmentId = 6, RequestTypeId = 1,OwnerTypeId=2},
      new LowVoltageServiceAttachment(){AttachmentId=7, RequestTypeId=2,OwnerTypeId=3 },
      new LowVoltageServiceAttachment(){AttachmentId=1, RequestTypeId=2,OwnerTypeId=3 },
      new LowVoltageServiceAttachment(){AttachmentId=8, RequestTypeId=2,OwnerTypeId=3, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment(){AttachmentId=7, RequestTypeId=2,OwnerTypeId=4},
      new LowVoltageServiceAttachment(){AttachmentId=1, RequestTypeId=2,OwnerTypeId=4 },
      new LowVoltageServiceAttachment(){AttachmentId=9, RequestTypeId=2,OwnerTypeId=4},
      new LowVoltageServiceAttachment(){AttachmentId=10, RequestTypeId=2,OwnerTypeId=4},
      new LowVoltageServiceAttachment(){AttachmentId=11, RequestTypeId=2,OwnerTypeId=4, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment(){AttachmentId=12,RequestTypeId=6,OwnerTypeId=0 },
      new LowVoltageServiceAttachment(){AttachmentId=13,RequestTypeId=6,OwnerTypeId=0, AttachmentType=DocumentType.IDCard },
    });
        /// <summary>
        /// Builds the medium-voltage table, keyed by RequestTypeId and the (IsApplicant,
        /// IsRepresentative) pair. Groups appear in the order 1, 2, 3, 6, 4, 5, 7, and each group
        /// lists rows per flag combination. Request type 2 has no rows for applicant true with
        /// representative false, so a lookup for that pair finds nothing. Types 3, 4 and 5 carry
        /// identical rows, as do types 6 and 7. In those groups the true/true rows are the union of
        /// the representative-only rows (for type 3: 27, 22, 26, 24, 23, 25, 29, 36, 41, 43) and
        /// the applicant-only rows (27, 22, 26, 24, 23, 25, 28, 38). In type 1, however, the
        /// true/true rows include 40 and not 41.
        /// </summary>
        public static string GetMediumVoltageRequestAttachmentMetaData() => JsonHelper.SerializeObject(new List<MediumVoltageServiceAttachment>() {
      // 32
      new MediumVoltageServiceAttachment(){AttachmentId=32, RequestTypeId=1,  IsApplicant=false, IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 34
      new MediumVoltageServiceAttachment(){AttachmentId=34, RequestTypeId=1,  IsApplicant=false, IsRepresentative=false},
      // 26
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=1,  IsApplicant=false, IsRepresentative=false},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=1,  IsApplicant=false, IsRepresentative=false},
      // 25
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=1,  IsApplicant=false, IsRepresentative=false},
      // 27
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 33
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true},
      // 26
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true},
      // 25
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true},
      // 29
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=1,  IsApplicant=false, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 41
      new MediumVoltageServiceAttachment(){AttachmentId=41,RequestTypeId=1,  IsApplicant=false, IsRepresentative=true},
      // 27
      new MediumVoltageServiceAttachment(){AttachmentId=27,RequestTypeId=1,  IsApplicant=true, IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 33
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false},
      // 26
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false},
      // 25
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false},
      // 28
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=1,  IsApplicant=true, IsRepresentative=false},
      // 27
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 33
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},
      // 26
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},
      // 25
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},
      // 29
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 40
      new MediumVoltageServiceAttachment(){AttachmentId=40, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},
      // 28
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=1,  IsApplicant=true, IsRepresentative=true},


      // 31
      new MediumVoltageServiceAttachment(){AttachmentId=31, RequestTypeId=2,  IsApplicant=false, IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 37
      new MediumVoltageServiceAttachment(){AttachmentId=37, RequestTypeId=2,  IsApplicant=false, IsRepresentative=false},
      // 35
      new MediumVoltageServiceAttachment(){AttachmentId=35, RequestTypeId=2,  IsApplicant=false, IsRepresentative=false},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=2,  IsApplicant=false, IsRepresentative=false},
      // 31
      new MediumVoltageServiceAttachment(){AttachmentId=31, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 37
      new MediumVoltageServiceAttachment(){AttachmentId=37, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true},
      // 35
      new MediumVoltageServiceAttachment(){AttachmentId=35, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true},
      // 46
      new MediumVoltageServiceAttachment(){AttachmentId=46, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true},
      // 29
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=2,  IsApplicant=false, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 31
      new MediumVoltageServiceAttachment(){AttachmentId=31, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 37
      new MediumVoltageServiceAttachment(){AttachmentId=37, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true},
      // 35
      new MediumVoltageServiceAttachment(){AttachmentId=35, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true},
      // 23
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true},
      // 46
      new MediumVoltageServiceAttachment(){AttachmentId=46, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true},
      // 29
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 30
      new MediumVoltageServiceAttachment(){AttachmentId=30, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 39
      new MediumVoltageServiceAttachment(){AttachmentId=39, RequestTypeId=2,  IsApplicant=true, IsRepresentative=true},

      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=3, IsApplicant=false,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 33,
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=3, IsApplicant=false,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=3, IsApplicant=false,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=3,  IsApplicant=false, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=3,  IsApplicant=false, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=3,  IsApplicant=false, IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=3, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=3, IsApplicant=false,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=3, IsApplicant=false,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=3,  IsApplicant=false, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=3,  IsApplicant=false, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=3,  IsApplicant=false, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=3, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=3, IsApplicant=false,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=3, IsApplicant=false,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=3, IsApplicant=false,IsRepresentative=true},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=3, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=3, IsApplicant=true,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=3, IsApplicant=true,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=3,  IsApplicant=true, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=3,  IsApplicant=true, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=3,  IsApplicant=true, IsRepresentative=false},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=3, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38,
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=3, IsApplicant=true,IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=3, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=3,  IsApplicant=true, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=3,  IsApplicant=true, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=3,  IsApplicant=true, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=3, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=3, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=3, IsApplicant=true,IsRepresentative=true},


      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=6, IsApplicant=false,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=6,  IsApplicant=false, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=6,  IsApplicant=false, IsRepresentative=false},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=6,  IsApplicant=false, IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=6, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=6,  IsApplicant=false, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=6,  IsApplicant=false, IsRepresentative=true},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=6,  IsApplicant=false, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=6, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 42,
      new MediumVoltageServiceAttachment(){AttachmentId=42, RequestTypeId=6, IsApplicant=false,IsRepresentative=true},
      // 45,
      new MediumVoltageServiceAttachment(){AttachmentId=45, RequestTypeId=6, IsApplicant=false,IsRepresentative=true},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=6, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=6,  IsApplicant=true, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=6,  IsApplicant=true, IsRepresentative=false},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=6,  IsApplicant=true, IsRepresentative=false},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=6, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38,
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=6, IsApplicant=true,IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=6, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=6,  IsApplicant=true, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=6,  IsApplicant=true, IsRepresentative=true},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=6,  IsApplicant=true, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=6, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 42,
      new MediumVoltageServiceAttachment(){AttachmentId=42, RequestTypeId=6, IsApplicant=true,IsRepresentative=true},
      // 45,
      new MediumVoltageServiceAttachment(){AttachmentId=45, RequestTypeId=6, IsApplicant=true,IsRepresentative=true},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=6, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=6, IsApplicant=true,IsRepresentative=true},

      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=4, IsApplicant=false,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 33,
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=4, IsApplicant=false,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=4, IsApplicant=false,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=4,  IsApplicant=false, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=4,  IsApplicant=false, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=4,  IsApplicant=false, IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=4, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=4, IsApplicant=false,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=4, IsApplicant=false,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=4,  IsApplicant=false, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=4,  IsApplicant=false, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=4,  IsApplicant=false, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=4, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=4, IsApplicant=false,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=4, IsApplicant=false,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=4, IsApplicant=false,IsRepresentative=true},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=4, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=4, IsApplicant=true,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=4, IsApplicant=true,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=4,  IsApplicant=true, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=4,  IsApplicant=true, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=4,  IsApplicant=true, IsRepresentative=false},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=4, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38,
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=4, IsApplicant=true,IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=4, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=4,  IsApplicant=true, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=4,  IsApplicant=true, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=4,  IsApplicant=true, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=4, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=4, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=4, IsApplicant=true,IsRepresentative=true},


      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=5, IsApplicant=false,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 33,
      new MediumVoltageServiceAttachment(){AttachmentId=33, RequestTypeId=5, IsApplicant=false,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=5, IsApplicant=false,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=5,  IsApplicant=false, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=5,  IsApplicant=false, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=5,  IsApplicant=false, IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=5, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=5, IsApplicant=false,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=5, IsApplicant=false,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=5,  IsApplicant=false, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=5,  IsApplicant=false, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=5,  IsApplicant=false, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=5, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=5, IsApplicant=false,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=5, IsApplicant=false,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=5, IsApplicant=false,IsRepresentative=true},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=5, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=5, IsApplicant=true,IsRepresentative=false},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=5, IsApplicant=true,IsRepresentative=false},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=5,  IsApplicant=true, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=5,  IsApplicant=true, IsRepresentative=false},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=5,  IsApplicant=true, IsRepresentative=false},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=5, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38,
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=5, IsApplicant=true,IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=5, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 22,
      new MediumVoltageServiceAttachment(){AttachmentId=22, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},
      // 26,
      new MediumVoltageServiceAttachment(){AttachmentId=26, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=5,  IsApplicant=true, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=5,  IsApplicant=true, IsRepresentative=true},
      // 25,
      new MediumVoltageServiceAttachment(){AttachmentId=25, RequestTypeId=5,  IsApplicant=true, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=5, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 36,
      new MediumVoltageServiceAttachment(){AttachmentId=36, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},
      // 41,
      new MediumVoltageServiceAttachment(){AttachmentId=41, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},
      // 43,
      new MediumVoltageServiceAttachment(){AttachmentId=43, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=5, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=5, IsApplicant=true,IsRepresentative=true},


      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=7, IsApplicant=false,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=7,  IsApplicant=false, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=7,  IsApplicant=false, IsRepresentative=false},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=7,  IsApplicant=false, IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=7, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=7,  IsApplicant=false, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=7,  IsApplicant=false, IsRepresentative=true},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=7,  IsApplicant=false, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=7, IsApplicant=false,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 42,
      new MediumVoltageServiceAttachment(){AttachmentId=42, RequestTypeId=7, IsApplicant=false,IsRepresentative=true},
      // 45,
      new MediumVoltageServiceAttachment(){AttachmentId=45, RequestTypeId=7, IsApplicant=false,IsRepresentative=true},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=7, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=7,  IsApplicant=true, IsRepresentative=false},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=7,  IsApplicant=true, IsRepresentative=false},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=7,  IsApplicant=true, IsRepresentative=false},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=7, IsApplicant=true,IsRepresentative=false, AttachmentType=DocumentType.IDCard},
      // 38,
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=7, IsApplicant=true,IsRepresentative=false},
      // 27,
      new MediumVoltageServiceAttachment(){AttachmentId=27, RequestTypeId=7, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 24,
      new MediumVoltageServiceAttachment(){AttachmentId=24, RequestTypeId=7,  IsApplicant=true, IsRepresentative=true},
      // 23,
      new MediumVoltageServiceAttachment(){AttachmentId=23, RequestTypeId=7,  IsApplicant=true, IsRepresentative=true},
      // 44,
      new MediumVoltageServiceAttachment(){AttachmentId=44, RequestTypeId=7,  IsApplicant=true, IsRepresentative=true},
      // 29,
      new MediumVoltageServiceAttachment(){AttachmentId=29, RequestTypeId=7, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 42,
      new MediumVoltageServiceAttachment(){AttachmentId=42, RequestTypeId=7, IsApplicant=true,IsRepresentative=true},
      // 45,
      new MediumVoltageServiceAttachment(){AttachmentId=45, RequestTypeId=7, IsApplicant=true,IsRepresentative=true},
      // 28,
      new MediumVoltageServiceAttachment(){AttachmentId=28, RequestTypeId=7, IsApplicant=true,IsRepresentative=true, AttachmentType=DocumentType.IDCard},
      // 38
      new MediumVoltageServiceAttachment(){AttachmentId=38, RequestTypeId=7, IsApplicant=true,IsRepresentative=true},
    });

        /// <summary>
        /// Builds the modify-connection table, reusing the low-voltage row type so each row also
        /// carries an owner type. Under request type 1, owner 1 needs only id 8 as an ID card, and
        /// owner 2 needs 15 (ID card), 16 and 17. Request type 2 repeats that pattern with owner
        /// types 3 and 4. Under request type 6, ids 15, 16 and 17 are listed with owner type 0, and
        /// id 8 keeps owner type 1. A filter on request type 6 with owner 0 therefore returns only
        /// 15 to 17.
        /// </summary>
        public static string GetModifyConnectionRequestAttachmentMetaData() => JsonHelper.SerializeObject(new List<LowVoltageServiceAttachment>() {
      new LowVoltageServiceAttachment() { AttachmentId = 8, RequestTypeId = 1,OwnerTypeId=1, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 15, RequestTypeId = 1,OwnerTypeId=2, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 16, RequestTypeId = 1,OwnerTypeId=2},
      new LowVoltageServiceAttachment() { AttachmentId = 17, RequestTypeId = 1,OwnerTypeId=2},


      new LowVoltageServiceAttachment() { AttachmentId = 8, RequestTypeId = 2,OwnerTypeId=3, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 15, RequestTypeId = 2,OwnerTypeId=4, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 16, RequestTypeId = 2,OwnerTypeId=4},
      new LowVoltageServiceAttachment() { AttachmentId = 17, RequestTypeId = 2,OwnerTypeId=4},



      new LowVoltageServiceAttachment() { AttachmentId = 8, RequestTypeId = 6,OwnerTypeId=1, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 15, RequestTypeId = 6,OwnerTypeId=0, AttachmentType=DocumentType.IDCard},
      new LowVoltageServiceAttachment() { AttachmentId = 16, RequestTypeId = 6,OwnerTypeId=0},
      new LowVoltageServiceAttachment() { AttachmentId = 17, RequestTypeId = 6,OwnerTypeId=0}
    });

        /// <summary>
        /// Builds the consumer-info table from base rows with no request type or owner key, so
        /// every row applies to every such request. The rows are ids 18 and 20 as plain required
        /// documents and id 19 as a required ID card.
        /// </summary>
        public static string GetModifyConsumerInfoRequestAttachmentMetaData() => JsonHelper.SerializeObject(new List<ServiceAttachment>() {
      new ServiceAttachment(){AttachmentId=18},
      new ServiceAttachment(){AttachmentId=19, AttachmentType=DocumentType.IDCard},
      new ServiceAttachment(){AttachmentId=20},
    });

        /// <summary>
        /// Returns a one-row table: id 8, required, marked as an ID card. RequestTypeId stays 0
        /// because this list applies as a whole rather than being filtered by request type.
        /// </summary>
        public static string RequestDigitalBillDataAttachments() => JsonHelper.SerializeObject(new List<ServiceAttachment>() {
      new ServiceAttachment(){AttachmentId=8, AttachmentType=DocumentType.IDCard}
    });

        /// <summary>
        /// Builds the short-term connection table, the only one with optional documents. Id 47 is a
        /// required ID card, while ids 21 and 48 set IsRequired to false and keep the Other type.
        /// Like the other base-type tables, it sets no request type, so all three rows serialize
        /// with RequestTypeId 0.
        /// </summary>
        public static string ShortTermConnectionAttachments() => JsonHelper.SerializeObject(new List<ServiceAttachment>() {
      new ServiceAttachment(){AttachmentId=47, AttachmentType=DocumentType.IDCard},
      new ServiceAttachment(){AttachmentId=21, IsRequired=false},
      new ServiceAttachment(){AttachmentId=48, IsRequired=false }
    });
    }

    /// <summary>
    /// A document a low-voltage request needs, per owner type.
    /// </summary>
    public class LowVoltageServiceAttachment : ServiceAttachment
    {
        /// <summary>
        /// Second key of low-voltage and modify-connection rows, matched together with
        /// RequestTypeId. The tables pair owner types 1 and 2 with request type 1, and 3 and 4 with
        /// request type 2. Value 0 marks the request-type-6 rows, apart from id 8 in the
        /// modify-connection table, which is listed under 1 there.
        /// </summary>
        public int OwnerTypeId { get; set; }
    }

    /// <summary>
    /// A document a medium-voltage request needs, depending on whether the applicant and a
    /// representative take part.
    /// </summary>
    public class MediumVoltageServiceAttachment : ServiceAttachment
    {
        /// <summary>
        /// With IsRepresentative, forms the pair that selects a medium-voltage row set. Each group
        /// lists all of its rows again for every combination it supports, rather than sharing them.
        /// Editing a document for one request type can therefore mean changing up to four rows, one
        /// per combination.
        /// </summary>
        public bool IsApplicant { get; set; }
        /// <summary>
        /// Rows with this flag true add the documents for a representative; for types 1 to 7, every
        /// such group includes id 29 as an ID card. Rows with IsApplicant true add id 28 as an ID
        /// card and id 38 in every group except request type 2.
        /// </summary>
        public bool IsRepresentative { get; set; }
    }
}
