/*
 * Formats stored request field values for display and compares them. A ValueType says how each
 * string is encoded: as a plain number, as a date, or as JSON for addresses, lookups and lists of
 * lookups. GetDisplayValue picks one branch per type, turning JSON into its display text and
 * reducing attachments, images and grid lists to a single View label. IsEmptyValue and
 * IsDifferentValue decode values the same way to test for emptiness and for change, and the other
 * helpers compare property names and mask hidden text.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using ValueType = MelneDor.Domain.Enums.ValueType;

namespace MelneDor.Domain.Helpers
{
    public class RequestDataHelper
    {
        public static string GetDisplayValue(string value, ValueType valueType, StaticControlType? staticControlType = null, bool returnViewOnSpecial = false)
        {
            // Any case that no branch handles, such as an Int with an empty value, returns the
            // input unchanged.
            var result = value;
            if (valueType == ValueType.Int && !string.IsNullOrEmpty(value))
            {
                result = Parse.ToInt(value).ToString();
            }
            else if (valueType == ValueType.Decimal && !string.IsNullOrEmpty(value))
            {
                result = Parse.ToDecimal(value).ToString(Formats.N7);
            }
            else if (valueType == ValueType.DateTime
                  || valueType == ValueType.MeetingDate
                  || valueType == ValueType.Time)
            {
                // The date branch does not check for empty input. If Parse.ToDateTime throws, the
                // date stays at Consts.MIN_DATE and the value is shown as "-".
                var date = Consts.MIN_DATE;

                try
                {
                    date = Parse.ToDateTime(value);
                }
                catch (Exception)
                {
                }

                if (date <= Consts.MIN_DATE)
                {
                    result = "-";
                }
                else if (valueType == ValueType.Time)
                {
                    result = date.ToString(Formats.TimeFormat_NoSecond);
                }
                else if (date.TimeOfDay == TimeSpan.Zero)
                {
                    // A midnight time of day means no time was given, so only the short date is
                    // shown. A value of 14:30 gets the long date-time format instead.
                    result = date.ToString(Formats.ShortDate);
                }
                else
                {
                    result = date.ToString(Formats.LongDateTime);
                }
            }
            else if (valueType == ValueType.Long && !string.IsNullOrEmpty(value))
            {
                result = Parse.ToLong(value).ToString();
            }
            else if (valueType == ValueType.Address)
            {
                // If the JSON yields no address, the raw value is returned as it is.
                var address = JsonHelper.DeserializeObject<Address>(value);
                if (address != null)
                {
                    result = address.LongText;
                }
            }
            else if (valueType == ValueType.Lookup)
            {
                var lookup = JsonHelper.DeserializeObject<ValueObject>(value);
                result = lookup?.DisplayText ?? string.Empty;
            }
            else if (valueType == ValueType.Boolean)
            {
                result = value;
            }
            else if (valueType == ValueType.ListValueObject)
            {
                var listLookup = JsonHelper.DeserializeObject<List<ValueObject>>(value);

                // When the caller asks for a label and the list has items, View is returned before
                // any grid or plain-list handling.
                if (returnViewOnSpecial && listLookup != null && listLookup.Any())
                {
                    return Resources.View;
                }

                if (staticControlType.HasValue && staticControlType == StaticControlType.DataGridView)
                {
                    // A grid stores one ValueObject per cell, so rows are counted by distinct
                    // RowIndex. For example, cells with RowIndex 0, 0 and 1 give 2 rows and show
                    // View. A null list gives a null count, which becomes 0 and shows empty.
                    var rowTotal = listLookup?.GroupBy(x => x.RowIndex).Count();

                    var rowTotalInt = rowTotal.GetValueOrDefault();

                    result = rowTotalInt == 0 ? string.Empty : Resources.View;
                }
                else
                {
                    if (listLookup != null)
                    {
                        result = string.Join(", ", listLookup.Select(x => x.DisplayText));
                    }
                }
            }
            else if (valueType == ValueType.ValueObject)
            {
                var lookup = JsonHelper.DeserializeObject<ValueObject>(value);
                result = lookup?.DisplayText ?? string.Empty;
            }
            else if (valueType == ValueType.Attachment)
            {
                var fileNumber = 0;
                if (!string.IsNullOrEmpty(value))
                {
                    // Attachment ids are separated by semicolons, and empty segments count too:
                    // "a;b" and "a;" both give 2.
                    var fileIds = value?.Split(';');
                    fileNumber = fileIds?.Count() ?? 0;
                }

                if (returnViewOnSpecial && fileNumber > 0)
                {
                    return Resources.View;
                }

                // The ?? keeps the result from being null even if the View resource is missing.
                result = (fileNumber == 0 ? string.Empty : Resources.View) ?? string.Empty;
            }
            else if (valueType == ValueType.Image)
            {
                // The value must parse as a Guid. With returnViewOnSpecial set, any parsable Guid
                // returns View, including Guid.Empty. Otherwise only a non-empty Guid shows View.
                var success = Guid.TryParse(value, out var fileId);
                result = string.Empty;
                if (success)
                {
                    if (returnViewOnSpecial)
                    {
                        return Resources.View;
                    }

                    if (fileId != Guid.Empty)
                    {
                        result = Resources.View;
                    }
                    else
                    {
                        result = string.Empty;
                    }
                }
                else
                {
                    result = string.Empty;
                }
            }
            else if (JsonHelper.IsValidJson(value))
            {
                // For any other type that holds valid JSON, the value is first read as a single
                // ValueObject and then as a list.
                try
                {
                    var val = JsonHelper.DeserializeObject<ValueObject>(value);
                    if (val != null)
                    {
                        result = val.DisplayText;
                    }
                    else
                    {
                        var lookupList = JsonHelper.DeserializeObject<List<ValueObject>>(value);
                        if (lookupList.Any())
                        {
                            if (returnViewOnSpecial)
                            {
                                return Resources.View;
                            }

                            result = string.Join(", ", lookupList.Select(x => x.DisplayText).ToArray());
                        }
                    }
                }
                catch
                {
                    // Any exception from either attempt leaves the raw value as the display text.
                    result = value;
                }
            }

            return result;
        }

        public static bool IsCurrectProperty(string fromProperty, string toProperty)
        {
            // The comparison ignores case by lowering both names. Two nulls match, but null and ""
            // do not, because null?.ToLower() stays null.
            return fromProperty?.ToLower() == toProperty?.ToLower();
        }

        public static bool IsEmptyValue(string value, ValueType valueType)
        {
            if (valueType == ValueType.ListValueObject)
            {
                var listLookup = JsonHelper.DeserializeObject<List<ValueObject>>(value);
                return !(listLookup != null && listLookup.Any());
            }
            else if (valueType == ValueType.ValueObject
                || valueType == ValueType.Lookup
                || valueType == ValueType.ExchangeRate)
            {
                var lookup = JsonHelper.DeserializeObject<ValueObject>(value);
                // A lookup, value object or exchange rate counts as empty when its Id is missing,
                // even if it has display text.
                return string.IsNullOrEmpty(lookup?.Id);
            }
            else if (valueType == ValueType.Address)
            {
                var address = JsonHelper.DeserializeObject<Address>(value);
                // An address counts as empty when either its LongText or its LocationCode is
                // missing.
                return string.IsNullOrEmpty(address?.LongText) || string.IsNullOrEmpty(address?.LocationCode);
            }
            else
            {
                return string.IsNullOrEmpty(value);
            }
        }

        public static bool IsDifferentValue(string value1, string value2, ValueType valueType)
        {
            if (valueType == ValueType.ListValueObject)
            {
                // Null input is treated as an empty list, so null and "[]" compare as equal.
                var val1 = JsonHelper.DeserializeObject<List<ValueObject>>(value1 ?? string.Empty) ?? new List<ValueObject>();

                // Lists are compared as sets of distinct display texts, so order and duplicates
                // are ignored. For example, A, A, B against B, A gives 2 distinct texts on each
                // side, and every text is found, so the result is not different.
                var val1ListDisplayTexts = val1.Select(x => x.DisplayText).Distinct();

                var val2 = JsonHelper.DeserializeObject<List<ValueObject>>(value2 ?? string.Empty) ?? new List<ValueObject>();

                var val2ListDisplayTexts = val2.Select(x => x.DisplayText).Distinct();

                if (val1ListDisplayTexts.Count() != val2ListDisplayTexts.Count())
                {
                    return true;
                }

                // Once the counts are equal, it is enough to check that each text in value2
                // appears in value1.
                var checkMissValues = val2ListDisplayTexts.Any(n => !val1ListDisplayTexts.Contains(n));

                if (checkMissValues)
                {
                    return true;
                }
            }
            else if (value1 != value2)
            {
                return true;
            }

            return false;
        }

        public static string GetHideTextDisplayValue(string value)
        {
            // The mask shows at most 15 bullets. "abc" becomes three bullets, a 20-character value
            // becomes 15 bullets plus "...", and null becomes "".
            if ((value?.Length ?? 0) > 15)
            {
                return new string('•', 15) + "...";
            }
            else
            {
                return new string('•', value?.Length ?? 0);
            }
        }
    }
}
