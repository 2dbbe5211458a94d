using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    using Zentalia.Domain.Enums;
    /// <summary>
    /// Consumers updated in one batch; the default confirmation source is SOLRAZOAdmin.
    /// </summary>
    public class BatchUpdateConsumer
    {
        public List<DigitalBillConsumer> Consumers { get; set; }
        public ConfirmationSource ConfirmationSource { get; set; } = ConfirmationSource.SOLRAZOAdmin;
    }
}
