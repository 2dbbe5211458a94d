/*
 * Defines the JSON shapes exchanged with a subscription service: subscribe, verify, list
 * subscribers, unsubscribe, set default and history, each paired with a response that carries a
 * code and a status or message. JsonProperty names map the snake_case wire names onto the C#
 * properties. Parameter types that derive from HashValidation build their hash only from the
 * fields that identify the call, so both sides must hash the same values. A subscriber lookup
 * returns subscriptions and banks as separate lists, and ConsumersWithSubscription groups
 * consumers with their banks.
 */
using Zentalia.OnlineRegister.Domain.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class DDSubscribe:HashValidation
    {
        [JsonProperty("details")]
        public List<DDDetails> Details { get; set; }
        [JsonProperty("success_url")]
        public string SuccessUrl { get; set; }
        [JsonProperty("fail_url")]
        public string FailUrl { get; set; }
        /// <summary>
        /// Joins CompanyCode and ConsumerCode for each detail, with ':' between details. For
        /// example, details (C01, 100) and (C01, 200) give "C01100:C01200". The order follows the
        /// list, and Details must not be null, or Select throws.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, string.Join(":", Details.Select(x=>x.CompanyCode+x.ConsumerCode)));
        }
    }
    /// <summary>
    /// Shared by DDSubscribe and DDVerifyResponse, so a change to a JSON name here affects both the
    /// request and the response.
    /// </summary>
    public class DDDetails
    {
        [JsonProperty("consumer_code")]
        public string ConsumerCode { get; set; }
        [JsonProperty("consumer_name")]
        public string ConsumerName { get; set; }
        [JsonProperty("company_code")]
        public string CompanyCode { get; set; }
        [JsonProperty("company_name")]
        public string CompanyName { get; set; }
        [JsonProperty("company_name_latin")]
        public string CompanyNameLatin { get; set; }
    }
    public class DDSubscribeResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("session_id")]
        public string SessionId { get; set; }
        [JsonProperty("message_kh")]
        public string MessageKh { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }
    /// <summary>
    /// Sends only the transaction id. DDVerifyResponse echoes the subscribed details along with the
    /// bank reference and the subscribe date as a string.
    /// </summary>
    public class DDVerify
    {
        [JsonProperty("transaction_id")]
        public string TransactionId { get; set; }
    }
    public class DDVerifyResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("bank_ref")]
        public string BankRef { get; set; }
        [JsonProperty("subscribe_date")]
        public string SubscribeDate { get; set; }
        [JsonProperty("bank_name")]
        public string BankName { get; set; }
        [JsonProperty("bank_name_kh")]
        public string BankNameKh { get; set; }
        [JsonProperty("details")]
        public List<DDDetails> Details { get; set; }
    }
    /// <summary>
    /// Asks about several consumers at once. The response lists their subscriptions and the banks
    /// involved as separate lists, which can be matched on bank code.
    /// </summary>
    public class DDGetSubscriber
    {
        [JsonProperty("consumer_codes")]
        public List<string> ConsumerCodes { get; set; }
    }
    public class DDGetSubscriberResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("subscriptions")]
        public List<DDSubscriptionDetail> SubscriptionList { get; set; }
        [JsonProperty("banks")]
        public List<DDBankDetail> BankList { get; set; }
    }
    public class DDSubscriptionDetail
    {
        [JsonProperty("consumer_code")]
        public string ConsumerCode { get; set; }
        [JsonProperty("bank_code")]
        public string BankCode { get; set; }
        [JsonProperty("unsubscribe_token")]
        public string UnsubscribeToken { get; set; }

        [JsonProperty("account_no")]
        public string AccountNo { get; set; }
        [JsonProperty("is_default")]
        public bool IsDefault { get; set; }
        [JsonProperty("first_priority")]
        public bool FirstPriority { get; set; }
        [JsonProperty("subscribe_date")]
        public string SubscribeDate { get; set; }
        /// <summary>
        /// Defaults to empty, so a subscription with no unsubscribe date serializes an empty string
        /// rather than null.
        /// </summary>
        [JsonProperty("unsubscribe_date")]
        public string UnsubscribeDate { get; set; } = "";
        /// <summary>
        /// These two have no JsonProperty, so they serialize under their C# names. Both start
        /// non-null, and AllowUnsubscribe starts with web and mobile both false.
        /// </summary>
        public List<string> BankLogoAvatarList { get; set; } = new List<string>();
        public AllowUnsubscribe AllowUnsubscribe { get; set; } = new AllowUnsubscribe { Web = false, Mobile = false };
    }
    public class AllowUnsubscribe
    {
        [JsonProperty("web")]
        public bool Web { get; set; }
        [JsonProperty("mobile")]
        public bool Mobile { get; set; }
    }
    public class DDBankDetail
    {
        /// <summary>
        /// The wire name "code" maps to BankCode and "name" maps to BankName, unlike the bank_code
        /// and bank_name names used in the subscription and history types.
        /// </summary>
        [JsonProperty("code")]
        public string BankCode { get; set; }
        [JsonProperty("name_kh")]
        public string NameKh { get; set; }
        [JsonProperty("name")]
        public string BankName { get; set; }
        [JsonProperty("logo")]
        public string BankLogo { get; set; }
        [JsonProperty("allow_unsubscribe")]
        public AllowUnsubscribe AllowUnsubscribe { get; set; }
    }
    /// <summary>
    /// Has no JSON names, so it serializes with its C# property names.
    /// </summary>
    public class ConsumersWithSubscription
    {
        public List<InquiryOnlinePaymentConsumerModel> Consumers { get; set; }
        public List<DDBankDetail> SubscribedBanks { get; set; }
        public AllowUnsubscribe AllowUnsubscribe { get; set; }
    }
    /// <summary>
    /// The token matches DDSubscriptionDetail.UnsubscribeToken, and the date is sent as a string.
    /// </summary>
    public class DDUnsubscribe
    {
        [JsonProperty("unsubscribe_token")]
        public string UnsubscribeToken { get; set; }
        [JsonProperty("unsubscribe_date")]
        public string UnsubscribeDate { get; set; }
    }
    public class GetEachConsumerSubParam:HashValidation
    {
        public string ConsumerCode { get; set; }
        /// <summary>
        /// Hashes only the consumer code, together with the caller's strings.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, ConsumerCode);
        }
    }
    public class InquiryConsumerSubscriptionEachBankParam:HashValidation
    {
        public InquiryOnlinePaymentConsumerSearch ConsumerSearch { get; set; }
        public string BankCode { get; set; }
        /// <summary>
        /// Uses CurrencyId as text together with BankCode. ConsumerSearch must be set, and its
        /// other fields do not affect the hash.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, ConsumerSearch.CurrencyId.ToString(), BankCode);
        }
    }
    public class SetDefaultParam:HashValidation
    {
        [JsonProperty("account_token")]
        public string AccountToken { get; set; }
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, AccountToken);
        }
    }
    public class GetMessageResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
        [JsonProperty("message_kh")]
        public string MessageKh { get; set; }
    }
    public class GetHistoryParam:HashValidation
    {
        [JsonProperty("consumer_code")]
        public string ConsumerCode { get; set; }
        /// <summary>
        /// D1 and D2 default to empty, so both the hash and the JSON get empty strings instead of
        /// null when they are unset.
        /// </summary>
        [JsonProperty("d1")]
        public string D1 { get; set; } = "";
        [JsonProperty("d2")]
        public string D2 { get; set; } = "";
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, ConsumerCode, D1, D2);
        }
    }
    /// <summary>
    /// Returned for a history query; Histories lists each action with its account and bank.
    /// </summary>
    public class GetHistoryResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
        [JsonProperty("message_kh")]
        public string MessageKh { get; set; }
        [JsonProperty("histories")]
        public List<HistoryItem> Histories { get; set; }
    }
    public class HistoryItem
    {
        [JsonProperty("date")]
        public string Date { get; set; }
        [JsonProperty("account_no")]
        public string AccountNo { get; set; }
        [JsonProperty("action")]
        public string Action { get; set; }
        [JsonProperty("bank_name")]
        public string BankName { get; set; }
        [JsonProperty("bank_name_kh")]
        public string BankNameKh { get; set; }
        [JsonProperty("bank_code")]
        public string BankCode { get; set; }
    }

}
