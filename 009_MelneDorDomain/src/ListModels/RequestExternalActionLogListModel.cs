using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A call of an external action for a request, as its log lists it.
    /// </summary>
    public class RequestExternalActionLogListModel : LongBaseListModel
    {

    }
}
