/*
 * Result for one billing: the parent reference id and its bill results. ParentRefIdToInt turns the
 * id into an int through the ToInt helper.
 */
using System.Collections.Generic;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.OutfaceModels
{
    public class SyncBillDataResult
    {
        public string ParentRefId { get; set; }
        public List<BillDataResult> BillDataResults { get; set; }

        public int ParentRefIdToInt()
        {
            return ParentRefId.ToInt();
        }
    }
}
