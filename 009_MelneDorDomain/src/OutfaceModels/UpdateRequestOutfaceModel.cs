/*
 * Carries changes to an existing request in one object: the request and its id, the transition and
 * how to take it, the time-line save source, the pressed button action, the submitted values,
 * batch settings, and the customer, installation, consumer, currency and socket room.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// Changes to a request as a form submits them.
    /// </summary>
    public class UpdateRequestOutfaceModel
    {
        public Request Request { get; set; }
        public long RequestId { get; set; }
        public int StatusTransitionId { get; set; }
        public bool DirectStatusTransition { get; set; }
        public bool SubmitToNextStatus { get; set; }
        /// <summary>
        /// Unlike the add model it has no WarningMessage, but it has SaveFromTimeLine and
        /// ButtonActionId.
        /// </summary>
        public SaveFromTimeLine SaveFromTimeLine { get; set; }
        public int ButtonActionId { get; set; }
        public List<SubmitRequestDataOutface> RequestDatas { get; set; } = new List<SubmitRequestDataOutface>();
        public BatchRequestSubmit BatchRequestSubmit { get; set; }
        public int CustomerId { get; set; }
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public int CurrencyId { get; set; }
        public string SocketRoomId { get; set; }
        public DateTime RowDate { get; set; }
    }
}
