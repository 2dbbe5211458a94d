/*
 * Request page settings: main status ids hidden by the status filter, plus advanced filter
 * parameters.
 */
using Zentalia.Component;
using System.Collections.Generic;

namespace MelneDor.Interfaces
{
    class RequestPageSetting
    {
        public List<int> IgnoreMainStatusIds { get; set; }
        public RequestParam AdvanceFilterParam { get; set; }
    }
}
