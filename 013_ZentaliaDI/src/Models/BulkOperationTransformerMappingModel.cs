/*
 * Maps twelve CSV columns, by zero-based position, onto BulkOperationTransformerModel properties,
 * from SerialNumber at 0 to Note at 11. Each field is converted to its property's type, so a
 * column in the wrong place either lands in the wrong property or fails to convert.
 */
using Zentalia.DI.Domain.Models;
using TinyCsvParser.Mapping;

namespace Zentalia.DI.Models
{
    public class BulkOperationTransformerMappingModel : CsvMapping<BulkOperationTransformerModel>
    {
        public BulkOperationTransformerMappingModel() : base()
        {
            MapProperty(0, x=>x.SerialNumber);
            MapProperty(1, x=>x.Phase);
            MapProperty(2, x=>x.Capacity);
            MapProperty(3, x=>x.CapacityMeasure);
            MapProperty(4, x=>x.PrimaryVoltage);
            MapProperty(5, x=>x.SecondaryVoltage);
            MapProperty(6, x=>x.TransformerType);
            MapProperty(7, x=>x.Owner);
            MapProperty(8, x=>x.Location);
            MapProperty(9, x=>x.LocationNumber);
            MapProperty(10, x=>x.Branch);
            MapProperty(11, x=>x.Note);
        }
    }
}
