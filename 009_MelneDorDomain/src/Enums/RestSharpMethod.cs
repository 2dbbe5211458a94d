/*
 * HTTP verb for a call; None is 99, while GET is the default 0.
 */
namespace MelneDor.Domain.Enums
{
    public enum RestSharpMethod
    {
        GET = 0, POST = 1, PUT = 2, DELETE = 3, None = 99
    }
}
