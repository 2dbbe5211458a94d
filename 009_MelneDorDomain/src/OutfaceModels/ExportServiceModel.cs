/*
 * Containers for moving service configuration out of and into the system. ExportServiceModel holds
 * the exported entity lists, and ImportServiceModel holds lists of ImportServiceDetail per
 * category. SubmitTransferServiceModel bundles a file path, a note and both models. No list has an
 * initializer, so each is null until assigned and readers must check for it.
 */
using MelneDor.Domain.Models;
using System.Collections.Generic;

namespace MelneDor.Domain.OutfaceModels
{
    public class ExportServiceModel
    {
        public string MigrationVersion { get; set; }

        /// <summary>
        /// The status, transition, notification and branch-operation lists below it have no
        /// matching list in ImportServiceModel.
        /// </summary>
        public List<Service> Services { get; set; }
        public List<ServiceStatus> ServiceStatuses { get; set; }
        public List<BatchRequestAdding> BatchRequestAddings { get; set; }
        public List<StatusTransition> StatusTransitions { get; set; }
        public List<ParallelTransitionAction> ParallelTransitionActions { get; set; }
        public List<StatusTransitionExternalAction> StatusTransitionExternalActions { get; set; }
        public List<StatusTransitionNotification> StatusTransitionNotifications { get; set; }
        public List<StatusTransitionBranchOperation> StatusTransitionBranchOperations { get; set; }
        public List<Station> Stations { get; set; }

        public List<ConditionSetup> ConditionSetups { get; set; }
        public List<ExternalAction> ExternalActions { get; set; }
        public List<MainStatus> MainStatuses { get; set; }
        public List<Sequence> Sequences { get; set; }
        public List<ReportSource> ReportSources { get; set; }
        public List<WarningMessageSetup> WarningMessageSetups { get; set; }
        public List<WarningMessageTemplate> WarningMessageTemplates { get; set; }
        public List<Form> Forms { get; set; }
        public List<ControlType> ControlTypes { get; set; }
    }

    /// <summary>
    /// Uses one ImportServiceDetail list per exported category, so every category shares the same
    /// detail shape.
    /// </summary>
    public class ImportServiceModel
    {
        public List<ImportServiceDetail> ServiceDetails { get; set; }
        public List<ImportServiceDetail> StationDetails { get; set; }
        public List<ImportServiceDetail> ConditionSetupDetails { get; set; }
        public List<ImportServiceDetail> ExternalActionDetails { get; set; }
        public List<ImportServiceDetail> MainStatuseDetails { get; set; }
        public List<ImportServiceDetail> SequenceDetails { get; set; }
        public List<ImportServiceDetail> ReportSourceDetails { get; set; }
        public List<ImportServiceDetail> WarningMessageSetupDetails { get; set; }
        public List<ImportServiceDetail> WarningMessageTemplateDetails { get; set; }
        public List<ImportServiceDetail> FormDetails { get; set; }
        public List<ImportServiceDetail> ControlTypeDetails { get; set; }
    }

    /// <summary>
    /// Carries both directions at once, so a single submit can hold what was exported and what is
    /// to be imported.
    /// </summary>
    public class SubmitTransferServiceModel
    {
        public string FilePath { get; set; }
        public string Note { get; set; }
        public ExportServiceModel ExportModel { get; set; }
        public ImportServiceModel ImportModel { get; set; }
    }
}
