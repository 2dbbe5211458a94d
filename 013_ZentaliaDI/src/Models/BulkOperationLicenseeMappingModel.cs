/*
 * Maps CSV columns 0 to 5, by position, onto the licensee model's Code, Name, Phone,
 * OperationType, Address and Note. Reordering columns in the file changes which property receives
 * each value.
 */
using Zentalia.DI.Domain.Models;
using TinyCsvParser.Mapping;
namespace Zentalia.DI.Models
{
    public class BulkOperationLicenseeMappingModel : CsvMapping<BulkOperationLicenseeModel>
    {
        public BulkOperationLicenseeMappingModel() : base()
        {
            MapProperty(0, x=>x.Code);
            MapProperty(1, x=>x.Name);
            MapProperty(2, x =>x.Phone);
            MapProperty(3, x => x.OperationType);
            MapProperty(4, x => x.Address);
            MapProperty(5, x => x.Note);
        }
    }
}
