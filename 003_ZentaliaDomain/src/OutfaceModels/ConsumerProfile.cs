/*
 * Plain data carriers for consumer and meter profiles, expected-work-date lookups, bond and
 * connection-fee requests, meter register views, and bank payment submission and receipt. None
 * holds logic: values move only through property getters and setters. The attributed classes are
 * shaped for Newtonsoft.Json, which reads and writes their properties under the short key names
 * given instead of the C# names. A ConsumerProfile nests its meters as MeterProfile entries and
 * holds two Address values. One fee request class carries lines of BondCharegeAndConnectionFee,
 * which is declared alongside the customer-care models.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Flat view of one consumer, combining customer, installation, branch, company, network and
    /// balance fields in one object. Unset strings stay null, unset dates are DateTime.MinValue and
    /// unset numbers are zero, so a reader cannot tell a missing value from a real zero.
    /// </summary>
    public class ConsumerProfile
    {
        public Int32 ConsumerId { get; set; }
        public Int32 CustomerId { get; set; }
        public String Customer { get; set; }
        public Int32 InstallationId { get; set; }
        public String Installation { get; set; }
        public String Consumer { get; set; }
        public String ConsumerName { get; set; }
        public String Name { get; set; }
        public String NameLatin { get; set; }
        public String Title { get; set; }
        public String Sex { get; set; }
        public DateTime BirthDate { get; set; }
        public String InstallationType { get; set; }
        public String ConnectionType { get; set; }
        public String CustomerType { get; set; }
        public String Phase { get; set; }
        public String Voltage { get; set; }
        public String Photo { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }
        public String IdentificationType { get; set; }
        public String IdentificationRef { get; set; }
        public String MaritalStatus { get; set; }
        public String SpouseName { get; set; }
        public Int32 TotalFamily { get; set; }
        /// <summary>
        /// Address comes from Zentalia.Domain.Models. Both this and InstallationBranchAddress stay
        /// null unless a caller assigns them.
        /// </summary>
        public Address Address { get; set; }
        public String BranchCode { get; set; }
        public String Branch { get; set; }
        public Int32 BranchId { get; set; }
        public String CompanyCode { get; set; }
        public String Company { get; set; }
        public Int32 CompanyId { get; set; }
        public Address InstallationBranchAddress { get; set; }
        public DateTime ActivateDate { get; set; }
        public String Location { get; set; }
        public String BillingCycle  { get; set; }
        public Int32 ReadingPosition { get; set; }
        public String Pole { get; set; }
        public String Box { get; set; }
        public String Transformer { get; set; }
        public String Feeder { get; set; }
        public Int32 CurrencyId { get; set; }
        public String Currency { get; set; }
        public Decimal Debt { get; set; }
        /// <summary>
        /// DueDate is text, unlike the DateTime fields around it, so any formatting or parsing
        /// happens wherever it is filled or read.
        /// </summary>
        public String DueDate { get; set; }
        public Decimal Bond { get; set; }
        public Decimal ConnectionFee { get; set; }
        public Decimal UnpaidBond { get; set; }
        public DateTime LastPaidBond { get; set; }
        public DateTime LastPaid { get; set; }
        public Int32 ZeroBills { get; set;}
        /// <summary>
        /// Null until assigned. Each MeterProfile repeats ConsumerId, so an entry still names its
        /// consumer when taken out of this list.
        /// </summary>
        public List<MeterProfile> Meters { get; set; }
        /// <summary>
        /// Numeric status kept beside DisplayInstallationStatus, which holds text for the same
        /// status; nothing here keeps the two in step.
        /// </summary>
        public Int32 InstallationStatus { get; set; }
        public String DisplayInstallationStatus { get; set; }
    }
    /// <summary>
    /// One meter as seen in a consumer profile. Readings, digit counts and start date are strings
    /// here, while Multiplier is a Decimal whose unset value is 0, not 1.
    /// </summary>
    public class MeterProfile
    {
        public Int32 ConsumerId { get; set; }
        public String MeterCode { get; set; }
        public String MeterType { get; set; }
        public String MeterClass { get; set; }
        public String Tariff { get; set; }
        public String StartUseDate { get; set; }
        public Decimal Multiplier { get; set; }
        public String LastReading { get; set; }
        public Int32 MeterOrdering { get; set; }
        public String MeterSerial { get; set; }
        public String ReadDigit { get; set; }
        public String DecimalDigit { get; set; }
        public String MeterStatus { get; set; }
        public String Phase { get; set; }
        public String CommType { get; set; }
        public String Ampare { get; set; }
    }
    /// <summary>
    /// Input carrying a company, a start date and a day count under the keys cId, fdate and exdays.
    /// A JSON body should use those keys: renaming a C# property leaves the wire name alone, while
    /// editing the attribute string changes it.
    /// </summary>
    public class ExpectedWorkDateSearch
    {
        [Newtonsoft.Json.JsonProperty("cId")]
        public Int32 CompanyId { get; set; }
        [Newtonsoft.Json.JsonProperty("fdate")]
        public DateTime FromDate {get; set;}
        [Newtonsoft.Json.JsonProperty("exdays")]
        public Int32 ExpectedDays { get; set;}
    }

    /// <summary>
    /// Echoes the three search inputs and adds ExpectedDate, serialized under exdate.
    /// </summary>
    public class ExpectedWorkDateResult
    {
        [Newtonsoft.Json.JsonProperty("cId")]
        public Int32 CompanyId { get; set; }
        [Newtonsoft.Json.JsonProperty("fDate")]
        public DateTime FromDate {get; set;}
        [Newtonsoft.Json.JsonProperty("exdays")]
        public Int32 ExpectedDays {get; set;}
        [Newtonsoft.Json.JsonProperty("exdate")]
        public DateTime ExpectedDate { get; set; }
    }

    /// <summary>
    /// Groups fee lines under one request number, using the keys rNo and ls. Lines stays null
    /// unless set, so code that enumerates it needs a null guard.
    /// </summary>
    public class BondChargeAndConnectionFeeForReuqest
    {
        [Newtonsoft.Json.JsonProperty("rNo")]
        public String RequestNo { get; set; }
        [Newtonsoft.Json.JsonProperty("ls")]
        public List<BondCharegeAndConnectionFee> Lines { get; set; }
    }

    /// <summary>
    /// Carries the same lookup fields as GetBondAndConnectionFeeOutfaceModel plus RequestNo, but
    /// with short JSON keys. The other model has no attributes and is written under its C# names,
    /// so the two are not interchangeable on the wire.
    /// </summary>
    public class GetBondChargeAndConnectionFeeForRequest
    {
        [Newtonsoft.Json.JsonProperty("rNo")]
        public String RequestNo { get; set; }
        [Newtonsoft.Json.JsonProperty("itId")]
        public Int32 InstallationTypeId { get; set; }
        [Newtonsoft.Json.JsonProperty("ctId")]
        public Int32 CustomerTypeId { get; set; }
        [Newtonsoft.Json.JsonProperty("cntId")]
        public Int32 ConnectionTypeId { get; set; }
        [Newtonsoft.Json.JsonProperty("curId")]
        public Int32 CurrencyId { get; set; }
        [Newtonsoft.Json.JsonProperty("inId")]
        public Int32 InstallationId { get; set; }
        [Newtonsoft.Json.JsonProperty("comId")]
        public Int32 CompanyId { get; set; }
        [Newtonsoft.Json.JsonProperty("brId")]
        public Int32 BranchId { get; set; }
        /// <summary>
        /// Sent as iob, and false when omitted, since Boolean defaults to false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("iob")]
        public Boolean IncludeOldBond { get; set; }

    }

    /// <summary>
    /// Register-style view of one meter. Unlike MeterProfile, ReadingDigit and DecimalDigit are
    /// Int32 and Multiplier is text.
    /// </summary>
    public class MeterRegisterOutface
    {
        public Int32 Id { get; set; }
        public String MeterCode { get; set; }
        public String MeterSerial { get; set; }
        public String MeterType { get; set; }
        public String Phase { get; set; }
        public String Ampare { get; set; }
        public String CommType { get; set; }
        public String MeterStatus { get; set; }
        public Int32 ReadingDigit { get; set; }
        public Int32 DecimalDigit { get; set; }
        public Boolean Digital { get; set; }
        public String StartUseDate { get; set; }
        public String LastInstallDate { get; set; }
        public String LastReadDate { get; set; }
        public String SealBy { get; set; }
        public String MeterRating { get; set; }
        public String RegisterCode { get; set; }
        public String MeterClass { get; set; }
        public String Tariff { get; set; }
        public String LastReading { get; set; }
        public String Customer { get; set; }
        public String CurrentInstallation { get; set; }
        /// <summary>
        /// Starts as "1", so a meter whose multiplier is never set still carries a factor that
        /// leaves a product unchanged. Note starts empty rather than null.
        /// </summary>
        public String Multiplier { get; set; } = "1";
        public String Note { get; set; } = "";
    }
    /// <summary>
    /// Payment posted for a consumer. Every string starts as String.Empty, so when Newtonsoft
    /// deserializes a body that omits a key, the property keeps the empty string. An explicit JSON
    /// null still overwrites it with null.
    /// </summary>
    public class BankPaymentSubmitOutface
    {
        [Newtonsoft.Json.JsonProperty("consId")]
        public Int64 ConsumerId { get; set; }
        [Newtonsoft.Json.JsonProperty("amount")]
        public Decimal Amount { get; set; }
        [Newtonsoft.Json.JsonProperty("transDate")]
        public DateTime TransDate { get; set; }
        [Newtonsoft.Json.JsonProperty("cashier")]
        public String Cashier { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("counter")]
        public String Counter { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("ref")]
        public String RefNo { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("altRef")]
        public String AltRefNo { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("payMethod")]
        public String PaymentMethod { get; set; } = String.Empty;
        [Newtonsoft.Json.JsonProperty("noteS")]
        public String Note { get; set; } = String.Empty;
    }

    /// <summary>
    /// Receipt returned for a bank payment. ticketDetailId links it back to the SOLRAZO app issue
    /// ticket.
    /// </summary>
    public class BankPaymentReturnOutface
    {
        /// <summary>
        /// Receipt id and number go out as rId and rNo. The request models above also use rNo, but
        /// for request numbers, so the same key means different things per class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rId")]
        public Int64 RecieptId { get; set; }
        [Newtonsoft.Json.JsonProperty("rNo")]
        public String RecieptNo { get; set; }
        [Newtonsoft.Json.JsonProperty("consId")]
        public Int32 ConsumerId { get; set; }
        [Newtonsoft.Json.JsonProperty("amount")]
        public Decimal Amount { get; set; }
        [Newtonsoft.Json.JsonProperty("ticketDetailId")]
        public Int64 SolrazoAppIssueTicketDetailId { get; set; }
    }
}
