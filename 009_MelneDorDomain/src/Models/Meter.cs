/*
 * Meter entity that adds nothing to what ActiveBaseModel provides.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    public class Meter : ActiveBaseModel
    {
    }
}
