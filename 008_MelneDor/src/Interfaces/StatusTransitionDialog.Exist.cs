using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Logics;
using MelneDor.Domain.Models;
using MelneDor.Helpers;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.Helpers;
using MelneDor.Properties;
using NLog;
namespace MelneDor.Interfaces
{
    partial class StatusTransitionDialog
    {
    }
}
