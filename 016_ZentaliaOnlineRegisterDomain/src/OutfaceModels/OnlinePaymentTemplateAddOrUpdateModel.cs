/*
 * Add-or-update input for an online payment template, with a hash over its name and consumer ids.
 */
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class OnlinePaymentTemplateAddOrUpdateModel : HashValidation
    {
        public string Name { get; set; }
        public bool IsFavourited { get; set; }
        public List<int> ConsumerIds { get; set; }

        /// <summary>
        /// ConsumerIds are joined with colons; for example, 3, 7 and 12 give "3:7:12". Order
        /// therefore changes the hash, and the list must not be null, because string.Join throws on
        /// a null sequence.
        /// </summary>
        public override string CreateHash(params string[] arg)
        {
            return HashValidator.CreateMD5Hash(arg, Name, String.Join(":", ConsumerIds));
        }
    }
}
