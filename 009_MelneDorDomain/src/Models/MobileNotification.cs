using System;
using System.Collections.Generic;
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
{
    /// <summary>
    /// A notification sent to the staff app.
    /// </summary>
    public class MobileNotification : LongActiveBaseModel
    {

    }
}
