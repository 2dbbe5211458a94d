/*
 * Flat list row for a service request. It holds request, service, station, status, customer,
 * consumer, installation and branch data, mostly as ids beside display strings, plus a
 * CanCancelRequest flag.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class RequestListModel
    {
        public long Id { set; get; }

        public string RequestNo { set; get; }

        public long RootRequestId { get; set; }

        public string RequestBy { get; set; }

        public string NewRequestBy { get; set; }

        public DateTime RequestDate { set; get; }

        public int ServiceId { set; get; }

        public string Service { set; get; }

        public int StationId { set; get; }

        public string Station { set; get; }

        public int ServiceStatusId { set; get; }

        public string ServiceStatus { set; get; }

        public string Note { set; get; }

        public string RequestGroupNo { set; get; }

        public int CustomerId { get; set; }

        public int ConsumerId { get; set; }

        public int InstallationId { get; set; }

        public int BranchId { get; set; }

        public string Branch { get; set; }

        public bool CanCancelRequest { set; get; }

        /// <summary>
        /// Uses NewRequestBy when it is non-empty and otherwise falls back to RequestBy. For
        /// example, NewRequestBy "" with RequestBy "u1" gives "u1", and a null NewRequestBy behaves
        /// the same way.
        /// </summary>
        public string DisplayRequestBy => string.IsNullOrEmpty(NewRequestBy) ? RequestBy : NewRequestBy;

        public override string ToString()
        {
            return RequestNo;
        }
    }
}
