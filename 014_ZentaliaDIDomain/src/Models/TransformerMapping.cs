/*
 * Maps each transformer owner to an upper-case label held in a static dictionary, which is built
 * once and shared.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

public class TransformerMapping
{
    public static Dictionary<TransformerOwner, string> OwnerMapping = new()
    {
        { TransformerOwner.SOLRAZO, "SOLRAZO" },
        { TransformerOwner.Licensee, "LICENSEE" },
        { TransformerOwner.Customer, "CUSTOMER" },
    };
}
