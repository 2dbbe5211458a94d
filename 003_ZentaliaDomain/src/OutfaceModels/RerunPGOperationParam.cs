/*
 * Lists PaymentGatewayOperation ids together with an optional rerun type and a
 * ForceContinueProgress flag that is false unless set.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class RerunPGOperationParam
    {
        public PaymentGatewayRerunType? PaymentGatewayRerunType { set; get; }

        public List<long> PaymentGatewayOperationIds { set; get; }

        public bool ForceContinueProgress { set; get; } = false;
    }
}
