using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A control type as lists show it.
    /// </summary>
    public class ControlTypeListModel : BaseListModel
    {

    }
}
