/*
 * Bundles what one combo box filter of a grid needs: a reference key name, the child column it
 * filters, its items and custom values.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;

namespace MelneDor.Components
{
    public class ComboBoxFilter
    {
        /// <summary>
        /// Keeps the arguments as given: the lists are shared with the caller, not copied, and
        /// nulls are accepted.
        /// </summary>
        public ComboBoxFilter(string refKeyName, DataGridViewColumn childFilterColumn, List<ValueObject> datasource, List<ControlTypeCustomValueOuface> customValues)
        {
            ReferenceKeyName = refKeyName;
            ChildFilterColumn = childFilterColumn;
            Datasource = datasource;
            CustomValues = customValues;
        }

        public string ReferenceKeyName { get; set; }
        public DataGridViewColumn ChildFilterColumn { get; set; }
        public List<ValueObject> Datasource { get; set; }
        public List<ControlTypeCustomValueOuface> CustomValues { get; set; }
    }
}
