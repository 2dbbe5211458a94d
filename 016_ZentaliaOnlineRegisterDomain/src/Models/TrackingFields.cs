/*
 * Static lists of property names tracked for company, branch, service and document configuration.
 * Three of the lists use nameof, so renaming those properties updates the lists too. The service
 * list spells "Enable" as a literal string, which a rename would not update. All four lists are
 * public mutable fields shared by every caller.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class TrackingFields
    {
        public static List<string> CompanyConfigTrackingFields = new List<string> {
            nameof(Company.Code),
            nameof(Company.Name),
            nameof(Company.AliasName),
            nameof(Company.Enable)
        };

        public static List<string> BranchConfigTrackingFields = new List<string>
        {
            nameof(Branch.Code),
            nameof(Branch.Name),
            nameof(Branch.AliasName),
            nameof(Branch.Enable)
        };

        public static List<string> ServiceConfigTrackingFields = new List<string>
        {
            "Enable",
        };

        public static List<string> DocumentConfigTrackingFields = new List<string>
        {
            nameof(Document.Name), 
            nameof(Document.Note),
            nameof(Document.Attachments),
        };
    }
}
