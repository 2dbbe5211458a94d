/*
 * List row for a credit rule. It has only a parameterless constructor, so callers fill it by
 * assigning properties. Note is a plain property that is null until set.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels {
    public class CreditRuleListModel : BaseListModel {

        public CreditRuleListModel() : base() { }

        public string Code { set; get; }
        public string Name { set; get; }
        public string Note { set; get; }
        public string AccountDivision { set; get; }
        public CreditRuleFor CreditRuleFor { get; set; }
    }
}
