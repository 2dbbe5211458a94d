/*
 * Holds the models exchanged with the EAC integration and the fee lookups: a plain-text bill
 * request, a compact lookup entry that converts to a dropdown item, the ticket and request ids
 * sent back, a generic response envelope and fee line items. Several types use short JSON names,
 * so renaming a JsonProperty changes the wire format.
 */
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// Title, Gender and IdentificationType arrive as text for lookup in EACIntegrationConsts.
    /// Attachments and Consumers start empty, not null.
    /// </summary>
    public class EACDigitalBillModelRequestParam
    {
            public string Title { get; set; }
            public string Name { get; set; }
            public string NameLatin { get; set; }
            public string CompanyName { get; set; }
            public string Gender { get; set; }
            public DateTime DateOfBirth { get; set; }
            public string IdentificationType { get; set; }
            public string IdentificationRef { get; set; }
            public Address Address { get; set; }
            public string Phone { get; set; }
            public string Email { get; set; }
            public string Reason { get; set; }
            public string Attachments { get; set; } = "";
            public List<string> Consumers { get; set; } = new List<string>();
    }
    public class ValueObjectDTO
    {
        [JsonProperty("i")]
        public string Id { get; set; }
        [JsonProperty("v")]
        public string Value { get; set; }
        [JsonProperty("d")]
        public string DisplayText { get; set; }
        /// <summary>
        /// Builds a new item on each read: Name repeats DisplayText, Code and KeyName are empty,
        /// RowIndex is 0 and ValueType is Lookup. For the Titles entry with Id "132" and Value "2",
        /// the item gets Id "132", and its ValueObject gets Id "132" and Value "2".
        /// </summary>
        public CCDropDownItemModel ToCCDropDownItemModel => new CCDropDownItemModel
        {
            Id          = Id,
            DisplayText = DisplayText,
            Code        = "",
            Name        = DisplayText,
            ValueObject = new Zentalia.OnlineRegister.Domain.Models.ValueObject
            {
                RowIndex = 0,
                KeyName = "",
                Id = this.Id,
                Value = this.Value,
                ValueType = Zentalia.OnlineRegister.Domain.Models.ValueType.Lookup,
                DisplayText = this.DisplayText
            }
        };
    }

    public class EACDigitalBillModelResponse
    {
        public int TicketId { get; set; }
        public List<EACRequestModelOutface> Requests { get; set; }
    }

    public class EACRequestModelOutface
    {
        public string ConsumerCode  { get; set; }
        public int RequestId        { get; set; } = 0;
    }

    /// <summary>
    /// Data is untyped, so the receiver must know from context what it holds. Code starts as
    /// Success and Message starts empty.
    /// </summary>
    public class EACResponseModel
    {
        public object           Data    { get; set; }
        public EACResponseCode  Code    { get; set; } = EACResponseCode.Success;
        public string           Message { get; set; } = "";
    }

    public class GetSolrazoAppBondAndConnectionFeeOutfaceModel
    {
        public int     CompanyId           { get; set; }
        public int     InstallationTypeId  { get; set; }
        public int     CustomerClassId     { get; set; }
        public int     CurrencyId          { get; set; }
        public decimal ExBond              { get; set; }
        public decimal ExConnectionFee     { get; set; }
    }
    /// <summary>
    /// Quantity and UnitPrice travel as strings while Total is a decimal. TotalStr, IsAutoAdd and
    /// Currency have no JsonProperty and serialize under their C# names. ConsumerCode and InvoiceNo
    /// start empty, not null.
    /// </summary>
    public class BondCharegeAndConnectionFee
    {
        [JsonProperty("accId")]
        public int AccountItemId { get; set; }
        [JsonProperty("iname")]
        public string ItemName { get; set; }
        [JsonProperty("inote")]
        public string ItemNote { get; set; }
        [JsonProperty("qty")]
        public string Quantity { get; set; }
        [JsonProperty("un")]
        public string Unit { get; set; }
        [JsonProperty("upr")]
        public string UnitPrice { get; set; }
        [JsonProperty("curId")]
        public int CurrencyId { get; set; }
        [JsonProperty("io")]
        public bool IsOld { get; set; }
        [JsonProperty("consId")]
        public int ConsumerId { get; set; }
        [JsonProperty("ib")]
        public bool IsBond { get; set; }
        [JsonProperty("consc")]
        public string ConsumerCode { get; set; } = string.Empty;
        [JsonProperty("invNo")]
        public string InvoiceNo { get; set; } = string.Empty; 
        [JsonProperty("tol")]
		public decimal Total { get; set; }
        public string TotalStr { get; set; }
		public bool IsAutoAdd { get; set; }
        public string Currency { get; set; }
    }
}
