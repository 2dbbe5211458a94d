/*
 * Parses one mapping expression of the form $.{...} into a JsonPropertyMapped that records the
 * first path segment as the data property, any [n] index, and whether a parenthesized type part
 * asks for search. GetJsonPropertyMapped reads MapStringHelper's regexes and static-expression
 * list, so the syntax accepted here must stay in step with them. MappingResourceAttribute lets a
 * property name a resource key that MapStringHelper translates for display.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace MelneDor.Domain.Helpers
{
    /// <summary>
    /// AllowMultiple is set, yet the resource lookup in MapStringHelper reads only the first
    /// attribute found on a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property,Inherited = false,AllowMultiple = true)]
    public class MappingResourceAttribute : Attribute
    {
        private string _resource;
        public string Resource => _resource;
        public MappingResourceAttribute(string resource)
        {
            _resource = resource;
        }
    }
    public static class JsonMappingHelper
    {
        /// <summary>
        /// Returns null only when validation is on and no $.{...} text is found; with validate
        /// false the whole input is parsed as given.
        /// </summary>
        public static JsonPropertyMapped GetJsonPropertyMapped(string mappedString, string key, bool validate = true)
        {
            var mapped = mappedString;
            if (validate)
            {
                var mappedRgx = Regex.Match(mappedString, MapStringHelper.MappedStringRegex);
                if (!mappedRgx.Success)
                {
                    return null;
                }
                // Only the first match is kept, so surrounding text and later expressions are
                // dropped: 'x $.{a.b} $.{c}' becomes '$.{a.b}'.
                mapped = mappedRgx.Value;
            }

            var rs = new JsonPropertyMapped();
            var selectedIndex = string.Empty;
            var value = mapped.Replace("$.{", "").Replace("}", "");
            // Static expressions such as 'now' return early with Key set to the expression itself
            // and with no index or search flags.
            if (MapStringHelper.SupportedExpression.Contains(value.ToLower()))
            {
                return new JsonPropertyMapped()
                {
                    Key = value,
                    DataPropertyName = value,
                    ObjectPattern = value,
                    OginalMappedString = mappedString,
                };
            }

            if (value.Contains("[") && value.Contains("]"))
            {
                selectedIndex = Regex.Matches(value, @"\[(.+?)\]").Cast<Match>().Select(m => m.Groups[1].Value).FirstOrDefault();//item[11].data => 11
                selectedIndex = selectedIndex ?? string.Empty;
                if (!string.IsNullOrEmpty(selectedIndex))
                {
                    rs.SpecifiedIndex = true;
                    rs.SelectedIndex = Parse.ToInt(selectedIndex);
                }
                else
                {
                    //item[].data
                    rs.SpecifiedIndex = false;
                }
            }

            // Keeps the first path segment and strips the index brackets: 'item[11].data' gives
            // 'item', and 'item[].data' also gives 'item' because the empty index removes '['
            // alone.
            var typeName = value.Split('.')[0].Replace("[" + selectedIndex, "").Replace("]","");

            var typeMatch = Regex.Match(typeName, MapStringHelper.ValueTypeRegex);//a(search,...)
            if (typeMatch.Success)
            {
                // For 'a(search).b' the type part '(search)' is cut out, leaving typeName 'a';
                // only when it mentions search is it also removed from value, giving ObjectPattern
                // 'a.b'.
                typeName = typeName.Replace(typeMatch.Value, "").Replace("(", "").Replace(")", "");
                if (typeMatch.Value.ToLower().Trim().Contains("search"))
                {
                    rs.CanSearch = true;
                    value = value.Replace(typeMatch.Value, "");
                }
            }

            rs.Key = key;
            rs.DataPropertyName = typeName;
            // ObjectPattern keeps any index brackets, and OginalMappedString is the full input
            // rather than the matched part.
            rs.ObjectPattern = value;
            rs.OginalMappedString = mappedString;
            
            return rs;
        }
    }

    public class JsonPropertyMapped
    {
        public bool MappedForParameter { get; set; } = false;
        public bool CanSearch { get; set; } = false;
        public JsonPropertyMapped()
        {
        }

        public JsonPropertyMapped(JsonPropertyMapped source)
        {
            source.CopyTo(this);
        }

        public string Key { get; set; }
        public string ObjectPattern { get; set; }
        public string TypePart { get; set; }
        public string DataPropertyName { get; set; }
        public string OginalMappedString { get; set; }
        /// <summary>
        /// Stays 0 unless the brackets hold an index, so SpecifiedIndex is what tells 'item[0]'
        /// apart from 'item[]' or no brackets.
        /// </summary>
        public int SelectedIndex { get; set; }
        public bool SpecifiedIndex { get; set; }
        public string ObjectPatternJson { get; set; }

        public override string ToString()
        {
            return $"Key: {Key}, ObjectPattern: {ObjectPattern}, ObjectPatternJson: {ObjectPatternJson}";
        }
    }
}
