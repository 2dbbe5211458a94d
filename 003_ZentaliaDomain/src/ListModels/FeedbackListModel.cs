/*
 * Row model for a feedback case, copied from a Feedback through BaseListModel. It gives the case
 * number, who recorded and who closed it and when, the installation and customer names, type,
 * subtype and attachments.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class FeedbackListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public FeedbackListModel() : base() { }
        public FeedbackListModel(Feedback feedback) : base(feedback) { }
        public string CaseNo { get; set; }
        public DateTime RecordDate { get; set; }
        public string RecordBy { get; set; }
        public string Installation { get; set; }
        public string Customer { get; set; }
        public string Type { get; set; }
        public string SubType { get; set; }
        /// <summary>
        /// Status is held twice, as text and as an int, so both must be kept in step whenever
        /// either one is set.
        /// </summary>
        public string StatusString { get; set; }
        public int StatusValue { get; set; }
        public DateTime CloseDate { get; set; }
        public string CloseBy { get; set; }
        public string Attachments { get; set; }
    }
}
