/*
 * Customer-ignore calls on a long-keyed base: a GET that turns a search object into query
 * parameters, plus two POSTs. The POSTs send JSON to check or add several entries in one request.
 * The private GetQueryParameters here flattens the search object by reflection. Calls inside this
 * class bind to it, because an applicable method declared in the derived class hides base-class
 * candidates.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Zentalia.Billing.Logics
{
    public class CreditControlCustomerIgnoreAPI: LongBaseAPILogic<CreditControlCustomerIgnore, CreditControlCustomerIgnoreAPI>
    {
        public List<CreditControlCustomerIgnoreOutface> CustomerOutface(FindCustomerIgnoreParam param)
        {
            RestRequest request = new RestRequest($"{resource}/CustomerOutface", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param));
            return ExecuteRequest<List<CreditControlCustomerIgnoreOutface>>(request);
        }
        
        public List<int> MultipleExists(CreditControlCustomerIgnoreExistsParam param)
        {
            var request = new RestRequest($"{resource}/MultipleExists", Method.POST);
            request.AddJsonBody(param);
            return ExecuteRequest<List<int>>(request);
        }
        
        public List<CreditControlCustomerIgnore> MultipleAdd(List<CreditControlCustomerIgnore> entities)
        {
            var request = new RestRequest($"{resource}/MultipleAdd", Method.POST);
            request.AddJsonBody(entities);
            return ExecuteRequest<List<CreditControlCustomerIgnore>>(request);
        }

        /// <summary>
        /// Walks the public properties of obj; a null obj gives no parameters. Non-string reference
        /// types are expanded and DateTime values are serialized. Every other value is added as-is
        /// under prefix.Name, so prefix "Filter" and property Code give Filter.Code.
        /// </summary>
        private List<Parameter> GetQueryParameters<TParam>(TParam obj, string prefix = "")
        {
            if (obj == null)
            {
                return new List<Parameter>();
            }

            var parameters = new List<Parameter>();
            prefix = string.IsNullOrEmpty(prefix) ? string.Empty : prefix + ".";
            foreach (PropertyInfo property in obj.GetType().GetProperties())
            {
                if (property.PropertyType.IsClass && property.PropertyType != typeof(string))
                {
                    object value = property.GetValue(obj);
                    var list = value as IList;
                    // A generic list repeats the bare property name once per element, without the
                    // prefix: Ids = [3, 4] gives two Ids parameters. String elements pass
                    // unchanged and others are serialized. Arrays are not generic types, so they
                    // fall to the recursive branch.
                    if (list != null && value.GetType().IsGenericType)
                    {
                        foreach (object element in list)
                        {
                            object elementValue = element.GetType() == typeof(string)
                                ? element.ToString()
                                : Serializer.Serialize(element);
                            parameters.Add(new Parameter(property.Name, elementValue, ParameterType.QueryString));
                        }
                    }
                    else
                    {
                        // A nested object recurses with its own property name as prefix, so deeper
                        // nesting keeps only the nearest parent name. A null value yields nothing.
                        parameters.AddRange(GetQueryParameters<object>(property.GetValue(obj), property.Name));
                    }
                }
                else if (property.PropertyType == typeof(DateTime) || property.PropertyType == typeof(DateTime?))
                {
                    // The JSON quotes are stripped so the bare date text goes into the query
                    // string.
                    string date = Serializer.Serialize(property.GetValue(obj)).Replace("\"", "");
                    parameters.Add(new Parameter(prefix + property.Name, date, ParameterType.QueryString)
                    {
                        DataFormat = DataFormat.Json
                    });
                }
                else
                {
                    parameters.Add(new Parameter(prefix + property.Name, property.GetValue(obj), ParameterType.QueryString));
                }
            }
            return parameters;
        }
    }
}
