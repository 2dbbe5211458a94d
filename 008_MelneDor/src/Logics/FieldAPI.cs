/*
 * Exposes Field through the generic BaseAPILogic, with no calls of its own.
 */
using MelneDor.Domain.Models;

namespace MelneDor.Logics
{
    public class FieldAPI : BaseAPILogic<Field, FieldAPI>
    {
    }
}
