/*
 * Holds a fixed, shared table of five customer-care queue settings keyed by CCQueue. Each entry
 * names its queue, exchange, exchange type, binding key and persistence. The table is a static
 * field, built once when the class is first used, so callers read
 * MelneDorQueueSetting.CCQueueConfiguration directly and never need an instance. The empty
 * instance constructor plays no part in building it.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    /// <summary>
    /// Adds no members to ExternalQueueConfigOutface; the table's values use this type.
    /// </summary>
    public class CCQueueSetting : ExternalQueueConfigOutface
    {

    }
    public class MelneDorQueueSetting
    {
        public MelneDorQueueSetting()
        {
        }

        /// <summary>
        /// Built with a collection initializer, which calls Add for each entry, so a repeated
        /// CCQueue key throws when the type is first initialized. Reading a CCQueue value that is
        /// not listed through the indexer throws KeyNotFoundException; TryGetValue avoids that.
        /// Every entry uses the exchange type "direct" with Persistence true and its own queue,
        /// exchange and binding names.
        /// </summary>
        public static Dictionary<CCQueue, CCQueueSetting> CCQueueConfiguration = new Dictionary<CCQueue, CCQueueSetting>
        {
             {
                CCQueue.PaidBondInvoice ,
                new CCQueueSetting {
                    QueueName = "RMQ-PaidBondInvoice-Queue",
                    ExchangeKey ="RMQ-PaidBondInvoice-Exchange",
                    ExchangeType ="direct",
                    BindingKey = "RMQ-PaidBondInvoice",
                    Persistence = true,
                }
            },
            {
                CCQueue.ActivateInstallation,
                new CCQueueSetting {
                    QueueName = "RMQ-ActivateInstallation-Queue",
                    ExchangeKey ="RMQ-ActivateInstallation",
                    ExchangeType ="direct",
                    BindingKey = "RMQ-ActivateInstallation",
                    Persistence = true,
                }
            },
            {
                CCQueue.PaidBondAndRequireMiscIncome ,
                new CCQueueSetting {
                    QueueName = "RMQ-PaidBondInvoiceAndMiscIncome-Queue",
                    ExchangeKey ="RMQ-PaidBondInvoiceAndMiscIncome-Exchange",
                    ExchangeType ="direct",
                    BindingKey = "RMQ-PaidBondInvoiceAndMiscIncome",
                    Persistence = true,
                }
            },
            {
                CCQueue.ReverseBondOrRequireMiscIncomePayment ,
                new CCQueueSetting {
                    QueueName = "RMQ-ReverseBondOrMiscIncomePayment-Queue",
                    ExchangeKey ="RMQ-ReverseBondOrMiscIncomePayment-Exchange",
                    ExchangeType ="direct",
                    BindingKey = "RMQ-ReverseBondOrMiscIncomePayment",
                    Persistence = true,
                }
            },
            {
                CCQueue.MiscIncomePayment ,
                new CCQueueSetting {
                    QueueName = "RMQ-MiscIncomePayment-Queue",
                    ExchangeKey ="RMQ-MiscIncomePayment-Exchange",
                    ExchangeType ="direct",
                    BindingKey = "RMQ-MiscIncomePayment",
                    Persistence = true,
                }
            }

        };
    }
}
