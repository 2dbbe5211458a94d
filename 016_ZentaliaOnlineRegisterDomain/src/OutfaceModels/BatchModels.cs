/*
 * Expands a numeric range, such as a run of room or building numbers, into zero-padded strings and
 * places each one on an Address for a batch of new connection requests. RangeParameter holds the
 * bounds and labels. RangeValues yields the sequence, MappedRanges pairs each value with its
 * SubString-decorated form, and MappedAddr picks which Address fields receive it by ServiceType.
 * BatchNewConnectionModel carries one ServiceType, its ranges and a shared NewConnectionModel. The
 * report models hold a batch summary and its per-request invoice lines.
 */
#nullable enable
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class RangeParameter
    {
        public RangeParameter()
        {

        }
        /// <summary>
        /// Fills this instance from a RequestRange through CopyTo.
        /// </summary>
        public RangeParameter(RequestRange source)
        {
            source.CopyTo(this);
        }
        public string? From { get; set; }
        public string? To { get; set; }
        public string? Street { get; set; }
        public string? Floor { get; set; }
        public string? Building { get; set; }
        public int Ordering { get; set; }
        public string? SubString { get; set; }
        public SequenceType SequenceType { get; set; }
        public SubStringPosition SubStringPosition { get; set; }


        [JsonIgnore]
        public int RangeCount => RangeValues.Count;

        /// <summary>
        /// Recomputed on every read, so RangeCount, MappedRanges and MappedAddr each walk the whole
        /// span again. A bound that long.TryParse rejects counts as 0, and each number is
        /// left-padded with zeros to the length of From. Example: From "008" and To "011" give
        /// "008" through "011" for Normal and "009","011" for Odd; From above To gives an empty
        /// list.
        /// </summary>
        [JsonIgnore]
        public List<string> RangeValues
        {
            get
            {
                long.TryParse(To, out var to);
                long.TryParse(From, out var start);
                var result = new List<string>();
                while (start <= to)
                {
                    // Post-increment tests the current number while start moves on to the next
                    // one.
                    var curVal = start++;
                    var curStr = curVal.ToString().PadLeft(From.Length, '0');
                    if (SequenceType == SequenceType.Normal)
                    {
                        result.Add(curStr);
                    }
                    else if(SequenceType == SequenceType.Odd)
                    {
                        if (curVal%2 != 0)
                        {
                            result.Add(curStr);
                        }
                    }
                    else if (SequenceType == SequenceType.Even)
                    {
                        if (curVal % 2 == 0)
                        {
                            result.Add(curStr);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Keys are the plain values and values carry SubString: SubString "A" at Front over
        /// "01","02" gives {"01":"A01","02":"A02"}. Distinct numbers keep the keys unique, so
        /// ToDictionary meets no duplicate.
        /// </summary>
        [JsonIgnore]
        public Dictionary<string, string> MappedRanges => RangeValues.ToDictionary(k => k, WithSubString);
        /// <summary>
        /// Any position other than Front appends, and a null SubString concatenates as empty, so
        /// the value comes back unchanged.
        /// </summary>
        private string WithSubString(string? val) => SubStringPosition == SubStringPosition.Front ? SubString + val : val + SubString;
        /// <summary>
        /// Appends the translated label and value for Street, Floor and Building in that order,
        /// skipping empty ones. Without Street the text starts with a space, and with all three
        /// empty it is an empty string.
        /// </summary>
        [JsonIgnore]
        public string? RangeText
        {
            get
            {
                var text = "";
                if (!string.IsNullOrEmpty(Street))
                {
                    text += $"{DomainResourceHelper.Translate("Street")} {Street}";
                }
                if (!string.IsNullOrEmpty(Floor))
                {
                    text += $" {DomainResourceHelper.Translate("Floor")} {Floor}";
                }
                if (!string.IsNullOrEmpty(Building))
                {
                    text += $" {DomainResourceHelper.Translate("Building")} {Building}";
                }
                return text;
            }
        }

        /// <summary>
        /// rangeValue must be a plain RangeValues entry, not the decorated text, or the dictionary
        /// indexer throws KeyNotFoundException. Condo sets Floor, Building and the decorated Room.
        /// Apartment sets Street and the decorated Building. RentRoom sets Floor and the decorated
        /// Room. Any other type returns addr itself rather than a new object.
        /// </summary>
        public static Address MappedAddr(ServiceType type, Address addr, RangeParameter param, string rangeValue)
        {
            return type switch
            {
                ServiceType.Condo => new Address(addr) { Floor = param.Floor, Building = param.Building, Room = param.MappedRanges[rangeValue] },
                ServiceType.Apartment => new Address(addr) { Street = param.Street, Building = param.MappedRanges[rangeValue] },
                ServiceType.RentRoom => new Address(addr) { Floor = param.Floor, Room = param.MappedRanges[rangeValue] },
                _ => addr,
            };
        }

        /// <summary>
        /// Both bounds get the same SubString decoration before they fill the RangeFrom_To_
        /// resource format.
        /// </summary>
        public override string ToString()
        {
            return string.Format(Resources.RangeFrom_To_,
                WithSubString(From),
                WithSubString(To));
        }
    }


    public class BatchNewConnectionModel : HashValidation
    {
        public ServiceType ServiceType { get;  set; }
        public List<RangeParameter>? RangeParameters { get; set; }
        public NewConnectionModel? NewConnectionModel { get;  set; }

        /// <summary>
        /// Adds the ServiceType's numeric value as text to the caller's values, so the service type
        /// takes part in the hash.
        /// </summary>
        public override string CreateHash(params string?[] arg)
        {
            return HashValidator.CreateMD5Hash(arg: arg, ((int)ServiceType).ToString());
        }
    }

    /// <summary>
    /// TotalAmount is the numeric total beside its preformatted TotalAmountStr, and Details lists
    /// the per-request lines.
    /// </summary>
    public class BatchNWSummaryReportModel
    {
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public string Name { get; set; }
        public string? Phone { get; set; }
        public string? Address { get; set; }
        public string InstallationType { get; set; }
        public long Id { get; set; }
        public string Title { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string? InvoiceStatus { get; set; }
        public string? InvoiceStatusColor { get; set; }
        public string? Currency { get; set; }
        [JsonIgnore]
        public string CurrFormat { get; set; }
        public string? BondAmount { get; set; }
        public string? ConnectionFeeAmount { get; set; }
        public decimal TotalAmount { get; set; }
        public string TotalAmountStr { get; set; }
        public int InvoiceCount { get; set; }
        public List<BatchNWDetailModel> Details { get; set; }
        public ServiceType ServiceType { get; set; }
    }
    public class BatchNWDetailModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Request No
        /// </summary>
        [JsonProperty("reqNo")]
        public string RequestNo { get; set; }

        /// <summary>
        /// Invoice Id
        /// </summary>
        [JsonProperty("invId")]
        public string InvoiceId { get; set; }

        /// <summary>
        /// Invoice No
        /// </summary>
        [JsonProperty("invNo")]
        public string InvoiceNo { get; set; }
        /// <summary>
        /// Invoice Status
        /// </summary>
        [JsonProperty("st")]
        public string InvoiceStatus { get; set; }
        /// <summary>
        /// Invoice Status Color
        /// </summary>
        [JsonProperty("stCol")]
        public string InvoiceStatusColor { get; set; }
        /// <summary>
        /// Installation Type
        /// </summary>
        [JsonProperty("itype")]
        public string InstallationType { get; set; }

        [JsonProperty("s")]
        public string? Street { get; set; }

        /// <summary>
        /// Room No.
        /// </summary>
        [JsonProperty("r")]
        public string? Room { get; set; }

        /// <summary>
        /// Building Name
        /// </summary>
        [JsonProperty("b")]
        public string? Building { get; set; }

        /// <summary>
        /// bond currency
        /// </summary>        
        [JsonProperty("cur")]
        public string? Currency { get; set; }

        /// <summary>
        /// Excluded from JSON, so only the string amounts below are serialized.
        /// </summary>
        [JsonIgnore]
        public decimal BNTAmount { get; set; }
        [JsonIgnore]
        public decimal CNTAmount { get; set; }

        /// <summary>
        /// bond amount
        /// </summary>        
        [JsonProperty("bndAmt")]
        public string? BondAmount { get; set; }

        /// <summary>
        /// connection fee amount
        /// </summary>     
        [JsonProperty("cfAmt")]
        public string? ConnectionFeeAmount { get; set; }

        /// <summary>
        /// inv amount str
        /// </summary>     
        [JsonProperty("tStr")]
        public string LineTotalStr { get; set; }
    }
}
