/*
 * Two list rows: a transformer, built empty or from a Transformer, and a branch change history
 * entry built from a TransformerChangeBranch. The transformer row composes a display text from
 * three string fields.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Domain.ListModels
{
    public class TransformerListModel : BaseListModel
    {
        public string Branch { get; set; }
        public string Code { get; set; }
        public string TransformerType { get; set; }
        public string TranformerPosition { get; set; }
        public string Capacity { get; set; }
        public string Pole { get; set; }
        public string AddressText { get; set; }
        public string LocationCode { get; set; }
        public string Area { get; set; }
        public string Phase { get; set; }
        public string PrimaryVolage { get; set; }
        public string Note { get; set; } = "";
        /// <summary>
        /// Recomputed on each read: joins Phase, PrimaryVolage and Capacity in that order with
        /// single spaces, dropping null or empty parts. Phase "3P", PrimaryVolage null and Capacity
        /// "250" give "3P 250"; all missing gives an empty string, while whitespace-only parts are
        /// kept.
        /// </summary>
        public string TransformerDisplayText
        {
            get
            {
                return string.Join(" ", (new List<string> { Phase, PrimaryVolage, Capacity }).Where(x => !string.IsNullOrEmpty(x)));
            }
        }
        public TransformerListModel()
        {
        }

        public TransformerListModel(Transformer transformer) : base(transformer)
        {
        }
    }

    /// <summary>
    /// Holds FromBranchId and the FromBranch name but only the ToBranch name, plus counts of
    /// billing cycles and installations.
    /// </summary>
    public class TransformerChangeBranchHistoryList : BaseListModel
    {
        public int TransformerId { get; set; }
        public string Transformer { get; set; }
        public int FromBranchId { get; set; }
        public string FromBranch { get; set; }
        public string ToBranch { get; set; }
        public System.DateTime ChangeDate { get; set; }
        public string ChangeBy { get; set; }
        public string RefNumber { get; set; }
        public string Note { get; set; }
        public int TotalBillingCycles { get; set; }
        public int TotalInstallations { get; set; }

        public TransformerChangeBranchHistoryList()
        {

        }

        public TransformerChangeBranchHistoryList(TransformerChangeBranch model) : base(model)
        {
        }
    }
}
