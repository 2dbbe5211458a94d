/*
 * Same row shape as BillingListModel, but it has only a parameterless constructor and no Billing
 * overload.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class BillingHistoryListModel : BillingListModel
    {
        public BillingHistoryListModel() : base() { }
    }
}
