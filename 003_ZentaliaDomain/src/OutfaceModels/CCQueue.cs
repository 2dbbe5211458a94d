/*
 * Codes 1 to 5 name queued steps for bond invoices, installation activation and misc-income
 * payments.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public enum CCQueue
    {
        PaidBondInvoice = 1,
        ActivateInstallation = 2,
        PaidBondAndRequireMiscIncome = 3,
        ReverseBondOrRequireMiscIncomePayment = 4,
        MiscIncomePayment = 5
    }
}
