/*
 * Generates formatted sequence numbers for a control. SequenceControlMetaData picks the detail
 * whose ReferenceValue matches a reference, falling back to the one with an empty reference, and
 * asks that detail for its next value. SequenceControlDetail restarts its counter yearly or
 * monthly by comparing its Dated stamp with the clock, steps the counter by one, and moves it into
 * the next allowed range when needed. It then fills a format template with date parts and branch
 * and company codes. Only calls with submitNewValue set store the new value and date, so only
 * those calls advance the sequence.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Exceptions;
using MelneDor.Domain.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    public class SequenceControlMetaData 
    {
        public List<SequenceControlDetail> Details { get; set; }
        public int GenerateSequenceCount { get; set; } = 1;

        /// <summary>
        /// Returns empty when Details is null, or when neither a matching detail nor an
        /// empty-reference fallback exists.
        /// </summary>
        public string GetNextFormatdByReference(string referenceValue, bool submitNewValue = false, string branchCode = "", string comapnyCode = "")
        {
            var detail = GetDetailByReference(referenceValue);
            return detail?.GetNextFormatedValue(submitNewValue, branchCode, comapnyCode) ?? string.Empty;
        }

        /// <summary>
        /// Every pass submits, so each one advances the stored counter. With GenerateSequenceCount
        /// 3 and Value 7 it yields 8, 9 and 10 with row indexes 0, 1 and 2. A count of 0 or less
        /// returns an empty list.
        /// </summary>
        public List<ValueObject> GetNextFormatedByReference(string referenceValue, string branchCode = "", string comapnyCode = "") 
        {
            var returnValue = new List<ValueObject>();
            for (int i = 0; i < GenerateSequenceCount; i++)
            {
                string formatedSequence = GetNextFormatdByReference(referenceValue, true, branchCode, comapnyCode); 
                returnValue.Add(NewValueObjectFromFormatedSequence(formatedSequence, i));
            }

            return returnValue;
        }

        /// <summary>
        /// An exact match wins over the fallback. A null reference matches only a detail whose
        /// ReferenceValue is also null.
        /// </summary>
        public SequenceControlDetail GetDetailByReference(string referenceValue)
        {
            var detail = Details?.FirstOrDefault(x => x.ReferenceValue == referenceValue);
            if (detail == null)
            {
                detail = Details?.FirstOrDefault(x => x.ReferenceValue == string.Empty);
            }

            return detail;
        }

        public static bool CompareListValueObject(List<ValueObject> values1, List<ValueObject> values2)
        {
            // Counts must be equal, and then every Value in the first list must appear somewhere
            // in the second. Duplicates are not weighed, so [a, a] equals [a, b] but [a, b] does
            // not equal [a, a]. Two null lists compare equal, while a null list and an empty list
            // do not.
            var returnValue = values1?.Count() == values2?.Count();
            if (returnValue && values1?.Any() == true)
            {
                foreach (var client in values1)
                {
                    if (values2?.Any(x => x.Value == client.Value) != true)
                    {
                        returnValue = false;
                        break;
                    }
                }
            }
            return returnValue;
        }

        public static List<ValueObject> ListValueObjectFromValue(string value)
        {
            // Text that JsonHelper accepts as JSON is read as a ValueObject list. Any other
            // non-empty text becomes a single Sequence item at row 0, and null or empty text gives
            // an empty list.
            if (JsonHelper.IsValidJson(value))
            {
                return JsonHelper.DeserializeObject<List<ValueObject>>(value);
            }
            else if (!string.IsNullOrEmpty(value))
            {
                return new List<ValueObject>() { NewValueObjectFromFormatedSequence(value) };
            }
            else
            {
                return new List<ValueObject>();
            }
        }

        private static ValueObject NewValueObjectFromFormatedSequence(string formatedSequence, int rowIndex = 0)
        {
            return new ValueObject()
            {
                Id = "0",
                RowIndex = rowIndex,
                KeyName = "Sequence",
                DisplayText = formatedSequence,
                Value = formatedSequence,
                ValueType = Enums.ValueType.Text
            };
        }
    }
    public class SequenceControlDetail
    {
        public string ReferenceValue { get; set; }
        public string Format { get; set; } = string.Empty;
        public DateTime Dated { get; set; } = DateTime.Now;
        public int RemainSequenceToAlert { get; set; } = 0;
        public SequenceControlExistLevel ExistLevel { get; set; } = SequenceControlExistLevel.None;
        public long Value { get; set; }
        public SequenceResetMode Reset { get; set; }
        public List<SequenceControlRang> Rangs { get; set; }

        /// <summary>
        /// This field caches Format and is reset whenever Format differs from it, so formatting
        /// always follows the current Format.
        /// </summary>
        private string _cleanedFormat = "";
        public string GetFormatedValue(long value, string branchCode = "", string comapnyCode = "")
        {
            
            if (string.IsNullOrEmpty(_cleanedFormat) || _cleanedFormat != Format)
            {
                _cleanedFormat = Format;
            }


            // Date tokens come from the current clock, not from Dated. The filled template then
            // goes through string.Format with the value, so {0:D5} with value 42 gives 00042. A
            // stray literal brace left in the template makes string.Format throw a
            // FormatException.
            string formatToShow = _cleanedFormat.Replace("{YYYY}", DateTime.Now.ToString("yyyy"))
                                                .Replace("{YY}", DateTime.Now.ToString("yy"))
                                                .Replace("{MM}", DateTime.Now.ToString("MM"))
                                                .Replace("{DD}", DateTime.Now.ToString("dd"))
                                                .Replace(SequenceConsts.BranchCodeSection, branchCode)
                                                .Replace(SequenceConsts.CompanyCodeSection, comapnyCode)
                                                ;
            return string.Format(formatToShow, value);
        }

        public string GetNextFormatedValue(bool submitNewValue = false, string branchCode = "", string comapnyCode = "")
        {
            return GetFormatedValue(GetNextValue(submitNewValue), branchCode, comapnyCode);
        }
        public long GetNextValue(bool submitNewValue = false)
        {

            // Only calendar parts are compared. A Yearly sequence restarts when Dated falls in an
            // earlier year, and a Monthly one also restarts in an earlier month of the same year.
            // Any other mode keeps counting.
            var currentValue = Value;
            if (Reset == SequenceResetMode.Yearly)
            {
                if (Dated.Year < DateTime.Now.Year)
                {
                    currentValue = 0;
                }
            }
            else if (Reset == SequenceResetMode.Monthly)
            {
                if (Dated.Year < DateTime.Now.Year || (Dated.Year == DateTime.Now.Year && Dated.Month < DateTime.Now.Month))
                {
                    currentValue = 0;
                }
            }

            var nextValue = currentValue + 1;

            if (Rangs?.Any() == true)
            {
                // A ToValue of -1 leaves a range open-ended. A next value outside every range
                // jumps to the lowest range starting above the current value, so ranges 1-10 and
                // 50-60 with Value 10 give 50. If no such range exists, a LogicException is
                // thrown. With no ranges there is no limit.
                if (!Rangs.Any(x => nextValue >= x.FromValue && nextValue <= (x.ToValue == -1 ? long.MaxValue : x.ToValue)))
                {
                    var foundRang = Rangs.OrderBy(x => x.FromValue).FirstOrDefault(x => x.FromValue > currentValue);
                    if (foundRang != null)
                    {
                        nextValue = foundRang.FromValue;
                    }
                    else
                    {
                        throw new LogicException(Resources.MsgSequenceControlNotAvailableNext);
                    }
                }
            }

            // Without this flag the call is only a preview, and neither Value nor Dated changes.
            if (submitNewValue)
            {
                Dated = DateTime.Now;
                Value = nextValue;
            }

            return nextValue;
        }

        public long GetRemainValue()
        {
            // -1 stands for unlimited. It is returned when there are no ranges or when any range
            // is open-ended.
            if (Rangs == null || !Rangs.Any())
            {
                return -1;
            }

            if (Rangs.Any(x => x.ToValue == -1))
            {
                return -1;
            }

            // A range still ahead counts ToValue minus FromValue, the range holding Value counts
            // ToValue minus Value, and passed ranges count 0. With ranges 1-10 and 50-60 and Value
            // 4, that is 6 + 10 = 16.
            var returnValue = Rangs.Sum(s => s.FromValue > Value ? s.getToValue() - s.FromValue : (s.getToValue() > Value ? s.getToValue() - Value : 0));

            return returnValue;
        }

        /// <summary>
        /// The order of checks matters. -1 or a value above the alert threshold gives Remain. Then
        /// 0 or less gives OutOfRang. Anything else gives SomeRemain. With a threshold of 0, the
        /// SomeRemain state is never reached.
        /// </summary>
        public SequenceControlRemainStatus GetStatus(long? remainValue = null)
        {
            // Passing a precomputed remain value avoids recalculating it from the ranges.
            var remainValueUsable = remainValue ?? GetRemainValue();

            return remainValueUsable == -1 || remainValueUsable > RemainSequenceToAlert ? SequenceControlRemainStatus.Remain :
                remainValueUsable <= 0 ? SequenceControlRemainStatus.OutOfRang : SequenceControlRemainStatus.SomeRemain;
        }
    }

    public class SequenceControlRang
    {
        public long FromValue { get; set; }
        public long ToValue { get; set; }

        /// <summary>
        /// Maps the -1 open-ended marker to long.MaxValue so the result can be compared directly as
        /// an upper bound.
        /// </summary>
        public long getToValue()
        {
            if (ToValue == -1)
            {
                return long.MaxValue;
            }
            else
            {
                return ToValue;
            }
        }
    }
}
