/*
 * Holds one static map from a type to a string, shared process-wide.
 */
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.RegisterModel {

    public class RegisterModel {
        public static Dictionary<Type, string> registerModel = new Dictionary<Type, string>();
    }
}
