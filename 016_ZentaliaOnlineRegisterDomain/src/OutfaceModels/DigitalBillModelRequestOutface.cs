/*
 * Turns a digital bill request into its outward Request form and adds the batch number and the
 * consumer fields.
 */
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class DigitalBillModelRequestOutface : Request
    {
        public string BatchNo { get; set; } = "";
        public string ConsumerCode { get; set; } = "";
        public string ConsumerName { get; set; } = "";
        public DigitalBillModelRequestOutface()
        {

        }
        public DigitalBillModelRequestOutface(DigitalBillModelRequest param)
        {
            // A null source leaves the properties at their defaults. Otherwise the values are
            // copied first, and the address fields assigned afterwards take precedence: the
            // Address JSON supplies the coordinates and the long text, and InstallationType is
            // cleared to an empty string.
            if (param != null)
            {
                param.CopyTo(this);
                Address address = JsonHelper.DeserializeObject<Address>(param.Address);
                Latitude = address.Latitute;
                Longitude = address.Longtitute;
                AddressText = address.LongText;
                InstallationType = "";
            }
        }
    }


}
