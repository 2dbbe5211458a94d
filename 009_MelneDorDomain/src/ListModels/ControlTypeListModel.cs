/*
 * A control type's list row; CanSelect and Visible start true while Active starts false, so a row
 * built without them is selectable and shown but inactive.
 */
using System;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;

namespace MelneDor.Domain.ListModels
{
    /// <summary>
    /// A control type as lists show it.
    /// </summary>
    public class ControlTypeListModel : BaseListModel
    {

        public string Name { get; set; }
        public string Description { get; set; }
        public StaticControlType StaticControlType { get; set; }
        public Enums.ValueType ValueType { get; set; }
        public string DefaultValue { get; set; }
        public bool CanSelect { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Active { get; set; }
    }
}
