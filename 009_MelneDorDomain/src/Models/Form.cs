using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A dynamic form; Code identifies it across exports.
    /// </summary>
    public class Form : CopyAbleSetupBaseActiveModel
    {
        public string Code { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;

        public FormType FormType { get; set; }
        public FormStyle FormStyle { get; set; }
        public string MetaData { get; set; } = string.Empty;
        public List<Field> Fields { get; set; } = new List<Field>();
        /// <summary>
        /// The layout settings stored in MetaData.
        /// </summary>
        public OutfaceModels.FormMetaData FormMetaData => Helpers.JsonHelper.DeserializeObject<OutfaceModels.FormMetaData>(MetaData);
        public List<DecisionRule> DecisionRules { get; set; } = new List<DecisionRule>();
        public string Note { get; set; } = string.Empty;
    }
}
