/*
 * Fetches bond charges through the inherited list call, then filters them in memory by comparing
 * each charge's effective date window with today's date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    using Domain.Exceptions;
    using Domain.ListModels;
    using Resources = Domain.Resources;

    public class BondChargeAPI : BaseAPILogic<BondCharge, BondChargeAPI>
    {
        public List<BondChargeListModel> BondChargeLists(BondChargeSearch search, BondChargeStatus status)
        {
            var result = List<BondChargeListModel>(search);
            // Both bounds are inclusive for Active: a charge running from yesterday to today is
            // Active, one that ended yesterday is InActive, and one that starts tomorrow is
            // Pending. Any other status returns the list unfiltered.
            if (status == BondChargeStatus.Active)
            {
                result = result.Where(x => x.EffectiveFrom.Date <= DateTime.Now.Date && x.EffectiveTo.Date >= DateTime.Now.Date).ToList();
            }
            else if (status == BondChargeStatus.InActive)
            {
                result = result.Where(x => x.EffectiveTo.Date < DateTime.Now.Date).ToList();
            }
            else if (status == BondChargeStatus.Pending)
            {
                result = result.Where(x => x.EffectiveFrom.Date > DateTime.Now.Date).ToList();
            }

            return result;
        }
    }
}
