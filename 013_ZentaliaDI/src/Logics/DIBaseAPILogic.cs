using System;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Logics
{
    /// <summary>
    /// DI logic for entities keyed by int: the API classes name only the entity, themselves, the
    /// payload and the response type.
    /// </summary>
    public class DIBaseAPILogic<T, TSelf, TPayload, TResponse> : DITBaseAPILogic<T, int, TSelf, TPayload, TResponse>
        where T : TBaseModel<int>, new()
        where TSelf : new()
        where TPayload : new()
        where TResponse : new()
    {
    }

    /// <summary>
    /// DI logic for entities keyed by long.
    /// </summary>
    public class DILongBaseAPILogic<T, TSelf, TPayload, TResponse> : DITBaseAPILogic<T, long, TSelf, TPayload, TResponse>
        where T : TBaseModel<long>, new()
        where TSelf : new()
        where TPayload : new()
        where TResponse : new()
    {
    }

    /// <summary>
    /// DI logic for entities keyed by Guid.
    /// </summary>
    public class DIGUIBaseAPILogic<T, TSelf, TPayload, TResponse> : DITBaseAPILogic<T, Guid, TSelf, TPayload, TResponse>
        where T : TBaseModel<Guid>, new()
        where TSelf : new()
        where TPayload : new()
        where TResponse : new()
    {
    }
}
