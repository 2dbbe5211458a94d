/*
 * Presents a read-only text box with a right-aligned total label for a computed field. Setting
 * Values formats both through CustomCalculationExtension, using CustomCalculationType, and raises
 * ValueChanged. The values come from the host form, which handles OnRefreshCalculation and answers
 * with SetReferenceValue. PreExecute and PostExecute show a wait cursor in between.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneDor.Domain;
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// Shows a calculation over the values of the field it references (for example 2x100kVA +
    /// 1x50kVA, total 250kVA). RefreshCalculation asks the form for the referenced values through
    /// OnRefreshCalculation; the form hands them back with SetReferenceValue.
    /// </summary>
    public class CustomCalculation : UserControl, Zentalia.Component.IAsyncTask
    {
        private readonly TextBox txtDisplay = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
        private readonly Label lblTotal = new Label { AutoSize = true, Dock = DockStyle.Right, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private List<ValueObject> _values;

        public event EventHandler<CustomCalculationArg> ValueChanged;
        public event Action<object, CustomCalculationArg> OnRefreshCalculation;

        public CustomCalculation()
        {
            // Sized to one text-box line. The fill box is added before the right-docked label so
            // that, by WinForms docking order, the label takes its strip first and the box fills
            // the rest.
            Height = txtDisplay.Height;
            Controls.Add(txtDisplay);
            Controls.Add(lblTotal);
        }

        public int ControlTypeId { get; set; }

        public CustomCalculationMetaData MetaData { get; set; }

        public List<ControlTypeExtraData> ExtDatas { get; set; }

        /// <summary>
        /// Without metadata, the type falls back to MultipleCapacity.
        /// </summary>
        public CustomCalculationType CustomCalculationType => MetaData?.CustomCalculationType ?? CustomCalculationType.MultipleCapacity;

        public bool ReadOnly { get; set; }

        public bool Executing { get; set; }

        /// <summary>
        /// While the referenced values load, the box shows that it is busy.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            Executing = true;
            UseWaitCursor = true;
        }

        public void PostExecute(bool block = false)
        {
            Executing = false;
            UseWaitCursor = false;
        }

        public override string Text { get => txtDisplay.Text; set => txtDisplay.Text = value; }

        /// <summary>
        /// Recomputed from the current values on every read.
        /// </summary>
        public string TotalDisplay => CustomCalculationExtension.ToTotalDisplay(_values, CustomCalculationType);

        public List<ValueObject> Values
        {
            get => _values;
            set
            {
                _values = value;
                txtDisplay.Text = CustomCalculationExtension.ToDisplayString(_values, CustomCalculationType);
                lblTotal.Text = TotalDisplay;
                // Raised on every set, including the same list or null, after the display and
                // total are updated.
                ValueChanged?.Invoke(this, new CustomCalculationArg());
            }
        }

        public void RefreshCalculation(bool changedByUser = true)
        {
            // Without a subscriber nothing happens and Values stays as it was. ChangedByUser lets
            // the handler tell user edits from programmatic refreshes.
            OnRefreshCalculation?.Invoke(this, new CustomCalculationArg { ChangedByUser = changedByUser });
        }

        public void SetReferenceValue(List<ValueObject> values, bool changedByUser)
        {
            Values = values;
        }
    }
}
