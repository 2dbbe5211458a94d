/*
 * Extends the bond charge and connection fee model with four display strings that default to empty
 * and a currency decimal-digit count. The copy constructor fills the base fields from an existing
 * model through Copier.CopyTo.
 */
using System;
using System.Collections.Generic;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;
namespace MelneDor.Interfaces.SystemForm
{
    public class MVCCBondCharegeAndConnectionFee :BondCharegeAndConnectionFee
    {
        public  string Other { get; set; } = "";

        public string Currency { get; set; } = "";

        public string MaxUsage { get; set; } = "";

        public string TotalCapacity { get; set; } = "";

        public MVCCBondCharegeAndConnectionFee() { 
        }

        public MVCCBondCharegeAndConnectionFee(BondCharegeAndConnectionFee model)
        {
           Copier.CopyTo(model, this);
        }
        public int CurrencyDecimalDigit { get; set; }
    }
}
