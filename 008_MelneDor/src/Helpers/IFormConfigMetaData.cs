/*
 * Exposes form configuration metadata as a single settable string.
 */
namespace MelneDor.Helpers
{
    public interface IFormConfigMetaData
    {
        string StringMetaData { get; set; }
    }
}
