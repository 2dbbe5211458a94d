/*
 * Shared domain types: a location tree node with a display name, a transfer record that keeps
 * model data as JSON strings, and TrackingFields, which holds static lists of property names per
 * entity. Each list is built with nameof, so renaming a listed property updates its string at
 * compile time and removing one stops the build.
 */
using Newtonsoft.Json;
using MelneDor.Domain.Helpers;
using System;
using System.Collections.Generic;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// Node of a location hierarchy: ParentCode points upward by code and SubLocations holds child
    /// nodes.
    /// </summary>
    public class Location
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string Title { get; set; }
        public string TitleLatin { get; set; }
        public string ParentCode { get; set; }
        public string OfficialRef { get; set; }
        public string OfficialNote { get; set; }
        public Enums.LocationLevel LocationLevel { get; set; }
        public List<Location> SubLocations { get; set; }
        /// <summary>
        /// Name must not be null. Only the leading prefix is left out of the output; Name itself
        /// is not changed.
        /// </summary>
        public override string ToString()
        {
            var name = Name;
            // Ordinal comparison matches the fixed prefix by exact characters, without
            // culture-sensitive rules.
            if (name.StartsWith("ភូមិ", StringComparison.Ordinal))
            {
                // Cuts exactly the prefix's length; for Title "T" and a Name made of the prefix
                // plus "A", the result is "TA".
                name = name.Substring("ភូមិ".Length);
            }
            // A null Title joins as empty, giving just the shortened name.
            return Title + name;
        }
    }

    /// <summary>
    /// Record of one transfer run; the three JSON fields hold model data as serialized text rather
    /// than typed objects.
    /// </summary>
    public class Transfer : ActiveBaseModel
    {
        public Guid CopySessionId { get; set; }
        public MelneDor.Domain.Enums.TransferType Type { get; set; }
        public string FilePath { get; set; }
        public string Note { get; set; }
        public string TransferModelJson { get; set; }
        public string ImportModelJson { get; set; }
        public string LocalModelJson { get; set; }
        public int UserId { get; set; }
    }

    /// <summary>
    /// Holds no instance state; all lists are static and are shared by every caller.
    /// </summary>
    public class TrackingFields
    {
        public TrackingFields()
        {
            
        }

        public static List<string> ReportResourceTrackingFields = new List<string>()
        {
            nameof(Domain.Models.ReportSource.Name),
            nameof(Domain.Models.ReportSource.FileName),
            nameof(Domain.Models.ReportSource.ReportType),
            nameof(Domain.Models.ReportSource.Note),
            nameof(Domain.Models.ReportSource.Models),
            nameof(Domain.Models.ReportSource.Visible),
            nameof(Domain.Models.ReportSource.CreatedBy)
        };

        /// <summary>
        /// Names tracked on each model row under a report source, kept apart from the source's own
        /// list.
        /// </summary>
        public static List<string> ReportResourceModelTrackingFields = new List<string>()
        {
            nameof(Domain.Models.ReportSourceModel.Model),
            nameof(Domain.Models.ReportSourceModel.ReportSourceFields),
            nameof(Domain.Models.ReportSourceModel.CreatedBy)
        };

        /// <summary>
        /// Names tracked on each field row under a report source model.
        /// </summary>
        public static List<string> ReportResourceFieldsTrackingFields = new List<string>()
        {
            nameof(Domain.Models.ReportSourceField.DisplayLabel),
            nameof(Domain.Models.ReportSourceField.ModelFieldName),
            nameof(Domain.Models.ReportSourceField.DataPropertyName),
            nameof(Domain.Models.ReportSourceField.CreatedBy)
        };

        public static List<string> StationTrackingFields = new List<string>()
        {
            nameof(Domain.Models.Station.Company),
            nameof(Domain.Models.Station.Code),
            nameof(Domain.Models.Station.Name),
            nameof(Domain.Models.Station.Visible),
            nameof(Domain.Models.Station.Parent),
            nameof(Domain.Models.Station.Note),
            nameof(Domain.Models.Station.MobileAppStation)
        };

        /// <summary>
        /// Request property names to track; the list name keeps its spelling as declared.
        /// </summary>
        public static List<string> RequestTrackingFileds = new List<string>()
        {
            nameof(Request.RequestNo),
            nameof(Request.RequestDate),
            nameof(Request.RequestBy),
            nameof(Request.Note)
        };

        public static List<string> PrintLogTrackingFields = new List<string>()
        {
            nameof(PrintLog.LogDate),
            nameof(PrintLog.PrintNumber),
            nameof(PrintLog.Note)
        };

        /// <summary>
        /// One-entry list for the Request link of a print log, separate from the print log's own
        /// fields.
        /// </summary>
        public static List<string> PrintLogRequestTrackingFields = new List<string>()
        {
            nameof(PrintLog.Request)
        };

        /// <summary>
        /// Title properties tracked at the base level; the company and branch lists below track
        /// only the owner and its alias.
        /// </summary>
        public static List<string> ReportObjectTitleTrackingFields = new List<string>()
        {
            nameof(ReportObjectTitle.Property),
            nameof(ReportObjectTitle.Default),
            nameof(ReportObjectTitle.Note)
        };

        public static List<string> ReportObjectTitleCompanyTrackingFields = new List<string>()
        {
            nameof(ReportObjectTitleCompany.Company),
            nameof(ReportObjectTitleCompany.Alias)
        };

        public static List<string> ReportObjectTitleBranchTrackingFields = new List<string>()
        {
            nameof(ReportObjectTitleBranch.Branch),
            nameof(ReportObjectTitleBranch.Alias)
        };
    }
}
