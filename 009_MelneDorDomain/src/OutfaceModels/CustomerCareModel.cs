/*
 * Adds nothing to ActiveBaseModel and only gives that base a customer-care type.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    public class CustomerCareModel : ActiveBaseModel
    {
    }
}
