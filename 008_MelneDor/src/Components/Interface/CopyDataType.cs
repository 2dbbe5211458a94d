/*
 * Lists three copy modes with implicit values 0, 1 and 2, so Replace is the default value.
 */
using Zentalia.Base;
using MelneDor.Components;
using MelneDor.Components.Components;
using MelneDor.Domain;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using System.Windows.Forms;

namespace MelneDor.Components.Interface
{
    public enum CopyDataType
    {
        Replace,
        ReplaceByRow,
        AppendRow
    }
}
