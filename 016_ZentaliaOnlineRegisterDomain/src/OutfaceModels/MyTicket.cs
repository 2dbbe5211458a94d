/*
 * View models for a user's tickets: a ticket holds its requests and its status history.
 * MyRequestAddressModel and TicketStatusTransitionModel are filled from domain Address and
 * RequestStatusChange objects through CopyTo.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class MyTicketModel
    {
        public int Id { get; set; }
        public int ServiceId { get; set; }
        public string Code { get; set; }
        public string User { get; set; }
        public string Service { get; set; }
        public DateTime IssueDate { get; set; }
        public string Group { get; set; }
        public string GroupRefNo { get; set; }
        public string Note { get; set; }
        public int TicketStatusId { get; set; }
        public string TicketStatus { get; set; }
        public string TicketStatusColor { get; set; }
        public List<MyRequestModel> MyRequests { get; set; }
        public List<TicketStatusTransitionModel> TicketStatusTransitions { get; set; }
    }

    public class MyRequestModel
    {
        public int TicketId { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string NameLatin { get; set; }
        public string RequestNo { get; set; }
        public string InstallationType { get; set; }
        public string Phone { get; set; }
        public MyRequestAddressModel Address { get; set; }
        public string GroupRange { get; set; }
        public int StatusId { get; set; }
        public string Status { get; set; }
        public string StatusColor { get; set; }
        public int ServiceId { get; set; }
        /// <summary>
        /// Typed object, so any invoice shape can be attached and serialized as it is.
        /// </summary>
        public object Invoices { get; set; }
    }

    public class MyRequestAddressModel
    {
        public MyRequestAddressModel()
        {
        }

        /// <summary>
        /// A null addr is replaced by a new Address, so CopyTo always runs on an instance. The
        /// second argument lists the names of Address properties that this model does not declare.
        /// GetType inside the lambda is this model's runtime type, so a subclass that declares more
        /// properties shortens that list. Names are compared exactly, so Latitute and Longtitute
        /// match only Address properties spelled the same way.
        /// </summary>
        public MyRequestAddressModel(Address addr)
        {
            if (addr == null) addr = new Address();

            addr.CopyTo(this, addr.
                GetType().
                GetProperties().
                Where(x => !GetType().GetProperties().Select(k => k.Name).Contains(x.Name)).
                Select(x => x.Name).
                ToArray());
        }

        public string LongText { get; set; }
        public decimal Latitute { get; set; }
        public decimal Longtitute { get; set; }
    }

    public class TicketStatusTransitionModel
    {
        public TicketStatusTransitionModel()
        {
        }

        /// <summary>
        /// Builds one status-history entry from a status change log through CopyTo.
        /// </summary>
        public TicketStatusTransitionModel(RequestStatusChange log)
        {
            log.CopyTo(this);
        }

        public int Id { get; set; }
        public DateTime LogDate { get; set; }
        public int ServiceId { get; set; }
        public string Service { get; set; }
        public string RequestStatus { get; set; }
    }
}
