/*
 * List row for a feeder with its code, transformer, feeder number, decimal length and branch, and
 * a Note that starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class FeederListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Transformer { get; set; }
        public string FeederNo { get; set; }
        public decimal Length { get; set; }
        public string Branch { get; set; }
        public string Note { get; set; } = "";

        public FeederListModel()
        {
        }

        public FeederListModel(Feeder feeder) : base(feeder)
        {
        }
    }
}
