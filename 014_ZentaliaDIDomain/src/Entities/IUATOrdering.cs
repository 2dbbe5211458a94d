/*
 * Contract for types that expose an integer Ordering property.
 */
namespace Zentalia.DI.Domain.Entities;

public interface IUATOrdering
{
    int Ordering { get; set; }
}
