using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A cutting amount as lists show it.
    /// </summary>
    public class CuttingAmountListModel : BaseListModel
    {

    }
}
