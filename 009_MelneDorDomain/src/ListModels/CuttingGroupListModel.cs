using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A cutting group as lists show it.
    /// </summary>
    public class CuttingGroupListModel : BaseListModel
    {

    }
}
