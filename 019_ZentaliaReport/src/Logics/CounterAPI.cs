/*
 * Binds the inherited API logic to Counter and adds no members of its own.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Logics
{
    public class CounterAPI : BaseAPILogic<Counter, CounterAPI>
    {
    }
}
