/*
 * Four reading row shapes. ReadingListModel and InstallationReadingListModel are filled from
 * either a Reading or a ReadingHistory through Copier.CopyTo, and Newtonsoft serializes them under
 * the short JsonProperty keys. ReadingHistoryList and ReadingInstallationHistoryListModel are
 * plain rows on their own base types.
 */
using System;
using Zentalia.Domain.Helpers;
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class ReadingListModel {
        public ReadingListModel() {

        }
        /// <summary>
        /// Both overloads make the same Copier.CopyTo call and differ only in the source type
        /// passed.
        /// </summary>
        public ReadingListModel(Reading reading) {
            Copier.CopyTo(reading, this);
        }

        public ReadingListModel(ReadingHistory reading) {
            Copier.CopyTo(reading, this);
        }

        /// <summary>
        /// The JSON key, not the C# name, is what gets serialized. Renaming the property keeps
        /// "prevd" in the output, but changing the attribute does not.
        /// </summary>
        [JsonProperty("prevd")]
        public DateTime PreviousDate { set; get; }

        [JsonProperty("curd")]
        public DateTime CurrentDate { set; get; }

        [JsonProperty("prev")]
        public decimal Previous { set; get; }

        [JsonProperty("mult")]
        public decimal Multiplier { set; get; }

        [JsonProperty("cur")]
        public decimal Current { set; get; }

        [JsonProperty("total")]
        public decimal Total { set; get; }

        /// <summary>
        /// The cast truncates toward zero. Dates 30 days 12 hours apart give TotalDays 30.5 and
        /// return 30. A CurrentDate before PreviousDate gives a negative count, so -1.5 becomes -1.
        /// </summary>
        public int GetTotalDay() {
            return (int)(CurrentDate - PreviousDate).TotalDays;
        }
    }

    /// <summary>
    /// Has only a parameterless constructor, so callers set each field themselves.
    /// </summary>
    public class ReadingHistoryList : GuiBaseListModel {
        public ReadingHistoryList() {

        }
        public string Meter { set; get; }
        public DateTime StartDate { set; get; }
        public DateTime ToDate { set; get; }
        public decimal Previous { set; get; }
        public decimal Current { set; get; }
        public decimal Total { set; get; }
    }

    public class InstallationReadingListModel {
        public InstallationReadingListModel() {

        }
        public InstallationReadingListModel(Reading reading) {
            Copier.CopyTo(reading, this);
            // Assigned after the copy, so Date always ends as the reading's PreviousDate, whatever
            // CopyTo may have set.
            Date = reading.PreviousDate;
        }
        public InstallationReadingListModel(ReadingHistory reading) {
            Copier.CopyTo(reading, this);
            Date = reading.PreviousDate;
        }

        /// <summary>
        /// Serialized as "cls", so the JSON output depends on this attribute rather than the
        /// property name.
        /// </summary>
        [JsonProperty("cls")]
        public MeterClass MeterClass { get; set; }

        [JsonProperty("date")]
        public DateTime Date { get; set; }

        [JsonProperty("total")]
        public decimal Total { get; set; }
    }

    public class ReadingInstallationHistoryListModel : LongBaseListModel {
        public int InstallationId { get; set; }
        public MeterClass MeterClass { set; get; }
        public DateTime ReadDate { get; set; }
        public decimal Total { get; set; }
        public string Installation { set; get; }
        /// <summary>
        /// Chains to LongBaseListModel with the history record, and the body adds nothing.
        /// </summary>
        public ReadingInstallationHistoryListModel(ReadingInstallationHistory readingInstallationHistory) : base(readingInstallationHistory) {
        }

        public ReadingInstallationHistoryListModel() {

        }
    }
}
