using Zentalia.Base.Logics;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Report.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    public partial class ServiceDialog : ExDialog, IDialogObject<Service>, IDialog
    {
    }
}
