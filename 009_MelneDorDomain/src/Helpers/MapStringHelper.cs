/*
 * Turns JSON mapping templates into trees of MapStringGridData rows for display, merges saved
 * values into those trees, and writes edited trees back to JSON together with change logs. Rows
 * get their Description from DomainResourceHelper.Translate, preferring per-property resources
 * reflected from a model type and held in the static MapPropertiesResourcesByType cache that all
 * callers share. For an ExternalAction the sample model sets the row structure first and the saved
 * model then overlays its values through ReplaceValue. WriteMapStringByGridDatas reverses
 * generateGridViewData, rebuilding each list from one template object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MelneDor.Domain.Helpers
{
    public class MapStringHelper
    {
        /// <summary>
        /// Matches '$', any one character, '{', then the shortest text up to the first '}'; for
        /// '$.{a.b}' the whole string matches.
        /// </summary>
        public static readonly string MappedStringRegex = @"\$.{.*?\}";
        /// <summary>
        /// Matches the first parenthesized part, such as '(search)' in 'a(search)'.
        /// </summary>
        public static readonly string ValueTypeRegex = @"\(.*?\)";

        /// <summary>
        /// Builds a new dictionary on each read, so changes a caller makes to it are not kept.
        /// </summary>
        public static Dictionary<MapStringPrefix, string> MapStringPrefix => new Dictionary<MapStringPrefix, string>
        {
            { Enums.MapStringPrefix.Search, "search" },
            { Enums.MapStringPrefix.Date, "date" },
            { Enums.MapStringPrefix.DateTime, "datetime" },
            { Enums.MapStringPrefix.Int, "int" },
            { Enums.MapStringPrefix.Long, "long" },
            { Enums.MapStringPrefix.Decimal, "decimal" },
            { Enums.MapStringPrefix.Boolean, "bool" },
            { Enums.MapStringPrefix.Time, "time" },
        };

        public static string DateNow => "now.date";
        public static string DateTimeNow => "now";
        public static string TimeNow => "now.time";

        public static string AvailableUserInStation = $"AvailableUserInStation(STATION_CODE)";

        /// <summary>
        /// GetJsonPropertyMapped compares lowercased text against this list, so 'NOW' also counts
        /// as a static expression.
        /// </summary>
        public static List<string> SupportedExpression => new List<string> { DateNow, DateTimeNow, TimeNow };
        public static List<string> SupportedFunctions => new List<string> {};

        /// <summary>
        /// Entries are added before their lists are filled and nothing here removes them, so each
        /// type's resources are built once and reused.
        /// </summary>
        public static Dictionary<Type, List<MapPropertyResource>> MapPropertiesResourcesByType { get; set; } = new Dictionary<Type, List<MapPropertyResource>>();

        /// <summary>
        /// Unknown text comes back unchanged as a string, so callers get either a DateTime or the
        /// input. 'now.time' gives year 1, January 1 with the current hours, minutes and seconds,
        /// dropping fractions of a second; a null expression throws at ToLower.
        /// </summary>
        public static object GetValueByStaticExpressions(string expression)
        {
            if(expression.ToLower() == DateNow)
            {
                return DateTime.Now.Date;
            }
            else if (expression.ToLower() == DateTimeNow)
            {
                return DateTime.Now;
            }
            else if (expression.ToLower() == TimeNow)
            {
                var dateTimeSpan = DateTime.Now.TimeOfDay;
                return new DateTime(1, 1, 1, dateTimeSpan.Hours, dateTimeSpan.Minutes, dateTimeSpan.Seconds);
            }
            return expression;
        }


        /// <summary>
        /// Only the first element of an array is read as the row template; an empty array, or one
        /// whose first element is not an object, gives the row no details.
        /// </summary>
        private static List<MapStringGridData> generateGridViewData(JObject jObject, List<MapPropertyResource> propertyResources)
        {
            var gridDatas = new List<MapStringGridData>();
            // Each JSON property becomes one row in the JObject's order, and nested objects and
            // array templates recurse with the same resource list.
            foreach (var item in jObject)
            {
                var gridData = new MapStringGridData();
                gridData.Key = item.Key;
                if (item.Value.Type == JTokenType.Array)
                {
                    gridData.Type = GridMappingType.List;
                    if (item.Value.First?.Type == JTokenType.Object)
                    {
                        gridData.Details.AddRange(generateGridViewData(item.Value.First.ToObject<JObject>(), propertyResources));
                    }
                }
                else if (item.Value.Type == JTokenType.Object)
                {
                    gridData.Type = GridMappingType.Object;
                    gridData.Details.AddRange(generateGridViewData(item.Value.ToObject<JObject>(), propertyResources));
                }
                else
                {
                    // Scalars of any JSON type are stored in string form, e.g. the number 5
                    // becomes "5".
                    gridData.Value = item.Value.ToObject<string>();
                }

                gridData.Description = DomainResourceHelper.Translate(item.Key);

                // Resources match by JSON property name, and the list mixes the model's properties
                // with those of its generic properties' element types, so the first entry with
                // that name wins.
                var reflectionPropertyResource = propertyResources.Where(x => x.JsonProperty == gridData.Key).FirstOrDefault();
                if (reflectionPropertyResource != null)
                {
                    gridData.Description = reflectionPropertyResource.Translated;
                }
                else
                {
                    // Without a resource, DisplayValue is tried first; when Translate hands it
                    // back unchanged, the key's translation is used instead.
                    var translatedDisplayValue = DomainResourceHelper.Translate(gridData.DisplayValue);
                    if (translatedDisplayValue == gridData.DisplayValue)
                    {
                        translatedDisplayValue = DomainResourceHelper.Translate(gridData.Key);
                    }

                    gridData.Description = translatedDisplayValue;
                }

                gridDatas.Add(gridData);
            }
            return gridDatas;
        }

        public static string GetMapDisplayValue(string mapValue)
        {
            // Removes every '$.', '{' and '}' anywhere in the text, so '$.{order.id}' becomes
            // 'order.id' and null becomes empty.
            return (mapValue ?? string.Empty).Replace("$.", "").Replace("{", "").Replace("}", "");
        }

        public static string GetSaveFormatMapValue(string mapValue)
        {
            // Normalizes first, so 'order.id' and '$.{order.id}' both save as '$.{order.id}', and
            // applying this twice gives the same result.
            mapValue = GetMapDisplayValue(mapValue);
            if (string.IsNullOrEmpty(mapValue))
            {
                return string.Empty;
            }
            return "$.{" + mapValue + "}";
        }


        public static List<MapStringGridData> GenerateGridViewPropertyByString(string mappedString)
        {
            var mappedStringModelJson = JsonConvert.DeserializeObject<JObject>(mappedString);
            // With no type given, descriptions come only from translating values and keys.
            return generateGridViewData(mappedStringModelJson, new List<MapPropertyResource>());
        }

        public static List<MapStringGridData> GenerateGridViewPropertyByJObject(JObject jObject)
        {
            return generateGridViewData(jObject, new List<MapPropertyResource>());
        }

        public static List<MapPropertyResource> GetMapPropertyResourcesByType(Type type)
        {
            // A cached list is returned as the same instance, so a caller that modifies it changes
            // it for every later call.
            if(MapPropertiesResourcesByType.ContainsKey(type))
            {
                return MapPropertiesResourcesByType[type];
            }

            var resources = new List<MapPropertyResource>();
            // Each type's list is cached before its properties are walked.
            MapPropertiesResourcesByType.Add(type, resources);
            foreach (var prop in type.GetProperties())
            {
                var propertyResource = new MapPropertyResource();
                if (prop.PropertyType.IsGenericType)
                {
                    // Only the first generic argument is walked, so List<Item> contributes Item's
                    // properties, placed before the list property's own entry.
                    var propertyType = prop.PropertyType.GetGenericArguments()[0];
                    // A type that refers to itself through a generic property gets its own
                    // cached, partly built list, because it is cached before its properties are walked.
                    var subResources = GetMapPropertyResourcesByType(propertyType);
                    resources.AddRange(subResources);
                }
                propertyResource.PropertyName = prop.Name;
                // Only the first MappingResourceAttribute counts; JsonProperty falls back to the
                // C# name when the attribute or its PropertyName is absent.
                propertyResource.ResourceKey = prop.GetCustomAttributes(typeof(MappingResourceAttribute), true).OfType<MappingResourceAttribute>().FirstOrDefault()?.Resource ?? string.Empty;
                propertyResource.JsonProperty = prop.GetCustomAttributes(typeof(JsonPropertyAttribute), true).OfType<JsonPropertyAttribute>().FirstOrDefault()?.PropertyName ?? prop.Name;
                // The translated text is stored in the cache, so later calls reuse it rather than
                // translating again.
                propertyResource.Translated = DomainResourceHelper.Translate(string.IsNullOrEmpty(propertyResource.ResourceKey) ? propertyResource.PropertyName : propertyResource.ResourceKey);
                resources.Add(propertyResource);
            }

            return resources;
        }


        public static List<MapStringGridData> GenerateGridPropertyWithType(string mappedString, Type mappingClass)
        {
            var propertyResources = GetMapPropertyResourcesByType(mappingClass);

            var mappedStringModelJson = JsonConvert.DeserializeObject<JObject>(mappedString);

            return generateGridViewData(mappedStringModelJson, propertyResources);
        }


        /// <summary>
        /// Copies values from newDatas into originDatas in place, matching rows by key at each
        /// level, and returns originDatas itself; rows present only in newDatas are never added.
        /// </summary>
        public static List<MapStringGridData> ReplaceValue(List<MapStringGridData> newDatas, List<MapStringGridData> originDatas, bool keepOldIfEmptyNew, bool emptyValueIfNotMatch = false)
        {
            foreach (var originData in originDatas)
            {
                var newData = newDatas.Where(x => x.Key == originData.Key).FirstOrDefault();
                if (newData != null)
                {
                    // A row that changed shape, such as a value in one tree and an object in the
                    // other, keeps its original value and children.
                    if (newData.Type != originData.Type)
                    {
                        continue;
                    }

                    if (originData.Type == GridMappingType.Flat)
                    {
                        var originalValue = originData.Value;
                        originData.Value = newData.Value;
                        // With keepOldIfEmptyNew, a new row whose DisplayValue is empty leaves the
                        // old value, so blanks in the new data do not erase saved entries.
                        if (keepOldIfEmptyNew && string.IsNullOrEmpty(newData.DisplayValue))
                        {
                            //keep origin
                            originData.Value = originalValue;
                        }
                    }
                    else
                    {
                        ReplaceValue(newData.Details, originData.Details, keepOldIfEmptyNew, emptyValueIfNotMatch);
                    }
                }
                else
                {
                    //no match => none
                    if (emptyValueIfNotMatch)
                    {
                        // Clearing recurses with an empty list, so no child matches and every
                        // descendant value is cleared as well.
                        originData.Value = string.Empty;
                        ReplaceValue(new List<MapStringGridData>(), originData.Details, keepOldIfEmptyNew, emptyValueIfNotMatch);
                    }
                }
            }
            return originDatas;
        }

        public static List<MapStringGridData> ReplaceValueWithMappedString(string mappedString, List<MapStringGridData> originDatas, bool keepOldIfEmptyNew, bool emptyValueIfNotMatch = false)
        {
            var newDatas = GenerateGridViewPropertyByString(mappedString);
            // An empty object such as '{}' yields no rows, so nothing is replaced or cleared even
            // when emptyValueIfNotMatch is true.
            if (newDatas != null && newDatas.Any())
            {
                ReplaceValue(newDatas, originDatas, keepOldIfEmptyNew, emptyValueIfNotMatch);
            }
            return originDatas;
        }

        public static ExternalAction GenerateMapStringGridDataByExternalAction(ExternalAction externalAction)
        {
            if (!string.IsNullOrEmpty(externalAction.SamplePayloadModel))
            {
                var basePayloadGridData = new List<MapStringGridData>();
                // When the class name does not resolve, the rows fall back to plain key
                // translation without reflected resources.
                var payloadMappingType = Type.GetType(externalAction.PayloadClassName, false);
                if (payloadMappingType != null)
                {
                    basePayloadGridData = GenerateGridPropertyWithType(externalAction.SamplePayloadModel, payloadMappingType);
                }
                else
                {
                    basePayloadGridData = GenerateGridViewPropertyByString(externalAction.SamplePayloadModel);
                }

                if (!string.IsNullOrEmpty(externalAction.PayloadModel))
                {
                    var payloadGridData = GenerateGridViewPropertyByString(externalAction.PayloadModel);
                    // keepOldIfEmptyNew is false, so an empty saved value overwrites the sample
                    // one, while keys absent from the saved model keep the sample value.
                    basePayloadGridData = ReplaceValue(payloadGridData, basePayloadGridData, false);
                }
                externalAction.PayloadGridDatas = basePayloadGridData;
            }

            if (!string.IsNullOrEmpty(externalAction.SampleResponseModel))
            {
                var baseResponseGridData = new List<MapStringGridData>();
                var responseMappingType = Type.GetType(externalAction.ResponseClassName, false);
                if (responseMappingType != null)
                {
                    baseResponseGridData = GenerateGridPropertyWithType(externalAction.SampleResponseModel, responseMappingType);
                }
                else
                {
                    baseResponseGridData = GenerateGridViewPropertyByString(externalAction.SampleResponseModel);
                }

                if (!string.IsNullOrEmpty(externalAction.ResponseModel))
                {
                    var responseGridData = GenerateGridViewPropertyByString(externalAction.ResponseModel);
                    baseResponseGridData = ReplaceValue(responseGridData, baseResponseGridData, false);
                }
                externalAction.ResponseGridDatas = baseResponseGridData;
            }

            return externalAction;
        }

        /// <summary>
        /// Mirrors generateGridViewData: list rows become an array holding one object built from
        /// their details. A parent gets a change-log entry only when some descendant changed, with
        /// the children's entries nested under it.
        /// </summary>
        private static Tuple<JObject, List<ChangeLog>> generateJOjbectAndChangeLogs(List<MapStringGridData> datas)
        {
            var jObject = new JObject();
            var changeLogs = new List<ChangeLog>();
            foreach (var item in datas)
            {
                if (item.Type == GridMappingType.List)
                {
                    var details = generateJOjbectAndChangeLogs(item.Details);
                    var jArray = new JArray();
                    var jObj = details.Item1;
                    jArray.Add(jObj);
                    jObject.Add(item.Key, jArray);
                    if (details.Item2?.Any() == true)
                    {
                        var changeLog = new ChangeLog() { DisplayName = item.Description, Details = details.Item2 };
                        changeLogs.Add(changeLog);
                    }
                }
                else if (item.Type == GridMappingType.Object)
                {
                    var details = generateJOjbectAndChangeLogs(item.Details);
                    var jObj = details.Item1;
                    jObject.Add(item.Key, jObj);
                    if (details.Item2?.Any() == true)
                    {
                        var changeLog = new ChangeLog() { DisplayName = item.Description, Details = details.Item2 };
                        changeLogs.Add(changeLog);
                    }
                }
                else
                {
                    // Values are saved in $.{...} form but compared in display form, so 'order.id'
                    // against an OldValue of '$.{order.id}' logs nothing; JObject.Add throws if
                    // two rows share a key.
                    jObject.Add(item.Key, GetSaveFormatMapValue(item.Value));
                    if (GetMapDisplayValue(item.Value) != GetMapDisplayValue(item.OldValue))
                    {
                        var changeLog = new ChangeLog() { DisplayName = item.Description, OldValue = GetMapDisplayValue(item.OldValue), NewValue = GetMapDisplayValue(item.Value) };
                        changeLogs.Add(changeLog);
                    }
                }
            }
            return new Tuple<JObject, List<ChangeLog>>(jObject, changeLogs);
        }

        public static Tuple<string, List<ChangeLog>> WriteMapStringByGridDatas(List<MapStringGridData> datas)
        {
            var result = generateJOjbectAndChangeLogs(datas);
            var jObject = result.Item1;
            // SerializeObject without formatting options writes compact JSON.
            var mapString = JsonConvert.SerializeObject(jObject);
            return new Tuple<string, List<ChangeLog>>(mapString, result.Item2);
        }
    }
}
