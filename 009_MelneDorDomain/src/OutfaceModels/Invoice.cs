/*
 * Invoice adds no members to LongBaseModel.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Models;

    public class Invoice : LongBaseModel
    {
    }
}
