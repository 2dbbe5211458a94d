/*
 * List row for an edit rule with a name and a decimal percent range. The entity constructor relies
 * on BaseListModel's Copier.CopyTo call.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class EditRuleListModel : BaseListModel
    {
        public new string Note { get; set; } = "";

        public EditRuleListModel()
        {

        }

        public EditRuleListModel(EditRule billingPeriod) : base(billingPeriod)
        {

        }
        
        public string Name { get; set; }
        /// <summary>
        /// Both bounds default to 0.
        /// </summary>
        public decimal MinPercent { get; set; }
        public decimal MaxPercent { get; set; }
    }
}
