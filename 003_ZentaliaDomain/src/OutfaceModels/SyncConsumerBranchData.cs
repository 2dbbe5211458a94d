/*
 * Branch id, code, name and address text used in consumer sync.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class SyncConsumerBranchData
    {		
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public string AddressText { get; set; }
    }
}
