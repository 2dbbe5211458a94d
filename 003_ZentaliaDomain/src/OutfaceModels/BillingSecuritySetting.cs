/*
 * Describes password age and failed-attempt rules for billing and produces a default JSON form of
 * them. A FailedAttemptRule holds a threshold and a list of FailedAttemptRuleItem entries, and its
 * Equals compares the threshold first and then the rule lists through the ScrambledEquals helper.
 * InitSetting builds a default setting and serializes it with Newtonsoft.Json.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Helpers;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// BillingSecuritySetting
    /// </summary>
    public class BillingSecuritySetting
    {
        public int PasswordMinAge { get; set; } = 0;

        /// <summary>
        /// MAX_INDEX and MAX_FAILED_ATTEMPT supply the Index and FailedNumber of the single rule
        /// item that InitSetting creates.
        /// </summary>
        public const int MAX_DURATION_VAL = 1200;
        public const int MAX_INDEX = 10000;
        public const int MAX_FAILED_ATTEMPT = 10000;

        public FailedAttemptRule FailedAttemptRuleSetting { get; set; }

        public class FailedAttemptRule
        {
            public int MinFailedAttemptCountStricted { get; set; } = 0;

            public List<FailedAttemptRuleItem> Rules { get; set; }

            /// <summary>
            /// An overload typed to FailedAttemptRule rather than an override of object.Equals; it
            /// returns false on null, then on a different MinFailedAttemptCountStricted, then when
            /// ScrambledEquals reports the Rules lists differ.
            /// </summary>
            public bool Equals(FailedAttemptRule obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (obj.MinFailedAttemptCountStricted != MinFailedAttemptCountStricted)
                    return false;

                var equalRules = Rules.ScrambledEquals(obj.Rules);
                if (!equalRules)
                    return false;

                return true;
            }
        }
        public class FailedAttemptRuleItem
        {
            public int Index { get; set; }
            public int FailedNumber { get; set; }
            public int WaitDuration { get; set; }
            /// <summary>
            /// Equality ignores Index: two items with the same FailedNumber and WaitDuration are
            /// equal even when their Index values differ.
            /// </summary>
            public override bool Equals(object obj)
            {
                var item = obj as FailedAttemptRuleItem;

                if (item == null)
                {
                    return false;
                }

                return FailedNumber.Equals(item.FailedNumber)
                    && WaitDuration.Equals(item.WaitDuration);
            }

            public override int GetHashCode()
            {
                // Hashes the same two fields that Equals compares, e.g. FailedNumber 3 and
                // WaitDuration 60 hash the string 3_60, so equal items share a hash code.
                return string.Format("{0}_{1}", FailedNumber, WaitDuration).GetHashCode();
            }
        }

        /// <summary>
        /// Returns JSON for a setting with PasswordMinAge 0, threshold 0 and one rule item whose
        /// Index and FailedNumber are both 10000 and whose WaitDuration is 0.
        /// </summary>
        public static string InitSetting()
        {
            var setting = new BillingSecuritySetting
            {
                PasswordMinAge = 0,
                FailedAttemptRuleSetting = new BillingSecuritySetting.FailedAttemptRule()
                {
                    MinFailedAttemptCountStricted = 0,
                    Rules = new List<BillingSecuritySetting.FailedAttemptRuleItem>()
                    {
                         new BillingSecuritySetting.FailedAttemptRuleItem()
                         {
                             Index = MAX_INDEX,
                             WaitDuration = 0,
                             FailedNumber = MAX_FAILED_ATTEMPT
                         }
                    }
                }
            };
            return JsonConvert.SerializeObject(setting);
        }
    }

    
}
