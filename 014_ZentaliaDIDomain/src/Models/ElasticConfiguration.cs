/*
 * Holds the Elastic endpoint URI as a string.
 */
namespace Zentalia.DI.Domain.Models;

public class ElasticConfiguration
{
    public string Uri { get; set; } = string.Empty;
}
