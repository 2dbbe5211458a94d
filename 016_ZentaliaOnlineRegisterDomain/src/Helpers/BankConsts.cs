/*
 * Holds fixed payment option and payment type strings, plus a process-wide map from Type to
 * string.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Helpers
{
    public class BankConsts
    {
        public static readonly string ABA_PAYMENTOPTIONS_DEEPLINK = "abapay_deeplink";
        public static readonly string ABA_PAYMENTOPTIONS_CHECKOUT = "abapay";
        public static readonly string ABA_PAYMENTTYPE_PREAUTH = "pre-auth";
    }
    public class RegisterModule
    {
        /// <summary>
        /// This single static instance is shared by all code in the process and starts empty.
        /// Dictionary.Add throws if a Type key is already present.
        /// </summary>
        public static Dictionary<Type, string> registerModules = new Dictionary<Type, string>();
    }
}
