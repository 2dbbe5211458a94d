/*
 * Holds a digital bill request whose title, gender and identification type are typed dropdown
 * items, and which can be filled from the plain-text EAC request. Small types alongside give the
 * request's extra data and the consumer validation response. The request's hash covers its name,
 * identification reference and phone, together with any extra strings the caller passes.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class DigitalBillModelRequestParam : HashValidation
    {
        public int TicketId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public CCDropDownItemModel Title { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string CompanyName { get; set; }
        public CCDropDownItemModel Gender { get; set; }
        public DateTime DateOfBirth { get; set; }
        public CCDropDownItemModel IdentificationType { get; set; }
        public string IdentificationRef { get; set; }
        public Address Address { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Reason { get; set; }
        public string Attachments { get; set; }
        public List<RequestBillModelConsumerOutface> Consumers { get; set; }


        //ext for digital bill's platform extension
        //normally we use "SOLRAZOApp"
        public string ExtData { get; set; } = "";

        public DigitalBillModelRequestParam()
        {
        }
        /// <summary>
        /// Copying is left to Copier.CopyTo. The EAC type keeps Title, Gender, IdentificationType
        /// and Consumers as text, while this class holds dropdown items and consumer models.
        /// </summary>
        public DigitalBillModelRequestParam(EACDigitalBillModelRequestParam eac)
        {
            Copier.CopyTo(eac, this);
        }
        /// <summary>
        /// Changing Name, IdentificationRef or Phone after a hash is made changes what this
        /// returns, so a hash must be checked against the same field values.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, this.Name, this.IdentificationRef, this.Phone);
        }
    }

    public class DigitalBillModelRequestExtData
    {
        public DigitalBillModelRequestSource Source { get; set; } = DigitalBillModelRequestSource.SOLRAZOApp;
    }

    /// <summary>
    /// Every member has a non-null default, so an unset response serializes empty strings and
    /// Status None rather than nulls.
    /// </summary>
    public class DigitalBillModelConsumerValidationResponse
    {
        public string ConsumerCode { get; set; } = "";
        public DigitalBillModelStatus Status { get; set; } = DigitalBillModelStatus.None;
        public string Message { get; set; } = "";
        public string Url { get; set; } = "";
    }
}
