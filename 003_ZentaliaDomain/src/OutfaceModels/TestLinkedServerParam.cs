/*
 * Carries a single linked server name, empty by default, as input for a test.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class TestLinkedServerParam
    {
        public string LinkedServerName { set; get; } = string.Empty;
    }
}
