/*
 * Converts stored request records into outward Request shapes. Each constructor leaves the
 * defaults in place for a null source. Otherwise it copies the source with CopyTo and then
 * overwrites selected fields, so the later assignments win. NWRequest reads its coordinates from
 * the Address JSON and its installation type name from a dropdown JSON item, EXRequest takes the
 * address text as an argument, and ModifyGeneralInfoRequestModel reads the requested changes from
 * RequestData.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class NWRequest : Request
    {
        public NWRequest()
        {

        }
        public NWRequest(NewConnection source)
        {
            if (source != null)
            {
                source.CopyTo(this);
                Address address = JsonHelper.DeserializeObject<Address>(source.Address);
                Latitude = address.Latitute;
                Longitude = address.Longtitute;
                // Uses ShortText here, whereas DigitalBillModelRequestOutface and
                // ModifyGeneralInfoRequestModel use LongText.
                AddressText = address.ShortText;
                InstallationType = JsonHelper.DeserializeObject<CCDropDownItemModel>(source.InstallationType).Name;
            }
        }

        public ServiceType ServiceType { get; set; }

    }
    public class EXRequest : Request
    {
        public EXRequest()
        {

        }
        public EXRequest(ModifyConnection source, string addressText = "")
        {
            if (source != null)
            {
                source.CopyTo(this);
                // With the default argument, AddressText becomes an empty string rather than
                // keeping any copied value.
                AddressText = addressText;
                InstallationType = JsonHelper.DeserializeObject<CCDropDownItemModel>(source.NewInstallationType).Name;
            }
        }
    }
    public class ModifyGeneralInfoRequestModel : Request
    {
        public ModifyGeneralInfoRequestModel() 
        {

        }
        public ModifyGeneralInfoRequestModel(ModifyConsumerInfo source)
        {
            if (source != null)
            {
                source.CopyTo(this);
                ModifyConsumerInfoModel data = ModifyConsumerInfo.FromJson(source.RequestData);
                if (data != null)
                {
                    // Phone is replaced whenever the change data parses, even if the new Phone is
                    // null or empty.
                    Phone = data.Phone;
                    if (data.NewAddress != null)
                    {
                        Latitude = data.NewAddress.Latitute;
                        Longitude = data.NewAddress.Longtitute;
                    }
                    // Name, NameLatin and the address text are overridden only while the request
                    // is not Completed, and only by non-empty values. For example, a pending
                    // request whose change data has Name "" keeps the copied Name, and a Completed
                    // request keeps all three copied values.
                    if (source.Status != RequestStatus.Completed)
                    {
                        if (!string.IsNullOrEmpty(data.Name))
                        {
                            Name = data.Name;
                        }
                        if (!string.IsNullOrEmpty(data.NameLatin))
                        {
                            NameLatin = data.NameLatin;
                        }
                        if (data.NewAddress != null && !string.IsNullOrEmpty(data.NewAddress.LongText))
                        {
                            AddressText = data.NewAddress.LongText;
                        }
                    }
                }
            }
        }
    }
}
