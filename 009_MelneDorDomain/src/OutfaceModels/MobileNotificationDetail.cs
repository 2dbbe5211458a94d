using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.OutfaceModels
{
    /// <summary>
    /// A notification delivered to one user.
    /// </summary>
    public class MobileNotificationDetail
    {

    }
}
