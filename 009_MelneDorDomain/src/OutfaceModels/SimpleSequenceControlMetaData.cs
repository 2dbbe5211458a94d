/*
 * Picks which sequence id applies for a given company and branch from a list of reference details.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using System.Collections.Generic;
using System.Linq;

namespace MelneDor.Domain.OutfaceModels
{
    public class SimpleSequenceMetaData
    {
        public List<SimpleSequenceDetail> Details { get; set; }

        public int GetSequenceId(int companyId, int branchId)
        {
            // Lookup runs from most to least specific: a branch match, then a company match, then
            // a Default entry. Entries with SequenceId 0 are skipped, and 0 is returned when
            // nothing fits or Details is null. With only a Company entry for company 2 set to 9,
            // calling with company 2 and branch 5 returns 9.
            int returnValue = Details?.FirstOrDefault(x => x.RefType == SimpleSequenceRefType.Branch && x.RefId == branchId && x.SequenceId != 0)?.SequenceId ?? 0;

            if (returnValue == 0)
            {
                returnValue = Details?.FirstOrDefault(x => x.RefType == SimpleSequenceRefType.Company && x.RefId == companyId && x.SequenceId != 0)?.SequenceId ?? 0;
            }

            if (returnValue == 0)
            {
                returnValue = Details?.FirstOrDefault(x => x.RefType == SimpleSequenceRefType.Default && x.SequenceId != 0)?.SequenceId ?? 0;
            }

            return returnValue;
        }
    }

    public class SimpleSequenceDetail
    {
        public SimpleSequenceRefType RefType { get; set; }
        public int RefId { get; set; }
        public int SequenceId { get; set; }
    }
}
