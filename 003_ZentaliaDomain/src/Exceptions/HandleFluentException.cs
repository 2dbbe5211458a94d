/*
 * Holds a validation error response in which each field name maps to a list of messages. ToString
 * turns this into one line per field, using only the first message of each field. It also replaces
 * the quoted field name in that message with the field's translated name.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Exceptions{
    public class HandleFluentException{
        public Dictionary<string,List<string>> Errors { get; set; }
        public string Title { get; set; }
        public int Status { get; set; }
        public string TraceId { get; set; }

        public override string ToString()
        {
            // A null or empty Errors dictionary yields an empty string rather than throwing.
            if(this.Errors?.Any() != true){
                return string.Empty;
            }
            var Data = this.Errors.Select(x=>new KeyValuePair<string,List<string>>(x.Key,x.Value)).ToList();
            if(Data?.Any() != true){
                return string.Empty;
            }
            // Fields whose message list is null or empty are skipped entirely.
            var MessageDatas = Data.Where(x=> x.Value?.Any() == true).Select(x=> {
                var first = x.Value.First();
                var parts = first.Split('\'');
                // Example: key "Name" with "'Name' is required" splits so parts[1] is "Name",
                // which is replaced by Translate("Name"), and then the quotes are dropped.
                return parts.Length > 1 && parts[1].Length > 0 ? first.Replace(parts[1],DomainResourceHelper.Translate(x.Key)).Replace("'","") : first.Replace("'","");
            }).ToList();
            return string.Join("\n",MessageDatas);
        }
    }
}
