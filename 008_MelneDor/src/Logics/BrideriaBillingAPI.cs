/*
 * Exposes the billing service's endpoints as synchronous methods. Each one builds a RestSharp
 * request under the inherited resource path and attaches its input in one of three ways: as a JSON
 * body, as query-string pairs from GetQueryParameters, or as URL segments. It then passes the
 * request to ExecuteCCRequest with the type the response should become. FindCustomer,
 * FindInstallation, FindConsumer and FindExchangeRate all go through CustomerCareRequestModelFind,
 * each filling one id list with a single id and taking the first match. The two
 * bond-and-connection-fee methods rewrite each line's Unit after the call, and GetExpectedWorkDate
 * wraps the batch work-date query with a local fallback.
 */
using RestSharp;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Installation = MelneDor.Domain.OutfaceModels.Installation;
using InstallationSearch = MelneDor.Domain.OutfaceModels.InstallationSearch;
using Consumer = MelneDor.Domain.OutfaceModels.Consumer;
using ConsumerSearch = MelneDor.Domain.OutfaceModels.ConsumerSearch;
using CustomerSearch = MelneDor.Domain.OutfaceModels.CustomerSearch;
using Lookup = MelneDor.Domain.Models.Lookup;
using LookupSearch = MelneDor.Domain.OutfaceModels.LookupSearch;
using Tariff = MelneDor.Domain.OutfaceModels.Tariff;
using ExchangeRate = MelneDor.Domain.OutfaceModels.ExchangeRate;
using ExchangeRateSearch = MelneDor.Domain.OutfaceModels.ExchangeRateSearch;
using UserGrant = MelneDor.Domain.Models.UserGrant;
using UserGrantQuery = Zentalia.Domain.OutfaceModels.UserGrantQuery;
using ConsumerProfile = Zentalia.Domain.OutfaceModels.ConsumerProfile;
using ConsProfileSearch = Zentalia.Domain.OutfaceModels.ConsProfileSearch;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Logics
{
    public class BrideriaBillingAPI : BaseAPILogic<BrideriaBilling, BrideriaBillingAPI>
    {
        public CustomerCareResponseModel CustomerCareRequestModelFind(CustomerCareRequestFindModel param)
        {
            // nameof yields the literal class name, so the path is
            // resource/CustomerCareResponseModel/Find; renaming that class changes the endpoint
            // being called. The request model has separate id lists, and the single-id Find
            // methods below each set only one of them.
            RestRequest request = new RestRequest($"{resource}/{nameof(CustomerCareResponseModel)}/Find", Method.POST);

            request.AddJsonBody(param);

            return ExecuteCCRequest<CustomerCareResponseModel>(request);
        }

        public List<BondCharegeAndConnectionFee> GetBondCharegeAndConnectionFees(GetBondAndConnectionFeeOutfaceModel param)
        {
            RestRequest request = new RestRequest($"{resource}/Invoice/BondAndConnectionFee", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<List<BondCharegeAndConnectionFee>>(request);

            // The null check skips post-processing when ExecuteCCRequest yields no list. Unit
            // comes from IsBond: bond lines get the Phase resource text unchanged, and other lines
            // get the same text prefixed with "A ". A result with one bond line and one fee line
            // therefore ends with two different unit labels.
            if (result != null)
            {
                result.ForEach(x => x.Unit = x.IsBond ? Resources.Phase : "A " + Resources.Phase);
            }

            return result;
        }

        public List<CustomerListModel> CustomerListModel(CustomerSearch param)
        {
            var request = new RestRequest($"{resource}/Customer/CustomerList", Method.GET);

            var queryParams = GetQueryParameters(param);
            request.Parameters.AddRange(queryParams);

            var result = ExecuteCCRequest<List<CustomerListModel>>(request);

            return result;
        }

        public List<Installation> InstallationSearch(InstallationSearch param)
        {
            var request = new RestRequest($"{resource}/Installatoin/Search", Method.POST);
            request.AddJsonBody(param);

            var result = ExecuteCCRequest<List<Installation>>(request);

            return result;
        }

        public List<Consumer> ConsumerSearch(ConsumerSearch param)
        {
            var request = new RestRequest($"{resource}/Consumer/Search", Method.POST);
            request.AddJsonBody(param);

            var result = ExecuteCCRequest<List<Consumer>>(request);

            return result;
        }

        public List<ConsumerListModel> ConsumerListByInstallationId(int installationId)
        {
            // The doubled braces in the interpolated string emit a literal {installationId}
            // placeholder, which the UrlSegment parameter on the next line fills; for id 12 the
            // path becomes resource/Consumer/12/List. The placeholder name and the parameter name
            // must match.
            var request = new RestRequest($"{resource}/Consumer/{{installationId}}/List", Method.GET);
            request.AddParameter("installationId", installationId, ParameterType.UrlSegment);

            var result = ExecuteCCRequest<List<ConsumerListModel>>(request);

            return result;
        }

        public List<MeterRegisterOutface> GetMeterRegisterOutfaces(int meterId)
        {
            // Same URL-segment pattern: meterId 5 yields resource/MeterRegister/5.
            var request = new RestRequest($"{resource}/MeterRegister/{{meterId}}", Method.GET);
            request.AddParameter("meterId", meterId, ParameterType.UrlSegment);

            var result = ExecuteCCRequest<List<MeterRegisterOutface>>(request);

            return result;
        }

        public Customer FindCustomer(int id)
        {
            // Only CustomerIds is set, so the shared Find endpoint is asked for one customer while
            // the other id lists keep their defaults.
            var param = new CustomerCareRequestFindModel()
            {
                CustomerIds = new List<int>() { id },
            };

            var result = CustomerCareRequestModelFind(param);

            // The null-conditional chain turns a null response, a null Customers list or an empty
            // list into a null result instead of an exception; with several matches only the first
            // is returned.
            return result?.Customers?.FirstOrDefault();
        }

        public Installation FindInstallation(int id)
        {
            var param = new CustomerCareRequestFindModel()
            {
                InstallationIds = new List<int>() { id },
            };

            var result = CustomerCareRequestModelFind(param);

            return result?.Installations?.FirstOrDefault();
        }

        public Consumer FindConsumer(int id)
        {
            var param = new CustomerCareRequestFindModel()
            {
                ConsumerIds = new List<int>() { id },
            };

            var result = CustomerCareRequestModelFind(param);

            return result?.Consumers?.FirstOrDefault();
        }

        public Installation FindInstallationByCode(string code)
        {
            var request = new RestRequest($"{resource}/Installation/FindByCode/{{code}}", Method.GET);

            request.AddParameter("code", code, ParameterType.UrlSegment);

            var result = ExecuteCCRequest<Installation>(request);

            return result;
        }

        public Consumer FindConsumerByCode(string code)
        {
            var request = new RestRequest($"{resource}/Consumer/FindByCode/{{code}}", Method.GET);

            request.AddParameter("code", code, ParameterType.UrlSegment);

            var result = ExecuteCCRequest<Consumer>(request);

            return result;
        }

        public List<ExpectedWorkDateResult> GetExpectedWorkDates(List<ExpectedWorkDateSearch> param)
        {
            var request = new RestRequest($"{resource}/GetExpectedWorkDate", Method.POST);

            request.AddJsonBody(param);

            var result = ExecuteCCRequest<List<ExpectedWorkDateResult>>(request);

            return result;
        }

        /// <summary>
        /// Builds a one-item batch for the current company and returns the ExpectedDate the service
        /// gives for it.
        /// </summary>
        public DateTime GetExpectedWorkDate(DateTime date, int days)
        {
            var search = new List<ExpectedWorkDateSearch>()
            {
                new ExpectedWorkDateSearch()
                {
                    // Reads the company from shared application state; if CCShareValue.Instance or
                    // its Company is null, this throws NullReferenceException before any request
                    // is sent.
                    CompanyId = CCShareValue.Instance.Company.Id,
                    FromDate = date,
                    ExpectedDays = days,
                }
            };

            var result = GetExpectedWorkDates(search)?.FirstOrDefault()?.ExpectedDate;

            // Fallback when the call yields no list, an empty list or a null ExpectedDate: plain
            // calendar days are added, so days 3 from day D gives D + 3.
            return result.HasValue ? result.Value : date.AddDays(days);
        }

        public List<BondChargeAndConnectionFeeForReuqest> GetBondChargeAndConnectionFeeBatchAsync(List<GetBondChargeAndConnectionFeeForRequest> param)
        {
            // The timeout is set to 10 minutes, 600000 ms, for this batch call.
            RestRequest request = new RestRequest($"{resource}/GetBondAndConnectionFeeBatch", Method.POST)
            {
                Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds
            };
            request.AddJsonBody(param);

            var result = ExecuteCCRequest<List<BondChargeAndConnectionFeeForReuqest>>(request);

            if (result != null)
            {
                // Same unit rule as GetBondCharegeAndConnectionFees, applied to the Lines of each
                // item; an item whose Lines is null is skipped by ?. rather than throwing.
                result.ForEach(x =>
                {
                    x.Lines?.ForEach(l => l.Unit = l.IsBond ? Resources.Phase : "A " + Resources.Phase);
                });
            }

            return result;
        }

        public List<Lookup> SearchLookup(LookupSearch lookupSearch)
        {
            var request = new RestRequest($"{resource}/SearchLookup", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(lookupSearch));

            var result = ExecuteCCRequest<List<Lookup>>(request);

            return result;
        }

        public Branch GetSolrazoAppPaymentBranchAsync()
        {
            var request = new RestRequest($"{resource}/SolrazoAppPaymentBank", Method.GET);

            var result = ExecuteCCRequest<Branch>(request);

            return result;
        }

        public List<Tariff> TariffSearchAsync(TariffSearch param)
        {
            var request = new RestRequest($"{resource}/TariffSearch", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<List<Tariff>>(request);

            return result;
        }

        public List<ExchangeRateListModel> ExchangeRateList(ExchangeRateSearch param)
        {
            // Writes back into the caller's object, so after this call param.Search is an empty
            // string rather than null.
            param.Search = param.Search ?? string.Empty;

            var request = new RestRequest($"{resource}/ExchangeRateList", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<List<ExchangeRateListModel>>(request);

            return result;
        }

        public ExchangeRate GetLastExchangeRate(GetLatestExchangeRate param)
        {
            var request = new RestRequest($"{resource}/GetLastExchangeRate", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<ExchangeRate>(request);

            return result;
        }

        public ExchangeRate FindExchangeRate(int id)
        {
            var param = new CustomerCareRequestFindModel()
            {
                ExchangeRateIds = new List<int>() { id },
            };

            var result = CustomerCareRequestModelFind(param);

            return result?.ExchangeRates?.FirstOrDefault();
        }

        public List<UserGrant> GetUserGrant(UserGrantQuery param)
        {
            var request = new RestRequest($"{resource}/GetUserGrant", Method.GET);

            request.Parameters.AddRange(GetQueryParameters(param));

            var result = ExecuteCCRequest<List<UserGrant>>(request);

            return result;
        }

        public List<ConsumerProfile> GetConsumersProfiles(ConsProfileSearch param)
        {
            var request = new RestRequest($"{resource}/ConsumerProfiles", Method.POST);
            // The search travels in a JSON body here, unlike the GET searches above that use the
            // query string.
            request.AddJsonBody(param);

            return ExecuteCCRequest<List<ConsumerProfile>>(request);
        }

        public List<ConsumerLastDebt> GetConsumersLastDebts(List<int> consumerIds)
        {
            var request = new RestRequest($"{resource}/ConsumerLastDebt", Method.POST);
            // The id list itself is the JSON body, serialized as a bare array such as [1,2,3].
            request.AddJsonBody(consumerIds);

            return ExecuteCCRequest<List<ConsumerLastDebt>>(request);
        }
    }
}
