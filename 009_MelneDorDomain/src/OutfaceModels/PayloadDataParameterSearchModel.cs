using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// The answer of a parameter search: the values it gives, each for a request property.
    /// </summary>
    public class PayloadDataParameterSearchModel
    {
        public ParameterSearchPayload ParameterSearch { get; set; } = new ParameterSearchPayload();
    }

    public class ParameterSearchPayload
    {
        public List<ParameterIdentity> ParameterIdentities { get; set; } = new List<ParameterIdentity>();
    }

    public class ParameterIdentity
    {
        public string PropertyName { get; set; }
        public string Value { get; set; }
        public Enums.ValueType ValueType { get; set; }
    }
}
