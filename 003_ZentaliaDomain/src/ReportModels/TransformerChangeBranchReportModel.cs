/*
 * Defines a report of a transformer's move from one branch to another. The main class holds the
 * change header, which covers the transformer, the source and target branch, counts, a reference
 * number, a note, who made the change and when. It also holds three lists of detail rows: billing
 * cycles, installations left in old billing cycles, and installations moved to another billing
 * cycle. The two small classes below are the row types for those lists. A header can be filled
 * from a Models.TransformerChangeBranch through Copier.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.ReportModels  
{
    public class TransformerChangeBranchReportModel
    {
        public int Id { get; set; }
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        public string FromBranch { get; set; }
        public string ToBranch { get; set; }
        public int TotalBillingCycles { get; set; }
        public int TotalInstallations { get; set; }
        public string RefNumber { get; set; }
        public string Note { get; set; }
        public string ChangeBy { get; set; }
        public DateTime ChangeDate { get; set; }
        public string BillingCycleGroup { get; set; }

        /// <summary>
        /// The three lists start empty, so either constructor yields lists that can be enumerated
        /// without null checks.
        /// </summary>
        public List<TransformerChangeBranchBillingCycle> BillingCycles { get; set; } = new List<TransformerChangeBranchBillingCycle>();
        public List<TransformerChangeBranchInstallation> InstallationInOldBillingCycle { get; set; } = new List<TransformerChangeBranchInstallation>();
        public List<TransformerChangeBranchInstallation> InstallationChangeBillingCycle { get; set; } = new List<TransformerChangeBranchInstallation>();
        
        /// <summary>
        /// This constructor leaves every header property at its default and the lists empty.
        /// </summary>
        public TransformerChangeBranchReportModel() { }
        
        /// <summary>
        /// Copier.CopyTo fills this instance from the domain model. Which properties carry over
        /// depends on Copier; the lists remain empty unless it assigns them.
        /// </summary>
        public TransformerChangeBranchReportModel(Models.TransformerChangeBranch model)
        {
            Copier.CopyTo(model, this);
        }
    }
    
    /// <summary>
    /// Holds one billing cycle row of the report, with its installation count and a RefId integer.
    /// </summary>
    public class TransformerChangeBranchBillingCycle
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string BillingCycleGroup { get; set; }
        public int TotalInstallation { get; set; }
        public string Note { get; set; }
        public int RefId { get; set; }
    }
    
    /// <summary>
    /// Holds one installation row, recording its source and target billing cycles both as id and as
    /// text.
    /// </summary>
    public class TransformerChangeBranchInstallation
    {
        public int Id { get; set; }
        public string InstallationNo { get; set; }
        public string CustomerName { get; set; }
        public int FromBillingCycleId { get; set; }
        public string FromBillingCycle { get; set; }
        public int ToBillingCycleId { get; set; }
        public string ToBillingCycle { get; set; }
        public string InstallationTitle { get; set; }
        public string InstallationType { get; set; }
        public string InstallationMeters { get; set; }
        public string Note { get; set; }
    }
}
