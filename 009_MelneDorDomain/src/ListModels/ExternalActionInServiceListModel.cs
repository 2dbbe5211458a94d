using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// An external action a service uses.
    /// </summary>
    public class ExternalActionInServiceListModel : BaseListModel
    {

    }
}
