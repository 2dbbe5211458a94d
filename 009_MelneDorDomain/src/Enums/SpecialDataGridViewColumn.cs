/*
 * Special grid column kinds: None = 0 or Meter = 1.
 */
namespace MelneDor.Domain.Enums
{
    public enum SpecialDataGridViewColumn
    {
        None = 0,
        Meter = 1,
    }
}
