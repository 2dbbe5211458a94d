/*
 * Adds meter class and reading history to the ReadingStatistic base, while a separate summary
 * pairs an installation with a meter class, an estimated value and its history list.
 */
using System.Collections.Generic;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReadingStatisticModel : ReadingStatistic
    {
        public MeterClass MeterClass { get; set; }
        public List<ReadingListModel> Histories { get; set; }
    }

    public class ReadingStatisticSumarry
    {
        public int InstallationId { get; set; }
        public MeterClass MeterClass { get; set; }
        public decimal Estimated { get; set; }
        public List<ReadingListModel> Histories { get; set; }
    }
}
