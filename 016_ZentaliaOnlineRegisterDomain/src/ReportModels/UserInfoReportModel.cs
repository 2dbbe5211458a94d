namespace Zentalia.OnlineRegister.Domain.ReportModels {
    public class UserInfoReportModel {
        public string Phone { get; set; } // User Phone
        public string Account { get; set; } // User account
        public string Status { get; set; } // User Status Activate or Deactivate
        public string LinkedDate { get; set; } // The date that user activate
        public string UnLinkDate { get; set; } // The date that user deactivate
        /// <summary>
        /// Counts are kept both as display text and as the integers below.
        /// </summary>
        public string TotalID { get; set; } //Total ID that user link
        /// <summary>
        /// Comma-separated list of linked ids.
        /// </summary>
        public string Consumers { get; set; } //all id that user link, seperate by comma
        public string TotalTGs { get; set; }
        /// <summary>
        /// Comma-separated list of linked telegram entries.
        /// </summary>
        public string Telegrams { get; set; } //all tg that user link, seperate by comma

        /// <summary>
        /// Integer counters alongside the text columns above.
        /// </summary>
        public int InActive { get; set; } //number of Inactive 
        public int DisActive { get; set; } //number of Deactive
        public int CountIDs { get; set; } //number of IDs
        public int CountTGs { get; set; } //number of telegrams
        public string Note { get; set; }

    }
}
