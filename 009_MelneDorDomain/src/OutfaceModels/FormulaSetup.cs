/*
 * Holds a named formula with a description and a result key, serialized with short JSON names. The
 * copy constructor fills the new instance by passing it to the source's CopyTo.
 */
using MelneDor.Domain.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    public class FormulaSetup
    {
        public string FormularName { get; set; }
        public FormulaSetup()
        {

        }

        public FormulaSetup(FormulaSetup source)
        {
            source.CopyTo(this);
        }

        [JsonProperty("n")]
        public string Name { get; set; } = string.Empty;
        [JsonProperty("desc")]
        public string Description { get; set; } = string.Empty;
        [JsonProperty("resKey")]
        public string ResultKey { get; set; } = string.Empty;
        [JsonProperty("formula")]
        public string Formula { get; set; } = string.Empty;

        /// <summary>
        /// Track keys are parsed from Formula and cached. An empty result is parsed again on every
        /// call, but once the list is filled, later changes to Formula are not picked up.
        /// </summary>
        private List<string> _trackKeys = new List<string>();
        public List<string> GetTrackKeys()
        {
            if (!_trackKeys.Any())
            {
                _trackKeys = FormulaHelper.GetTrackFormulaKeys(Formula);
            }

            return _trackKeys;
        }
    }
}
