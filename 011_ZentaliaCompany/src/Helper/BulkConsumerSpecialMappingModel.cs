/*
 * Maps CSV columns by zero-based position onto BulkConsumerSpecialModel, so each row must give
 * ConsumerCode, Name, Type, RefNo and Note in that order.
 */
using System;
using TinyCsvParser.Mapping;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Company.Helper
{
    public class BulkConsumerSpecialMappingModel : CsvMapping<BulkConsumerSpecialModel>
    {
        public BulkConsumerSpecialMappingModel() : base()
        {
            this.MapProperty(0, x => x.ConsumerCode);

            this.MapProperty(1, x => x.Name);

            this.MapProperty(2, x => x.Type);

            this.MapProperty(3, x => x.RefNo);

            this.MapProperty(4, x => x.Note);
        }
    }
}
