/*
 * Billing period API using only the inherited behaviour.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    public class BillingPeriodAPI : BaseAPILogic<BillingPeriod, BillingPeriodAPI>
    {
    }
}
