/*
 * Power unit filter with one optional PowerParam type.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class PowerUnitSearch : BasicSearchModel
    {
        public PowerParam? Type { get; set; }
    }
}
