/*
 * Evaluates trees of condition groups against a dictionary of resolved values, and gathers what
 * that evaluation needs beforehand. Callers can first walk a tree with GetOtherConditionSetupIds
 * and GetJsonPropertyMappeds to learn which separately computed results and which mapped
 * expressions must be resolved, then pass those values to CompareConditionGroups. That method
 * folds used items and child groups left to right through Comparer, and CompareConditionItem
 * resolves each side. The walkers replace null ConditionItems and ConditionGroups lists with empty
 * ones on the caller's objects, so the tree stays normalised afterwards.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelneDor.Domain.Helpers
{
    public static class ConditionHelper
    {
        /// <summary>
        /// Depth-first search that returns true as soon as a group at any depth holds an item.
        /// IsUsed is not consulted, and an empty list returns false. This method does not normalise
        /// null lists, so they must already be non-null.
        /// </summary>
        public static bool AnyConditionItem(List<ConditionGroup> conditionGroups)
        {
            foreach (var item in conditionGroups)
            {
                if (item.ConditionItems.Any())
                {
                    return true;
                }

                var grpResult = AnyConditionItem(item.ConditionGroups);
                if (grpResult)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects distinct non-zero ConditionSetupId values of used items at every depth. The
        /// recursive call shares the results list, so its return value is not needed, and the final
        /// Distinct removes repeats across groups. Example: ids 4, 4 and 0 in a parent and 4, 9 in
        /// a child give [4, 9].
        /// </summary>
        public static List<int> GetOtherConditionSetupIds(List<ConditionGroup> conditionGroups, List<int> results = null)
        {
            results = results ?? new List<int>();
            foreach (var item in conditionGroups)
            {
                item.ConditionGroups = item.ConditionGroups ?? new List<ConditionGroup>();
                item.ConditionItems = item.ConditionItems ?? new List<ConditionItem>();

                var setupIds = item.ConditionItems.Where(x => x.ConditionSetupId != 0 && x.IsUsed).Select(x => x.ConditionSetupId).Distinct();
                if (setupIds.Any())
                {
                    results.AddRange(setupIds.ToList());
                }

                if (item.ConditionGroups.Any())
                {
                    GetOtherConditionSetupIds(item.ConditionGroups, results);
                }
            }

            return results.Distinct().ToList();
        }

        /// <summary>
        /// Overwrites Key on the mapper's result with its DataPropertyName before returning it.
        /// </summary>
        public static JsonPropertyMapped GetJsonPropertyMapped(string expression)
        {
            var result = JsonMappingHelper.GetJsonPropertyMapped(expression, null, true);
            result.Key = result.DataPropertyName;

            return result;
        }

        /// <summary>
        /// Gathers one descriptor for every Expression or CompareValue in the tree that matches
        /// MapStringHelper.MappedStringRegex, and skips literals. The exists list is filled in
        /// place and shared with the recursion. A string already present as an entry's
        /// OginalMappedString is not mapped again. Regex.Match throws on null, so both strings must
        /// be non-null.
        /// </summary>
        public static List<JsonPropertyMapped> GetJsonPropertyMappeds(List<ConditionGroup> conditionGroups, List<JsonPropertyMapped> exists = null)
        {
            var result = exists ?? new List<JsonPropertyMapped>();
            foreach (var item in conditionGroups)
            {
                item.ConditionItems = item.ConditionItems ?? new List<ConditionItem>();
                item.ConditionGroups = item.ConditionGroups ?? new List<ConditionGroup>();

                foreach (var conditionItem in item.ConditionItems)
                {
                    if (!result.Where(x => x.OginalMappedString == conditionItem.Expression).Any())
                    {
                        var match = Regex.Match(conditionItem.Expression, MapStringHelper.MappedStringRegex);
                        if (match.Success)
                        {
                            var maped = GetJsonPropertyMapped(conditionItem.Expression);
                            if (maped != null)
                            {
                                result.Add(maped);
                            }
                        }
                    }

                    if (!result.Where(x => x.OginalMappedString == conditionItem.CompareValue).Any())
                    {
                        var match = Regex.Match(conditionItem.CompareValue, MapStringHelper.MappedStringRegex);
                        if (match.Success)
                        {
                            var maped = GetJsonPropertyMapped(conditionItem.CompareValue);
                            if (maped != null)
                            {
                                result.Add(maped);
                            }
                        }
                    }
                }

                if (item.ConditionGroups.Any())
                {
                    GetJsonPropertyMappeds(item.ConditionGroups, result);
                }
            }

            return result;
        }

        /// <summary>
        /// An item with a non-zero ConditionSetupId takes its result from extraConditionResults,
        /// and a missing id gives false because TryGetValue leaves the default. Otherwise each side
        /// is resolved separately: text that is a key in expressionWithValues is replaced by its
        /// value, with null becoming empty, and any other text is used as a literal.
        /// </summary>
        public static bool CompareConditionItem(ConditionItem conditionItem, Dictionary<string, object> expressionWithValues, Dictionary<int, bool> extraConditionResults)
        {
            if (conditionItem.ConditionSetupId != 0)
            {
                extraConditionResults.TryGetValue(conditionItem.ConditionSetupId, out var extraConditionResult);

                return extraConditionResult;
            }

            // Only the left value decides boolean mode. When it is a bool, both sides go through
            // Parse.ToBoolean before formatting, so the two strings are compared in the same form.
            var isBool = false;

            object compareValue = null;
            if (expressionWithValues.ContainsKey(conditionItem.Expression))
            {
                expressionWithValues.TryGetValue(conditionItem.Expression, out compareValue);
                if (compareValue is bool)
                {
                    isBool = true;
                }

                compareValue = compareValue ?? string.Empty;
            }
            else
            {
                // compareValue is still null here, so the literal Expression text becomes the
                // value, and this path never yields a DateTime.
                compareValue = compareValue ?? conditionItem.Expression;
            }

            // string.Format uses the current culture for non-string values, and that shapes the
            // text seen by Equal, Contain and the decimal parse.
            var compareValueString = isBool ? Parse.ToBoolean(string.Format("{0}", compareValue)).ToString() : string.Format("{0}", compareValue);

            object compareWithValue = null;
            if (expressionWithValues.ContainsKey(conditionItem.CompareValue))
            {
                expressionWithValues.TryGetValue(conditionItem.CompareValue, out compareWithValue);
                compareWithValue = compareWithValue ?? string.Empty;
            }
            else
            {
                compareWithValue = compareWithValue ?? conditionItem.CompareValue;
            }

            var compareWithValueString = isBool ? Parse.ToBoolean(string.Format("{0}", compareWithValue)).ToString() : string.Format("{0}", compareWithValue);

            // Equal and NotEqual are tested before the value type, so even numbers and dates
            // compare as ordinal, case-sensitive text; 5 and 5.0 are not equal.
            if (conditionItem.RelationalOperator == RelationalOperator.Equal)
            {
                return compareWithValueString == compareValueString;
            }
            else if (conditionItem.RelationalOperator == RelationalOperator.NotEqual)
            {
                return compareWithValueString != compareValueString;
            }
            else if (conditionItem.RelationalOperator == RelationalOperator.Contain)
            {
                // The right side is split on commas and one piece must match exactly, with no
                // trimming. Left 3 against 1,3,5 gives true, but against 1, 3,5 the piece is " 3",
                // so the result is false.
                var split = compareWithValueString.Split(',');

                return split.Contains(compareValueString);
            }
            else if (conditionItem.RelationalOperator == RelationalOperator.NotContain)
            {
                var split = compareWithValueString.Split(',');

                return !split.Contains(compareValueString);
            }
            else if (compareValue is DateTime)
            {
                var valueDateTime = (DateTime)compareValue;
                
                var compareValueDateTime = Parse.ToDateTime(compareWithValueString, "");

                if (conditionItem.RelationalOperator == RelationalOperator.Bigger)
                {
                    return valueDateTime > compareValueDateTime;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.BiggerOrEqaul)
                {
                    return valueDateTime >= compareValueDateTime;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.Smaller)
                {
                    return valueDateTime < compareValueDateTime;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.SmallerOrEqual)
                {
                    return valueDateTime <= compareValueDateTime;
                }
            }
            else
            {
                // Every other left value is compared as a decimal after both formatted strings are
                // parsed.
                var compareValueDecimal = Parse.ToDecimal(compareValueString);
                var compareWithValueDecimal = Parse.ToDecimal((compareWithValueString));

                if (conditionItem.RelationalOperator == RelationalOperator.Bigger)
                {
                    return compareValueDecimal > compareWithValueDecimal;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.BiggerOrEqaul)
                {
                    return compareValueDecimal >= compareWithValueDecimal;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.Smaller)
                {
                    return compareValueDecimal < compareWithValueDecimal;
                }
                else if (conditionItem.RelationalOperator == RelationalOperator.SmallerOrEqual)
                {
                    return compareValueDecimal <= compareWithValueDecimal;
                }
            }

            return false;
        }

        public static bool CompareConditionGroup()
        {
            return false;
        }

        public static bool CompareConditionItems()
        {
            return false;
        }

        /// <summary>
        /// Any ConditionalOperator other than And or Or gives false, whatever the inputs.
        /// </summary>
        public static bool Comparer(bool left, bool right, ConditionalOperator conditionalOperator)
        {
            if (conditionalOperator == ConditionalOperator.And)
            {
                return left && right;
            }
            else if (conditionalOperator == ConditionalOperator.Or)
            {
                return left || right;
            }

            return false;
        }

        /// <summary>
        /// Evaluation runs strictly left to right with no precedence between And and Or. Within a
        /// group, used items come first, then used child groups. The first element seeds the
        /// result, so its ConditonalOperator is ignored. Example: A=true, B Or false, C And false
        /// gives (true || false) &amp;&amp; false = false. A group with nothing used, or a list
        /// with no used groups, counts as true.
        /// </summary>
        public static bool CompareConditionGroups(List<ConditionGroup> conditionGroups, Dictionary<string, object> expressionWithValues, Dictionary<int, bool> extraConditionResults)
        {
            var result = true;
            var isFirstGroup = true;
            foreach (var item in conditionGroups.Where(x => x.IsUsed))
            {
                item.ConditionItems = item.ConditionItems ?? new List<ConditionItem>();
                item.ConditionGroups = item.ConditionGroups ?? new List<ConditionGroup>();

                var resultItem = true;
                var isFirstItem = true;
                foreach (var conditionItem in item.ConditionItems.Where(x => x.IsUsed))
                {
                    var compareResItem = CompareConditionItem(conditionItem, expressionWithValues, extraConditionResults);

                    resultItem = isFirstItem ? compareResItem : Comparer(resultItem, compareResItem, conditionItem.ConditonalOperator);
                    isFirstItem = false;
                }

                foreach (var group in item.ConditionGroups.Where(x => x.IsUsed))
                {
                    // Each child group is fully evaluated through a one-element list before being
                    // joined with the child's own operator.
                    var compareResGroup = CompareConditionGroups(new List<ConditionGroup> { group }, expressionWithValues, extraConditionResults);

                    resultItem = isFirstItem ? compareResGroup : Comparer(resultItem, compareResGroup, group.ConditonalOperator);
                    isFirstItem = false;
                }

                result = isFirstGroup ? resultItem : Comparer(result, resultItem, item.ConditonalOperator);
                isFirstGroup = false;
            }

            return result;
        }
    }
}
