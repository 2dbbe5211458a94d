/*
 * A name-value pair for a search parameter with an untyped UsableValue slot. The two-argument
 * constructor sets only the name and the value.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class ExSearchParameterProperty
    {
        public ExSearchParameterProperty()
        {

        }

        public ExSearchParameterProperty(string propertyName, string value)
        {
            ProperityName = propertyName;
            Value = value;
        }
        public string ProperityName { get; set; }
        public string Value { get; set; }
        public object UsableValue { get; set; }
    }
}
