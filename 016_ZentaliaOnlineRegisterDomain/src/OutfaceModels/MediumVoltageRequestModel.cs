/*
 * Carries a medium-voltage connection request and flattens its parts into value lists and text.
 * RequestContactModel maps alternate contact names to on/off flags, falls back to an all-false
 * default set, and reduces the enabled flags to one ValueObject. TransformerCapacityModel pairs a
 * quantity with a capacity. Its list extensions produce row-indexed ValueObjects, a display string
 * or a summed total.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Parse = Zentalia.Domain.Helpers.Parse;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class MediumVoltageRequestModel : HashValidation
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public string? BoxCode { get; set; }
        public ServiceType ServiceType { get; set; }
        public List<TransformerCapacityModel>? TransformerCapacities { get; set; }
        public ValueObject? MediumVoltageInstallationType { get; set; }
        public ValueObject? OwnerType { get; set; }
        public string? NameOfInstallation { get; set; }
        public Address? AddressOfInstallation { get; set; }
        public Address? Address { get; set; }
        public CCDropDownItemModel? Sex { get; set; }
        public CCDropDownItemModel? Title { get; set; }
        public string? Name { get; set; }
        public string? NameLatin { get; set; }
        public string? IdentificationRef { get; set; }
        public CCDropDownItemModel? IdentificationType { get; set; }
        public RequestContactModel? Contact { get; set; }
        public string? Attachments { get; set; }
        public List<RequestHandlerModel>? RequestHandlers { get; set; }

        /// <summary>
        /// Adds Name, IdentificationRef and NameOfInstallation to the caller's values before
        /// CreateMD5Hash, so a change to any of them changes the hash input.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg: arg, Name, IdentificationRef, NameOfInstallation);
        }
    }

    public class RequestContactModel
    {
        /// <summary>
        /// Holds every AltContact name except TelegramWhatApp, all set to false. It is built per
        /// instance and serves as the set of keys that an assigned dictionary must include.
        /// </summary>
        private readonly Dictionary<string, bool>? _defaultAltContacts;
        private Dictionary<string, bool>? _altContacts;

        public RequestContactModel()
        {
            _defaultAltContacts = Enum.GetValues(typeof(AltContact)).OfType<AltContact>().Where(x => x != AltContact.TelegramWhatApp).ToDictionary(key => key.ToString(), value => false);
        }
        public string? PhoneNumber { get; set; }

        public Dictionary<string, bool>? AltContacts
        {
            get => _altContacts??_defaultAltContacts;
            // Each default key must be present, or an ArgumentException carries the first missing
            // one; extra keys pass. The field is assigned before the check, and assigning null
            // makes the getter return the defaults.
            set
            {
                _altContacts = value;
                if (_altContacts is null) return;
                foreach (var item in _defaultAltContacts)
                {
                    if (_altContacts.ContainsKey(item.Key)) continue;
                    throw new ArgumentException(item.Key);
                }
            }
        }

        /// <summary>
        /// Only true flags count, and dictionary keys are already distinct. If exactly one is set
        /// and it is Telegram or WhatApp, Id and Value are that member's integer as text and
        /// DisplayText is its name. If two or more are set, for example Telegram and WhatApp both
        /// true, the result is a combined object with value 3. If none is set, or one other contact
        /// is set, the result is null.
        /// </summary>
        public ValueObject? GetRequestContactAsCCValueObject()
        {
            if (!AltContacts.Any()) return null;

            var fAltContacts = AltContacts.Where(x => x.Value).ToList();

            if (fAltContacts.Count == 1)
            {
                var item = fAltContacts.SingleOrDefault();
                if (item.Key == AltContact.Telegram.ToString() || item.Key == AltContact.WhatApp.ToString())
                {
                    var val = ((int)Enum.Parse(typeof(AltContact), item.Key)).ToString();
                    return new ValueObject
                    {
                        Id = val,
                        Value = val,
                        DisplayText = item.Key
                    };
                }
            }
            else if (fAltContacts.Select(x => x.Key).Distinct().Count() > 1)
            {
                var val = 3.ToString();
                return new ValueObject
                {
                    Id = val,
                    Value = val,
                    DisplayText = "Telegram./WhatApp."
                };
            }
            return null;
        }
    }
    public class RequestHandlerModel
    {
        public string? Name { get; set; }
        public RequestContactModel? Contact { get; set; }
        public RequestHandler RequestHandlerType { get; set; }
    }

    public static class RequestHandlerExt
    {
        /// <summary>
        /// A null or empty list gives null. SingleOrDefault gives null when no handler matches and
        /// throws InvalidOperationException when two share the type.
        /// </summary>
        public static RequestHandlerModel? GetRequestHandler(this List<RequestHandlerModel>? requestHandlers, RequestHandler handlerType)
        {
            if (requestHandlers is null || !requestHandlers.Any()) return null;
            return requestHandlers.SingleOrDefault(x => x.RequestHandlerType == handlerType);
        }
    }

    public class TransformerCapacityModel
    {
        public decimal Quantity { get; set; }
        public ValueObject? Capacity { get; set; }

        /// <summary>
        /// Multiplies the Parse.ToInt result of Capacity's Value by Quantity: a Value read as 250
        /// with Quantity 2 gives 500.
        /// </summary>
        [JsonIgnore]
        public decimal TotalCapacity
        {
            get {
                return Parse.ToInt(Capacity?.Value) * Quantity;
            }
        }
    }
    public static class TransformerCapacitiesExt
    {
        private const string _separator = "+";

        /// <summary>
        /// For each item, reflection finds Capacity and Quantity. The item's own Capacity object is
        /// modified in place with RowIndex, key Capacity_kVA and the Decimal type, and a new Qty
        /// object is added. Both share the item's position as RowIndex. A null Capacity is skipped
        /// but the index still advances, so two items give rows 0 and 1. TotalCapacity matches
        /// neither name.
        /// </summary>
        public static List<ValueObject> GetValueObject(this List<TransformerCapacityModel> transformerCapacities)
        {
            var data = new List<ValueObject>();
            var rowIndex = 0;

            foreach (var item in transformerCapacities)
            {
                foreach (var property in typeof(TransformerCapacityModel).GetProperties())
                {
                    if (property == null) continue;
                    if (property.Name == nameof(item.Capacity))
                    {
                        var val = (property.GetValue(item, null) as ValueObject);
                        if (val is null) continue;
                        val.RowIndex = rowIndex;
                        val.KeyName = "Capacity_kVA";
                        val.ValueType = Models.ValueType.Decimal;
                        data.Add(val);
                    }
                    else if (property.Name == nameof(item.Quantity))
                    {
                        var val = property.GetValue(item, null)?.ToString();
                        data.Add(new ValueObject {
                            RowIndex= rowIndex,
                            KeyName="Qty",
                            Value= val,
                            ValueType= Models.ValueType.Decimal,
                            DisplayText = val
                        });
                    }
                }
                rowIndex++;
            }
            return data;
        }
        /// <summary>
        /// Each item becomes " {Quantity}x{Value}kVA ", joined by + and trimmed: 2x250 and 1x160
        /// give "2x250kVA + 1x160kVA", and an empty list gives an empty string.
        /// </summary>
        public static string TransformerCapacitiesFormat(this List<TransformerCapacityModel> transformerCapacities)
        {
            return string.Join(_separator, transformerCapacities.Select(x => $" {x.Quantity}x{x.Capacity?.Value}kVA ").ToArray()).Trim().ToString();
        }

        /// <summary>
        /// Sums TotalCapacity over every item; an empty list gives "0".
        /// </summary>
        public static string TotalTransformerCapacitiesStr(this List<TransformerCapacityModel> transformerCapacities)
        {
            return transformerCapacities.Sum(x => x.TotalCapacity).ToString();
        }
    }
}
