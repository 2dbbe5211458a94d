/*
 * Models moving a transformer to another branch and area. It covers the billing cycles involved
 * and the installations that change from one billing cycle to another. The inquiry pair looks up a
 * transformer by code and branch code and returns an id, code or error message. The other types
 * list cycle ids and cycles, flag invalid cycle ids, and split installations into those inside or
 * outside the current transformer. Every list here starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class TransformerInquiryModel
    {
        public string Code { set; get; }

        public string BranchCode { set; get; }
    }

    public class TransformerInquiryResultModel
    {
        public int Id { set; get; }

        public string Code { set; get; }

        public string ErrorMsg { set; get; }
    }

    /// <summary>
    /// Holds each billing cycle both as an id and as a BillingCycle object, plus starting reading
    /// and printing positions; nothing here keeps the ids and objects in agreement.
    /// </summary>
    public class InstallationChangeBillingCycle
    {
        public int FromBillingCycleId { set; get; }

        public int ToBillingCycleId { set; get; }

        public int StartReadingPosition { set; get; }

        public int StartPrintingPosition { set; get; }

        public BillingCycle FromBillingCycle { set; get; }

        public BillingCycle ToBillingCycle { set; get; }
    }

    public class TransformerChangeBranchModel
    {
        public int TransformerId { set; get; }

        public string TransformerCode { set; get; }

        public int ToBranchId { set; get; }

        public int ToAreaId { set; get; }

        public string RefNo { get; set; }

        public string Note { set; get; }

        public DateTime TransformerRowDate { set; get; }

        public List<int> BillingCyclesChangeBrancheIds { set; get; } = new List<int>();

        public List<InstallationChangeBillingCycle> InstallationsChangeBillingCycle { set; get; } = new List<InstallationChangeBillingCycle>();
    }

    public class InvalidBillingCycleChangeBranch
    {
        public int BillingCycleId { set; get; }

        public string BillingCycle { set; get; }

        public List<InstallationListModel> NotInCurrentTransfomerInstalations { set; get; } = new List<InstallationListModel>();

        public List<InstallationListModel> InCurrentTransfromerInstallations { get; set; } = new List<InstallationListModel>();
    }

    /// <summary>
    /// Sums up the cycles for a branch change: the installation count, the cycles and invalid cycle
    /// ids, an optional BillingCycleGroup, and an error note that defaults to empty.
    /// </summary>
    public class TransformerChangeBranchBillingCycles
    {
        public int TotalInstallation { set; get; }

        public List<BillingCycle> BillingCycleChangeBranch { set; get; } = new List<BillingCycle>();

        public List<int> InvalidBillingCycleChangeBrancheIds { set; get; } = new List<int>();

        public BillingCycleGroup BillingCycleGroup { set; get; }

        public string BillingCycleGroupErrorNote { set; get; } = string.Empty;
    }

}
