/*
 * Adds a nested FixTamper enum with two explicitly numbered members to the partial MeterDialog
 * class.
 */
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Report;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterDialog : ExDialog, IDialog<Domain.Models.Meter>
    {
        public enum FixTamper
        {
            /// <summary>
            /// Numbering starts at 1, so default(FixTamper) is 0, which matches no named member.
            /// </summary>
            Fixed = 1,

            UnFix = 2
        }
    }
}
