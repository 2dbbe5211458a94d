using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A value listed for a dynamic choice.
    /// </summary>
    public class ValueObjectDynamicListModel
    {

    }
}
