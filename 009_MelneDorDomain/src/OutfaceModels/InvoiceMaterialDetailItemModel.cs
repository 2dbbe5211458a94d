using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// One line of a material invoice.
    /// </summary>
    public class InvoiceMaterialDetailItemModel
    {

    }
}
