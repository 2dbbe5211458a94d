using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A change of branch of requests, as its history lists it.
    /// </summary>
    public class RequestChangeBrachHistoryListModel : LongBaseListModel
    {

    }
}
