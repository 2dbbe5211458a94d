/*
 * Holds the metadata of a custom pair control: a list of config parameters and one result
 * parameter, each with a detail type and a ref id stored as text. GetRequireIdsByTypes gathers the
 * non-zero ids of one detail type from those parameters. For the condition setup and report source
 * types, it also gathers ids from the values stored in the paired data rows.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class CustomPairMetaData : BaseControlTypeMetaData
    {
        /// <summary>
        /// Config parameters of control type
        /// </summary>
        public List<CustomPairParameter> Parameters { get; set; } = new List<CustomPairParameter>();

        /// <summary>
        /// Control type to store pair value
        /// </summary>
        public CustomPairResultParameter ValueParameter { get; set; }

        /// <summary>
        /// get requirement ref ids 
        /// </summary>
        /// <param name="type">Type to filter</param>
        /// <returns>List of ref ids</returns>
        public List<int> GetRequireIdsByTypes(CustomPairDetailType type, List<CustomPairValuePaired> dataSources)
        {
            // A null list is treated as empty, so the row loop below does nothing.
            dataSources = dataSources ?? new List<CustomPairValuePaired>();

            var result = new List<int>();

            // The result parameter's ref id counts only when its type matches the requested one.
            if (this.ValueParameter.Type == type)
            {
               result.Add(this.ValueParameter.RefId.ToInt());
            }

            // itemParams is a deferred query; it is enumerated twice, once for ref ids and once
            // for keys.
            var itemParams = this.Parameters.Where(x => x.Type == type);
            result.AddRange(itemParams.Select(x => x.RefId.ToInt()));

            // Only for these two types do the data rows hold ids themselves: the paired value
            // counts when the result parameter has this type, and so does each parameter value
            // whose key belongs to a matching parameter.
            if (type == CustomPairDetailType.ConditionSetup || type == CustomPairDetailType.ReportSource)
            {
                var paramKeys = itemParams.Select(x => x.Key).Distinct().ToList();
                foreach (var dataSource in dataSources)
                {
                    if (this.ValueParameter.Type == type)
                    {
                        result.Add(dataSource.PairedValue.ToInt());
                    }

                    var dataParams = dataSource.ParameterValues.Where(x => paramKeys.Contains(x.Key));

                    foreach (var dp in dataParams)
                    {
                        result.Add(dp.Value.ToInt());
                    }
                }
            }

            // Zeros and duplicates are dropped in first-seen order; for example, collected ids [3,
            // 0, 3, 7] become [3, 7].
            var ids = result.Where(x => x != 0).Distinct().ToList();

            return ids;
        }
    }
}
